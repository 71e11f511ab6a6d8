/*
 * A station's name: its system's name followed by the station word.
 */
namespace Game {
	class LanguageUtil {
		public static string GenerateStationName ( System system ) {
			return system.name + " " + ProgramState.language.GetText( "nameStation" );
		}
	}
}

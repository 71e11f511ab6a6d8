namespace Game {
	class GameUtil {
		/// <summary>
		/// Switches to a user interface (0 is the outside view, 1 the ship's rooms) and sets the
		/// zoom to head for.
		/// </summary>
		public static void Transition ( int zoom, byte userInterface ) {
			GameState.targetZoom = zoom;
			GameState.userInterface = userInterface;
		}

		/// <summary>
		/// Pays the reward when the last of the 16 collectibles has been found.
		/// </summary>
		public static void CheckCollectibles () {
			foreach ( byte collectible in GameState.collectibles ) {
				if ( collectible == 0 ) {
					return;
				}
			}
			GameState.chits += Constant.ALL_COLLECTIBLES_REWARD;
			ProgramUtil.Message( ProgramState.language.GetText( "allCollectibles", Constant.ALL_COLLECTIBLES_REWARD ) );
		}
	}
}

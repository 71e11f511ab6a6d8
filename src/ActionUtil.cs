/*
 * Finds the first crew member whose berth is filled and whose rank lists the action. CanPerform
 * and GetCrewMemberWhoCanPerform both use that scan, and FlagCannotPerform gives the error beep
 * and warning when the scan finds nobody.
 */
using System;
namespace Game {
	class ActionUtil {
		public static bool CanPerform ( byte action ) {
			return FindCrewMemberWhoCanPerform( action ) > -1;
		}

		/// <summary>
		/// Gives crew member 0 when nobody can perform the action.
		/// </summary>
		public static byte GetCrewMemberWhoCanPerform ( byte action ) {
			return (byte) Math.Max( 0, FindCrewMemberWhoCanPerform( action ) );
		}

		public static void FlagCannotPerform ( Beeper beeper ) {
			beeper.BeepError();
			ProgramUtil.Warn( ProgramState.language.GetText( "warnNoQualification" ) );
		}

		private static int FindCrewMemberWhoCanPerform ( byte action ) {
			for ( int i = 0; i < GameState.crew.GetLength( 0 ); i++ ) {
				// A species of 0 marks an empty berth, which is skipped; the rank in column 1
				// picks the row of RANK_ACTIONS to search.
				if ( GameState.crew[i, 0] != 0 && Array.IndexOf( Constant.RANK_ACTIONS[GameState.crew[i, 1]], action ) > -1 ) {
					return i;
				}
			}
			return -1;
		}
	}
}

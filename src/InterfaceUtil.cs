using System.Collections.Generic;
namespace Game {
	class InterfaceUtil {
		/// <summary>
		/// Lists the ships in the player's system, each by its index in GameState.ships, and moves
		/// the selection back to the first ship when it falls off the list.
		/// </summary>
		public static void UpdateAvailableShips () {
			System system = PlayerUtil.GetCurrentSystem();
			GameState.transientSystemShips = new List<Ship>();
			for ( int i = 0; i < GameState.shipCount; i++ ) {
				GameState.ships[i].transientIndex = i;
				if ( system != null && GameState.ships[i].cosmosX == system.x && GameState.ships[i].cosmosZ == system.z ) {
					GameState.transientSystemShips.Add( GameState.ships[i] );
				}
			}
			if ( GameState.selectedShip >= GameState.transientSystemShips.Count ) {
				GameState.selectedShip = 0;
				GameState.selectedOrder = 0;
			}
		}

		public static void UpdateBountyShips () {
			GameState.bounties = new List<int>();
			for ( int i = 0; i < GameState.shipCount; i++ ) {
				GameState.ships[i].transientIndex = i;
				if ( GameState.ships[i].faction == (byte) Faction.PIRACY ) {
					GameState.bounties.Add( i );
				}
			}
		}

		public static void InitialiseSearchForShip () {
			ProgramState.typing = true;
			ProgramState.typedText = "";
		}
	}
}

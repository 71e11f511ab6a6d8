namespace Game {
	class CosmosUtil {
		/// <summary>
		/// The index of the system at a cosmos position, or -1 between systems.
		/// </summary>
		public static int FindSystemIndex ( int cosmosX, int cosmosZ ) {
			for ( int i = 0; i < GameState.systems.Length; i++ ) {
				if ( GameState.systems[i].x == cosmosX && GameState.systems[i].z == cosmosZ ) {
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Nothing in the game keeps active tiles yet, so there is nothing to reset.
		/// </summary>
		public static void ResetActiveTiles () {
		}
	}
}

namespace Game {
	/// <summary>
	/// Crew member i is GameState.crew[i, 0], its species (0 for an empty berth), and
	/// GameState.crew[i, 1], its rank.
	/// </summary>
	class CrewUtil {
		public static void Reset () {
			GameState.crew = new byte[8, 2];
		}

		public static void GiveStartCrew () {
			GameState.crew[0, 0] = (byte) ( GameState.doggos ? 7 : 1 );
			GameState.crew[0, 1] = Constant.RANK_COMMANDER;
		}

		public static byte GetPortraitFrame ( byte species ) {
			return species;
		}
	}
}

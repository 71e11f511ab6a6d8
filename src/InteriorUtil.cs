namespace Game {
	class InteriorUtil {
		/// <summary>
		/// The two countdown readouts on the interior walls animate while a countdown runs.
		/// </summary>
		public static void UpdateInteriorCountdownReadout () {
			Resource.wallTextures[12].animated = Resource.wallTextures[16].animated = GameState.destructionCountdown > 0;
		}
	}
}

namespace Game {
	class TransmissionUtil {
		public static void Send ( byte frame, int system, int entity, string text ) {
			GameState.transmissions.Add( new Transmission( text, frame, system, entity ) );
			GameState.transmissionsOpen = true;
		}

		public static void Send ( byte frame, int system, string text ) {
			Send( frame, system, -1, text );
		}

		public static void Send ( byte frame, string text ) {
			Send( frame, -1, -1, text );
		}

		/// <summary>
		/// The latest transmission, the one on show, or null before any has come.
		/// </summary>
		public static Transmission GetCurrent () {
			return ( GameState.transmissions.Count > 0 ) ? GameState.transmissions[GameState.transmissions.Count - 1] : null;
		}
	}
}

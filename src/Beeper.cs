using System;
namespace Game {
	class Beeper {
		/// <summary>
		/// A tone on Windows; other terminals only have their bell.
		/// </summary>
		public void Beep ( int hz, int ms ) {
			if ( OperatingSystem.IsWindows() ) {
				Console.Beep( hz, ms );
			} else {
				Console.Write( '\a' );
			}
		}

		public void BeepAcknowledge () {
			Beep( 880, 30 );
		}

		public void BeepError () {
			Beep( 196, 120 );
		}

		public void BeepMessage () {
			Beep( 660, 20 );
		}
	}
}

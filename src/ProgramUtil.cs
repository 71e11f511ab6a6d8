/*
 * Supplies the millisecond clock that the timers compare against, and posts the message at the
 * foot of the screen: messages in white, and warnings in red with an error beep.
 */
using System;
namespace Game {
	class ProgramUtil {
		public static long GetMillis () {
			return Environment.TickCount64;
		}

		public static void Message ( string text ) {
			Show( text, Colour.white );
		}

		public static void Warn ( string text ) {
			new Beeper().BeepError();
			Show( text, Colour.red );
		}

		private static void Show ( string text, short colour ) {
			ProgramState.message = text;
			ProgramState.messageColour = colour;
			ProgramState.messageTime = GetMillis();
		}
	}
}

/*
 * Reads at most one key per frame without echo and turns it into flags, passes the key and Ctrl to
 * Sdars, and while typing is on edits typedText for the ship search.
 */
using System;
namespace Game {
	/// <summary>
	/// The key that arrived this frame, as a flag a key and as the hotkey that Sdars matches.
	/// </summary>
	class Input {
		public bool aKey, bKey, dKey, eKey, oKey, qKey, vKey, enterKey, escapeKey, backspaceKey, ctrl;

		public void Update () {
			// With no key waiting, the default info has key 0, so every flag reads false.
			ConsoleKeyInfo info = Console.KeyAvailable ? Console.ReadKey( true ) : default;
			ctrl = ( info.Modifiers & ConsoleModifiers.Control ) != 0;
			aKey = info.Key == ConsoleKey.A;
			bKey = info.Key == ConsoleKey.B;
			dKey = info.Key == ConsoleKey.D;
			eKey = info.Key == ConsoleKey.E;
			oKey = info.Key == ConsoleKey.O;
			qKey = info.Key == ConsoleKey.Q;
			vKey = info.Key == ConsoleKey.V;
			enterKey = info.Key == ConsoleKey.Enter;
			escapeKey = info.Key == ConsoleKey.Escape;
			backspaceKey = info.Key == ConsoleKey.Backspace;
			Sdars.key = info.Key;
			Sdars.ctrl = ctrl;
			if ( ProgramState.typing ) {
				if ( backspaceKey && ProgramState.typedText.Length > 0 ) {
					ProgramState.typedText = ProgramState.typedText.Substring( 0, ProgramState.typedText.Length - 1 );
				} else if ( !ctrl && info.KeyChar >= ' ' ) {
					ProgramState.typedText += info.KeyChar;
				}
			}
		}
	}
}

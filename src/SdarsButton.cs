using System;
namespace Game {
	/// <summary>
	/// A button of an Sdars menu: the action id it returns, the text key of its label (null for
	/// a button that is not drawn) and its hotkey, with or without ctrl.
	/// </summary>
	class SdarsButton {
		public readonly int action;
		public readonly string label;
		public readonly ConsoleKey key;
		public readonly bool ctrl;

		public SdarsButton ( int action, string label, ConsoleKey key ) : this( action, label, key, false ) {
		}

		public SdarsButton ( int action, string label, ConsoleKey key, bool ctrl ) {
			this.action = action;
			this.label = label;
			this.key = key;
			this.ctrl = ctrl;
		}
	}
}

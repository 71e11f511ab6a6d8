/*
 * One received message, plus a frame byte and the indices of the system and entity it concerns, or
 * -1 for none.
 */
namespace Game {
	class Transmission {
		public string text;
		public byte frame;
		public int system, entity;

		public Transmission ( string text, byte frame, int system, int entity ) {
			this.text = text;
			this.frame = frame;
			this.system = system;
			this.entity = entity;
		}
	}
}

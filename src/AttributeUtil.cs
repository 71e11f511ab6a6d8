using System;
namespace Game {
	/// <summary>
	/// Attribute arrays hold ids in their slots, with 0 marking an empty slot.
	/// </summary>
	class AttributeUtil {
		public static bool Add ( byte[] attributes, byte id ) {
			int slot = Array.IndexOf( attributes, (byte) 0 );
			if ( slot > -1 ) {
				attributes[slot] = id;
			}
			return slot > -1;
		}

		public static bool Contains ( byte[] attributes, byte id ) {
			return Array.IndexOf( attributes, id ) > -1;
		}
	}
}

using System;
namespace Game {
	/// <summary>
	/// Each of the 30 racks of GameState.inventory holds an item id at [rack, 0] and its count at
	/// [rack, 1].
	/// </summary>
	class InventoryUtil {
		public static void ResetInventory () {
			Array.Clear( GameState.inventory );
		}

		public static void Give ( byte id ) {
			Give( id, 1 );
		}

		/// <summary>
		/// Adds to the rack that holds the item, or else fills the first empty rack; with every
		/// rack taken the item is lost.
		/// </summary>
		public static void Give ( byte id, short quantity ) {
			int rack = FindRack( id );
			if ( rack < 0 ) {
				rack = FindRack( 0 );
			}
			if ( rack > -1 ) {
				GameState.inventory[rack, 0] = id;
				GameState.inventory[rack, 1] += quantity;
			}
		}

		public static void Take ( byte id ) {
			int rack = FindRack( id );
			if ( rack > -1 && --GameState.inventory[rack, 1] <= 0 ) {
				GameState.inventory[rack, 0] = 0;
				GameState.inventory[rack, 1] = 0;
			}
		}

		public static bool Contains ( byte id ) {
			return FindRack( id ) > -1;
		}

		private static int FindRack ( byte id ) {
			for ( int i = 0; i < GameState.inventory.GetLength( 0 ); i++ ) {
				if ( GameState.inventory[i, 0] == id && ( id == 0 || GameState.inventory[i, 1] > 0 ) ) {
					return i;
				}
			}
			return -1;
		}
	}
}

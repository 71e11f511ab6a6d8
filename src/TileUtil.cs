namespace Game {
	class TileUtil {
		/// <summary>
		/// Takes away the top tile: the air tile where there is one, else the ground, which becomes
		/// the entity's clear tile.
		/// </summary>
		public static void Destroy ( Entity entity, int x, int z ) {
			if ( entity.GetAirRaw( x, z ) != 0 ) {
				entity.SetAirRaw( x, z, 0 );
			} else {
				entity.SetGroundRaw( x, z, entity.GetClearTile() );
			}
		}

		/// <summary>
		/// Only empty air or sky passes; clouds and solid tiles don't.
		/// </summary>
		public static bool IsPassable ( byte tile ) {
			return tile == 0;
		}
	}
}

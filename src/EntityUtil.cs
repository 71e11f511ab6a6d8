namespace Game {
	class EntityUtil {
		/// <summary>
		/// Moves the sky map one column along, the last column wrapping round to the first.
		/// </summary>
		public static void ProcessClouds ( Entity entity ) {
			int width = entity.GetWidth();
			for ( int z = 0; z < entity.GetEditableDepth(); z++ ) {
				byte last = entity.GetSkyRaw( width - 1, z );
				for ( int x = width - 1; x > 0; x-- ) {
					entity.SetSkyRaw( x, z, entity.GetSkyRaw( x - 1, z ) );
				}
				entity.SetSkyRaw( 0, z, last );
			}
		}
	}
}

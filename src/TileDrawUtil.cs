namespace Game {
	class TileDrawUtil {
		/// <summary>
		/// Draws the tile at (offX, offY) of an entity scaled from (x, y): the air tile where there
		/// is one, else the ground in the soil colour, brightened when lit. Space draws nothing.
		/// </summary>
		public static void DrawScaledAirOnGround ( Entity entity, byte airTile, byte groundTile, int x, int y, int offX, int offY, int rawOffX, bool lit, short soilColour, float scale ) {
			int drawX = (int) ( x + offX * scale );
			int drawY = (int) ( y + offY * scale );
			if ( airTile != 0 ) {
				Graphics2D.DrawCharacter( lit ? Colour.white : Colour.light_grey, ( airTile == (byte) Tile.tree ) ? '♣' : '▲', drawX, drawY );
			} else if ( groundTile != 0 ) {
				Graphics2D.DrawCharacter( lit ? Colour.Brighten( soilColour ) : soilColour, ( groundTile < 32 ) ? '▓' : '█', drawX, drawY );
			}
		}

		public static void DrawSkyTile ( byte skyTile, int x, int y, bool lit ) {
			Graphics2D.DrawCharacter( lit ? Colour.white : Colour.dark_grey, '*', x, y );
		}
	}
}

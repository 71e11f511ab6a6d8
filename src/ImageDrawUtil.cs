/*
 * Draws a cell image one cell at a time, first index as column and second as row, starting at (x,
 * y).
 */
namespace Game {
	class ImageDrawUtil {
		public static void DrawImage ( Cell[,] image, int x, int y ) {
			for ( int dx = 0; dx < image.GetLength( 0 ); dx++ ) {
				for ( int dy = 0; dy < image.GetLength( 1 ); dy++ ) {
					Graphics2D.DrawCharacter( image[dx, dy].FrontColour, image[dx, dy].BackColour, image[dx, dy].Character, x + dx, y + dy );
				}
			}
		}
	}
}

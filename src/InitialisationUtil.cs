using System;
namespace Game {
	class InitialisationUtil {
		/// <summary>
		/// One cell in 20 holds a star of brightness 1 (brightest) to 3; the seed fixes the field.
		/// </summary>
		public static byte[,] GenerateStarField ( int width, int height, int seed ) {
			Random random = new Random( seed );
			byte[,] stars = new byte[width, height];
			for ( int x = 0; x < width; x++ ) {
				for ( int y = 0; y < height; y++ ) {
					if ( random.Next( 20 ) == 0 ) {
						stars[x, y] = (byte) random.Next( 1, 4 );
					}
				}
			}
			return stars;
		}
	}
}

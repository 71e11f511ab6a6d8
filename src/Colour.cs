namespace Game {
	class Colour {
		public const short black = 0, blue = 1, green = 2, turquoise = 3, red = 4, purple = 5, gold = 6, light_grey = 7, dark_grey = 8, cyan = 9, mint = 10, teal = 11, pink = 12, magenta = 13, beige = 14, white = 15, transparent = 16;
		public const short DARK_GREEN = 2, DARK_RED = 4, PURPLE = 5, ORANGE = 6, CYAN = 9, GREEN = 10, MAGENTA = 13, WHITE = 15;

		/// <summary>
		/// Maps the dark colours 1-6 to their bright twins 9-14, light grey to white and dark grey
		/// to light grey; every other colour stays.
		/// </summary>
		public static short Brighten ( short colour ) {
			if ( colour >= 1 && colour <= 6 ) {
				return (short) ( colour + 8 );
			}
			if ( colour == light_grey ) {
				return white;
			}
			return ( colour == dark_grey ) ? light_grey : colour;
		}
	}
}

namespace Game {
	class MathsUtil {
		/// <summary>
		/// Wraps an angle in degrees into 0 to 360, 360 excluded.
		/// </summary>
		public static double WrapValue ( double angle ) {
			angle %= 360d;
			return ( angle < 0 ) ? angle + 360d : angle;
		}
	}
}

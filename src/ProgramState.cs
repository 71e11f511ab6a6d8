/*
 * Program-wide state shared across the game: screen size and centre (80 by 25 until Main reads the
 * console), the language, the ship-search text and the current message.
 */
namespace Game {
	static class ProgramState {
		public static ProgramMode mode;
		public static Language language;
		public static int screenWidth = 80, screenHeight = 25;
		public static short midScreenX = 40, midScreenY = 12;
		public static int halfMidScreenY = 6;
		public static short wipeColour;
		public static bool flash, showUi = true, simple3dEntities, drawBackgroundEntities = true, typing, keyLock;
		public static string typedText = "";
		public static string message;
		public static short messageColour;
		public static long messageTime;
	}
}

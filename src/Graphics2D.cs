using System;
using System.Text;
namespace Game {
	struct Cell {
		public char Character;
		public short FrontColour, BackColour;
	}

	/// <summary>
	/// The frame being drawn, one cell a character of the terminal. Drawing off the screen does
	/// nothing, and colour 16 is transparent.
	/// </summary>
	class Graphics2D {
		// ANSI colour numbers of the game's colours 0-15.
		private static readonly int[] ANSI = { 0, 4, 2, 6, 1, 5, 3, 7, 8, 12, 10, 14, 9, 13, 11, 15 };
		public static Cell[,] screen = new Cell[ProgramState.screenWidth, ProgramState.screenHeight];

		public static void DrawCharacter ( char character, int x, int y ) {
			DrawCharacter( Colour.light_grey, Colour.transparent, character, x, y );
		}

		public static void DrawCharacter ( short colour, char character, int x, int y ) {
			DrawCharacter( colour, Colour.transparent, character, x, y );
		}

		public static void DrawCharacter ( short frontColour, short backColour, char character, int x, int y ) {
			if ( x < 0 || y < 0 || x >= screen.GetLength( 0 ) || y >= screen.GetLength( 1 ) || frontColour == Colour.transparent ) {
				return;
			}
			screen[x, y].Character = character;
			screen[x, y].FrontColour = frontColour;
			if ( backColour != Colour.transparent ) {
				screen[x, y].BackColour = backColour;
			}
		}

		public static void DrawHorizontalLine ( char character, short colour, int x1, int y, int x2 ) {
			for ( int x = x1; x <= x2; x++ ) {
				DrawCharacter( colour, character, x, y );
			}
		}

		/// <summary>
		/// Draws text on black from (x, y): &lt;br/&gt; starts a new line and &lt;tab/&gt; indents by
		/// two. Returns the number of lines drawn.
		/// </summary>
		public static int DrawText ( short colour, string text, int x, int y ) {
			string[] lines = text.Replace( "<tab/>", "  " ).Split( "<br/>" );
			for ( int i = 0; i < lines.Length; i++ ) {
				for ( int j = 0; j < lines[i].Length; j++ ) {
					DrawCharacter( colour, Colour.black, lines[i][j], x + j, y + i );
				}
			}
			return lines.Length;
		}

		/// <summary>
		/// Starts a frame of the current screen size, blank in ProgramState.wipeColour.
		/// </summary>
		public static void Clear () {
			if ( screen.GetLength( 0 ) != ProgramState.screenWidth || screen.GetLength( 1 ) != ProgramState.screenHeight ) {
				screen = new Cell[ProgramState.screenWidth, ProgramState.screenHeight];
			}
			for ( int x = 0; x < screen.GetLength( 0 ); x++ ) {
				for ( int y = 0; y < screen.GetLength( 1 ); y++ ) {
					screen[x, y].Character = ' ';
					screen[x, y].FrontColour = Colour.light_grey;
					screen[x, y].BackColour = ProgramState.wipeColour;
				}
			}
		}

		/// <summary>
		/// Writes the whole frame to the terminal in one write, with ANSI colours.
		/// </summary>
		public static void Flush () {
			StringBuilder frame = new StringBuilder( "\u001b[H" );
			int front = -1, back = -1;
			for ( int y = 0; y < screen.GetLength( 1 ); y++ ) {
				frame.Append( "\u001b[" ).Append( y + 1 ).Append( ";1H" );
				for ( int x = 0; x < screen.GetLength( 0 ); x++ ) {
					Cell cell = screen[x, y];
					if ( cell.FrontColour != front || cell.BackColour != back ) {
						front = cell.FrontColour;
						back = cell.BackColour;
						frame.Append( "\u001b[" ).Append( AnsiCode( front, 30 ) ).Append( ';' ).Append( AnsiCode( back, 40 ) ).Append( 'm' );
					}
					frame.Append( cell.Character < ' ' ? ' ' : cell.Character );
				}
			}
			frame.Append( "\u001b[0m" );
			Console.Out.Write( frame.ToString() );
			Console.Out.Flush();
		}

		private static int AnsiCode ( int colour, int normalBase ) {
			int ansi = ANSI[colour & 15];
			return ( ansi < 8 ) ? normalBase + ansi : normalBase + 60 + ansi - 8;
		}
	}
}

/*
 * Builds one bridge frame in layers on Graphics2D.screen, where each later draw overwrites the
 * cells under it. The order is the space background, the view frame, the right-hand panel chosen
 * by bridgeInterface, the two crew chats stacked up from the bottom, any open transmission, and
 * last the destruct screen. It only reads GameState and ProgramState.
 */
namespace Game {
	/// <summary>
	/// Draws the bridge: the view of space, the interface in use on the right, the crew's chats
	/// and, while self-destruct is on, the destruct screen.
	/// </summary>
	class BridgeDrawUtil {
		public static void Draw () {
			System system = PlayerUtil.GetCurrentSystem();
			Entity entity = PlayerUtil.GetCurrentEntity( system );
			SpaceDrawUtil.DrawBackground( system, entity, SystemUtil.HasLightSource( system ) );
			DrawViewFrame();
			// The panel starts 42 columns in from the right edge, so on an 80-column screen it
			// begins at column 38.
			int x = ProgramState.screenWidth - 42;
			// A value of 1 shows action stations, 2 shows the local ship list, and any other value
			// shows the general stats.
			switch ( GameState.bridgeInterface ) {
				case 1:
					Graphics2D.DrawText( Colour.gold, ProgramState.language.GetText( "actionStations" ), x, 1 );
					Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "targetEntity" ) + ": " + ( ( entity != null ) ? entity.name : "-" ), x, 3 );
					break;
				case 2:
					DrawLocalShips( x );
					break;
				default:
					DrawStats( system, entity, x );
					break;
			}
			// The left chat is drawn first with its bottom at screenHeight - 3. The row it returns
			// becomes the bottom of the right chat, so both chats sit in column 1, the right one
			// stacked above the left.
			DrawChat( GameState.rightBridgeChat, GameState.rightBridgeCrew, DrawChat( GameState.leftBridgeChat, GameState.leftBridgeCrew, ProgramState.screenHeight - 3 ) );
			Transmission transmission = TransmissionUtil.GetCurrent();
			// Only drawn when transmissions are open and a current transmission exists.
			if ( GameState.transmissionsOpen && transmission != null ) {
				Graphics2D.DrawText( Colour.gold, ProgramState.language.GetText( "incomingTransmission" ), ProgramState.midScreenX - 20, ProgramState.midScreenY - 4 );
				Graphics2D.DrawText( Colour.white, transmission.text, ProgramState.midScreenX - 20, ProgramState.midScreenY - 3 );
			}
			// Drawn last, so its solid red box covers the view, the panel and the chats.
			if ( GameState.destructionSystemOn ) {
				DrawDestructScreen();
			}
		}

		/// <summary>
		/// The frame of the view screen, centred on the bridge draw offset, so that it sways
		/// while evading; ramming adds speed lines from its centre.
		/// </summary>
		private static void DrawViewFrame () {
			// The frame spans 29 columns and 13 rows, inclusive, around the offset point, so it
			// moves whenever the offset changes.
			int left = GameState.bridgeDrawOffsetX - 14, right = GameState.bridgeDrawOffsetX + 14;
			int top = GameState.bridgeDrawOffsetY - 6, bottom = GameState.bridgeDrawOffsetY + 6;
			Graphics2D.DrawHorizontalLine( '─', Colour.dark_grey, left, top, right );
			Graphics2D.DrawHorizontalLine( '─', Colour.dark_grey, left, bottom, right );
			for ( int y = top; y <= bottom; y++ ) {
				Graphics2D.DrawCharacter( Colour.dark_grey, '│', left, y );
				Graphics2D.DrawCharacter( Colour.dark_grey, '│', right, y );
			}
			if ( GameState.drawRamLines ) {
				// With i = 2, 4, 6, 8 and 10, each diagonal gets five strokes stepping 4 columns
				// and 1 row at a time, reaching 20 columns and 5 rows from the centre; the outer
				// strokes fall outside the 14-column half-width of the frame.
				for ( int i = 2; i < 12; i += 2 ) {
					Graphics2D.DrawCharacter( Colour.white, '\\', GameState.bridgeDrawOffsetX - i * 2, GameState.bridgeDrawOffsetY - i / 2 );
					Graphics2D.DrawCharacter( Colour.white, '/', GameState.bridgeDrawOffsetX + i * 2, GameState.bridgeDrawOffsetY - i / 2 );
					Graphics2D.DrawCharacter( Colour.white, '/', GameState.bridgeDrawOffsetX - i * 2, GameState.bridgeDrawOffsetY + i / 2 );
					Graphics2D.DrawCharacter( Colour.white, '\\', GameState.bridgeDrawOffsetX + i * 2, GameState.bridgeDrawOffsetY + i / 2 );
				}
			}
		}

		/// <summary>
		/// Reads system.name directly, so system must not be null; a null entity shows as "-".
		/// </summary>
		private static void DrawStats ( System system, Entity entity, int x ) {
			Graphics2D.DrawText( Colour.gold, ProgramState.language.GetText( "generalStats" ), x, 1 );
			Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "inSystem" ) + ": " + system.name, x, 3 );
			Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "targetEntity" ) + ": " + ( ( entity != null ) ? entity.name : "-" ), x, 4 );
			// Names the current entity whether the parking orbit is on or off.
			Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( GameState.parkingOrbit ? "parkingOrbitOn" : "parkingOrbitOff" ) + " " + ( ( entity != null ) ? entity.name : "-" ), x, 5 );
			Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "chits" ) + ": ¢" + GameState.chits, x, 6 );
			Graphics2D.DrawText( GameState.shields ? Colour.cyan : Colour.white, ProgramState.language.GetText( GameState.shields ? "shieldsUp" : "shieldsDown" ), x, 7 );
			Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "petroop" ) + ": " + GameState.petroop + "/" + GameState.maxPetroop, x, 8 );
			Graphics2D.DrawText( Colour.gold, GameState.headline, x, 10 );
		}

		/// <summary>
		/// The ships in this system in their faction colours, and the orders of the selected one.
		/// </summary>
		private static void DrawLocalShips ( int x ) {
			Graphics2D.DrawText( Colour.gold, ProgramState.language.GetText( "localShips" ), x, 1 );
			// The early return means selectedShip is only used below when the list has at least
			// one ship; it must still be less than Count.
			if ( GameState.transientSystemShips.Count == 0 ) {
				Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "noShips" ), x, 3 );
				return;
			}
			int y = 3;
			// The y < 9 bound caps the list at six rows (3 to 8), so further ships are not listed,
			// although selectedShip may still point at one.
			for ( int i = 0; i < GameState.transientSystemShips.Count && y < 9; i++ ) {
				Ship ship = GameState.transientSystemShips[i];
				Graphics2D.DrawText( ShipUtil.GetFactionColour( ship.faction ), ( ( i == GameState.selectedShip ) ? "► " : "  " ) + ShipUtil.GetFullStatus( ship ), x, y++ );
			}
			// The post-increment here, followed by ++y on the next line, leaves a blank row
			// between this hint and the orders heading.
			Graphics2D.DrawText( Colour.dark_grey, ProgramState.language.GetText( "selectShip" ), x, y++ );
			Ship selected = GameState.transientSystemShips[GameState.selectedShip];
			Graphics2D.DrawText( Colour.gold, ProgramState.language.GetText( "orders" ), x, ++y );
			if ( selected.orders.Count == 0 ) {
				Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "noOrders" ), x, ++y );
			}
			for ( int i = 0; i < selected.orders.Count; i++ ) {
				int[] order = selected.orders[i];
				// Each order holds the system index at 0, the entity index at 1 and the action at
				// 4; an entity index of -1 or beyond the array shows as "-".
				System system = GameState.systems[order[0]];
				Entity entity = ( order[1] > -1 && order[1] < system.entities.Length ) ? system.entities[order[1]] : null;
				string description = ProgramState.language.GetText( "orderDescription", ProgramState.language.GetText( ShipUtil.GetActionName( order[4] ) ), ( entity != null ) ? entity.name : "-", system.name );
				// The chosen order is only highlighted for the player's ships, matching the
				// selectOrder hint that only they get.
				Graphics2D.DrawText( ( i == GameState.selectedOrder && selected.faction == (byte) Faction.PLAYER ) ? Colour.green : Colour.white, description, x, ++y );
			}
			if ( selected.faction == (byte) Faction.PLAYER ) {
				Graphics2D.DrawText( Colour.dark_grey, ProgramState.language.GetText( "selectOrder" ), x, ++y );
			}
		}

		/// <summary>
		/// A crew member's chat above row bottom: the rank and species of the speaker, then the
		/// text. Returns the row above it, where the next chat ends.
		/// </summary>
		private static int DrawChat ( string chat, byte crewIndex, int bottom ) {
			if ( chat == null ) {
				return bottom;
			}
			// The title is always the commander text; species 7 reads as doggo and any other
			// species as catto.
			string speaker = ProgramState.language.GetText( "commander" ) + ProgramState.language.GetText( ( GameState.crew[crewIndex, 0] == 7 ) ? "doggo" : "catto" );
			// The number of <br/> lines sets where the chat starts. For two lines with bottom 22,
			// y is 20: the speaker goes on row 20 and the text on rows 21 and 22, and 19 is
			// returned.
			int y = bottom - chat.Split( "<br/>" ).Length;
			Graphics2D.DrawText( Colour.gold, speaker, 1, y );
			Graphics2D.DrawText( Colour.white, chat, 1, y + 1 );
			return y - 1;
		}

		private static void DrawDestructScreen () {
			// A 60 by 11 box whose top-left corner is 30 columns left of and 5 rows above the
			// screen's midpoint.
			int x = ProgramState.midScreenX - 30, y = ProgramState.midScreenY - 5;
			for ( int dy = 0; dy < 11; dy++ ) {
				for ( int dx = 0; dx < 60; dx++ ) {
					// Spaces with a red background colour overwrite every cell of the box, hiding
					// whatever was drawn there.
					Graphics2D.DrawCharacter( Colour.white, Colour.red, ' ', x + dx, y + dy );
				}
			}
			Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "destructTitle" ), x + 2, y + 1 );
			Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "destructDisclaimer" ), x + 2, y + 2 );
			Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "destructProcedure1" ), x + 2, y + 4 );
			// Shows the first destructionCode letters of "DEAD", so the code must stay between 0
			// and 4 or Substring throws.
			Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "destructProcedure2" ) + "  " + "DEAD".Substring( 0, GameState.destructionCode ), x + 2, y + 5 );
			// Shows 30 until the countdown has started, that is, while it is 0 or less.
			Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "destructProcedure3", ( GameState.destructionCountdown > 0 ) ? GameState.destructionCountdown : 30 ), x + 2, y + 7 );
			Graphics2D.DrawText( Colour.gold, "O " + ProgramState.language.GetText( "destructAbort" ), x + 2, y + 9 );
		}
	}
}

/*
 * Holds the hotkey menus and the per-frame state that links input, actions and drawing. Each
 * frame, `key` and `ctrl` are set, and then callers ask `GetAction` for each menu that applies.
 * `GetAction` records the menu for drawing and returns the action of the first available button
 * matching both the key and `ctrl`. `Reset` clears the key so that menus asked later in the frame
 * match nothing. `Draw` then lists the recorded menus and empties the record, so all `GetAction`
 * calls of a frame must come before it.
 */
using System;
using System.Collections.Generic;
namespace Game {
	/// <summary>
	/// The game's button system. A menu acts on the hotkey of the frame, and the menus asked this
	/// frame are drawn down the left of the screen.
	/// </summary>
	class Sdars {
		/// <summary>
		/// Indexed by button action id. Every id from 0 to 112 starts available. An action id of
		/// 113 or more would throw in `GetAction` and `Draw`.
		/// </summary>
		public static bool[] availableActions = CreateAvailableActions();
		/// <summary>
		/// No button uses key 0, so a key of 0 matches nothing.
		/// </summary>
		public static ConsoleKey key;
		/// <summary>
		/// Must equal the button's own `ctrl` flag. A ctrl+Up hits `CTRL_VERTICAL_MENU` but not
		/// `VERTICAL_MENU`.
		/// </summary>
		public static bool ctrl;
		/// <summary>
		/// Menus in the order they were first asked this frame. `Contains` compares references, so
		/// each static array is listed once however often it is asked.
		/// </summary>
		private static readonly List<SdarsButton[]> shown = new List<SdarsButton[]>();

		/// <summary>
		/// Hotkeys repeat across menus: T is in three context menus, and S is in both the local
		/// ships and actions menus. `GetAction` leaves the key set after a match, so two asked
		/// menus sharing a key would both return an action unless `Reset` comes between them.
		/// </summary>
		public static readonly SdarsButton[] ROOM_GENERAL_MENU = {
			new SdarsButton( 19, "sdarsLeave", ConsoleKey.L ),
			new SdarsButton( 39, "sdarsOverview", ConsoleKey.B )
		};
		public static readonly SdarsButton[] BRIDGE_STATS_CONTEXT_MENU = {
			new SdarsButton( 40, "sdarsActions", ConsoleKey.T )
		};
		public static readonly SdarsButton[] BRIDGE_ACTIONS_CONTEXT_MENU = {
			new SdarsButton( 41, "sdarsLocalShips", ConsoleKey.T )
		};
		public static readonly SdarsButton[] BRIDGE_LOCAL_SHIPS_CONTEXT_MENU = {
			new SdarsButton( 42, "sdarsStats", ConsoleKey.T ),
			new SdarsButton( 106, "sdarsSearchShips", ConsoleKey.S )
		};
		public static readonly SdarsButton[] BRIDGE_ACTIONS_MENU = {
			new SdarsButton( 43, "sdarsJam", ConsoleKey.J ),
			new SdarsButton( 44, "sdarsScan", ConsoleKey.S ),
			new SdarsButton( 45, "sdarsBeamIn", ConsoleKey.I ),
			new SdarsButton( 47, "sdarsGrab", ConsoleKey.G ),
			new SdarsButton( 48, "sdarsRam", ConsoleKey.R ),
			new SdarsButton( 49, "sdarsBackAway", ConsoleKey.A ),
			new SdarsButton( 50, "sdarsEvade", ConsoleKey.E ),
			new SdarsButton( 51, "sdarsFire", ConsoleKey.F ),
			new SdarsButton( 52, "sdarsZap", ConsoleKey.Z ),
			new SdarsButton( 53, "sdarsShieldsToggle", ConsoleKey.H ),
			new SdarsButton( 54, "sdarsParkingOrbitToggle", ConsoleKey.P ),
			new SdarsButton( 55, "sdarsInertialDampenersToggle", ConsoleKey.N ),
			new SdarsButton( 112, "sdarsDestruct", ConsoleKey.X )
		};
		/// <summary>
		/// These buttons have null labels, so they act on the arrows but are never drawn.
		/// </summary>
		public static readonly SdarsButton[] VERTICAL_MENU = {
			new SdarsButton( 2, null, ConsoleKey.UpArrow ),
			new SdarsButton( 3, null, ConsoleKey.DownArrow )
		};
		public static readonly SdarsButton[] CTRL_VERTICAL_MENU = {
			new SdarsButton( 6, null, ConsoleKey.UpArrow, true ),
			new SdarsButton( 7, null, ConsoleKey.DownArrow, true )
		};
		public static readonly SdarsButton[] BRIDGE_FLEET_MANAGEMENT_FRIEND_LEFT_MENU = {
			new SdarsButton( 56, "sdarsNewOrder", ConsoleKey.N ),
			new SdarsButton( 57, "sdarsOrderHere", ConsoleKey.H ),
			new SdarsButton( 59, "sdarsWarnOrders", ConsoleKey.W )
		};
		public static readonly SdarsButton[] BRIDGE_FLEET_MANAGEMENT_FRIEND_RIGHT_MENU = {
			new SdarsButton( 20, "sdarsOrderDelete", ConsoleKey.X ),
			new SdarsButton( 58, "sdarsOrderType", ConsoleKey.C ),
			new SdarsButton( 60, "sdarsOrdersActive", ConsoleKey.A )
		};
		public static readonly SdarsButton[] BRIDGE_FLEET_MANAGEMENT_NON_FRIEND_LEFT_MENU = {
			new SdarsButton( 61, "sdarsHail", ConsoleKey.H ),
			new SdarsButton( 80, "sdarsBuyShip", ConsoleKey.P )
		};
		public static readonly SdarsButton[] OUTSIDE_MENU = {
			new SdarsButton( 62, "sdarsGo", ConsoleKey.G ),
			new SdarsButton( 63, "sdarsFlagSystem", ConsoleKey.F ),
			new SdarsButton( 64, "sdarsBack", ConsoleKey.B ),
			new SdarsButton( 65, "sdarsQuit", ConsoleKey.Q )
		};
		/// <summary>
		/// The four ctrl+arrow hops, with actions 66 to 69 for up, right, down and left.
		/// </summary>
		public static readonly SdarsButton[] OUTSIDE_HOP_MENU = {
			new SdarsButton( 66, null, ConsoleKey.UpArrow, true ),
			new SdarsButton( 67, null, ConsoleKey.RightArrow, true ),
			new SdarsButton( 68, null, ConsoleKey.DownArrow, true ),
			new SdarsButton( 69, null, ConsoleKey.LeftArrow, true )
		};
		public static readonly SdarsButton[] CORRIDOR_MENU = {
			new SdarsButton( 70, "sdarsBridge", ConsoleKey.R ),
			new SdarsButton( 71, "sdarsCargoBay", ConsoleKey.C ),
			new SdarsButton( 72, "sdarsPartsShop", ConsoleKey.P ),
			new SdarsButton( 73, "sdarsAddonsShop", ConsoleKey.A ),
			new SdarsButton( 78, "bounties", ConsoleKey.U )
		};
		public static readonly SdarsButton[] CARGO_BAY_MENU = {
			new SdarsButton( 74, "sdarsJettison", ConsoleKey.J )
		};
		public static readonly SdarsButton[] SHOP_MENU = {
			new SdarsButton( 75, "sdarsBuy", ConsoleKey.Spacebar ),
			new SdarsButton( 76, "sdarsSell", ConsoleKey.Backspace )
		};
		public static readonly SdarsButton[] ADDONS_SHOP_MENU = {
			new SdarsButton( 77, "sdarsInstall", ConsoleKey.Spacebar )
		};

		/// <summary>
		/// The size of 113 is the highest action id, 112, plus one, so every id can index the
		/// array.
		/// </summary>
		private static bool[] CreateAvailableActions () {
			bool[] actions = new bool[113];
			Array.Fill( actions, true );
			return actions;
		}

		/// <summary>
		/// The action of the available button whose hotkey arrived this frame, or 0.
		/// </summary>
		public static int GetAction ( SdarsButton[] menu ) {
			if ( !shown.Contains( menu ) ) {
				shown.Add( menu );
			}
			foreach ( SdarsButton button in menu ) {
				// The first match in array order wins. A button whose action is unavailable is
				// skipped even when its key matches.
				if ( availableActions[button.action] && button.key == key && button.ctrl == ctrl ) {
					return button.action;
				}
			}
			// No button uses action 0, so 0 safely means nothing was pressed.
			return 0;
		}

		/// <summary>
		/// Drops this frame's key, so no later menu acts on it.
		/// </summary>
		public static void Reset () {
			// `ctrl` is left as it is. With the key at 0, no button can match either way.
			key = 0;
		}

		/// <summary>
		/// Draws the menus asked this frame, a button a line: a letter hotkey in red (the labels of
		/// other keys name them), then the label, grey while the action is unavailable.
		/// </summary>
		public static void Draw () {
			int y = 1;
			foreach ( SdarsButton[] menu in shown ) {
				foreach ( SdarsButton button in menu ) {
					if ( button.label != null ) {
						// Letter keys print the first character of their enum name, e.g.
						// `ConsoleKey.L` gives 'L'. Spacebar, Backspace and the arrows get a
						// blank, since their labels name them.
						Graphics2D.DrawCharacter( Colour.red, Colour.black, ( button.key >= ConsoleKey.A && button.key <= ConsoleKey.Z ) ? button.key.ToString()[0] : ' ', 1, y );
						// Only drawn buttons advance `y`, so label-less buttons take no line.
						Graphics2D.DrawText( availableActions[button.action] ? Colour.white : Colour.dark_grey, ProgramState.language.GetText( button.label ), 3, y++ );
					}
				}
				// This leaves a blank line after every menu, including one whose buttons are all
				// unlabelled.
				y++;
			}
			// A menu not asked again next frame is no longer drawn.
			shown.Clear();
		}
	}
}

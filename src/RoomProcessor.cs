using System;
namespace Game {
	/// <summary>
	/// The rooms of the ship other than the bridge: the corridor (room 5) that leads to the
	/// others, the cargo bay, and the shops, addons shop and bounties of a station the ship is at.
	/// </summary>
	class RoomProcessor {
		public void Process () {
			switch ( Sdars.GetAction( Sdars.ROOM_GENERAL_MENU ) ) {
				case 19:
					GameState.room = (byte) Interior.CORRIDOR;
					break;
				case 39:
					GameUtil.Transition( GameState.zoom, 0 );
					break;
			}
			Entity entity = PlayerUtil.GetCurrentEntity();
			// The shops stay at their station when the ship flies off.
			if ( GameState.room != (byte) Interior.CARGO_BAY && ( entity == null || entity.type != (byte) EntityType.STATION ) ) {
				GameState.room = (byte) Interior.CORRIDOR;
			}
			switch ( GameState.room ) {
				case (byte) Interior.CORRIDOR:
					ProcessCorridor( entity );
					break;
				case (byte) Interior.CARGO_BAY:
					ProcessCargoBay();
					break;
				case (byte) Interior.ADDONS_SHOP:
					ProcessAddonsShop();
					break;
				case (byte) Interior.BOUNTIES:
					break;
				default:
					ProcessShop( entity );
					break;
			}
		}

		/// <summary>
		/// Leads to the bridge and the cargo bay, and to the shops while the ship is at a station;
		/// a station that the generator gave to pirates (subType 1) keeps a pirate hideout, and
		/// the others a bounties room.
		/// </summary>
		private static void ProcessCorridor ( Entity entity ) {
			Sdars.availableActions[72] = Sdars.availableActions[73] = entity != null && entity.type == (byte) EntityType.STATION;
			Sdars.availableActions[78] = Sdars.availableActions[72] && entity.subType != 1;
			switch ( Sdars.GetAction( Sdars.CORRIDOR_MENU ) ) {
				case 70:
					GameState.room = (byte) Interior.BRIDGE;
					break;
				case 71:
					GameState.cargoChoice = 0;
					GameState.room = (byte) Interior.CARGO_BAY;
					break;
				case 72:
					GameState.menuChoice = 0;
					GameState.currentMenu = ( entity.subType == 1 ) ? Constant.PIRATE_STOCK : Constant.PARTS_SHOP_STOCK;
					GameState.room = ( entity.subType == 1 ) ? (byte) Interior.PIRATE : (byte) Interior.PARTS_SHOP;
					break;
				case 73:
					GameState.menuChoice = 0;
					GameState.currentMenu = Constant.ADDONS_STOCK;
					GameState.room = (byte) Interior.ADDONS_SHOP;
					break;
				case 78:
					GameState.room = (byte) Interior.BOUNTIES;
					break;
			}
		}

		/// <summary>
		/// Up and down choose a rack that holds something; jettisoning a planet seed or a station
		/// kit unpacks it into the system, anything else leaves the hold whole.
		/// </summary>
		private static void ProcessCargoBay () {
			int racks = CountRacks();
			switch ( Sdars.GetAction( Sdars.VERTICAL_MENU ) ) {
				case 2:
					GameState.cargoChoice = (byte) ( ( GameState.cargoChoice + racks - 1 ) % Math.Max( racks, 1 ) );
					break;
				case 3:
					GameState.cargoChoice = (byte) ( ( GameState.cargoChoice + 1 ) % Math.Max( racks, 1 ) );
					break;
			}
			Sdars.availableActions[74] = racks > 0;
			if ( Sdars.GetAction( Sdars.CARGO_BAY_MENU ) != 74 ) {
				return;
			}
			int rack = FindRack( GameState.cargoChoice );
			byte item = (byte) GameState.inventory[rack, 0];
			switch ( item ) {
				case (byte) Tile.planet_seed:
				case (byte) Tile.station_kit:
					if ( ( item == (byte) Tile.planet_seed ) ? SystemUtil.AddPlanet() : SystemUtil.AddStation() ) {
						InventoryUtil.Take( item );
						ProgramUtil.Message( ProgramState.language.GetText( "jettisoned", ProgramState.language.GetTileName( item ), 1 ) );
					} else {
						ProgramUtil.Warn( ProgramState.language.GetText( "warnTooManyEntities" ) );
					}
					break;
				default:
					ProgramUtil.Message( ProgramState.language.GetText( "jettisoned", ProgramState.language.GetTileName( item ), GameState.inventory[rack, 1] ) );
					GameState.inventory[rack, 0] = 0;
					GameState.inventory[rack, 1] = 0;
					break;
			}
			if ( GameState.cargoChoice >= CountRacks() ) {
				GameState.cargoChoice = 0;
			}
		}

		private static void ProcessShop ( Entity entity ) {
			MoveShopChoice();
			switch ( Sdars.GetAction( Sdars.SHOP_MENU ) ) {
				case 75:
					ShopUtil.BuyFromShop( entity );
					break;
				case 76:
					ShopUtil.SellToShop( entity );
					break;
			}
		}

		/// <summary>
		/// Installing pays for the chosen addon and fits it, unless it is fitted already or all six
		/// slots are taken.
		/// </summary>
		private static void ProcessAddonsShop () {
			MoveShopChoice();
			if ( Sdars.GetAction( Sdars.ADDONS_SHOP_MENU ) == 77 ) {
				ShopItem addon = GameState.currentMenu[GameState.menuChoice];
				if ( AttributeUtil.Contains( GameState.addons, (byte) addon.ItemId ) || !AttributeUtil.Contains( GameState.addons, 0 ) ) {
					return;
				}
				if ( GameState.chits < addon.BuyPrice && !GameState.unlimitedMode ) {
					ProgramUtil.Warn( ProgramState.language.GetText( "noFunds" ) );
					return;
				}
				GameState.chits -= addon.BuyPrice;
				AttributeUtil.Add( GameState.addons, (byte) addon.ItemId );
			}
		}

		private static void MoveShopChoice () {
			switch ( Sdars.GetAction( Sdars.VERTICAL_MENU ) ) {
				case 2:
					ShopUtil.MoveShopChoiceUp();
					break;
				case 3:
					ShopUtil.MoveShopChoiceDown();
					break;
			}
		}

		private static int CountRacks () {
			int racks = 0;
			for ( int i = 0; i < GameState.inventory.GetLength( 0 ); i++ ) {
				racks += ( GameState.inventory[i, 1] > 0 ) ? 1 : 0;
			}
			return racks;
		}

		/// <summary>
		/// The index in GameState.inventory of the nth rack that holds something.
		/// </summary>
		private static int FindRack ( int n ) {
			for ( int i = 0; i < GameState.inventory.GetLength( 0 ); i++ ) {
				if ( GameState.inventory[i, 1] > 0 && n-- == 0 ) {
					return i;
				}
			}
			return -1;
		}

		public void Draw () {
			int x = ProgramState.midScreenX - 10;
			switch ( GameState.room ) {
				case (byte) Interior.CORRIDOR:
					break;
				case (byte) Interior.CARGO_BAY:
					Graphics2D.DrawText( Colour.gold, ProgramState.language.GetText( "sdarsCargoBay" ), x, 1 );
					int racks = CountRacks();
					if ( racks == 0 ) {
						Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "noCargo" ), x, 3 );
					}
					for ( int i = 0; i < racks; i++ ) {
						int rack = FindRack( i );
						Graphics2D.DrawText( ( i == GameState.cargoChoice ) ? Colour.green : Colour.white, ( ( i == GameState.cargoChoice ) ? "► " : "  " ) + ProgramState.language.GetTileName( GameState.inventory[rack, 0] ) + " (x" + GameState.inventory[rack, 1] + ")", x, 3 + i );
					}
					break;
				case (byte) Interior.BOUNTIES:
					Graphics2D.DrawText( Colour.gold, ProgramState.language.GetText( "bounties" ), x, 1 );
					if ( GameState.bounties.Count == 0 ) {
						Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "noShips" ), x, 3 );
					}
					for ( int i = 0; i < GameState.bounties.Count; i++ ) {
						Ship ship = GameState.ships[GameState.bounties[i]];
						Graphics2D.DrawText( ShipUtil.GetFactionColour( ship.faction ), ShipUtil.GetBountyStatus( ship ), x, 3 + i );
					}
					break;
				default:
					DrawShop( x );
					break;
			}
			Graphics2D.DrawText( Colour.gold, GameState.headline, 1, ProgramState.screenHeight - 2 );
		}

		/// <summary>
		/// The stock with the prices for this entity, the addons with their plain prices and
		/// whether they are fitted, and the chits held.
		/// </summary>
		private static void DrawShop ( int x ) {
			string title = ( GameState.room == (byte) Interior.PIRATE ) ? "pirateHideout" : ( GameState.room == (byte) Interior.ADDONS_SHOP ) ? "addonsShop" : "partsShop";
			Graphics2D.DrawText( Colour.gold, ProgramState.language.GetText( title ), x, 1 );
			Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "buy" ) + ( ( GameState.room == (byte) Interior.ADDONS_SHOP ) ? "" : "     " + ProgramState.language.GetText( "sell" ) ), x + 26, 2 );
			for ( int i = 0; i < GameState.currentMenu.Length; i++ ) {
				ShopItem item = GameState.currentMenu[i];
				string buy = ( item.BuyPrice < 0 ) ? "-" : "¢" + ( ( GameState.room == (byte) Interior.ADDONS_SHOP ) ? item.BuyPrice : ShopUtil.AdjustBuyPrice( item.BuyPrice, GameState.inEntity ) );
				string sell = ( GameState.room == (byte) Interior.ADDONS_SHOP ) ? ( AttributeUtil.Contains( GameState.addons, (byte) item.ItemId ) ? ProgramState.language.GetText( "installed" ) : "" ) : ( item.SellPrice < 0 ) ? "-" : "¢" + ShopUtil.AdjustSellPrice( item.SellPrice, GameState.inEntity );
				string name = ( ( i == GameState.menuChoice ) ? "► " : "  " ) + ProgramState.language.GetTileName( (short) item.ItemId );
				Graphics2D.DrawText( ( i == GameState.menuChoice ) ? Colour.green : Colour.white, name.PadRight( 26 ) + buy.PadRight( 9 ) + sell, x, 3 + i );
			}
			Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "chits" ) + ": ¢" + GameState.chits, x, 4 + GameState.currentMenu.Length );
		}
	}
}

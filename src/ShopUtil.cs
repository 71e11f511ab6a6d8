/*
 * Handles shop menus. It wraps the cursor over the rows of GameState.currentMenu and buys or sells
 * the highlighted item for chits. Prices are shifted by the entity's index before they are used. A
 * price of -1 means the shop does not trade that item in that direction. Trading in a pirate room
 * also sets the headline.
 */
namespace Game {
	class ShopUtil {
		public static void MoveShopChoiceUp () {
			// Moving up from the first row wraps to the last, and moving down from the last wraps
			// to the first.
			if ( GameState.menuChoice <= 0 ) {
				GameState.menuChoice = (byte) ( GameState.currentMenu.GetLength( 0 ) - 1 );
			} else {
				GameState.menuChoice--;
			}
		}

		public static void MoveShopChoiceDown () {
			if ( GameState.menuChoice >= (byte) ( GameState.currentMenu.GetLength( 0 ) - 1 ) ) {
				GameState.menuChoice = 0;
			} else {
				GameState.menuChoice++;
			}
		}

		public static void BuyFromShop ( Entity entity ) {
			if ( GameState.currentMenu[GameState.menuChoice].BuyPrice > -1 ) {
				int price = AdjustBuyPrice( GameState.currentMenu[GameState.menuChoice].BuyPrice, GameState.inEntity );
				// With unlimitedMode the purchase goes ahead even when chits are short, and the
				// price is still subtracted.
				if ( GameState.chits >= price || GameState.unlimitedMode ) {
					GameState.chits -= price;
					InventoryUtil.Give( (byte) GameState.currentMenu[GameState.menuChoice].ItemId );
					if ( GameState.room == (byte) Interior.PIRATE ) {
						GameState.headline = ProgramState.language.GetText( "eventPirate" ) + entity.name;
					}
				} else {
					ProgramUtil.Warn( ProgramState.language.GetText( "noFunds" ) );
				}
			} else {
				ProgramUtil.Warn( ProgramState.language.GetText( "shopWontSell" ) );
			}
		}

		public static void SellToShop ( Entity entity ) {
			if ( GameState.currentMenu[GameState.menuChoice].SellPrice > -1 ) {
				// Selling an item the player doesn't hold does nothing, without a warning.
				if ( InventoryUtil.Contains( (byte) GameState.currentMenu[GameState.menuChoice].ItemId ) ) {
					GameState.chits += AdjustSellPrice( GameState.currentMenu[GameState.menuChoice].SellPrice, GameState.inEntity );
					InventoryUtil.Take( (byte) GameState.currentMenu[GameState.menuChoice].ItemId );
					if ( GameState.room == (byte) Interior.PIRATE ) {
						GameState.headline = ProgramState.language.GetText( "eventPirate" ) + entity.name;
					}
				}
			} else {
				ProgramUtil.Warn( ProgramState.language.GetText( "shopWontBuy" ) );
			}
		}

		public static int AdjustBuyPrice ( int price, int entityIndex ) {
			// A multiple-of-3 entity index adds 5. Otherwise an even index lowers prices above 5
			// by 5. Price 20: entity 0 or 6 gives 25, entity 2 gives 15, entity 1 gives 20. The
			// result is clamped to 0–99999.
			if ( entityIndex % 3 == 0 ) {
				price += 5;
			} else if ( price > 5 && entityIndex % 2 == 0 ) {
				price -= 5;
			}
			if ( price < 0 ) {
				price = 0;
			}
			if ( price > 99999 ) {
				price = 99999;
			}
			return price;
		}

		public static int AdjustSellPrice ( int price, int entityIndex ) {
			// A multiple-of-4 entity index adds 1. Otherwise a multiple of 5 lowers a positive
			// price by 1. Price 10: entity 0 or 20 gives 11, entity 5 gives 9, entity 3 gives 10.
			// The result is clamped to 0–99999.
			if ( entityIndex % 4 == 0 ) {
				price++;
			} else if ( price > 0 && entityIndex % 5 == 0 ) {
				price--;
			}
			if ( price < 0 ) {
				price = 0;
			}
			if ( price > 99999 ) {
				price = 99999;
			}
			return price;
		}
	}
}

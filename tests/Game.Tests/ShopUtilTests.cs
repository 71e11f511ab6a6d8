/*
 * Checks ShopUtil against a type-7 entity and a two-item menu set in the constructor. A planet
 * seed costs 1000 to buy and sells for 500. Lithrogen has -1 prices, and the shop refuses it in
 * both directions. Every test reads this shared menu.
 */
using Xunit;

namespace Game.Tests {
	public class ShopUtilTests {
		private readonly Entity station;

		public ShopUtilTests () {
			TestGame.NewGame();
			station = TestGame.GoTo( 7 );
			// With inEntity at 1, the tests below see the menu prices unchanged: exactly 1000
			// charged and 500 paid.
			GameState.inEntity = 1;
			GameState.currentMenu = new[] { new ShopItem( (int) Tile.planet_seed, 1000, 500 ), new ShopItem( (int) Tile.lithrogen, -1, -1 ) };
			GameState.menuChoice = 0;
		}

		[Fact]
		public void BuyingAndSellingMoveChitsAndStock () {
			GameState.chits = 1500;
			ShopUtil.BuyFromShop( station );
			Assert.Equal( 500, GameState.chits );
			Assert.True( InventoryUtil.Contains( (byte) Tile.planet_seed ) );
			ShopUtil.SellToShop( station );
			Assert.Equal( 1000, GameState.chits );
			Assert.False( InventoryUtil.Contains( (byte) Tile.planet_seed ) );
			// Selling what the hold lacks does nothing.
			ShopUtil.SellToShop( station );
			Assert.Equal( 1000, GameState.chits );
		}

		[Fact]
		public void RefusalsWarn () {
			GameState.chits = 10;
			ShopUtil.BuyFromShop( station );
			Assert.Equal( ProgramState.language.GetText( "noFunds" ), ProgramState.message );
			// A refused purchase leaves the chits untouched.
			Assert.Equal( 10, GameState.chits );
			GameState.menuChoice = 1;
			ShopUtil.BuyFromShop( station );
			Assert.Equal( ProgramState.language.GetText( "shopWontSell" ), ProgramState.message );
			ShopUtil.SellToShop( station );
			Assert.Equal( ProgramState.language.GetText( "shopWontBuy" ), ProgramState.message );
		}

		[Fact]
		public void PiratePurchaseMakesTheHeadline () {
			GameState.chits = 5000;
			GameState.room = (byte) Interior.PIRATE;
			// In the pirate room, a purchase sets the headline to the pirate event text followed
			// by the station's name.
			ShopUtil.BuyFromShop( station );
			Assert.Equal( ProgramState.language.GetText( "eventPirate" ) + station.name, GameState.headline );
		}

		[Fact]
		public void PricesFollowTheEntityIndexAndClamp () {
			// Buying at index 6 lifts 20 to 25, and index 4 lowers it to 15. Selling 10 at index 8
			// or 20 gives 11, and at index 15 gives 9. Prices of 5 and 0 stay as they are, 99999
			// is the ceiling, and negative prices become 0.
			Assert.Equal( 25, ShopUtil.AdjustBuyPrice( 20, 6 ) );
			Assert.Equal( 15, ShopUtil.AdjustBuyPrice( 20, 4 ) );
			Assert.Equal( 5, ShopUtil.AdjustBuyPrice( 5, 4 ) );
			Assert.Equal( 20, ShopUtil.AdjustBuyPrice( 20, 1 ) );
			Assert.Equal( 99999, ShopUtil.AdjustBuyPrice( 99999, 3 ) );
			Assert.Equal( 0, ShopUtil.AdjustBuyPrice( -10, 1 ) );
			Assert.Equal( 11, ShopUtil.AdjustSellPrice( 10, 8 ) );
			Assert.Equal( 9, ShopUtil.AdjustSellPrice( 10, 15 ) );
			Assert.Equal( 11, ShopUtil.AdjustSellPrice( 10, 20 ) );
			Assert.Equal( 0, ShopUtil.AdjustSellPrice( 0, 5 ) );
			Assert.Equal( 99999, ShopUtil.AdjustSellPrice( 99999, 4 ) );
			Assert.Equal( 0, ShopUtil.AdjustSellPrice( -5, 1 ) );
		}

		[Fact]
		public void ChoiceWrapsAtBothEnds () {
			// With two items, moving up from choice 0 gives 1 and moving down from 0 also gives 1,
			// so the choice wraps at both ends.
			ShopUtil.MoveShopChoiceUp();
			Assert.Equal( 1, GameState.menuChoice );
			ShopUtil.MoveShopChoiceDown();
			Assert.Equal( 0, GameState.menuChoice );
			ShopUtil.MoveShopChoiceDown();
			Assert.Equal( 1, GameState.menuChoice );
		}
	}
}

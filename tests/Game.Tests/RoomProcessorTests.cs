/*
 * Drives RoomProcessor one key at a time from the corridor and checks which room, menu or message
 * results. The shop keys only work while the current entity is a type-7 entity, whose subType
 * picks the ordinary shop or the pirate one. Jettison, the addon shop and unlimited mode go
 * through the same key path.
 */
using System;
using Xunit;

namespace Game.Tests {
	public class RoomProcessorTests {
		/// <summary>
		/// One processor serves every press in a test, so whatever it holds carries from key to
		/// key.
		/// </summary>
		private readonly RoomProcessor rooms = new RoomProcessor();

		public RoomProcessorTests () {
			TestGame.NewGame();
			GameState.userInterface = 1;
			GameState.room = (byte) Interior.CORRIDOR;
		}

		/// <summary>
		/// Sets the key the processor reads, runs one step, then clears the key so a later Process
		/// call sees no press.
		/// </summary>
		private void Press ( ConsoleKey key ) {
			Sdars.key = key;
			rooms.Process();
			Sdars.key = 0;
		}

		[Fact]
		public void TheCorridorLeadsToTheRoomsAndTheShopsOnlyAtAStation () {
			TestGame.GoTo( 3 );
			// At a type-3 entity P leaves the player in the corridor, because the shops need a
			// type-7 entity.
			Press( ConsoleKey.P );
			Assert.Equal( (byte) Interior.CORRIDOR, GameState.room );
			Press( ConsoleKey.C );
			Assert.Equal( (byte) Interior.CARGO_BAY, GameState.room );
			Press( ConsoleKey.L );
			Press( ConsoleKey.R );
			Assert.Equal( (byte) Interior.BRIDGE, GameState.room );
			Entity station = TestGame.GoTo( 7 );
			GameState.room = (byte) Interior.CORRIDOR;
			// With subType 0, P opens the parts shop and makes its stock the current menu. With
			// subType 1, the same key opens the pirate shop.
			station.subType = 0;
			Press( ConsoleKey.P );
			Assert.Equal( (byte) Interior.PARTS_SHOP, GameState.room );
			Assert.Same( Constant.PARTS_SHOP_STOCK, GameState.currentMenu );
			Press( ConsoleKey.L );
			station.subType = 1;
			Press( ConsoleKey.P );
			Assert.Equal( (byte) Interior.PIRATE, GameState.room );
			Assert.Same( Constant.PIRATE_STOCK, GameState.currentMenu );
			TestGame.GoTo( 3 );
			// With no key pressed, moving away from the station while in a shop drops the player
			// back in the corridor.
			rooms.Process();
			Assert.Equal( (byte) Interior.CORRIDOR, GameState.room );
			Press( ConsoleKey.B );
			// B leaves the rooms altogether for userInterface 0.
			Assert.Equal( 0, GameState.userInterface );
		}

		private string Show () {
			Graphics2D.Clear();
			rooms.Draw();
			return TestGame.Screen();
		}

		[Fact]
		public void TheBountiesRoomListsThePirateUntilItIsHailedAndIsNotAtAPirateStation () {
			Ship pirate = TestGame.SelectLocalShip( Faction.PIRACY );
			Entity station = TestGame.GoTo( 7 );
			station.subType = 0;
			// U opens the bounties room at a subType-0 station, but at subType 1 it leaves the
			// player in the corridor.
			Press( ConsoleKey.U );
			Assert.Equal( (byte) Interior.BOUNTIES, GameState.room );
			string status = ShipUtil.GetBountyStatus( pirate );
			Assert.Contains( status, Show() );
			// Pressing H on the bridge with the pirate selected takes its line off the bounty
			// list.
			TestGame.Press( new BridgeProcessor( new Input(), new Beeper() ), ConsoleKey.H );
			Assert.DoesNotContain( status, Show() );
			Press( ConsoleKey.L );
			station.subType = 1;
			Press( ConsoleKey.U );
			Assert.Equal( (byte) Interior.CORRIDOR, GameState.room );
		}

		[Fact]
		public void JettisonUnpacksASeedIntoAPlanetAndDropsOtherCargo () {
			InventoryUtil.Give( (byte) Tile.planet_seed );
			InventoryUtil.Give( (byte) Tile.lithrogen, 7 );
			int count = GameState.systems[0].entities.Length;
			Press( ConsoleKey.C );
			Press( ConsoleKey.J );
			// The first J turns the seed into one more entity in system 0 and removes it from the
			// hold.
			Assert.Equal( count + 1, GameState.systems[0].entities.Length );
			Assert.False( InventoryUtil.Contains( (byte) Tile.planet_seed ) );
			Press( ConsoleKey.J );
			Assert.False( InventoryUtil.Contains( (byte) Tile.lithrogen ) );
			// A second J drops all 7 lithrogen at once, and the message names the item and the
			// amount.
			Assert.Equal( ProgramState.language.GetText( "jettisoned", "Lithrogen", 7 ), ProgramState.message );
			// Adding planets until AddPlanet refuses fills the system. After that, a station kit
			// stays in the hold and a too-many-entities warning is shown.
			while ( SystemUtil.AddPlanet() ) {
			}
			InventoryUtil.Give( (byte) Tile.station_kit );
			Press( ConsoleKey.J );
			Assert.True( InventoryUtil.Contains( (byte) Tile.station_kit ) );
			Assert.Equal( ProgramState.language.GetText( "warnTooManyEntities" ), ProgramState.message );
		}

		[Fact]
		public void AnAddonIsFittedOnceAndPaidFor () {
			TestGame.GoTo( 7 );
			Press( ConsoleKey.A );
			Assert.Equal( (byte) Interior.ADDONS_SHOP, GameState.room );
			GameState.chits = 1000;
			// At 1000 chits the first addon is refused. At 5000, two presses fit it only once and
			// charge its price once, leaving a single non-zero addon slot.
			Press( ConsoleKey.Spacebar );
			Assert.Equal( ProgramState.language.GetText( "noFunds" ), ProgramState.message );
			Assert.False( AttributeUtil.Contains( GameState.addons, 1 ) );
			GameState.chits = 5000;
			Press( ConsoleKey.Spacebar );
			Press( ConsoleKey.Spacebar );
			Assert.True( AttributeUtil.Contains( GameState.addons, 1 ) );
			Assert.Equal( 5000 - Constant.ADDONS_STOCK[0].BuyPrice, GameState.chits );
			Assert.Single( GameState.addons, addon => addon != 0 );
		}

		[Fact]
		public void UnlimitedModeFitsAnAddonThatCostsMoreThanTheChits () {
			TestGame.NewGame( "unlimited" );
			GameState.userInterface = 1;
			GameState.room = (byte) Interior.CORRIDOR;
			TestGame.GoTo( 7 );
			Press( ConsoleKey.A );
			GameState.chits = 1000;
			// The unlimited option lets the purchase go through at 1000 chits, leaving 1000 minus
			// the price, which is below zero.
			Press( ConsoleKey.Spacebar );
			Assert.True( AttributeUtil.Contains( GameState.addons, 1 ) );
			Assert.Equal( 1000 - Constant.ADDONS_STOCK[0].BuyPrice, GameState.chits );
		}
	}
}

/*
 * Tests the bridge by pressing hotkeys through `TestGame` helpers and checking `GameState`, the
 * left bridge chat, program messages and transmissions afterwards. Covers self-destruct, scanning
 * and jamming, chat expiry, zapping, ramming, grabbing, fleet orders, hailing and buying ships.
 * The self-destruct code is typed through `Input` letter flags instead, each letter followed by
 * one `Process` call.
 */
using System;
using System.Linq;
using Xunit;

namespace Game.Tests {
	public class BridgeProcessorTests {
		/// <summary>
		/// The processor reads this same object, so flags set here are seen by `Process`.
		/// </summary>
		private readonly Input input = new Input();
		private readonly BridgeProcessor bridge;

		public BridgeProcessorTests () {
			// xUnit builds a new instance per test, so every test starts from a fresh game in the
			// static `GameState`.
			TestGame.NewGame();
			bridge = new BridgeProcessor( input, new Beeper() );
			// The action hotkeys pressed below run with interface 1. The fleet order test switches
			// to 2.
			GameState.bridgeInterface = 1;
		}

		private void Type ( params Action[] keys ) {
			foreach ( Action key in keys ) {
				// All five flags are cleared before each step, so every `Process` sees only the
				// one letter just set.
				input.aKey = input.dKey = input.eKey = input.oKey = input.vKey = false;
				key();
				bridge.Process();
			}
		}

		[Fact]
		public void TheCodeDeadArmsTheCountdownAndOAborts () {
			TestGame.Press( bridge, ConsoleKey.X );
			Assert.True( GameState.destructionSystemOn );
			// These four letters take `destructionCode` to 3. The next D starts the countdown at
			// 30 and puts the code back to 0.
			Type( () => input.dKey = true, () => input.vKey = true, () => input.eKey = true, () => input.aKey = true );
			Assert.Equal( 3, GameState.destructionCode );
			Assert.Equal( ProgramState.language.GetText( "cannotLeaveDestructOn" ), ProgramState.message );
			Type( () => input.dKey = true );
			Assert.Equal( 30, GameState.destructionCountdown );
			Assert.Equal( 0, GameState.destructionCode );
			Assert.True( Resource.wallTextures[12].animated );
			// After B the room is still the bridge, and O turns the system off, zeroes the
			// countdown and stops the wall animation.
			TestGame.Press( bridge, ConsoleKey.B );
			Assert.Equal( (byte) Interior.BRIDGE, GameState.room );
			Type( () => input.oKey = true );
			Assert.False( GameState.destructionSystemOn );
			Assert.Equal( 0, GameState.destructionCountdown );
			Assert.False( Resource.wallTextures[12].animated );
		}

		[Fact]
		public void ScanAndJamSpeakForEachEntityType () {
			// The chats show that entities 1, 3 and 9 give the rocks, large object and drengelus
			// replies. Jamming the drengelus also sets its `varB` to 60.
			TestGame.GoTo( 1 );
			TestGame.Press( bridge, ConsoleKey.S );
			Assert.Equal( ProgramState.language.GetText( "scanRocks" ), GameState.leftBridgeChat );
			TestGame.GoTo( 3 );
			TestGame.Press( bridge, ConsoleKey.J );
			Assert.Equal( ProgramState.language.GetText( "jamLargeObject" ), GameState.leftBridgeChat );
			Entity drengelus = TestGame.GoTo( 9 );
			TestGame.Press( bridge, ConsoleKey.J );
			Assert.Equal( 60, drengelus.varB );
			Assert.Equal( ProgramState.language.GetText( "jamDrengelus" ), GameState.leftBridgeChat );
		}

		[Fact]
		public void AChatIsGoneThirtySecondsAfterItWasPosted () {
			TestGame.GoTo( 1 );
			TestGame.Press( bridge, ConsoleKey.S );
			// One frame inside the limit still keeps the chat.
			bridge.Process();
			Assert.NotNull( GameState.leftBridgeChat );
			// 30001 is one past 30000, which puts the chat just over the thirty-second limit on
			// the next frame.
			GameState.lastBridgeMessageTime -= 30001;
			bridge.Process();
			Assert.Null( GameState.leftBridgeChat );
		}

		[Fact]
		public void ZapOfAScannedDrengelusLeavesAHeartAndAFine () {
			Entity drengelus = TestGame.GoTo( 9 );
			TestGame.Press( bridge, ConsoleKey.S );
			// After a scan, the zap replaces the drengelus with a type 10 entity at the same
			// distance and angle, fines 5000 and sends a transmission.
			TestGame.Press( bridge, ConsoleKey.Z );
			Entity heart = GameState.systems[0].entities[GameState.inEntity];
			Assert.Equal( 10, heart.type );
			Assert.Equal( ( drengelus.distance, drengelus.angle ), ( heart.distance, heart.angle ) );
			Assert.Equal( 5000, GameState.fine );
			Assert.Equal( ProgramState.language.GetText( "primeDirective2" ), TransmissionUtil.GetCurrent().text );
			AttributeUtil.Add( GameState.addons, 1 );
			TestGame.Press( bridge, ConsoleKey.I );
			Assert.True( InventoryUtil.Contains( (byte) Tile.orb_grey ) );
			Assert.Null( GameState.systems[0].entities[GameState.inEntity] );
		}

		[Fact]
		public void ZapOfAJammedDrengelusRamsBackWithoutAFine () {
			TestGame.GoTo( 9 );
			TestGame.Press( bridge, ConsoleKey.J );
			// After a jam instead of a scan, the zap removes the drengelus, draws ram lines and
			// leaves no fine.
			TestGame.Press( bridge, ConsoleKey.Z );
			Assert.Null( GameState.systems[0].entities[GameState.inEntity] );
			Assert.True( GameState.drawRamLines );
			Assert.Equal( 0, GameState.fine );
		}

		[Fact]
		public void AnAngeredGuttelusEatsTheShipUnlessShieldsAreUp () {
			Entity guttelus = TestGame.GoTo( 8 );
			// E sets the guttelus's `varB` to 5. The first H raises the shields, so the scan is
			// survived. The second H lowers them, and the next scan ends in the eating cutscene.
			TestGame.Press( bridge, ConsoleKey.E );
			Assert.Equal( 5, guttelus.varB );
			TestGame.Press( bridge, ConsoleKey.H );
			TestGame.Press( bridge, ConsoleKey.S );
			Assert.Equal( ProgramMode.GAME, ProgramState.mode );
			Assert.Equal( ProgramState.language.GetText( "scanGuttelus" ), GameState.leftBridgeChat );
			TestGame.Press( bridge, ConsoleKey.H );
			TestGame.Press( bridge, ConsoleKey.S );
			Assert.Equal( ProgramMode.CUTSCENE, ProgramState.mode );
			Assert.Equal( ProgramState.language.GetText( "guttelusEat" ), ProgramState.message );
		}

		[Fact]
		public void GrabNeedsTheGrabberAndPaysFromTheLootTable () {
			TestGame.GoTo( 5 );
			// G does nothing until addon 1 is added. After that it removes the entity.
			TestGame.Press( bridge, ConsoleKey.G );
			Assert.NotNull( GameState.systems[0].entities[GameState.inEntity] );
			AttributeUtil.Add( GameState.addons, 1 );
			TestGame.Press( bridge, ConsoleKey.G );
			Assert.Null( GameState.systems[0].entities[GameState.inEntity] );
			int[] loot = Enumerable.Range( 0, Constant.MATERIAL_LOOT_TABLE.GetLength( 0 ) ).Select( row => Constant.MATERIAL_LOOT_TABLE[row, 0] ).ToArray();
			bool paid = loot.Any( tile => InventoryUtil.Contains( (byte) tile ) );
			// The loot is random, so this passes if any tile from column 0 of the loot table, or
			// the `hard_plating` collectible, was received.
			Assert.True( paid || AttributeUtil.Contains( GameState.collectibles, (byte) Collectible.hard_plating ) );
		}

		[Fact]
		public void OrdersOfAnOwnShipAreAddedChangedAndDeleted () {
			// The new ship is the last one in `GameState.ships`. `UpdateAvailableShips` lists it
			// in `transientSystemShips`, which `selectedShip` indexes.
			ShipUtil.Add( 0 );
			Ship ship = GameState.ships[GameState.shipCount - 1];
			InterfaceUtil.UpdateAvailableShips();
			GameState.bridgeInterface = 2;
			GameState.selectedShip = GameState.transientSystemShips.IndexOf( ship );
			// Without orders there is no type to change.
			TestGame.Press( bridge, ConsoleKey.C );
			Assert.Empty( ship.orders );
			// Each N adds an order and selects it. The second order is [0, inEntity, 0, 0, 0], and
			// C then changes its action from 0 to 1.
			TestGame.Press( bridge, ConsoleKey.N );
			TestGame.Press( bridge, ConsoleKey.N );
			Assert.Equal( 2, ship.orders.Count );
			Assert.Equal( 1, GameState.selectedOrder );
			Assert.Equal( new[] { 0, GameState.inEntity, 0, 0, 0 }, ship.orders[1] );
			TestGame.Press( bridge, ConsoleKey.C );
			Assert.Equal( 1, ship.orders[1][4] );
			// After ctrl+Up and X, only the order whose action C changed is left, and the
			// selection is back at 0.
			TestGame.Press( bridge, ConsoleKey.UpArrow, true );
			TestGame.Press( bridge, ConsoleKey.X );
			Assert.Single( ship.orders );
			Assert.Equal( 1, ship.orders[0][4] );
			Assert.Equal( 0, GameState.selectedOrder );
		}

		[Fact]
		public void HailingABountyPirateGetsAnApology () {
			// The pirate starts with a bounty. Hailing it gives an apology tile, turns it into a
			// freighter and drops the bounty.
			Ship pirate = TestGame.SelectLocalShip( Faction.PIRACY );
			Assert.Contains( pirate.transientIndex, GameState.bounties );
			TestGame.Press( bridge, ConsoleKey.H );
			Assert.True( InventoryUtil.Contains( (byte) Tile.apology ) );
			Assert.Equal( (byte) Faction.FREIGHT, pirate.faction );
			Assert.DoesNotContain( pirate.transientIndex, GameState.bounties );
			Assert.Equal( ProgramState.language.GetText( "bountyApology" ), TransmissionUtil.GetCurrent().text );
		}

		[Fact]
		public void HailingAFreighterGetsAnAnswer () {
			Ship freighter = TestGame.SelectLocalShip( Faction.FREIGHT );
			TestGame.Press( bridge, ConsoleKey.H );
			Assert.Equal( ProgramState.language.GetText( "hailedTransmission" ), GameState.leftBridgeChat );
			Assert.NotNull( TransmissionUtil.GetCurrent() );
		}

		[Fact]
		public void BuyingAShipNeedsTheChits () {
			Ship freighter = TestGame.SelectLocalShip( Faction.FREIGHT );
			// Without funds, P only posts `noFunds`. With 30000 chits it buys the ship for 20000
			// if the species is 1, otherwise 25000.
			TestGame.Press( bridge, ConsoleKey.P );
			Assert.Equal( ProgramState.language.GetText( "noFunds" ), ProgramState.message );
			Assert.Equal( (byte) Faction.FREIGHT, freighter.faction );
			GameState.chits = 30000;
			TestGame.Press( bridge, ConsoleKey.P );
			Assert.Equal( (byte) Faction.PLAYER, freighter.faction );
			Assert.Equal( 30000 - ( ( freighter.species == 1 ) ? 20000 : 25000 ), GameState.chits );
		}

		[Fact]
		public void AnUnlimitedStartBuysAShipWithoutTheChits () {
			// Builds a second game on top of the constructor's, reusing the same processor. With
			// the unlimited start the purchase leaves the 5000 chits untouched.
			TestGame.NewGame( "unlimited" );
			Ship freighter = TestGame.SelectLocalShip( Faction.FREIGHT );
			TestGame.Press( bridge, ConsoleKey.P );
			Assert.Equal( (byte) Faction.PLAYER, freighter.faction );
			Assert.Equal( 5000, GameState.chits );
		}
	}
}

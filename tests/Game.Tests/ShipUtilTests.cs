/*
 * Exercises ShipUtil and the Ship and inventory code it leans on. It covers the self-destruct
 * countdown, destroying entities, random component damage, status strings, the background ship
 * loop, name generation, a hauler's exchange order and inventory stacking. The looping tests cap
 * their iterations so that a failure ends the loop instead of hanging.
 */
using System;
using System.Linq;
using Xunit;

namespace Game.Tests {
	public class ShipUtilTests {
		public ShipUtilTests () {
			TestGame.NewGame();
		}

		[Fact]
		public void SelfDestructCountsDownThenDestroysTheEntity () {
			Entity drengelus = TestGame.GoTo( 9 );
			// The index is kept because destruction sets that array slot to null rather than
			// shrinking the array.
			int index = GameState.inEntity;
			GameState.destructionSystemOn = true;
			GameState.destructionCountdown = 2;
			// From countdown 2, the first call only counts down to 1 and animates a wall texture.
			// The second destroys the entity, switches to a cutscene and turns the system off. A
			// third call leaves the countdown at 0.
			ShipUtil.ProcessSelfDestructCountdown( new Beeper() );
			Assert.Equal( 1, GameState.destructionCountdown );
			Assert.True( Resource.wallTextures[12].animated );
			Assert.Equal( ProgramMode.GAME, ProgramState.mode );
			ShipUtil.ProcessSelfDestructCountdown( new Beeper() );
			Assert.Equal( ProgramMode.CUTSCENE, ProgramState.mode );
			Assert.Null( GameState.systems[0].entities[index] );
			Assert.False( GameState.destructionSystemOn );
			Assert.False( Resource.wallTextures[16].animated );
			Assert.True( ActionUtil.CanPerform( (byte) ActionKey.ship_scan ) );
			ShipUtil.ProcessSelfDestructCountdown( new Beeper() );
			Assert.Equal( 0, GameState.destructionCountdown );
		}

		[Fact]
		public void DestroyKeepsPlanetsAndReportsStations () {
			Entity planet = TestGame.GoTo( 3 );
			// Destroy(0) leaves a type-3 entity in place but removes a type-7 one. The headline is
			// built from the language texts, the entity's name and the system's name.
			ShipUtil.Destroy( 0 );
			Assert.Contains( planet, GameState.systems[0].entities );
			Entity station = TestGame.GoTo( 7 );
			ShipUtil.Destroy( 0 );
			Assert.DoesNotContain( station, GameState.systems[0].entities );
			Assert.Equal( ProgramState.language.GetText( "eventDestructEntity" ) + station.name + ProgramState.language.GetText( "eventIn" ) + GameState.systems[0].name + ProgramState.language.GetText( "eventSystem" ), GameState.headline );
		}

		[Fact]
		public void RandomDamageBreaksEachComponentOnceWithItsText () {
			string[] texts = { "CosmosDrive", "SystemDrive", "Communications", "Telepopper" };
			// Radiation hits continue until no entry of shipComponents is false, capped at 400.
			// Any message a hit raises must be one of the four radiation texts.
			for ( int i = 0; i < 400 && GameState.shipComponents.Contains( false ); i++ ) {
				ProgramState.message = null;
				ShipUtil.AddRandomDamage( (byte) TargetDamageCode.RADIATION );
				if ( ProgramState.message != null ) {
					Assert.Contains( ProgramState.message, texts.Select( text => ProgramState.language.GetText( "damagedRadiation" + text ) ) );
				}
			}
			Assert.DoesNotContain( false, GameState.shipComponents );
			ProgramState.message = null;
			// Once every entry is true, damage code 9 raises no message.
			ShipUtil.AddRandomDamage( 9 );
			Assert.Null( ProgramState.message );
		}

		[Fact]
		public void StatusFollowsWhereTheShipIs () {
			Ship ship = new Ship( "Tester", (byte) Faction.FREIGHT, 1, 1, 0, 0, 0, 0, 0, 0, false );
			// The status text depends on faction, currentAction and location. For example, the
			// SYSTEM action with no currentSystem yields only the name.
			Assert.Equal( "Tester doing nothing", ShipUtil.GetFullStatus( ship ) );
			ship.faction = (byte) Faction.PLAYER;
			Assert.Equal( "Tester awaiting orders", ShipUtil.GetFullStatus( ship ) );
			ship.currentAction = (byte) ShipAction.COSMOS;
			Assert.Equal( "Tester flying between systems", ShipUtil.GetFullStatus( ship ) );
			ship.currentAction = (byte) ShipAction.SYSTEM;
			Assert.Equal( "Tester", ShipUtil.GetFullStatus( ship ) );
			ship.currentSystem = GameState.systems[0];
			Assert.Equal( "Tester in " + GameState.systems[0].name + " system", ShipUtil.GetFullStatus( ship ) );
			ship.currentAction = (byte) ShipAction.ENTITY;
			ship.currentEntity = GameState.systems[0].entities[0];
			Assert.Equal( "Tester on " + ship.currentEntity.name, ShipUtil.GetFullStatus( ship ) );
			// The bounty status names the ship's system, not the entity it is on.
			Assert.Equal( "Tester last seen in " + GameState.systems[0].name + " system", ShipUtil.GetBountyStatus( ship ) );
		}

		[Fact]
		public void ProcessShipsKeepsEveryOtherShipUnderFiveOrdersAndNoneStranded () {
			// Over 3000 calls, runningProcessShipIndex stays within 0 to shipCount. Afterwards
			// every ship holds at most 4 orders, all of them exchanges, and a ship with no orders
			// sits on some system's cosmos coordinates.
			for ( int i = 0; i < 3000; i++ ) {
				ShipUtil.ProcessShips();
				Assert.InRange( GameState.runningProcessShipIndex, 0, GameState.shipCount );
			}
			for ( int i = 0; i < GameState.shipCount; i++ ) {
				Assert.InRange( GameState.ships[i].orders.Count, 0, 4 );
				Assert.All( GameState.ships[i].orders, order => Assert.Equal( (int) ShipOrderAction.EXCHANGE, order[4] ) );
				Assert.True( GameState.ships[i].HasOrders() || CosmosUtil.FindSystemIndex( GameState.ships[i].cosmosX, GameState.ships[i].cosmosZ ) > -1 );
			}
		}

		[Fact]
		public void GeneratedNamesHaveATitleAndNoTripleLetters () {
			for ( int i = 0; i < 100; i++ ) {
				string name = ShipUtil.GenerateName();
				Assert.Contains( GenerationConstant.SHIP_TITLES, title => name.StartsWith( title ) );
				// The pattern matches any character that appears three times in a row.
				Assert.DoesNotMatch( "(.)\\1\\1", name );
			}
		}

		[Fact]
		public void AShipFliesToItsOrderAndExchangesTheTile () {
			Entity planet = GameState.systems[1].entities[0];
			planet.SetGroundRaw( 2, 1, (byte) Tile.ird_ore );
			Ship ship = new Ship( "Hauler", (byte) Faction.FREIGHT, 1, 1, GameState.systems[0].x, GameState.systems[0].z, 0, 0, 0, 0, false );
			// The five ints give system 1, entity 0, ground cell 2,1 and the EXCHANGE action,
			// matching the tile placed above.
			ship.orders.Add( new[] { 1, 0, 2, 1, (int) ShipOrderAction.EXCHANGE } );
			// While the ship is inactive, Process leaves it at system 0's cosmos position.
			ship.Process();
			Assert.Equal( GameState.systems[0].x, ship.cosmosX );
			ship.active = true;
			// Once active, the ship gets up to 200 steps to reach the entity, load the ore and
			// leave clear ground. One more step puts the ore back on the cell.
			for ( int i = 0; i < 200 && ship.currentAction != (byte) ShipAction.ENTITY; i++ ) {
				ship.Process();
			}
			Assert.Same( planet, ship.currentEntity );
			Assert.Equal( (byte) Tile.ird_ore, ship.cargo );
			Assert.Equal( planet.GetClearTile(), planet.GetGroundRaw( 2, 1 ) );
			ship.Process();
			Assert.Equal( 0, ship.cargo );
			Assert.Equal( (byte) Tile.ird_ore, planet.GetGroundRaw( 2, 1 ) );
		}

		[Fact]
		public void InventoryStacksRacksAndFreesThem () {
			InventoryUtil.Give( 5, 2 );
			InventoryUtil.Give( 6 );
			InventoryUtil.Give( 5 );
			// Giving id 5 twice stacks it in the first rack with a count of 3, while id 6 goes
			// into another rack.
			Assert.Equal( ( 5, 3 ), ( GameState.inventory[0, 0], GameState.inventory[0, 1] ) );
			InventoryUtil.Take( 6 );
			Assert.False( InventoryUtil.Contains( 6 ) );
			// Ids 10 to 39 add thirty more kinds. Id 10 is stored but 39 is not, so the racks fill
			// before the loop ends.
			for ( byte id = 10; id < 40; id++ ) {
				InventoryUtil.Give( id );
			}
			Assert.False( InventoryUtil.Contains( 39 ) );
			Assert.True( InventoryUtil.Contains( 10 ) );
		}
	}
}

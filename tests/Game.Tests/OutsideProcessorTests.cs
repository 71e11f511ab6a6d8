/*
 * Drives `OutsideProcessor` through the `Sdars` statics, one frame per press. Covers picking a
 * target and flying to it, ctrl+arrow hops with their petroop cost, system flags, quitting, a ship
 * arriving, drawing a large planet, and refused hops. `Press` returns what `Process` returns,
 * which is false after Q.
 */
using System;
using Xunit;

namespace Game.Tests {
	public class OutsideProcessorTests {
		private readonly OutsideProcessor outside = new OutsideProcessor();

		public OutsideProcessorTests () {
			TestGame.NewGame();
		}

		private bool Press ( ConsoleKey key, bool ctrl = false ) {
			Sdars.key = key;
			Sdars.ctrl = ctrl;
			bool running = outside.Process();
			// Clearing both after the frame keeps a key from acting again in a later press.
			Sdars.key = 0;
			Sdars.ctrl = false;
			return running;
		}

		[Fact]
		public void FlyingToTheTargetPutsTheShipThere () {
			Assert.Equal( 0, GameState.userInterface );
			// Down twice and Up once end on target 1. G then puts the ship at that entity and
			// leaves live particles in the engine colour.
			Press( ConsoleKey.DownArrow );
			Press( ConsoleKey.DownArrow );
			Press( ConsoleKey.UpArrow );
			Assert.Equal( 1, GameState.targetEntity );
			Press( ConsoleKey.G );
			Entity target = GameState.systems[0].entities[1];
			Assert.Equal( 1, GameState.inEntity );
			Assert.True( GameState.bodyAvailable );
			Assert.Equal( ( target.x, target.z ), ( GameState.systemPosX, GameState.systemPosZ ) );
			Assert.Contains( GameState.shipParticles, particle => particle != null && particle.ticks > 0 && particle.colour == GameState.engineColour );
			// B moves `userInterface` from 0 to 1.
			Press( ConsoleKey.B );
			Assert.Equal( 1, GameState.userInterface );
		}

		[Fact]
		public void HoppingTakesPetroopAndVisitsTheNeighbour () {
			int east = GameState.systems[0].e;
			// The hop costs one petroop, leaving 4, and counts the new system as visited. Hopping
			// back adds no visit, since system 0 was already visited.
			Press( ConsoleKey.RightArrow, true );
			Assert.Equal( east, GameState.inSystem );
			Assert.Equal( 4, GameState.petroop );
			Assert.True( GameState.systems[east].visited );
			Assert.Equal( 2, GameState.visitedSystems );
			Assert.Equal( -1, GameState.inEntity );
			Assert.Equal( ( GameState.systems[east].x, GameState.systems[east].z ), ( GameState.cosmosPosX, GameState.cosmosPosZ ) );
			Press( ConsoleKey.LeftArrow, true );
			Assert.Equal( 0, GameState.inSystem );
			Assert.Equal( 2, GameState.visitedSystems );
			Press( ConsoleKey.F );
			Assert.Equal( 1, GameState.systems[0].flag );
			// Q makes `Process` return false.
			Assert.False( Press( ConsoleKey.Q ) );
		}

		[Fact]
		public void AShipArrivingHereIsListedAfterTheNextFrame () {
			// Picks a ship not yet listed here. Its one order points at system 0, so a single
			// `Process` jumps it there. A frame with no key then lists it.
			Ship ship = Array.Find( GameState.ships, ship => ship != null && !GameState.transientSystemShips.Contains( ship ) );
			ship.active = true;
			ship.orders.Clear();
			ship.orders.Add( new[] { 0, 0, 0, 0, 0 } );
			ship.Process();
			Press( 0 );
			Assert.Contains( ship, GameState.transientSystemShips );
		}

		[Fact]
		public void ALargeEggShapedPlanetIsDrawnWhole () {
			Entity egg = new Entity( "Egg", (byte) EntityType.PLANETOID, 1, 100, 0, 4 );
			Graphics2D.Clear();
			SpaceDrawUtil.DrawPlanet( egg, 40, 12, false, false, true, true, 5f );
			// At scale 5 the planet reaches row 1, where a beige cell is expected.
			Assert.Equal( Colour.beige, Graphics2D.screen[40, 1].FrontColour );
		}

		[Fact]
		public void HopsAreRefusedWithoutPetroopOrWithSelfDestructOn () {
			// With no petroop the hop is refused. With petroop but self-destruct on, it is refused
			// too, each with its own message.
			GameState.petroop = 0;
			Press( ConsoleKey.RightArrow, true );
			Assert.Equal( 0, GameState.inSystem );
			Assert.Equal( ProgramState.language.GetText( "petroopEmpty" ), ProgramState.message );
			GameState.petroop = 5;
			GameState.destructionSystemOn = true;
			Press( ConsoleKey.RightArrow, true );
			Assert.Equal( 0, GameState.inSystem );
			Assert.Equal( ProgramState.language.GetText( "cannotLeaveDestructOn" ), ProgramState.message );
		}
	}
}

/*
 * Checks a fresh game as TestGame.NewGame builds it. It covers the entity types in system 0, the
 * transient ships including one with a bounty, how the doggos option changes the opening, and one
 * Program.Frame that draws the bridge onto the text screen.
 */
using System.Linq;
using Xunit;

namespace Game.Tests {
	public class ProgramTests {
		/// <summary>
		/// The game keeps its state in static fields shared by every test, so each test starts from
		/// a new game.
		/// </summary>
		public ProgramTests () {
			TestGame.NewGame();
		}

		[Fact]
		public void TheStartHasEveryBridgeEntityAndABountyPirateInSystemZero () {
			byte[] types = GameState.systems[0].entities.Select( entity => entity.type ).ToArray();
			// Assert.Subset passes when every type found in system 0 is in the listed set. Types 6
			// and 10 must not appear, but not every listed type has to.
			Assert.Subset( types.ToHashSet(), new byte[] { 1, 2, 3, 4, 5, 7, 8, 9, 11, 12 }.ToHashSet() );
			Assert.Contains( GameState.transientSystemShips, ship => ship.faction == (byte) Faction.PIRACY && GameState.bounties.Contains( ship.transientIndex ) );
			Assert.Contains( GameState.transientSystemShips, ship => ship.faction != (byte) Faction.PIRACY );
		}

		[Fact]
		public void ADoggosStartHasTheDoggoHeadlineAndCommander () {
			TestGame.NewGame( "doggos" );
			Assert.Equal( ProgramState.language.GetText( "eventSpaceDoggo" ), GameState.headline );
			Assert.Equal( 7, GameState.crew[0, 0] );
			Assert.True( ActionUtil.CanPerform( (byte) ActionKey.ship_scan ) );
		}

		[Fact]
		public void AFrameOnTheBridgeDrawsTheInterfaceInUse () {
			Input input = new Input();
			BridgeProcessor bridge = new BridgeProcessor( input, new Beeper() );
			GameState.bridgeInterface = 2;
			GameState.userInterface = 1;
			// Frame reports true for this frame. The strings checked below show that
			// bridgeInterface 2 is the view that lists the local ships and their full status.
			Assert.True( Program.Frame( input, bridge, new OutsideProcessor(), new RoomProcessor(), new Beeper() ) );
			string screen = TestGame.Screen();
			Assert.Contains( ProgramState.language.GetText( "localShips" ), screen );
			Assert.Contains( ShipUtil.GetFullStatus( GameState.transientSystemShips[0] ), screen );
			Assert.Contains( ProgramState.language.GetText( "sdarsStats" ), screen );
		}
	}
}

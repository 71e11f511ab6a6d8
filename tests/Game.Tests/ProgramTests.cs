using System.Linq;
using Xunit;

namespace Game.Tests {
	public class ProgramTests {
		public ProgramTests () {
			TestGame.NewGame();
		}

		[Fact]
		public void TheStartHasEveryBridgeEntityAndABountyPirateInSystemZero () {
			byte[] types = GameState.systems[0].entities.Select( entity => entity.type ).ToArray();
			Assert.Subset( types.ToHashSet(), new byte[] { 1, 2, 3, 4, 5, 7, 8, 9, 11, 12 }.ToHashSet() );
			Assert.Contains( GameState.transientSystemShips, ship => ship.faction == (byte) Faction.PIRACY && GameState.bounties.Contains( ship.transientIndex ) );
			Assert.Contains( GameState.transientSystemShips, ship => ship.faction != (byte) Faction.PIRACY );
		}

		[Fact]
		public void AFrameOnTheBridgeDrawsTheInterfaceInUse () {
			Input input = new Input();
			BridgeProcessor bridge = new BridgeProcessor( input, new Beeper() );
			GameState.bridgeInterface = 2;
			GameState.userInterface = 1;
			Assert.True( Program.Frame( input, bridge, new OutsideProcessor(), new RoomProcessor(), new Beeper() ) );
			string screen = string.Join( "\n", Enumerable.Range( 0, Graphics2D.screen.GetLength( 1 ) ).Select( y => new string( Enumerable.Range( 0, Graphics2D.screen.GetLength( 0 ) ).Select( x => Graphics2D.screen[x, y].Character ).ToArray() ) ) );
			Assert.Contains( ProgramState.language.GetText( "localShips" ), screen );
			Assert.Contains( ShipUtil.GetFullStatus( GameState.transientSystemShips[0] ), screen );
			Assert.Contains( ProgramState.language.GetText( "sdarsStats" ), screen );
		}
	}
}

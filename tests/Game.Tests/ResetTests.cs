/*
 * Checks the reset paths. ShipUtil.Reset tops chits up against the bank balance, PlayerUtil.Reset
 * returns to system 0 on the bridge and empties cargo, and CrewUtil.Reset leaves nobody qualified
 * to act.
 */
using Xunit;

namespace Game.Tests {
	public class ResetTests {
		public ResetTests () {
			TestGame.NewGame();
		}

		[Fact]
		public void ANewStartTopsUpChitsAndReturnsToSystemZero () {
			GameState.bankChits = 1200;
			ShipUtil.Reset();
			// With 1200 chits banked the top-up gives 3800, so bank plus hand reach 5000. With
			// 6000 banked it gives 0 rather than a negative amount.
			Assert.Equal( 3800, GameState.chits );
			GameState.bankChits = 6000;
			ShipUtil.Reset();
			Assert.Equal( 0, GameState.chits );
			GameState.inSystem = 2;
			GameState.systems[2].visited = false;
			GameState.inventory[0, 0] = 5;
			GameState.inventory[0, 1] = 1;
			PlayerUtil.Reset();
			// The player reset restores 5000 chits even though 6000 were banked, marks the system
			// being left as visited and counts one visited system.
			Assert.Equal( 5000, GameState.chits );
			Assert.True( GameState.systems[2].visited );
			Assert.Equal( 1, GameState.visitedSystems );
			Assert.Equal( 0, GameState.inSystem );
			Assert.False( InventoryUtil.Contains( 5 ) );
			Assert.Equal( (byte) Interior.BRIDGE, GameState.room );
			Assert.True( ActionUtil.CanPerform( (byte) ActionKey.ship_destruct ) );
			// Outside every system there is none to mark visited, and the reset still goes through.
			GameState.inSystem = -1;
			PlayerUtil.Reset();
			Assert.Equal( 0, GameState.inSystem );
		}

		[Fact]
		public void WithoutCrewNoActionCanBePerformed () {
			CrewUtil.Reset();
			Assert.False( ActionUtil.CanPerform( (byte) ActionKey.ship_scan ) );
			// With nobody qualified, flagging a refused action leaves the no-qualification warning
			// as the message.
			ActionUtil.FlagCannotPerform( new Beeper() );
			Assert.Equal( ProgramState.language.GetText( "warnNoQualification" ), ProgramState.message );
		}
	}
}

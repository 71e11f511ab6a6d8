/*
 * Checks that `CheckCollectibles` pays `ALL_COLLECTIBLES_REWARD` only once id 255 joins ids 240 to
 * 254.
 */
using Xunit;

namespace Game.Tests {
	public class GameUtilTests {
		[Fact]
		public void TheLastCollectiblePaysTheReward () {
			TestGame.NewGame();
			// Stops before 255, which the test adds later.
			for ( byte id = 240; id < 255; id++ ) {
				AttributeUtil.Add( GameState.collectibles, id );
			}
			GameUtil.CheckCollectibles();
			Assert.Equal( 5000, GameState.chits );
			AttributeUtil.Add( GameState.collectibles, 255 );
			GameUtil.CheckCollectibles();
			Assert.Equal( 5000 + Constant.ALL_COLLECTIBLES_REWARD, GameState.chits );
			Assert.False( AttributeUtil.Add( GameState.collectibles, 1 ) );
		}
	}
}

/*
 * Checks the particle rings: emitting into slot 255 wraps the index to 0 and reuses the slot's
 * object, and direction 3 moves (+1, +1), 7 moves (-1, -1) and 8 stays put, each spending a tick
 * until none are left. Explode fills eight slots with directions 0 to 7. Reset leaves every tick
 * count at 0.
 */
using Xunit;

namespace Game.Tests {
	public class ParticleUtilTests {
		public ParticleUtilTests () {
			TestGame.NewGame();
			// Fresh 256-slot rings with indices at 0 keep particles made by the new game out of
			// these checks.
			GameState.shipParticles = new ShipParticle[256];
			GameState.gravityParticles = new GravityParticle[256];
			GameState.lastShipParticle = GameState.lastGravityParticle = 0;
		}

		[Fact]
		public void EmitsWrapRoundTheRingAndReuseSlots () {
			GameState.lastShipParticle = 255;
			ParticleUtil.EmitShipParticle( 2, 1, 1, 5, Colour.white );
			ShipParticle last = GameState.shipParticles[255];
			Assert.Equal( 0, GameState.lastShipParticle );
			GameState.lastShipParticle = 255;
			ParticleUtil.EmitShipParticle( 4, 7, 8, 3, Colour.red );
			// The second emit reuses the object in slot 255, so `last` now holds the new x and
			// ticks.
			Assert.Same( last, GameState.shipParticles[255] );
			Assert.Equal( 7, last.x );
			Assert.Equal( 3, last.ticks );
		}

		[Fact]
		public void ParticlesMoveByDirectionUntilTheirTicksRunOut () {
			ShipParticle particle = new ShipParticle( 3, 0, 0, 1, Colour.white );
			ParticleUtil.ProcessShipParticle( particle );
			Assert.Equal( ( 1, 1, 0 ), ( particle.x, particle.z, particle.ticks ) );
			ParticleUtil.ProcessShipParticle( particle );
			Assert.Equal( ( 1, 1 ), ( particle.x, particle.z ) );
			particle.Initialise( 7, 0, 0, 2, Colour.white );
			ParticleUtil.ProcessShipParticle( particle );
			Assert.Equal( ( -1, -1 ), ( particle.x, particle.z ) );
			particle.Initialise( 8, 0, 0, 2, Colour.white );
			ParticleUtil.ProcessShipParticle( particle );
			Assert.Equal( ( 0, 0, 1 ), ( particle.x, particle.z, particle.ticks ) );
		}

		[Fact]
		public void ExplodeEjectAndReset () {
			ParticleUtil.Explode( 5, 5, Colour.gold );
			Assert.Equal( 8, GameState.lastShipParticle );
			for ( int i = 0; i < 8; i++ ) {
				Assert.Equal( i, GameState.shipParticles[i].dir );
				// `InRange` is inclusive: even directions get 2 to 11 ticks, odd ones 2 to 6.
				Assert.InRange( GameState.shipParticles[i].ticks, 2, ( i % 2 == 0 ) ? 11 : 6 );
			}
			ParticleUtil.Eject( 0, 0, 5, 500, Colour.blue );
			Assert.Equal( 11, GameState.lastGravityParticle );
			ParticleUtil.Reset();
			Assert.All( GameState.shipParticles, particle => Assert.True( particle == null || particle.ticks == 0 ) );
			Assert.All( GameState.gravityParticles, particle => Assert.True( particle == null || particle.ticks == 0 ) );
		}
	}
}

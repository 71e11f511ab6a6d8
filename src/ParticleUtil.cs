/*
 * Runs the game's particle effects, which live in two pools in GameState: ship particles that step
 * across a grid, and gravity particles that carry a velocity. Each Emit method writes into the
 * slot at the pool's running index, reusing the object already there. It then advances the index,
 * wrapping at 256, so new particles overwrite the oldest. Explode, Dig, Eject and EjectBinary are
 * presets that call the Emit methods with random directions, lifetimes or headings.
 * ProcessShipParticle moves one particle per call, and Reset ends every particle by zeroing its
 * ticks.
 */
using System;
namespace Game {
	class ParticleUtil {

		private static readonly Random random;
		static ParticleUtil () {
			random = new Random();
		}
		/// <summary>
		/// Moves a live particle one grid step and uses up one tick of its lifetime. Even
		/// directions are straight moves (0 is -z, 2 is +x, 4 is +z, 6 is -x), and odd ones are the
		/// diagonals between them. A dir outside 0–7 matches no case, so the particle stays put but
		/// still loses its tick.
		/// </summary>
		public static void ProcessShipParticle ( ShipParticle particle ) {
			if ( particle != null && particle.ticks > 0 ) {
				switch ( particle.dir ) {
					case 0:
						particle.z -= 1;
						break;
					case 1:
						particle.x += 1;
						particle.z -= 1;
						break;
					case 2:
						particle.x += 1;
						break;
					case 3:
						particle.x += 1;
						particle.z += 1;
						break;
					case 4:
						particle.z += 1;
						break;
					case 5:
						particle.x -= 1;
						particle.z += 1;
						break;
					case 6:
						particle.x -= 1;
						break;
					case 7:
						particle.x -= 1;
						particle.z -= 1;
						break;
				}
				particle.ticks--;
			}
		}

		public static void Reset () {
			// Zeroing ticks ends each particle in place, so ProcessShipParticle skips it, while
			// the objects stay in their slots for reuse.
			foreach ( ShipParticle particle in GameState.shipParticles ) {
				if ( particle != null ) {
					particle.ticks = 0;
				}
			}
			foreach ( GravityParticle particle in GameState.gravityParticles ) {
				if ( particle != null ) {
					particle.ticks = 0;
				}
			}
		}

		public static void EmitShipParticle ( byte dir, int x, int z, int ticks, short colour ) {
			// Empty slots get a new object once; after that the slot's object is re-initialised,
			// so no allocation happens once the pool has filled.
			if ( GameState.shipParticles[GameState.lastShipParticle] == null ) {
				GameState.shipParticles[GameState.lastShipParticle] = new ShipParticle( dir, x, z, ticks, colour );
			} else {
				GameState.shipParticles[GameState.lastShipParticle].Initialise( dir, x, z, ticks, colour );
			}
			GameState.lastShipParticle++;
			if ( GameState.lastShipParticle >= 256 ) {
				GameState.lastShipParticle = 0;
			}
		}

		public static void EmitGravityParticle ( int x, int z, float vx, float vz, int ticks, short type ) {
			if ( GameState.gravityParticles[GameState.lastGravityParticle] == null ) {
				GameState.gravityParticles[GameState.lastGravityParticle] = new GravityParticle( x, z, vx, vz, ticks, type );
			} else {
				GameState.gravityParticles[GameState.lastGravityParticle].Initialise( x, z, vx, vz, ticks, type );
			}
			GameState.lastGravityParticle++;
			if ( GameState.lastGravityParticle >= 256 ) {
				GameState.lastGravityParticle = 0;
			}
		}

		public static void Explode ( int x, int z, short colour ) {
			// Emits one particle in each of the eight directions. Straight directions (even i)
			// live 2 + Next(10) = 2–11 ticks, and diagonals 2 + Next(5) = 2–6 ticks.
			for ( byte i = 0; i < 8; i++ ) {
				EmitShipParticle( i, x, z, ( 2 + random.Next( ( i % 2 == 0 ) ? 10 : 5 ) ), colour );
			}
		}

		public static void Dig ( int x, int z, short colour ) {
			EmitShipParticle( (byte) random.Next( 8 ), x, z, 5, colour );
		}

		public static void Eject ( int x, int z, int radius, int ticks, short type ) {
			// The heading is random in whole degrees. 0.017453292519943295 is π/180, which
			// converts degrees to radians for Math.Cos and Math.Sin below.
			int randomHeading = random.Next( 360 );
			// Next(20) - 10 gives -10..9, so each velocity component is -0.25..0.225. Every
			// particle in one ejection shares the same vx and vz.
			float vx = ( random.Next( 20 ) - 10 ) / 40f;
			float vz = ( random.Next( 20 ) - 10 ) / 40f;
			// Lays 2·radius+1 particles along a line through (x, z); for radius 5 that is 11. The
			// z offset is halved, so the line is flattened vertically.
			for ( int i = radius; i >= -radius; i-- ) {
				int px = (int) ( Math.Cos( randomHeading * 0.017453292519943295 ) * i );
				int pz = (int) ( Math.Sin( randomHeading * 0.017453292519943295 ) * i * 0.5d );
				EmitGravityParticle( x + px, z + pz, vx, vz, ticks, type );
			}
		}

		public static void EjectBinary ( int radiusA, int radiusB, short colourA, short colourB ) {
			// Heading follows cosmosClock in degrees. zoomFactor is zoom/100, so a zoom of 500
			// gives 5. x is doubled against z, and star B's negated factor puts its ejection on
			// the opposite side of the centre.
			int heading = (int) ( GameState.cosmosClock % 360 );
			double cos = Math.Cos( heading * 0.017453292519943295 );
			double sin = Math.Sin( heading * 0.017453292519943295 );
			double zoomFactor = GameState.zoom / 100f;
			if ( radiusA > 0 ) {
				Eject( (int) ( cos * radiusA * zoomFactor * 2 ), (int) ( sin * radiusA * zoomFactor ), 5, 500, colourA );
			}
			if ( radiusB > 0 ) {
				Eject( (int) ( cos * radiusB * -zoomFactor * 2 ), (int) ( sin * radiusB * -zoomFactor ), 5, 500, colourB );
			}
		}
	}
}

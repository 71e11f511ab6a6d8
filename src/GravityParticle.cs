/*
 * One drifting particle: a position, a per-step velocity, the ticks it has left, and a type that
 * the outside view draws as its colour.
 */
namespace Game {
	class GravityParticle {
		public float x, z, vx, vz;
		public int ticks;
		public short type;

		public GravityParticle ( int x, int z, float vx, float vz, int ticks, short type ) {
			Initialise( x, z, vx, vz, ticks, type );
		}

		public void Initialise ( int x, int z, float vx, float vz, int ticks, short type ) {
			this.x = x;
			this.z = z;
			this.vx = vx;
			this.vz = vz;
			this.ticks = ticks;
			this.type = type;
		}
	}
}

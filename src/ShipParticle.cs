/*
 * A ship engine particle with a direction, position, colour and tick count. `Initialise` lets an
 * existing slot be reused without creating a new object.
 */
namespace Game {
	class ShipParticle {
		public byte dir;
		public int x, z, ticks;
		public short colour;

		public ShipParticle ( byte dir, int x, int z, int ticks, short colour ) {
			Initialise( dir, x, z, ticks, colour );
		}

		public void Initialise ( byte dir, int x, int z, int ticks, short colour ) {
			this.dir = dir;
			this.x = x;
			this.z = z;
			this.ticks = ticks;
			this.colour = colour;
		}
	}
}

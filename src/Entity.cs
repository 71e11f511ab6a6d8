using System;
namespace Game {
	/// <summary>
	/// A body in a system, placed by distance and angle from the centre. Its ground, air and sky
	/// maps are GetWidth() by GetEditableDepth() tiles; moons, planets and comets are round, so
	/// their maps hold a front and a back half, each GetEditableWidth() wide.
	/// </summary>
	class Entity {
		public string name;
		public byte type, subType, size;
		public int distance, angle, x, z;
		public bool varA;
		public int varB, varC, varD;
		private readonly byte[,] ground, air, sky;

		public Entity ( string name, byte type, byte size, int distance, int angle ) : this( name, type, size, distance, angle, 0 ) {
		}

		public Entity ( string name, byte type, byte size, int distance, int angle, byte subType ) {
			this.name = name;
			this.type = type;
			this.size = size;
			this.distance = distance;
			this.angle = angle;
			this.subType = subType;
			x = (int) ( Math.Cos( angle * 0.017453292519943295 ) * distance );
			z = (int) ( Math.Sin( angle * 0.017453292519943295 ) * distance );
			ground = new byte[GetWidth(), GetEditableDepth()];
			air = new byte[GetWidth(), GetEditableDepth()];
			sky = new byte[GetWidth(), GetEditableDepth()];
		}

		public int GetEditableWidth () {
			return 16 + size * 8;
		}

		public int GetEditableDepth () {
			return 8 + size * 4;
		}

		public int GetWidth () {
			return ( type == 2 || type == 3 || type == 12 ) ? GetEditableWidth() * 2 : GetEditableWidth();
		}

		public int GetScaledAngle () {
			return angle;
		}

		public bool HasAtmosphere () {
			return type == (byte) EntityType.PLANETOID;
		}

		/// <summary>
		/// The ground left where a tile is cleared: rock on round bodies, space elsewhere.
		/// </summary>
		public byte GetClearTile () {
			return ( GetWidth() != GetEditableWidth() ) ? (byte) Tile.rock : (byte) Tile.space;
		}

		public byte GetGroundRaw ( int x, int z ) {
			return Get( ground, x, z );
		}

		public byte GetAirRaw ( int x, int z ) {
			return Get( air, x, z );
		}

		public byte GetSkyRaw ( int x, int z ) {
			return Get( sky, x, z );
		}

		public void SetGroundRaw ( int x, int z, byte tile ) {
			Set( ground, x, z, tile );
		}

		public void SetAirRaw ( int x, int z, byte tile ) {
			Set( air, x, z, tile );
		}

		public void SetSkyRaw ( int x, int z, byte tile ) {
			Set( sky, x, z, tile );
		}

		private static byte Get ( byte[,] map, int x, int z ) {
			return ( x >= 0 && z >= 0 && x < map.GetLength( 0 ) && z < map.GetLength( 1 ) ) ? map[x, z] : (byte) 0;
		}

		private static void Set ( byte[,] map, int x, int z, byte tile ) {
			if ( x >= 0 && z >= 0 && x < map.GetLength( 0 ) && z < map.GetLength( 1 ) ) {
				map[x, z] = tile;
			}
		}
	}
}

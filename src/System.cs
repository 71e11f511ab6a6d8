namespace Game {
	/// <summary>
	/// A star system of the cosmos. n, e, s and w are the indices of the neighbouring systems, or
	/// -1 where there is none; x and z are its cosmos position and type is a Centre value.
	/// </summary>
	class System {
		public string name;
		public Entity[] entities;
		public bool visited, hasStation;
		public int n = -1, e = -1, s = -1, w = -1;
		public int x, z;
		public byte type, flag;

		public System ( string name, int x, int z, byte type ) {
			this.name = name;
			this.x = x;
			this.z = z;
			this.type = type;
			entities = new Entity[0];
		}
	}
}

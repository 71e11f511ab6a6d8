namespace Game {
	/// <summary>
	/// The game's resources. The 3D interior renderer is not part of this game, so the wall
	/// textures keep only their animated flags, and the planet skybox is a blank image.
	/// </summary>
	class Resource {
		public static readonly string database = "database";
		public static readonly Cell[,] planetSkybox = new Cell[0, 0];
		public static readonly WallTexture[] wallTextures = CreateWallTextures();

		private static WallTexture[] CreateWallTextures () {
			WallTexture[] textures = new WallTexture[17];
			for ( int i = 0; i < textures.Length; i++ ) {
				textures[i] = new WallTexture();
			}
			return textures;
		}
	}

	class WallTexture {
		public bool animated;
	}
}

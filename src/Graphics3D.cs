using System;
namespace Game {
	class Graphics3D {
		/// <summary>
		/// The screen column of point (x, z) seen from (cameraX, cameraZ) looking along -z turned
		/// by angleY degrees. Points behind the camera land far off the screen.
		/// </summary>
		public static int GetDrawX ( int x, int z, int cameraX, int cameraZ, double angleY ) {
			double radians = angleY * 0.017453292519943295;
			double dx = x - cameraX;
			double dz = z - cameraZ;
			double across = dx * Math.Cos( radians ) - dz * Math.Sin( radians );
			double depth = -( dx * Math.Sin( radians ) + dz * Math.Cos( radians ) );
			if ( depth <= 0 ) {
				return -ProgramState.screenWidth * 4;
			}
			return (int) ( ProgramState.midScreenX + across / depth * ProgramState.midScreenX );
		}
	}
}

/*
 * Holds every mutable value of a running game as static fields, grouped as cosmos, player and
 * ship, interfaces, bridge and particles, and read and written directly from anywhere. Fields
 * without an initialiser start as zero, false or null until other code sets them; systems stays
 * null until CosmosGenerator.Generate fills it, and any draw before that would fail.
 */
using System.Collections.Generic;
namespace Game {
	static class GameState {
		// Cosmos
		public static System[] systems;
		/// <summary>
		/// A pool of 1024 slots, of which the first shipCount are filled; CosmosGenerator.Generate
		/// replaces the array and resets the count to 0.
		/// </summary>
		public static Ship[] ships = new Ship[1024];
		public static int shipCount, runningProcessShipIndex;
		public static string cosmosName = "";
		public static long cosmosClock;
		public static float galaxyAngle, lerpedGalaxyAngle, wormAngle, wormholeAngle;
		public static byte[,] stars;
		public static int shootingStarX = -1, shootingStarY = -1;
		public static bool doggos, unlimitedMode;
		public static int lintorianSystem, beeboopSystem, grogSystem;
		// Player and ship
		public static int inSystem, inEntity, targetEntity;
		public static bool bodyAvailable;
		public static int cosmosPosX, cosmosPosZ, systemPosX, systemPosZ, bodyPosX, bodyPosZ;
		public static float systemRealX, systemRealZ, systemVelocityX, systemVelocityZ;
		public static int systemCamPosX, systemCamPosZ, bodyCamPosX, bodyCamPosZ;
		public static int zoom, targetZoom;
		public static byte perspective;
		public static bool flipSide, panningView;
		public static double camera3dAngleX, camera3dAngleY, smoothedShipAngle, transientCameraAngleY;
		public static int player3dX, player3dZ;
		public static byte player3dDirection;
		public static byte[] addons, collectibles;
		public static bool[] shipComponents;
		public static byte engineColour;
		public static short[,] inventory;
		/// <summary>
		/// Eight berths, each holding a species in column 0 (0 means empty) and a rank in column 1;
		/// CrewUtil.Reset swaps in a fresh zeroed array.
		/// </summary>
		public static byte[,] crew = new byte[8, 2];
		public static int chits, bankChits, fine, petroop, maxPetroop, visitedSystems, storyPoint, rockBlasterHighScore;
		public static bool shields, parkingOrbit, dampeners, convertFuelToPetroop, playerDataObfuscated;
		public static int moveToWaypoint, seekingWaypoint;
		public static string headline;
		public static string[] captainsLog;
		public static List<Transmission> transmissions = new List<Transmission>();
		public static bool transmissionsOpen;
		public static long transmissionStaticUpdate;
		public static string conversation;
		public static Sign[] signs;
		public static int signCount;
		public static bool suppliedMineFlag, suppliedRefineryFlag;
		// Interfaces and rooms
		public static byte userInterface, room, bridgeInterface, cargoChoice, menuChoice;
		public static ShopItem[] currentMenu;
		public static bool buildMenuOpen;
		public static string currentDatabasePage;
		public static int databaseCursor, databaseIntroPositionX, databaseIntroPositionY;
		public static byte databaseIntroSequence;
		public static float databaseIntroScale;
		public static bool databaseCursoring;
		public static byte cutsceneIndex;
		public static int cutsceneFrame, cutsceneSlide;
		// Bridge
		public static string leftBridgeChat, rightBridgeChat;
		public static byte leftBridgeCrew, rightBridgeCrew;
		public static long lastBridgeMessageTime, lastFutonJoke = -30000L;
		public static int showInfoForTile;
		public static byte transientAirTile, transientGroundTile, transientGroundTileNorth, transientGroundTileEast, transientGroundTileSouth, transientGroundTileWest;
		public static int transientPlayerTileX, transientPlayerTileZ;
		/// <summary>
		/// The list that BridgeDrawUtil.DrawLocalShips shows and indexes with selectedShip.
		/// </summary>
		public static List<Ship> transientSystemShips = new List<Ship>();
		public static List<int> bounties = new List<int>();
		/// <summary>
		/// selectedShip must stay below transientSystemShips.Count while that list is non-empty;
		/// selectedOrder is checked against the selected ship's orders.
		/// </summary>
		public static int selectedShip, selectedOrder;
		public static bool destructionSystemOn;
		/// <summary>
		/// Counts how many letters of "DEAD" the destruct screen shows, so it must stay between 0
		/// and 4.
		/// </summary>
		public static byte destructionCode;
		public static int destructionCountdown;
		public static bool drawEvasion, drawRamLines;
		public static int encounterCountdown;
		public static double evasionAngle;
		/// <summary>
		/// The centre of the bridge view frame and of the ram lines.
		/// </summary>
		public static short bridgeDrawOffsetX, bridgeDrawOffsetY;
		// Particles
		public static ShipParticle[] shipParticles = new ShipParticle[256];
		public static GravityParticle[] gravityParticles = new GravityParticle[256];
		public static int lastShipParticle, lastGravityParticle;
	}
}

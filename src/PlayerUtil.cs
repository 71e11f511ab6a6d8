/*
 * Resets the player's progress for a new start and maps GameState.inSystem and inEntity to the
 * current System and Entity. Reset clears progress fields first, then records the system the
 * player is leaving, and only then hands off to ShipUtil.Reset and CrewUtil. The lookups return
 * null whenever an index is out of range, and the rest of the code relies on that null.
 */
using System.Collections.Generic;
namespace Game {
	class PlayerUtil {
		/// <summary>
		/// Clears progress for a new start. The system in inSystem at call time, if any, is marked
		/// visited and counted after visitedSystems is zeroed, and ShipUtil.Reset then moves the player to
		/// system 0. Because bankChits is zeroed first, that call starts the player with 5000
		/// chits.
		/// </summary>
		public static void Reset () {
			GameState.playerDataObfuscated = false;
			GameState.storyPoint = 0;
			GameState.visitedSystems = 0;
			GameState.rockBlasterHighScore = 1337;
			GameState.lintorianSystem = -1;
			GameState.beeboopSystem = -1;
			GameState.grogSystem = -1;
			GameState.galaxyAngle = GameState.lerpedGalaxyAngle = 0;
			GameState.cosmosClock = 0;
			GameState.headline = ProgramState.language.GetText( ( GameState.doggos ) ? "eventSpaceDoggo" : "eventSpaceCatto" );
			GameState.transmissions = new List<Transmission>();
			GameState.cargoChoice = 0;
			GameState.bankChits = 0;
			GameState.buildMenuOpen = false;
			GameState.convertFuelToPetroop = true;
			GameState.transmissionsOpen = false;
			GameState.shields = false;
			GameState.moveToWaypoint = GameState.seekingWaypoint = -1;
			GameState.conversation = null;
			GameState.signCount = 0;
			GameState.signs = new Sign[1024];
			GameState.currentMenu = null;
			GameState.menuChoice = 0;
			GameState.userInterface = 0;
			GameState.panningView = false;
			GameState.databaseIntroSequence = 0;
			GameState.databaseIntroPositionX = 50;
			GameState.databaseIntroPositionY = 20;
			GameState.databaseIntroScale = 0.05f;
			GameState.currentDatabasePage = Resource.database;
			GameState.databaseCursor = 0;
			GameState.databaseCursoring = false;
			// systems can be null, for example before a cosmos has been generated, so the visited
			// mark is skipped then.
			if ( GameState.systems != null ) {
				System system = GetCurrentSystem();
				if ( system != null && !system.visited ) {
					system.visited = true;
					GameState.visitedSystems++;
				}
			}
			CosmosUtil.ResetActiveTiles();
			ShipUtil.Reset();
			// Runs after ShipUtil.Reset, which calls CrewUtil.Reset, so the starting crew is given
			// to a cleared crew.
			CrewUtil.GiveStartCrew();
		}

		public static void ResetCaptainsLog () {
			// Writes all 16 entries, so captainsLog must already hold at least 16 slots;
			// ShipUtil.Reset allocates it just before calling this.
			for ( byte i = 0; i < 16; i++ ) {
				GameState.captainsLog[i] = "";
			}
		}

		public static System GetCurrentSystem () {
			// A negative inSystem returns null before systems is touched. Any index from 0 up
			// requires systems to be non-null.
			if ( GameState.inSystem > -1 && GameState.inSystem < GameState.systems.Length ) {
				return GameState.systems[GameState.inSystem];
			}
			return null;
		}

		public static Entity GetCurrentEntity () {
			return GetCurrentEntity( GetCurrentSystem() );
		}

		public static Entity GetCurrentEntity ( System inSystem ) {
			// A null system gives a null entity, so callers that get a non-null entity also have a
			// non-null system. The slot itself may still hold null.
			if ( inSystem != null && GameState.inEntity > -1 && GameState.inEntity < inSystem.entities.Length ) {
				return inSystem.entities[GameState.inEntity];
			}
			return null;
		}
	}
}

/*
 * Changes and queries star systems. Hives are spawned on random tiles. New planets, stations or
 * spores are added by copying the current system's entity array into one a slot longer, up to 32
 * entities. Lookups by system type answer whether a system has a sun, interference or light, and
 * report orbit sizes. Flags cycle from 0 to 7, and a random entity can be picked from a system or
 * one of its neighbours. The Add methods act on the player's current system through
 * PlayerUtil.GetCurrentSystem.
 */
using System;
namespace Game {
	class SystemUtil {

		private static readonly Random random;
		static SystemUtil () {
			random = new Random();
		}

		/// <summary>
		/// Tests one random tile per call. A hive in the air layer is destroyed first. A hive is
		/// then placed only on ground in the rock-to-tree tile range with passable air, while a
		/// hive found in the ground layer is destroyed. One call can therefore remove a hive and
		/// place a new one on the same tile.
		/// </summary>
		public static void SpawnHive ( System system, Entity entity ) {
			if ( system != null && entity != null ) {
				if ( entity.type == (byte) EntityType.PLANETOID || entity.type == (byte) EntityType.NEBULA || entity.type == (byte) EntityType.MOON ) {
					int x = random.Next( entity.GetWidth() );
					int z = random.Next( entity.GetEditableDepth() );
					if ( entity.GetAirRaw( x, z ) == (byte) Tile.tytopop_hive ) {
						TileUtil.Destroy( entity, x, z );
					}
					byte ground = entity.GetGroundRaw( x, z );
					if ( ground >= (byte) Tile.rock && ground <= (byte) Tile.tree ) {
						if ( TileUtil.IsPassable( entity.GetAirRaw( x, z ) ) ) {
							entity.SetAirRaw( x, z, (byte) Tile.tytopop_hive );
						}
					} else if ( ground == (byte) Tile.tytopop_hive ) {
						TileUtil.Destroy( entity, x, z );
					}
				}
			}
		}

		public static void SpawnSpores ( System system ) {
			// One existing spore entity stops the add. AddSpores adds to the player's current
			// system, not to the system passed in.
			foreach ( Entity entity in system.entities ) {
				if ( entity != null && entity.type == (byte) EntityType.SPORE ) {
					return;
				}
			}
			AddSpores();
		}

		public static bool AddPlanet () {
			System currentSystem = PlayerUtil.GetCurrentSystem();
			int oldEntityCount = currentSystem.entities.GetLength( 0 );
			if ( oldEntityCount < 32 ) {
				// The new array is built and filled completely before being assigned, so the
				// system only ever sees a finished entity list.
				Entity[] newEntities = new Entity[oldEntityCount + 1];
				int i = 0;
				foreach ( Entity entity in currentSystem.entities ) {
					newEntities[i] = entity;
					i++;
				}
				newEntities[newEntities.Length - 1] = new Entity(
					( GameState.doggos ) ? "Doggus Ultima" : "Cattus Ultima",
					(byte) EntityType.PLANETOID,
					(byte) ( 5 + random.Next( 4 ) ),
					250,
					random.Next( 360 ),
					15
				);
				// The map, station and sky are generated on the new entity before it joins the
				// system.
				CosmosGenerator.GenerateWaterWorldPlanetMap( newEntities[newEntities.Length - 1], false, false, 10, newEntities[newEntities.Length - 1].GetClearTile() );
				CosmosGenerator.GeneratePlanetPetroopStation( newEntities[newEntities.Length - 1], true );
				CosmosGenerator.GenerateSkyMap( newEntities[newEntities.Length - 1], 32 );
				currentSystem.entities = newEntities;
				return true;
			}
			return false;
		}

		public static bool AddStation () {
			System currentSystem = PlayerUtil.GetCurrentSystem();
			int oldEntityCount = currentSystem.entities.Length;
			if ( oldEntityCount < 32 ) {
				Entity[] newEntities = new Entity[oldEntityCount + 1];
				int i = 0;
				foreach ( Entity entity in currentSystem.entities ) {
					newEntities[i] = entity;
					i++;
				}
				newEntities[newEntities.Length - 1] = new Entity(
					LanguageUtil.GenerateStationName( currentSystem ),
					(byte) EntityType.STATION,
					0,
					250,
					random.Next( 360 )
				);
				// hasStation is set before GenerateStationMap runs, which receives the system
				// along with the new entity.
				currentSystem.hasStation = true;
				CosmosGenerator.GenerateStationMap( currentSystem, newEntities[newEntities.Length - 1] );
				currentSystem.entities = newEntities;
				return true;
			}
			return false;
		}

		public static bool AddSpores () {
			System currentSystem = PlayerUtil.GetCurrentSystem();
			int oldEntityCount = currentSystem.entities.Length;
			if ( oldEntityCount < 32 ) {
				Entity[] newEntities = new Entity[oldEntityCount + 1];
				int i = 0;
				foreach ( Entity entity in currentSystem.entities ) {
					newEntities[i] = entity;
					i++;
				}
				newEntities[newEntities.Length - 1] = new Entity(
					ProgramState.language.GetText( "spores" ),
					(byte) EntityType.SPORE,
					0,
					60 + random.Next( 190 ),
					random.Next( 360 )
				);
				currentSystem.entities = newEntities;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Type 6 gives 6; 9–11 give 10; 12, 13, 14 and 16 give 14, 16, 18 and 22; every other type
		/// gives 24.
		/// </summary>
		public static int GetOrbitSize ( byte type ) {
			switch ( type ) {
				case 6:
					return 6;
				case 9:
				case 10:
				case 11:
					return 10;
				case 12:
					return 14;
				case 13:
					return 16;
				case 14:
					return 18;
				case 16:
					return 22;
				default:
					return 24;
			}
		}

		public static bool HasSun ( System system ) {
			switch ( system.type ) {
				case (byte) Centre.black_hole:
				case (byte) Centre.white_hole:
				case (byte) Centre.worm_hole:
				case (byte) Centre.neutron_star:
				case (byte) Centre.pulsar:
				case (byte) Centre.magnetar:
				case (byte) Centre.nebula:
				case (byte) Centre.black_hole_binary:
					return false;
			}
			return true;
		}

		public static bool HasInterference ( System system ) {
			switch ( system.type ) {
				case (byte) Centre.black_hole:
				case (byte) Centre.magnetar:
				case (byte) Centre.black_hole_binary:
				case (byte) Centre.black_hole_and_black_dwarf:
				case (byte) Centre.black_hole_and_brown_dwarf:
				case (byte) Centre.black_hole_and_red_dwarf:
				case (byte) Centre.black_hole_and_white_dwarf:
				case (byte) Centre.black_hole_and_yellow_main_sequence:
				case (byte) Centre.black_hole_and_red_main_sequence:
				case (byte) Centre.black_hole_and_blue_main_sequence:
					return true;
			}
			return false;
		}

		public static bool HasLightSource ( System system ) {
			// Only black holes, nebulae and worm holes lack light; other sunless types such as
			// pulsars still count as lit.
			return ( system.type != (byte) Centre.black_hole && system.type != (byte) Centre.nebula && system.type != (byte) Centre.worm_hole );
		}

		public static void Flag ( System system ) {
			// Cycles 0..7, so a flag of 7 goes back to 0.
			system.flag++;
			if ( system.flag > 7 ) {
				system.flag = 0;
			}
		}

		public static Entity GetNearbyEntity ( System system ) {
			// Cases 0–3 try the north, east, south or west neighbour, and case 4 keeps the given
			// system, as does a missing neighbour (-1). The entity is then a random slot, which
			// may be null.
			switch ( random.Next( 5 ) ) {
				case 0:
					if ( system.n > -1 ) {
						system = GameState.systems[system.n];
					}
					break;
				case 1:
					if ( system.e > -1 ) {
						system = GameState.systems[system.e];
					}
					break;
				case 2:
					if ( system.s > -1 ) {
						system = GameState.systems[system.s];
					}
					break;
				case 3:
					if ( system.w > -1 ) {
						system = GameState.systems[system.w];
					}
					break;
			}
			return system.entities[random.Next( system.entities.Length )];
		}
	}
}

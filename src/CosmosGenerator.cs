using System;
namespace Game {
	/// <summary>
	/// Builds a new cosmos: a square of systems joined to their neighbours, their entities with
	/// maps, and the ships of the other factions.
	/// </summary>
	class CosmosGenerator {
		private static readonly Random random = new Random();
		// System 7 lies in a corner of the cosmos, at its rim.
		private const int SIDE = 3, SPACING = 10, PIRATE_SYSTEM = 7;

		/// <summary>
		/// System 0 lies at the centre of the cosmos with a sun and one entity of each type the
		/// bridge handles; a pirate with a bounty and a freighter wait there. The dead star at the
		/// rim keeps a station that pirates run.
		/// </summary>
		public static void Generate () {
			GameState.cosmosName = GenerationConstant.SYSTEM_NAMES[random.Next( GenerationConstant.SYSTEM_NAMES.Length )];
			GameState.systems = new System[SIDE * SIDE];
			for ( int i = 0; i < GameState.systems.Length; i++ ) {
				int column = ( i + SIDE * SIDE / 2 ) % SIDE, row = ( i + SIDE * SIDE / 2 ) / SIDE % SIDE;
				System system = new System( GenerationConstant.SYSTEM_NAMES[i % GenerationConstant.SYSTEM_NAMES.Length], ( column - 1 ) * SPACING, ( row - 1 ) * SPACING, ( i == 0 ) ? (byte) Centre.yellow_main_sequence : ( i == PIRATE_SYSTEM ) ? (byte) Centre.black_dwarf : (byte) random.Next( 1, 53 ) );
				GameState.systems[i] = system;
				byte[] types = ( i == 0 ) ? new byte[] { 3, 1, 2, 4, 5, 7, 8, 9, 11, 12 } : new byte[] { 3, (byte) random.Next( 1, 6 ), ( i == PIRATE_SYSTEM ) ? (byte) EntityType.STATION : (byte) random.Next( 7, 13 ) };
				system.entities = new Entity[types.Length];
				for ( int j = 0; j < types.Length; j++ ) {
					system.entities[j] = GenerateEntity( system, types[j], 40 + j * 25 );
				}
			}
			for ( int i = 0; i < GameState.systems.Length; i++ ) {
				GameState.systems[i].n = CosmosUtil.FindSystemIndex( GameState.systems[i].x, GameState.systems[i].z - SPACING );
				GameState.systems[i].e = CosmosUtil.FindSystemIndex( GameState.systems[i].x + SPACING, GameState.systems[i].z );
				GameState.systems[i].s = CosmosUtil.FindSystemIndex( GameState.systems[i].x, GameState.systems[i].z + SPACING );
				GameState.systems[i].w = CosmosUtil.FindSystemIndex( GameState.systems[i].x - SPACING, GameState.systems[i].z );
			}
			GameState.ships = new Ship[1024];
			GameState.shipCount = 0;
			AddShip( Faction.PIRACY, 0 );
			AddShip( Faction.FREIGHT, 0 );
			for ( int i = 0; i < 6; i++ ) {
				AddShip( new[] { Faction.HEALTH, Faction.SCIENCE, Faction.FREIGHT, Faction.PIRACY, Faction.ALIEN }[random.Next( 5 )], random.Next( GameState.systems.Length ) );
			}
			GameState.stars = InitialisationUtil.GenerateStarField( ProgramState.screenWidth * 2, ProgramState.screenHeight, GameState.cosmosName.Length + 1 );
		}

		private static Entity GenerateEntity ( System system, byte type, int distance ) {
			string name = ( type == (byte) EntityType.STATION ) ? LanguageUtil.GenerateStationName( system ) : system.name + " " + distance / 25;
			Entity entity = new Entity( name, type, ( type >= 2 && type <= 4 ) ? (byte) random.Next( 1, 5 ) : (byte) 0, distance, random.Next( 360 ), (byte) random.Next( 1, 5 ) );
			switch ( type ) {
				case 1:
				case 5:
					for ( int k = 0; k < entity.GetWidth() * entity.GetEditableDepth() / 3; k++ ) {
						entity.SetGroundRaw( random.Next( entity.GetWidth() ), random.Next( entity.GetEditableDepth() ), (byte) random.Next( 1, 23 ) );
					}
					break;
				case 2:
				case 3:
				case 4:
				case 12:
					GenerateWaterWorldPlanetMap( entity, type == (byte) EntityType.PLANETOID, true, 2 + entity.size, entity.GetClearTile() );
					if ( type != 12 ) {
						GeneratePlanetPetroopStation( entity, true );
					}
					GenerateSkyMap( entity, ( type == (byte) EntityType.PLANETOID ) ? 32 : 4 );
					break;
				case 7:
					system.hasStation = true;
					GenerateStationMap( system, entity );
					break;
				case 8:
					entity.varA = true;
					entity.varC = 3;
					break;
				case 9:
					entity.varD = random.Next( 100, 10000 );
					break;
			}
			return entity;
		}

		private static void AddShip ( Faction faction, int systemIndex ) {
			System system = GameState.systems[systemIndex];
			Ship ship = new Ship( ShipUtil.GenerateName(), (byte) faction, (byte) random.Next( 1, 8 ), (byte) random.Next( 1, 16 ), system.x, system.z, 0, 0, 0, 0, true );
			GameState.ships[GameState.shipCount++] = ship;
			ShipUtil.AddRandomOrder( ship );
		}

		/// <summary>
		/// Fills the ground with the sea tile and raises islands of soil and grass around random
		/// centres, with trees in the air above grass and ore veins among the soil when asked.
		/// </summary>
		public static void GenerateWaterWorldPlanetMap ( Entity entity, bool trees, bool ores, int islands, byte seaTile ) {
			int width = entity.GetWidth(), depth = entity.GetEditableDepth();
			for ( int x = 0; x < width; x++ ) {
				for ( int z = 0; z < depth; z++ ) {
					entity.SetGroundRaw( x, z, seaTile );
				}
			}
			for ( int i = 0; i < islands; i++ ) {
				int centreX = random.Next( width ), centreZ = random.Next( depth ), radius = 2 + random.Next( depth / 3 + 1 );
				for ( int x = centreX - radius * 2; x <= centreX + radius * 2; x++ ) {
					for ( int z = centreZ - radius; z <= centreZ + radius; z++ ) {
						int wrappedX = ( x + width ) % width;
						double reach = Math.Pow( ( x - centreX ) / 2d, 2 ) + Math.Pow( z - centreZ, 2 );
						if ( reach <= radius * radius ) {
							bool shore = reach > ( radius - 1 ) * ( radius - 1 );
							entity.SetGroundRaw( wrappedX, z, shore ? (byte) Tile.soil : (byte) Tile.grass );
							if ( ores && shore && random.Next( 4 ) == 0 ) {
								entity.SetGroundRaw( wrappedX, z, (byte) random.Next( 1, 16 ) );
							}
							if ( trees && !shore && random.Next( 3 ) == 0 ) {
								entity.SetAirRaw( wrappedX, z, (byte) Tile.tree );
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Puts a petroop pump in the air of one tile: on land (not the entity's clear tile) when
		/// onLand is set and there is land, else anywhere.
		/// </summary>
		public static void GeneratePlanetPetroopStation ( Entity entity, bool onLand ) {
			for ( int tries = 0; tries < 1000; tries++ ) {
				int x = random.Next( entity.GetWidth() ), z = random.Next( entity.GetEditableDepth() );
				if ( !onLand || tries == 999 || entity.GetGroundRaw( x, z ) != entity.GetClearTile() ) {
					entity.SetAirRaw( x, z, (byte) Tile.petroop_pump );
					return;
				}
			}
		}

		/// <summary>
		/// Scatters the given number of clouds, each a short band of sky tile 197.
		/// </summary>
		public static void GenerateSkyMap ( Entity entity, int clouds ) {
			for ( int i = 0; i < clouds; i++ ) {
				int x = random.Next( entity.GetWidth() ), z = random.Next( entity.GetEditableDepth() );
				for ( int length = random.Next( 2, 7 ); length > 0; length-- ) {
					entity.SetSkyRaw( ( x + length ) % entity.GetWidth(), z, 197 );
					entity.SetSkyRaw( ( x + length ) % entity.GetWidth(), z + 1, 197 );
				}
			}
		}

		/// <summary>
		/// A walled station with a dock at each end of a central road. A station around a dead
		/// star or a worm hole is run by pirates, which subType 1 marks.
		/// </summary>
		public static void GenerateStationMap ( System system, Entity entity ) {
			int width = entity.GetWidth(), depth = entity.GetEditableDepth();
			for ( int x = 0; x < width; x++ ) {
				for ( int z = 0; z < depth; z++ ) {
					bool edge = x == 0 || z == 0 || x == width - 1 || z == depth - 1;
					entity.SetGroundRaw( x, z, edge ? (byte) Tile.wall : ( z == depth / 2 ) ? (byte) Tile.road : (byte) Tile.conduit );
				}
			}
			entity.SetGroundRaw( 0, depth / 2, (byte) Tile.dock );
			entity.SetGroundRaw( width - 1, depth / 2, (byte) Tile.dock );
			entity.subType = (byte) ( ( system.type == (byte) Centre.black_dwarf || system.type == (byte) Centre.worm_hole ) ? 1 : 0 );
		}
	}
}

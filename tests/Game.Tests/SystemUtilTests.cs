/*
 * Tests SystemUtil against system 0 of a new game. It covers appending stations, spores and
 * planets up to the 32-entity limit, spawning spores and hives, the rules tied to the centre type,
 * orbit sizes and the flag cycle. The Count helper tallies one tile across the editable area of a
 * layer.
 */
using System;
using System.Linq;
using Xunit;

namespace Game.Tests {
	public class SystemUtilTests {
		private readonly System system;

		public SystemUtilTests () {
			TestGame.NewGame();
			system = GameState.systems[0];
		}

		[Fact]
		public void EntitiesAreAppendedUpTo32 () {
			Assert.True( SystemUtil.AddStation() );
			Entity station = system.entities.Last();
			Assert.Equal( (byte) EntityType.STATION, station.type );
			Assert.Equal( system.name + " Station", station.name );
			Assert.True( SystemUtil.AddSpores() );
			Assert.Equal( (byte) EntityType.SPORE, system.entities.Last().type );
			// Planets are added one at a time until the array holds 32 entities. After that,
			// AddPlanet, AddStation and AddSpores all return false and the length stays 32.
			while ( system.entities.Length < 32 ) {
				Assert.True( SystemUtil.AddPlanet() );
			}
			Entity planet = system.entities.Last();
			Assert.Equal( (byte) EntityType.PLANETOID, planet.type );
			Assert.InRange( planet.size, 5, 8 );
			// An added planet has size 5 to 8 and exactly one petroop pump in its air layer.
			Assert.Equal( 1, Count( planet, planet.GetAirRaw, (byte) Tile.petroop_pump ) );
			Assert.False( SystemUtil.AddPlanet() );
			Assert.False( SystemUtil.AddStation() );
			Assert.False( SystemUtil.AddSpores() );
			Assert.Equal( 32, system.entities.Length );
		}

		[Fact]
		public void SporesSpawnOnlyOnce () {
			int count = system.entities.Length;
			// A second SpawnSpores in the same system adds nothing.
			SystemUtil.SpawnSpores( system );
			SystemUtil.SpawnSpores( system );
			Assert.Equal( count + 1, system.entities.Length );
		}

		[Fact]
		public void HivesGrowOnGroundAndOnlyOnPlanetoidsMoonsAndNebulas () {
			Entity planet = TestGame.GoTo( 3 );
			Entity rocks = TestGame.GoTo( 1 );
			// Both entities get soil ground and empty air everywhere, so only their kind differs.
			// The type-3 one grows one hive and the type-1 one grows none.
			foreach ( Entity entity in new[] { planet, rocks } ) {
				for ( int x = 0; x < entity.GetWidth(); x++ ) {
					for ( int z = 0; z < entity.GetEditableDepth(); z++ ) {
						entity.SetGroundRaw( x, z, (byte) Tile.soil );
						entity.SetAirRaw( x, z, 0 );
					}
				}
				SystemUtil.SpawnHive( system, entity );
			}
			Assert.Equal( 1, Count( planet, planet.GetAirRaw, (byte) Tile.tytopop_hive ) );
			Assert.Equal( 0, Count( rocks, rocks.GetAirRaw, (byte) Tile.tytopop_hive ) );
			// Hive ground is cleared back to the planet's clear tile.
			for ( int x = 0; x < planet.GetWidth(); x++ ) {
				for ( int z = 0; z < planet.GetEditableDepth(); z++ ) {
					planet.SetGroundRaw( x, z, (byte) Tile.tytopop_hive );
					planet.SetAirRaw( x, z, 0 );
				}
			}
			// When every ground cell is hive, the spawn clears exactly one of them back to the
			// clear tile.
			SystemUtil.SpawnHive( system, planet );
			Assert.Equal( 1, Count( planet, planet.GetGroundRaw, planet.GetClearTile() ) );
		}

		/// <summary>
		/// Walks x across the width and z across the editable depth, asking the layer accessor
		/// about each cell.
		/// </summary>
		private static int Count ( Entity entity, Func<int, int, byte> layer, byte tile ) {
			int count = 0;
			for ( int x = 0; x < entity.GetWidth(); x++ ) {
				for ( int z = 0; z < entity.GetEditableDepth(); z++ ) {
					count += ( layer( x, z ) == tile ) ? 1 : 0;
				}
			}
			return count;
		}

		[Fact]
		public void CentreRules () {
			// A black hole has no sun, causes interference and gives no light, while a black dwarf
			// is the reverse on all three.
			system.type = (byte) Centre.black_hole;
			Assert.False( SystemUtil.HasSun( system ) );
			Assert.True( SystemUtil.HasInterference( system ) );
			Assert.False( SystemUtil.HasLightSource( system ) );
			system.type = (byte) Centre.black_dwarf;
			Assert.True( SystemUtil.HasSun( system ) );
			Assert.False( SystemUtil.HasInterference( system ) );
			Assert.True( SystemUtil.HasLightSource( system ) );
			system.type = (byte) Centre.black_hole_binary;
			Assert.False( SystemUtil.HasSun( system ) );
			Assert.True( SystemUtil.HasInterference( system ) );
			// Fixed orbit sizes: 6 stays 6, 11 gives 10, 16 gives 22 and 17 gives 24.
			Assert.Equal( 6, SystemUtil.GetOrbitSize( 6 ) );
			Assert.Equal( 10, SystemUtil.GetOrbitSize( 11 ) );
			Assert.Equal( 22, SystemUtil.GetOrbitSize( 16 ) );
			Assert.Equal( 24, SystemUtil.GetOrbitSize( 17 ) );
		}

		[Fact]
		public void FlagCyclesThroughEight () {
			// Flag adds one and wraps after 7, so 6 becomes 7 and then 0.
			system.flag = 6;
			SystemUtil.Flag( system );
			Assert.Equal( 7, system.flag );
			SystemUtil.Flag( system );
			Assert.Equal( 0, system.flag );
		}
	}
}

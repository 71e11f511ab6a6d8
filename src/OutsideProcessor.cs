/*
 * Process reads the menus to step the target, fly to it, flag the system, call
 * GameUtil.Transition, quit or hop, and Draw renders the current system from above. Both get the
 * system from PlayerUtil and share GameState fields such as targetEntity, inEntity and the system
 * position. Frame calls Process first, and Process rebuilds the transientSystemShips list that
 * Draw shows. Positions are in system units of about ±300, and Draw scales them to cells.
 */
using System;
namespace Game {
	/// <summary>
	/// The outside view: the current system from above. The player chooses a target entity and
	/// flies to it, hops to a neighbouring system for one petroop, flags the system or goes back
	/// inside.
	/// </summary>
	class OutsideProcessor {
		/// <summary>
		/// The labels follow the north, east, south, west order of the neighbours array, so index i
		/// labels hop action 66 + i.
		/// </summary>
		private static readonly string[] HOP_KEYS = { "Ctrl+↑ ", "Ctrl+→ ", "Ctrl+↓ ", "Ctrl+← " };
		private long lastBinaryEjection;

		/// <summary>
		/// Returns false when the player quits.
		/// </summary>
		public bool Process () {
			System system = PlayerUtil.GetCurrentSystem();
			// These are neighbour system indices, with -1 for none; position i is hop index i and
			// action 66 + i.
			int[] neighbours = { system.n, system.e, system.s, system.w };
			for ( int i = 0; i < 4; i++ ) {
				Sdars.availableActions[66 + i] = neighbours[i] > -1;
			}
			switch ( Sdars.GetAction( Sdars.VERTICAL_MENU ) ) {
				case 2:
					ChooseTarget( system, -1 );
					break;
				case 3:
					ChooseTarget( system, 1 );
					break;
			}
			switch ( Sdars.GetAction( Sdars.OUTSIDE_MENU ) ) {
				case 62:
					FlyToTarget( system );
					break;
				case 63:
					SystemUtil.Flag( system );
					break;
				case 64:
					GameUtil.Transition( GameState.zoom, 1 );
					break;
				case 65:
					return false;
			}
			// Hop actions 66 to 69 become neighbour indices 0 to 3; any result below 66 leaves hop
			// negative, so no hop happens.
			int hop = Sdars.GetAction( Sdars.OUTSIDE_HOP_MENU ) - 66;
			if ( hop > -1 ) {
				// Direction from index: 1 (east) gives x +1, 3 (west) x -1, 2 (south) z +1 and 0
				// (north) z -1; for example, hop 0 passes (0, -1).
				Hop( neighbours[hop], ( hop == 1 ) ? 1 : ( hop == 3 ) ? -1 : 0, ( hop == 2 ) ? 1 : ( hop == 0 ) ? -1 : 0 );
			}
			// Centre types at or past black_hole_binary eject once every 3000 ms at most, with
			// both size arguments taken from the orbit size.
			if ( system.type >= (byte) Centre.black_hole_binary && ProgramUtil.GetMillis() >= lastBinaryEjection + 3000L ) {
				ParticleUtil.EjectBinary( SystemUtil.GetOrbitSize( system.type ), SystemUtil.GetOrbitSize( system.type ), Colour.gold, Colour.pink );
				lastBinaryEjection = ProgramUtil.GetMillis();
			}
			// Ships come and go as they move, so the list of those here is made anew each frame.
			InterfaceUtil.UpdateAvailableShips();
			return true;
		}

		/// <summary>
		/// Steps the target through the entities that are there, wrapping at both ends.
		/// </summary>
		private static void ChooseTarget ( System system, int step ) {
			for ( int i = 1; i <= system.entities.Length; i++ ) {
				// Adding length times i keeps the sum non-negative before the modulo. With 5
				// entities, target 4 and step 1, (4 + 1 + 5) % 5 = 0; with target 0 and step -1,
				// (0 - 1 + 5) % 5 = 4. If every slot is null, the target stays as it was.
				int index = ( GameState.targetEntity + step * i + system.entities.Length * i ) % system.entities.Length;
				if ( system.entities[index] != null ) {
					GameState.targetEntity = index;
					return;
				}
			}
		}

		/// <summary>
		/// Flies to the target entity, leaving an engine trail behind the ship.
		/// </summary>
		private static void FlyToTarget ( System system ) {
			Entity target = system.entities[GameState.targetEntity];
			if ( target == null ) {
				return;
			}
			// The straight-line distance is truncated; when it is zero the trail loop runs no
			// times, so there is no division by zero.
			int distance = (int) Math.Sqrt( Math.Pow( target.x - GameState.systemPosX, 2 ) + Math.Pow( target.z - GameState.systemPosZ, 2 ) );
			for ( int travelled = 0; travelled < distance; travelled += 10 ) {
				// One dot goes down every 10 units toward the target, each living one tick longer:
				// for distance 35, dots at 0, 10, 20 and 30 units get 20, 21, 22 and 23 ticks, so
				// the dots nearest the target last longest.
				ParticleUtil.EmitShipParticle( 8, GameState.systemPosX + ( target.x - GameState.systemPosX ) * travelled / distance, GameState.systemPosZ + ( target.z - GameState.systemPosZ ) * travelled / distance, 20 + travelled / 10, GameState.engineColour );
			}
			GameState.systemPosX = target.x;
			GameState.systemPosZ = target.z;
			GameState.inEntity = GameState.targetEntity;
			GameState.bodyAvailable = true;
		}

		/// <summary>
		/// Hops to a neighbouring system for one petroop, arriving at its edge on the side the
		/// ship came from.
		/// </summary>
		private static void Hop ( int systemIndex, int directionX, int directionZ ) {
			// Both refusals return before anything changes, so no petroop is spent.
			if ( GameState.destructionSystemOn ) {
				ProgramUtil.Message( ProgramState.language.GetText( "cannotLeaveDestructOn" ) );
				return;
			}
			if ( GameState.petroop <= 0 ) {
				ProgramUtil.Warn( ProgramState.language.GetText( "petroopEmpty" ) );
				return;
			}
			GameState.petroop--;
			GameState.inSystem = systemIndex;
			System system = GameState.systems[systemIndex];
			GameState.cosmosPosX = system.x;
			GameState.cosmosPosZ = system.z;
			if ( !system.visited ) {
				system.visited = true;
				GameState.visitedSystems++;
			}
			// The ship enters on the side it came from: hopping east (directionX 1) puts it at x
			// -300, the west edge, with z 0.
			GameState.systemPosX = -directionX * 300;
			GameState.systemPosZ = -directionZ * 300;
			GameState.inEntity = -1;
			GameState.targetEntity = 0;
			GameState.bodyAvailable = false;
			ParticleUtil.Reset();
			// This is checked after spending: one left gives lowPetroop, and none left gives
			// noPetroop.
			if ( GameState.petroop <= 1 ) {
				ProgramUtil.Message( ProgramState.language.GetText( ( GameState.petroop == 1 ) ? "lowPetroop" : "noPetroop" ) );
			}
		}

		public void Draw () {
			System system = PlayerUtil.GetCurrentSystem();
			bool lit = SystemUtil.HasLightSource( system );
			// Space colour code 3 is for a nebula, 2 for a system with interference, and 0
			// otherwise.
			SpaceDrawUtil.SetSystemSpaceColour( (byte) ( ( system.type == (byte) Centre.nebula ) ? 3 : SystemUtil.HasInterference( system ) ? 2 : 0 ) );
			SpaceDrawUtil.DrawSystemStars( system );
			int centreX = ProgramState.midScreenX, centreY = ProgramState.midScreenY;
			// This scale puts 300 units at midScreenY - 2 rows from the centre, and x is doubled
			// for columns. With 25 rows, midScreenY is 12 and k is 10/300, so an entity at (300,
			// 300) is drawn 20 columns right and 10 rows down.
			float k = ( ProgramState.midScreenY - 2 ) / 300f;
			SpaceDrawUtil.DrawCentre( system.type, centreX, centreY, true, SystemUtil.GetOrbitSize( system.type ) / 48f );
			foreach ( Entity entity in system.entities ) {
				if ( entity != null ) {
					// Orbits are drawn first, so the bodies, particles and ships drawn after them
					// overlay them; each ellipse is twice as wide as it is tall.
					SpaceDrawUtil.DrawOrbit( Colour.dark_grey, centreX, centreY, entity.distance * k * 2, entity.distance * k );
				}
			}
			for ( int i = 0; i < system.entities.Length; i++ ) {
				Entity entity = system.entities[i];
				if ( entity == null ) {
					continue;
				}
				int x = centreX + (int) ( entity.x * k * 2 ), y = centreY + (int) ( entity.z * k );
				bool flash = i == GameState.targetEntity, here = i == GameState.inEntity;
				switch ( entity.type ) {
					case 1:
						SpaceDrawUtil.DrawRocks( entity, x, y, flash, here, i, lit, true, 0.7f );
						break;
					case 2:
						SpaceDrawUtil.DrawMoon( entity, x, y, flash, here, lit, true, 0.2f );
						break;
					case 3:
						SpaceDrawUtil.DrawPlanet( entity, x, y, flash, here, lit, true, 0.2f );
						break;
					case 4:
						SpaceDrawUtil.DrawGasGiant( entity, x, y, flash, here, lit, true, i, 0.2f );
						break;
					case 7:
						SpaceDrawUtil.DrawStation( entity, x, y, flash, here, i, lit, true, 0.7f );
						break;
					case 8:
						SpaceDrawUtil.DrawGuttelus( entity, x, y, flash, here, lit );
						break;
					case 9:
						SpaceDrawUtil.DrawDrengelus( entity, x, y, flash, here );
						break;
					case 12:
						SpaceDrawUtil.DrawComet( entity, x, y, flash, here, lit, true, 0.2f );
						break;
					case 13:
						SpaceDrawUtil.DrawSpores( x, y, flash, here, i, 0.7f );
						break;
					default:
						SpaceDrawUtil.DrawEntityAsCharacter( entity, x, y, flash, here );
						break;
				}
			}
			foreach ( ShipParticle particle in GameState.shipParticles ) {
				if ( particle != null && particle.ticks > 0 ) {
					Graphics2D.DrawCharacter( particle.colour, '∙', centreX + (int) ( particle.x * k * 2 ), centreY + (int) ( particle.z * k ) );
				}
			}
			foreach ( GravityParticle particle in GameState.gravityParticles ) {
				if ( particle != null && particle.ticks > 0 ) {
					Graphics2D.DrawCharacter( particle.type, '·', centreX + (int) ( particle.x * k * 2 ), centreY + (int) ( particle.z * k ) );
				}
			}
			foreach ( Ship ship in GameState.transientSystemShips ) {
				// Each ship is drawn one column right of its scaled position.
				Graphics2D.DrawCharacter( ShipUtil.GetFactionColour( ship.faction ), '►', centreX + (int) ( ship.systemX * k * 2 ) + 1, centreY + (int) ( ship.systemZ * k ) );
			}
			int panelX = ProgramState.screenWidth - 30;
			string name = ProgramState.language.GetText( "system", system.name );
			Graphics2D.DrawText( Colour.gold, name, panelX, 1 );
			if ( system.flag > 0 ) {
				Graphics2D.DrawCharacter( system.flag, Colour.black, '⚑', panelX + name.Length + 1, 1 );
			}
			Entity targetEntity = ( GameState.targetEntity < system.entities.Length ) ? system.entities[GameState.targetEntity] : null;
			Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "targetEntity" ) + ": " + ( ( targetEntity != null ) ? targetEntity.name : "-" ), panelX, 3 );
			Graphics2D.DrawText( Colour.dark_grey, ProgramState.language.GetText( "select" ), panelX, 4 );
			Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "petroop" ) + ": " + GameState.petroop + "/" + GameState.maxPetroop, panelX, 6 );
			int[] neighbours = { system.n, system.e, system.s, system.w };
			for ( int i = 0; i < 4; i++ ) {
				if ( neighbours[i] > -1 ) {
					Graphics2D.DrawText( Colour.white, HOP_KEYS[i] + GameState.systems[neighbours[i]].name, panelX, 7 + i );
				}
			}
			// The headline uses the second-to-last row, the same row a one-line message uses;
			// Frame runs DrawMessage after Draw, so a message covers the headline while it shows.
			Graphics2D.DrawText( Colour.gold, GameState.headline, 1, ProgramState.screenHeight - 2 );
		}
	}
}

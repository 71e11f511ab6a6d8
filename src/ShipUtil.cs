/*
 * Holds the per-tick and lifecycle logic for ships and for the player's own ship. ProcessShips
 * advances every ship, then changes the orders of one non-player ship per call. The self-destruct
 * countdown ends in Destroy, which picks a cutscene, removes the entity the player was on for some
 * entity types, and then runs Reset to restore the player ship's state. The remaining methods
 * handle random component damage, bridge chat, localised status text, faction colours, random
 * orders for other ships, adding player ships, and random ship names. All randomness comes from
 * one shared Random.
 */
using System;
namespace Game {
	class ShipUtil {

		private static readonly Random random;
		static ShipUtil () {
			random = new Random();
		}

		public static void ProcessShips () {
			for ( int i = 0; i < GameState.shipCount; i++ ) {
				Ship ship = GameState.ships[i];
				if ( ship != null ) {
					ship.Process();
				}
			}
			// New or changed orders every now and again for ships that aren't the player's.
			Ship anyShip = GameState.ships[GameState.runningProcessShipIndex];
			if ( anyShip != null && anyShip.faction != (int) Faction.PLAYER ) {
				ChangeRandomOrders( anyShip );
			}
			// lastly go to next ship, loop around if we got to the end.
			if ( GameState.runningProcessShipIndex < GameState.shipCount ) {
				GameState.runningProcessShipIndex++;
			} else {
				GameState.runningProcessShipIndex = 0;
			}
		}

		public static void ProcessSelfDestructCountdown ( Beeper beeper ) {
			// Called once per countdown step. Each call beeps, decrements the counter, refreshes
			// the interior readout, and calls Destroy(0) when the counter reaches zero.
			if ( GameState.destructionCountdown > 0 ) {
				// From 5 down the beep's first argument rises: 5 and 4 use 294, then 3 uses 330, 2
				// uses 349 and 1 uses 392. Above 5 every step uses 262. Tracing 2: it beeps 349
				// and drops to 1; the next call beeps 392, drops to 0 and destroys.
				if ( GameState.destructionCountdown <= 5 ) {
					switch ( GameState.destructionCountdown ) {
						case 1:
							beeper.Beep( 392, 50 );
							break;
						case 2:
							beeper.Beep( 349, 50 );
							break;
						case 3:
							beeper.Beep( 330, 50 );
							break;
						default:
							beeper.Beep( 294, 50 );
							break;
					}
				} else {
					beeper.Beep( 262, 50 );
				}
				GameState.destructionCountdown--;
				InteriorUtil.UpdateInteriorCountdownReadout();
				if ( GameState.destructionCountdown <= 0 ) {
					Destroy( 0 );
				}
			}
		}

		public static void Reset () {
			GameState.perspective = (byte) Perspective.MID;
			GameState.zoom = GameState.targetZoom = 500;
			GameState.addons = new byte[6];
			GameState.shipComponents = new bool[4];
			GameState.collectibles = new byte[16];
			GameState.engineColour = (byte) Colour.DARK_GREEN;
			GameState.inventory = new short[30, 4];
			GameState.cosmosPosX = 0;
			GameState.cosmosPosZ = 0;
			GameState.systemRealX = GameState.systemPosX = 0;
			GameState.systemRealZ = GameState.systemPosZ = 0;
			// Next(-10, 10) gives -10..9, so each starting drift is -0.5..0.45.
			GameState.systemVelocityX = random.Next( -10, 10 ) * 0.05f;
			GameState.systemVelocityZ = random.Next( -10, 10 ) * 0.05f;
			GameState.bodyPosX = 0;
			GameState.bodyPosZ = 0;
			GameState.player3dX = 28;
			GameState.player3dZ = 32;
			GameState.player3dDirection = (byte) Direction.NORTH;
			GameState.inSystem = 0;
			GameState.inEntity = GameState.targetEntity = 0;
			// Chits top the bank up to 5000 in total. bankChits 0 gives 5000, 1200 gives 3800, and
			// 5000 or more gives 0.
			GameState.chits = ( GameState.bankChits < 5000 ) ? 5000 - GameState.bankChits : 0;
			GameState.fine = 0;
			GameState.petroop = 5;
			GameState.maxPetroop = 5;
			GameState.captainsLog = new string[16];
			GameState.flipSide = false;
			GameState.room = (byte) Interior.BRIDGE;
			GameState.destructionCode = 0;
			GameState.destructionCountdown = 0;
			// Wall textures 12 and 16 are reset to static here, along with the self-destruct state
			// cleared around them.
			Resource.wallTextures[12].animated = false;
			Resource.wallTextures[16].animated = false;
			GameState.destructionSystemOn = false;
			GameState.bridgeInterface = 0;
			GameState.suppliedMineFlag = false;
			GameState.suppliedRefineryFlag = false;
			GameState.bodyCamPosX = GameState.bodyCamPosZ = 0;
			GameState.moveToWaypoint = GameState.seekingWaypoint = -1;
			GameState.parkingOrbit = false;
			GameState.dampeners = true;
			GameState.databaseIntroSequence = 0;
			GameState.databaseIntroPositionX = 50;
			GameState.databaseIntroPositionY = 20;
			GameState.databaseIntroScale = 0.05f;
			GameState.currentDatabasePage = Resource.database;
			GameState.databaseCursor = 0;
			GameState.databaseCursoring = false;
			// These run after captainsLog and inventory are reallocated above, because they fill
			// the new arrays.
			ResetBridge();
			PlayerUtil.ResetCaptainsLog();
			InventoryUtil.ResetInventory();
			CrewUtil.Reset();
			InterfaceUtil.UpdateBountyShips();
		}

		public static void ResetBridge () {
			GameState.transientAirTile = 0;
			GameState.transientGroundTileWest = 0;
			GameState.transientGroundTileSouth = 0;
			GameState.transientGroundTileEast = 0;
			GameState.transientGroundTileNorth = 0;
			GameState.transientGroundTile = 0;
			GameState.leftBridgeChat = null;
			GameState.rightBridgeChat = null;
			GameState.showInfoForTile = -1;
			InterfaceUtil.UpdateAvailableShips();
			GameState.lastBridgeMessageTime = -1;
		}

		/// <summary>
		/// Sets up the cutscene first, then removes the player's current entity, and only then
		/// resets. The order matters: Reset sets inEntity to 0, so removing the entity afterwards
		/// would clear the wrong slot.
		/// </summary>
		public static void Destroy ( byte cutsceneIndex ) {
			ProgramState.mode = ProgramMode.CUTSCENE;
			GameState.cutsceneIndex = cutsceneIndex;
			GameState.cutsceneFrame = 0;
			GameState.cutsceneSlide = 0;
			System system = PlayerUtil.GetCurrentSystem();
			Entity entity = PlayerUtil.GetCurrentEntity( system );
			if ( entity != null ) {
				// For type 7 the loss is also announced in the headline; for types 5, 8–11 and 13
				// the entity is removed silently. Other types are left in place. system is
				// non-null here because a non-null entity implies it.
				switch ( entity.type ) {
					case 7:
						GameState.headline = ProgramState.language.GetText( "eventDestructEntity" ) + entity.name + ProgramState.language.GetText( "eventIn" ) + system.name + ProgramState.language.GetText( "eventSystem" );
						system.entities[GameState.inEntity] = null;
						break;
					case 5:
					case 8:
					case 9:
					case 10:
					case 11:
					case 13:
						system.entities[GameState.inEntity] = null;
						break;
				}
			}
			Reset();
			CrewUtil.GiveStartCrew();
		}

		public static void AddRandomDamage ( byte damageType ) {
			string reasonKey;
			// Maps the damage code to a text-key prefix; unknown codes fall back to "damagedUse".
			switch ( damageType ) {
				case (byte) TargetDamageCode.USE:
					reasonKey = "damagedUse";
					break;
				case (byte) TargetDamageCode.MISUSE:
					reasonKey = "damagedMisuse";
					break;
				case (byte) TargetDamageCode.RADIATION:
					reasonKey = "damagedRadiation";
					break;
				default:
					reasonKey = "damagedUse";
					break;
			}
			// Picks one of the four components at random. If that component is already damaged the
			// call does nothing, so repeated damage may not damage anything new. Keys combine
			// prefix and part, as in "damagedRadiation" + "Telepopper".
			switch ( random.Next( 4 ) ) {
				case 0:
					if ( !GameState.shipComponents[0] ) {
						GameState.shipComponents[0] = true;
						ProgramUtil.Warn( ProgramState.language.GetText( reasonKey + "CosmosDrive" ) );
					}
					break;
				case 1:
					if ( !GameState.shipComponents[1] ) {
						GameState.shipComponents[1] = true;
						ProgramUtil.Warn( ProgramState.language.GetText( reasonKey + "SystemDrive" ) );
					}
					break;
				case 2:
					if ( !GameState.shipComponents[2] ) {
						GameState.shipComponents[2] = true;
						ProgramUtil.Warn( ProgramState.language.GetText( reasonKey + "Communications" ) );
					}
					break;
				case 3:
					if ( !GameState.shipComponents[3] ) {
						GameState.shipComponents[3] = true;
						ProgramUtil.Warn( ProgramState.language.GetText( reasonKey + "Telepopper" ) );
					}
					break;
			}
		}

		public static void AddLeftBridgeChat ( string chat, byte crewIndex ) {
			GameState.leftBridgeChat = chat;
			GameState.leftBridgeCrew = crewIndex;
			// Stamping the time lets the bridge age the message, and closing transmissions keeps
			// the chat from being hidden behind that panel.
			GameState.lastBridgeMessageTime = ProgramUtil.GetMillis();
			GameState.transmissionsOpen = false;
		}

		public static void AddRightBridgeChat ( string message, byte crewIndex ) {
			GameState.rightBridgeChat = message;
			GameState.rightBridgeCrew = crewIndex;
			GameState.lastBridgeMessageTime = ProgramUtil.GetMillis();
			GameState.transmissionsOpen = false;
		}

		public static string GetFullStatus ( Ship ship ) {
			switch ( ship.currentAction ) {
				case (byte) ShipAction.COSMOS:
					return ProgramState.language.GetText( "shipFlyingInCosmos", ship.name );
				case (byte) ShipAction.SYSTEM:
					// Falls back to the bare ship name when the referenced system or entity is
					// null.
					return ( ship.currentSystem != null ) ? ProgramState.language.GetText( "shipFlyingInSystem", ship.name, ship.currentSystem.name ) : ship.name;
				case (byte) ShipAction.ENTITY:
					return ( ship.currentEntity != null ) ? ProgramState.language.GetText( "shipFlyingOnEntity", ship.name, ship.currentEntity.name ) : ship.name;
			}
			// Any other action reads as awaiting orders for player ships and doing nothing for the
			// rest.
			return ( ship.faction == (int) Faction.PLAYER ) ? ProgramState.language.GetText( "shipAwaitingOrders", ship.name ) : ProgramState.language.GetText( "shipDoingNothing", ship.name );
		}

		public static string GetBountyStatus ( Ship ship ) {
			switch ( ship.currentAction ) {
				case (byte) ShipAction.COSMOS:
					return ProgramState.language.GetText( "shipLastSeenInCosmos", ship.name );
				case (byte) ShipAction.SYSTEM:
				case (byte) ShipAction.ENTITY:
					// Ships on an entity are reported by their system only.
					return ( ship.currentSystem != null ) ? ProgramState.language.GetText( "shipLastSeenInSystem", ship.name, ship.currentSystem.name ) : ship.name;
			}
			return ProgramState.language.GetText( "shipLastSeenInCosmos", ship.name );
		}

		public static short GetFactionColour ( int faction ) {
			switch ( faction ) {
				case (int) Faction.HEALTH:
					return Colour.DARK_GREEN;
				case (int) Faction.SCIENCE:
					return Colour.PURPLE;
				case (int) Faction.PIRACY:
					return Colour.ORANGE;
				case (int) Faction.FREIGHT:
					return Colour.CYAN;
				case (int) Faction.PLAYER:
					// Player ships alternate between green and dark red as ProgramState.flash
					// toggles.
					return ( ProgramState.flash ) ? Colour.GREEN : Colour.DARK_RED;
				case (int) Faction.ALIEN:
					return Colour.MAGENTA;
			}
			return Colour.WHITE;
		}

		/// <summary>
		/// Returns language keys, not text; an action outside 0–4 maps to "actionDoNothing".
		/// </summary>
		public static string GetActionName ( int action ) {
			switch ( action ) {
				case 0:
					return "actionDoNothing";
				case 1:
					return "actionLoadAny";
				case 2:
					return "actionUnloadAll";
				case 3:
					return "actionJettison";
				case 4:
					return "actionFaff";
			}
			return "actionDoNothing";
		}

		public static void ChangeRandomOrders ( Ship ship ) {
			// Two independent coin flips. The first may drop a random order, and resets orderIndex
			// to 0 so it cannot point past the shorter list. The second may add an order, but only
			// while fewer than 4 exist.
			if ( ship.orders.Count > 0 && random.Next( 2 ) == 0 ) {
				ship.orders.RemoveAt( random.Next( ship.orders.Count ) );
				ship.orderIndex = 0;
			}
			if ( random.Next( 2 ) == 0 && ship.orders.Count < 4 ) {
				AddRandomOrder( ship );
			}
		}

		public static void AddRandomOrder ( Ship ship ) {
			// Ships outside any system get no order.
			int systemIndex = CosmosUtil.FindSystemIndex( ship.cosmosX, ship.cosmosZ );
			if ( systemIndex > -1 ) {
				System system = GameState.systems[systemIndex];
				// In 1 of 10 cases the target moves to a neighbour in a random compass direction;
				// a neighbour of -1 keeps the current system.
				if ( random.Next( 10 ) == 0 ) {
					switch ( random.Next( 4 ) ) {
						case 0:
							if ( system.n > -1 ) {
								systemIndex = system.n;
							}
							break;
						case 1:
							if ( system.e > -1 ) {
								systemIndex = system.e;
							}
							break;
						case 2:
							if ( system.s > -1 ) {
								systemIndex = system.s;
							}
							break;
						case 3:
							if ( system.w > -1 ) {
								systemIndex = system.w;
							}
							break;
					}
					system = GameState.systems[systemIndex];
				}
				if ( system.entities.Length == 0 ) {
					return;
				}
				int newEntityIndex = random.Next( system.entities.Length );
				Entity newEntity = system.entities[newEntityIndex];
				// An empty entity slot adds no order. An order is [system index, entity index, x,
				// z, action], with x and z random within the entity's width and editable depth.
				if ( newEntity != null ) {
					ship.orders.Add(
						new int[] {
							systemIndex,
							newEntityIndex,
							random.Next( newEntity.GetWidth() ),
							random.Next( newEntity.GetEditableDepth() ),
							(int) ShipOrderAction.EXCHANGE
						}
					);
				}
			}
		}

		public static bool Add ( int crewIndex ) {
			// Capacity is 1024 ships; when full, nothing is added and the call returns false.
			if ( GameState.shipCount < 1024 ) {
				// New player ships take the crew member's column 0 value and start at the player's
				// current cosmos, system and body positions.
				GameState.ships[GameState.shipCount] = new Ship( GenerateName(), (byte) Faction.PLAYER, GameState.crew[crewIndex, 0], GameState.engineColour, GameState.cosmosPosX, GameState.cosmosPosZ, GameState.systemPosX, GameState.systemPosZ, GameState.bodyPosX, GameState.bodyPosZ, false );
				GameState.shipCount++;
				return true;
			}
			return false;
		}

		public static string GenerateName () {
			string generated = GenerationConstant.SHIP_TITLES[random.Next( GenerationConstant.SHIP_TITLES.Length )];
			generated += GenerationConstant.SHIP_NAME_PREFIXES[random.Next( GenerationConstant.SHIP_NAME_PREFIXES.Length )];
			// Next(1, 2) returns 1, so one suffix is appended.
			int suffixCount = random.Next( 1, 2 );
			for ( int i = 0; i < suffixCount; i++ ) {
				generated += GenerationConstant.SHIP_NAME_SUFFIXES[random.Next( GenerationConstant.SHIP_NAME_SUFFIXES.Length )];
			}
			// For each lowercase letter a–z (codes 97–122), a run of three is cut to two, so "ooo"
			// becomes "oo".
			for ( int i = 97; i <= 122; i++ ) {
				generated = generated.Replace( ( (char) i ) + "" + (char) i + (char) i, ( (char) i ) + "" + (char) i );
			}
			return generated;
		}
	}
}

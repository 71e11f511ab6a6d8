using System;
using System.Threading;
namespace Game {
	/// <summary>
	/// Starts a new game in the terminal and runs it a frame at a time until the player quits.
	/// </summary>
	class Program {
		private static long lastShipsUpdate, lastCountdownStep, lastParticlesUpdate, lastClockTick, lastHiveSpawn, lastSporeSpawn;

		public static void Main ( string[] args ) {
			ProgramState.screenWidth = Console.WindowWidth;
			ProgramState.screenHeight = Console.WindowHeight;
			ProgramState.midScreenX = (short) ( ProgramState.screenWidth / 2 );
			ProgramState.midScreenY = (short) ( ProgramState.screenHeight / 2 );
			ProgramState.halfMidScreenY = ProgramState.midScreenY / 2;
			Input input = new Input();
			Beeper beeper = new Beeper();
			BridgeProcessor bridgeProcessor = new BridgeProcessor( input, beeper );
			OutsideProcessor outsideProcessor = new OutsideProcessor();
			RoomProcessor roomProcessor = new RoomProcessor();
			NewGame( args );
			Console.TreatControlCAsInput = true;
			Console.CursorVisible = false;
			Console.Write( "\u001b[?1049h" );
			try {
				do {
					input.Update();
					Thread.Sleep( 30 );
				} while ( Frame( input, bridgeProcessor, outsideProcessor, roomProcessor, beeper ) );
			} finally {
				Console.Write( "\u001b[0m\u001b[2J\u001b[?1049l" );
				Console.CursorVisible = true;
			}
		}

		/// <summary>
		/// A new game, cattos in normal mode unless the start options say doggos or unlimited.
		/// </summary>
		public static void NewGame ( string[] options ) {
			ProgramState.language = new DefaultLanguage();
			GameState.doggos = Array.IndexOf( options, "doggos" ) > -1;
			GameState.unlimitedMode = Array.IndexOf( options, "unlimited" ) > -1;
			CosmosGenerator.Generate();
			PlayerUtil.Reset();
		}

		/// <summary>
		/// One frame after the input: the screen's processor, the timers, drawing and one flush.
		/// Returns false when the player quits.
		/// </summary>
		public static bool Frame ( Input input, BridgeProcessor bridgeProcessor, OutsideProcessor outsideProcessor, RoomProcessor roomProcessor, Beeper beeper ) {
			if ( input.ctrl && Sdars.key == ConsoleKey.C ) {
				return false;
			}
			long currentTime = ProgramUtil.GetMillis();
			ProgramState.flash = currentTime / 250 % 2 == 0;
			Graphics2D.Clear();
			if ( ProgramState.mode == ProgramMode.CUTSCENE ) {
				// The cutscene's art is missing: a blank screen stands in for about three seconds.
				if ( ++GameState.cutsceneFrame > 90 ) {
					ProgramState.mode = ProgramMode.GAME;
					ProgramUtil.Message( ProgramState.language.GetText( "selfDestructed" ) );
				}
				Graphics2D.Flush();
				return true;
			}
			if ( ProgramState.typing ) {
				ProcessSearchForShip( input );
			}
			// Leave goes back to the corridor, so the corridor itself offers no Leave.
			Sdars.availableActions[19] = GameState.room != (byte) Interior.CORRIDOR;
			if ( GameState.userInterface == 0 ) {
				if ( !outsideProcessor.Process() ) {
					return false;
				}
			} else if ( GameState.room == (byte) Interior.BRIDGE ) {
				bridgeProcessor.Process();
			} else {
				roomProcessor.Process();
			}
			ProcessTimers( currentTime, beeper );
			if ( GameState.userInterface == 0 ) {
				outsideProcessor.Draw();
			} else if ( GameState.room == (byte) Interior.BRIDGE ) {
				BridgeDrawUtil.Draw();
			} else {
				roomProcessor.Draw();
			}
			Sdars.Draw();
			DrawMessage( currentTime );
			Graphics2D.Flush();
			return true;
		}

		private static void ProcessTimers ( long currentTime, Beeper beeper ) {
			if ( currentTime >= lastShipsUpdate + 200L ) {
				ShipUtil.ProcessShips();
				lastShipsUpdate = currentTime;
			}
			if ( currentTime >= lastCountdownStep + 1000L ) {
				ShipUtil.ProcessSelfDestructCountdown( beeper );
				lastCountdownStep = currentTime;
			}
			if ( currentTime >= lastParticlesUpdate + 50L ) {
				foreach ( ShipParticle particle in GameState.shipParticles ) {
					ParticleUtil.ProcessShipParticle( particle );
				}
				foreach ( GravityParticle particle in GameState.gravityParticles ) {
					if ( particle != null && particle.ticks > 0 ) {
						particle.x += particle.vx;
						particle.z += particle.vz;
						particle.ticks--;
					}
				}
				lastParticlesUpdate = currentTime;
			}
			if ( currentTime >= lastClockTick + 100L ) {
				GameState.cosmosClock++;
				GameState.wormholeAngle = (float) MathsUtil.WrapValue( GameState.wormholeAngle + 3 );
				GameState.wormAngle = (float) MathsUtil.WrapValue( GameState.wormAngle + 15 );
				lastClockTick = currentTime;
			}
			System system = PlayerUtil.GetCurrentSystem();
			if ( currentTime >= lastHiveSpawn + 2000L ) {
				SystemUtil.SpawnHive( system, PlayerUtil.GetCurrentEntity( system ) );
				lastHiveSpawn = currentTime;
			}
			if ( currentTime >= lastSporeSpawn + 120000L ) {
				SystemUtil.SpawnSpores( system );
				lastSporeSpawn = currentTime;
			}
		}

		/// <summary>
		/// While a ship name is typed, Enter reports the first ship whose name holds the text and
		/// Escape gives up.
		/// </summary>
		private static void ProcessSearchForShip ( Input input ) {
			if ( input.enterKey ) {
				ProgramState.typing = false;
				for ( int i = 0; i < GameState.shipCount; i++ ) {
					if ( GameState.ships[i].name.Contains( ProgramState.typedText.Trim(), StringComparison.OrdinalIgnoreCase ) ) {
						ProgramUtil.Message( ShipUtil.GetFullStatus( GameState.ships[i] ) );
						return;
					}
				}
				ProgramUtil.Warn( ProgramState.language.GetText( "noShips" ) );
			} else if ( input.escapeKey ) {
				ProgramState.typing = false;
			}
			Sdars.Reset();
		}

		/// <summary>
		/// The message box at the foot of the screen shows the last message for four seconds.
		/// </summary>
		private static void DrawMessage ( long currentTime ) {
			if ( ProgramState.typing ) {
				Graphics2D.DrawText( Colour.white, ProgramState.language.GetText( "searchingShip" ) + " " + ProgramState.typedText + "_", 1, ProgramState.screenHeight - 2 );
			} else if ( ProgramState.message != null && currentTime < ProgramState.messageTime + 4000L ) {
				string[] lines = ProgramState.message.Split( "<br/>" );
				for ( int i = 0; i < lines.Length; i++ ) {
					for ( int x = 0; x < ProgramState.screenWidth; x++ ) {
						Graphics2D.DrawCharacter( Colour.white, Colour.black, ' ', x, ProgramState.screenHeight - lines.Length - 1 + i );
					}
					Graphics2D.DrawText( ProgramState.messageColour, lines[i], 1, ProgramState.screenHeight - lines.Length - 1 + i );
				}
			}
		}
	}
}

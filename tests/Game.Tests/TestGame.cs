using System;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Game.Tests {
	/// <summary>
	/// A new game as the program starts one, key presses as the bridge reads them, and the screen
	/// as text.
	/// </summary>
	static class TestGame {
		public static void NewGame ( params string[] options ) {
			ProgramState.mode = ProgramMode.GAME;
			ProgramState.typing = false;
			ProgramState.message = null;
			Sdars.key = 0;
			Sdars.ctrl = false;
			Program.NewGame( options );
		}

		/// <summary>
		/// The first entity of system 0 of the given type, made the current one.
		/// </summary>
		public static Entity GoTo ( byte type ) {
			System system = GameState.systems[0];
			GameState.inSystem = 0;
			GameState.inEntity = Array.FindIndex( system.entities, entity => entity != null && entity.type == type );
			GameState.bodyAvailable = true;
			return system.entities[GameState.inEntity];
		}

		public static void Press ( BridgeProcessor bridge, ConsoleKey key, bool ctrl = false ) {
			Sdars.key = key;
			Sdars.ctrl = ctrl;
			bridge.Process();
			Sdars.key = 0;
			Sdars.ctrl = false;
		}

		public static Ship SelectLocalShip ( Faction faction ) {
			GameState.bridgeInterface = 2;
			Ship found = GameState.transientSystemShips.First( ship => ship.faction == (byte) faction );
			GameState.selectedShip = GameState.transientSystemShips.IndexOf( found );
			return found;
		}

		public static string Screen () {
			return string.Join( "\n", Enumerable.Range( 0, Graphics2D.screen.GetLength( 1 ) ).Select( y => new string( Enumerable.Range( 0, Graphics2D.screen.GetLength( 0 ) ).Select( x => Graphics2D.screen[x, y].Character ).ToArray() ) ) );
		}
	}
}

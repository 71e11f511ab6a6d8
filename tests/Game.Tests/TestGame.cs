using System;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Game.Tests {
	/// <summary>
	/// A new game as the program starts one, and key presses as the bridge reads them.
	/// </summary>
	static class TestGame {
		public static void NewGame () {
			ProgramState.language = new DefaultLanguage();
			ProgramState.mode = ProgramMode.GAME;
			ProgramState.typing = false;
			ProgramState.message = null;
			Sdars.key = 0;
			Sdars.ctrl = false;
			CosmosGenerator.Generate();
			PlayerUtil.Reset();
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
	}
}

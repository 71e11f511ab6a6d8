using System.Collections.Generic;
namespace Game {
	class Constant {
		public const int ALL_COLLECTIBLES_REWARD = 10000;
		/// <summary>
		/// Rows of [tile id, largest quantity, upper bound of the roll that pays the row], in rising
		/// bound.
		/// </summary>
		public static readonly int[,] MATERIAL_LOOT_TABLE = {
			{ (int) Tile.lithrogen, 4, 25 },
			{ (int) Tile.potanium_ore, 3, 45 },
			{ (int) Tile.cobron_chunks, 3, 60 },
			{ (int) Tile.ird_ore, 2, 75 },
			{ (int) Tile.silitz_crystals, 2, 88 },
			{ (int) Tile.old_parts, 1, 100 }
		};
		public static readonly Dictionary<byte, char> ENTITY_CHARACTERS = new Dictionary<byte, char> {
			{ 1, '∴' }, { 2, 'o' }, { 3, 'O' }, { 4, '@' }, { 5, '•' }, { 6, '≈' }, { 7, '#' }, { 8, '§' }, { 9, '¥' }, { 10, '♥' }, { 11, 'Ø' }, { 12, '*' }, { 13, '∙' }
		};
		public static readonly short[] RANDOM_ROCK_COLOURS = { 8, 7, 6, 14, 8 };
		public static readonly char[] RANDOM_ROCK_CHARACTERS = { '.', ',', '°', '∙', '·', 'o' };
		public static readonly char[] RANDOM_SPORE_CHARACTERS = { '∙', '°', '·', '*', 'o' };
		public static readonly Dictionary<byte, char> SKY_CHARACTERS = new Dictionary<byte, char> {
			{ 197, '░' }, { 198, '▒' }
		};
		/// <summary>
		/// The actions each crew rank may perform, by rank: 0 is the commander, who may perform
		/// every ActionKey.
		/// </summary>
		public const byte RANK_COMMANDER = 0;
		public static readonly byte[][] RANK_ACTIONS = {
			new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22 }
		};
	}
}

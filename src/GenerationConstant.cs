/*
 * Word lists for generated names. CosmosGenerator gives system i the name SYSTEM_NAMES[i % 9], so
 * each of the nine systems in its 3 by 3 square gets a different name.
 */
namespace Game {
	class GenerationConstant {
		public static readonly string[] SHIP_TITLES = { "ZS ", "HMZ ", "CSS ", "The " };
		public static readonly string[] SHIP_NAME_PREFIXES = { "Zoo", "Pur", "Fluf", "Noo", "Wob", "Tik", "Sno", "Bab", "Mew", "Gro" };
		public static readonly string[] SHIP_NAME_SUFFIXES = { "ble", "mble", "ffy", "pop", "doodle", "ster", "kins", "zoom", "o", "ling" };
		public static readonly string[] SYSTEM_NAMES = { "Purrima", "Whiskera", "Tabbis", "Calicor", "Mowzer", "Pawlux", "Kitteen", "Furnax", "Clawdia" };
	}
}

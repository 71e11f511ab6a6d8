/*
 * Fixed tables for the game: loot rolls, map characters, random rock and spore looks, the stock of
 * three shops and the actions each rank may perform. The readonly modifier fixes only the
 * references, so the contents of these arrays and dictionaries could still be changed in place.
 */
using System.Collections.Generic;
namespace Game {
	class Constant {
		/// <summary>
		/// Paid once by GameUtil.CheckCollectibles when no collectible slot is 0.
		/// </summary>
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
		/// <summary>
		/// Keyed by the byte ids 1 to 13.
		/// </summary>
		public static readonly Dictionary<byte, char> ENTITY_CHARACTERS = new Dictionary<byte, char> {
			{ 1, '∴' }, { 2, 'o' }, { 3, 'O' }, { 4, '@' }, { 5, '•' }, { 6, '≈' }, { 7, '#' }, { 8, '§' }, { 9, '¥' }, { 10, '♥' }, { 11, 'Ø' }, { 12, '*' }, { 13, '∙' }
		};
		/// <summary>
		/// Dark grey appears twice, so an even pick over the five entries gives dark grey two times
		/// in five.
		/// </summary>
		public static readonly short[] RANDOM_ROCK_COLOURS = { Colour.dark_grey, Colour.light_grey, Colour.gold, Colour.beige, Colour.dark_grey };
		public static readonly char[] RANDOM_ROCK_CHARACTERS = { '.', ',', '°', '∙', '·', 'o' };
		public static readonly char[] RANDOM_SPORE_CHARACTERS = { '∙', '°', '·', '*', 'o' };
		/// <summary>
		/// CosmosGenerator.GenerateSkyMap writes tile 197 for its clouds.
		/// </summary>
		public static readonly Dictionary<byte, char> SKY_CHARACTERS = new Dictionary<byte, char> {
			{ 197, '░' }, { 198, '▒' }
		};
		/// <summary>
		/// Station kits and planet seeds have -1 in the third column, as every addon does, while
		/// old parts have -1 in the second.
		/// </summary>
		public static readonly ShopItem[] PARTS_SHOP_STOCK = {
			new ShopItem( (int) Tile.station_kit, 4000, -1 ),
			new ShopItem( (int) Tile.planet_seed, 3000, -1 ),
			new ShopItem( (int) Tile.lithrogen, 20, 10 ),
			new ShopItem( (int) Tile.potanium_ore, 30, 15 ),
			new ShopItem( (int) Tile.cobron_chunks, 30, 15 ),
			new ShopItem( (int) Tile.ird_ore, 40, 20 ),
			new ShopItem( (int) Tile.silitz_crystals, 60, 30 ),
			new ShopItem( (int) Tile.old_parts, -1, 5 )
		};
		/// <summary>
		/// Both orbs have -1 in the second column, as old parts do in the parts shop.
		/// </summary>
		public static readonly ShopItem[] PIRATE_STOCK = {
			new ShopItem( (int) Tile.nipper_ore, 90, 20 ),
			new ShopItem( (int) Tile.gomium_ore, 90, 20 ),
			new ShopItem( (int) Tile.drengelus, 5000, 1000 ),
			new ShopItem( (int) Tile.orb_grey, -1, 3000 ),
			new ShopItem( (int) Tile.orb_blue, -1, 3000 )
		};
		/// <summary>
		/// The nine addons with their prices; the addons shop buys nothing back.
		/// </summary>
		public static readonly ShopItem[] ADDONS_STOCK = {
			new ShopItem( (int) Addon.grabber, 1500, -1 ),
			new ShopItem( (int) Addon.wormhole_blocker, 15000, -1 ),
			new ShopItem( (int) Addon.pink_thrusters, 500, -1 ),
			new ShopItem( (int) Addon.cyan_thrusters, 500, -1 ),
			new ShopItem( (int) Addon.mint_thrusters, 500, -1 ),
			new ShopItem( (int) Addon.zoom_drive, 8000, -1 ),
			new ShopItem( (int) Addon.radiation_compensator, 6000, -1 ),
			new ShopItem( (int) Addon.fuel_injector, 4000, -1 ),
			new ShopItem( (int) Addon.zip_engine, 20000, -1 )
		};
		/// <summary>
		/// RANK_ACTIONS holds a single row, so 0 is the only rank it can index;
		/// CrewUtil.GiveStartCrew assigns this rank.
		/// </summary>
		public const byte RANK_COMMANDER = 0;
		/// <summary>
		/// The actions each crew rank may perform, by rank: 0 is the commander, who may perform
		/// every ActionKey.
		/// </summary>
		public static readonly byte[][] RANK_ACTIONS = {
			new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22 }
		};
	}
}

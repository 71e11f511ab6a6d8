namespace Game {
	/// <summary>
	/// One line of a shop's stock. A price of -1 marks what the shop won't sell or buy.
	/// </summary>
	class ShopItem {
		public int ItemId, BuyPrice, SellPrice;

		public ShopItem ( int itemId, int buyPrice, int sellPrice ) {
			ItemId = itemId;
			BuyPrice = buyPrice;
			SellPrice = sellPrice;
		}
	}
}

namespace ValleRa
{
	/// <summary>What the player may do with the aircraft selected on the detail screen: an aircraft without a price in keys is
	/// sold on Google Play, and a purchase holds the screen while the store works on it.</summary>
	public static class PlayerRules
	{
		public static bool IsBusy()
		{
			return GooglePlayStore.GetTransactionResult() == GooglePlayStore.TransactionResult.Purchasing;
		}

		public static bool fightCanBeUnlockedWithCash()
		{
			return unlockCashPrice() == 0;
		}

		/// <summary>The price in keys of the selected aircraft.</summary>
		public static int unlockCashPrice()
		{
			return UnlockWithCash.Price(AircraftList.AtIndex(PlayerProfile.last_used_aircraft));
		}
	}
}

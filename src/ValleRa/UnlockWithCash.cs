namespace ValleRa
{
	/// <summary>Unlocking an aircraft with the player's keys: the price of an aircraft, and the dialog that asks for it.</summary>
	public static class UnlockWithCash
	{
		private static string message;
		private static bool canUnlock;

		/// <summary>The price in keys: the square of the aircraft's tier. An aircraft without a price is sold on Google Play.</summary>
		public static int Price(liqp5wia Aircraft)
		{
			return Aircraft.htp54x12();
		}

		/// <summary>Works out whether the player can unlock the aircraft now, and what the dialog says.</summary>
		public static void Prepare(liqp5wia Aircraft)
		{
			int price = Price(Aircraft);
			int keys = ScoreIntegrity.GetBonus();
			canUnlock = false;
			if (price == 0)
			{
				message = "The " + Aircraft.wnm1rm5c + " is sold on Google Play.";
			}
			else if (ScoreIntegrity.GetGuardedStage() < Aircraft.requiredLevel)
			{
				message = "Reach level " + Aircraft.requiredLevel + " to unlock the " + Aircraft.wnm1rm5c + ".";
			}
			else if (keys < price)
			{
				message = "Unlocking the " + Aircraft.wnm1rm5c + " takes " + price + " keys. You have " + keys + ".";
			}
			else
			{
				message = "Unlock the " + Aircraft.wnm1rm5c + " for " + price + " keys? You have " + keys + ".";
				canUnlock = true;
			}
		}

		public static UnlockWithCashDialog CreateDialog(liqp5wia Aircraft)
		{
			return new UnlockWithCashDialog(Aircraft.id, Price(Aircraft), message, canUnlock);
		}
	}
}

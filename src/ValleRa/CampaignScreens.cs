namespace ValleRa
{
	/// <summary>The screens of the campaign: its missions fly in the scene of the campaign's theatre.</summary>
	public static class CampaignScreens
	{
		public static string NextLevel()
		{
			return GameConfig.anj05s6o;
		}
	}
}

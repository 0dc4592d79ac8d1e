namespace ValleRa
{
	/// <summary>An error shown in a native alert until the player dismisses it.</summary>
	public class ErrorMessage
	{
		public ErrorMessage(string Message)
		{
			UIViews.showMessage("Error", Message, "OK");
		}

		/// <summary>True once the alert is dismissed.</summary>
		public bool Update()
		{
			return UIViews.isAlertClosed();
		}

		/// <summary>The alert is native: nothing is drawn in the game's GUI.</summary>
		public void OnGUI()
		{
		}
	}
}

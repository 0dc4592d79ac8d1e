using UnityEngine;

namespace ValleRa
{
	/// <summary>The dialog that unlocks an aircraft for keys, drawn over the detail screen until the player answers or backs out.</summary>
	public class UnlockWithCashDialog
	{
		private readonly string aircraftId;
		private readonly int price;
		private readonly string message;
		private readonly bool canUnlock;
		private bool done;

		public UnlockWithCashDialog(string AircraftId, int Price, string Message, bool CanUnlock)
		{
			aircraftId = AircraftId;
			price = Price;
			message = Message;
			canUnlock = CanUnlock;
		}

		public void Cancel()
		{
			done = true;
		}

		public bool IsDone()
		{
			return done;
		}

		public void Show()
		{
			if (done)
			{
				return;
			}
			GUI.Box(ScreenAdjuster.AdjustRect(new Rect(90f, 100f, 300f, 120f)), message);
			if (!canUnlock)
			{
				done = GUI.Button(ScreenAdjuster.AdjustRect(new Rect(180f, 170f, 120f, 40f)), "OK");
			}
			else if (GUI.Button(ScreenAdjuster.AdjustRect(new Rect(110f, 170f, 120f, 40f)), "Unlock"))
			{
				if (SimpleMission.pj1h755d(aircraftId, true))
				{
					GameConfig.SpendKeys(price);
					SimpleMission.vn794754(false);
				}
				done = true;
			}
			else
			{
				done = GUI.Button(ScreenAdjuster.AdjustRect(new Rect(250f, 170f, 120f, 40f)), "Cancel");
			}
		}
	}
}

// Stand-in for the Etcetera plugin's event manager (EtceteraAndroidManager): raises the events that the dialogs' answers bring.
using System;

public static class EtceteraAndroidManager
{
	public static event Action<string> alertButtonClickedEvent;
	public static event Action alertCancelledEvent;
	public static event Action<string> promptFinishedWithTextEvent;
	public static event Action promptCancelledEvent;

	public static void alertButtonClicked(string button)
	{
		if (alertButtonClickedEvent != null)
		{
			alertButtonClickedEvent(button);
		}
	}

	public static void alertCancelled()
	{
		if (alertCancelledEvent != null)
		{
			alertCancelledEvent();
		}
	}

	public static void promptFinishedWithText(string text)
	{
		if (promptFinishedWithTextEvent != null)
		{
			promptFinishedWithTextEvent(text);
		}
	}

	public static void promptCancelled()
	{
		if (promptCancelledEvent != null)
		{
			promptCancelledEvent();
		}
	}
}

// Stand-in for the native Android dialogs of the Etcetera plugin (EtceteraAndroid): an alert or prompt stays up until the
// user presses a button. Here the user presses the button that the host sets in `answer` (the positive button when the
// dialog has no button of that name), or the back key when `answer` is "back", which cancels the dialog, on a later frame
// (NativeCallbacks); the answer comes back through EtceteraAndroidManager's events.
public static class EtceteraAndroid
{
	private const string BackKey = "back";

	public static string answer;

	public static void showAlert(string title, string message, string positiveButton)
	{
		showAlert(title, message, positiveButton, null);
	}

	public static void showAlert(string title, string message, string positiveButton, string negativeButton)
	{
		string pressed = Show("alert", title, message, positiveButton, negativeButton);
		NativeCallbacks.Post(delegate {
			if (pressed == BackKey)
			{
				NativeCallbacks.log.Add("back key: alert cancelled");
				EtceteraAndroidManager.alertCancelled();
			}
			else
			{
				NativeCallbacks.log.Add("\"" + pressed + "\" pressed");
				EtceteraAndroidManager.alertButtonClicked(pressed);
			}
		});
	}

	public static void showAlertPrompt(string title, string message, string promptHint, string promptText, string positiveButton, string negativeButton)
	{
		string pressed = Show("prompt", title, message, positiveButton, negativeButton);
		NativeCallbacks.Post(delegate {
			NativeCallbacks.log.Add("\"" + pressed + "\" pressed");
			if (pressed == positiveButton)
			{
				EtceteraAndroidManager.promptFinishedWithText(promptText);
			}
			else
			{
				EtceteraAndroidManager.promptCancelled();
			}
		});
	}

	public static void resetAskForReview()
	{
	}

	public static void askForReviewNow(string title, string message, bool isAmazonAppStore)
	{
		NativeCallbacks.log.Add("review asked: " + message);
	}

	public static void askForReview(int launchesUntilPrompt, int hoursUntilFirstPrompt, int hoursBetweenPrompts, string title, string message, bool isAmazonAppStore)
	{
		NativeCallbacks.log.Add("review asked after " + launchesUntilPrompt + " launches: " + message);
	}

	// Logs the dialog shown and gives the button that the player will press.
	private static string Show(string kind, string title, string message, string positiveButton, string negativeButton)
	{
		NativeCallbacks.log.Add(kind + " \"" + title + "\": " + message.Replace('\n', ' ') + " [" + positiveButton
			+ (negativeButton != null ? "|" + negativeButton : "") + "]");
		return (answer == BackKey || (negativeButton != null && answer == negativeButton)) ? answer : positiveButton;
	}
}

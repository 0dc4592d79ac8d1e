/*
 * Subscribes four handlers to the EtceteraAndroid plugin's alert and prompt events. Each show
 * method marks the alert open and sets a default button result before opening the native dialog,
 * and the handlers mark it closed and record the result. Callers poll isAlertClosed, then read
 * getButtonPressed and, for prompts, getText. Every read and write of the shared fields happens
 * inside criticalSection. Init must run before a dialog is shown so the handlers are attached, and
 * Exit detaches them.
 */
namespace ValleRa
{
	// Native Android alerts and prompts; the results are read back by polling.
	public class UIViews
	{
		private static CriticalSection criticalSection;
		private static bool alertClosed;
		private static int buttonPressed;
		private static string textEntered;
		private static string textButton0;

		public static void Init()
		{
			criticalSection.Enter();
			EtceteraAndroidManager.alertButtonClickedEvent += alertButtonClickedEvent;
			EtceteraAndroidManager.alertCancelledEvent += alertCancelledEvent;
			EtceteraAndroidManager.promptFinishedWithTextEvent += promptFinishedWithTextEvent;
			EtceteraAndroidManager.promptCancelledEvent += promptCancelledEvent;
			alertClosed = true;
			buttonPressed = 0;
			textEntered = null;
			textButton0 = null;
			criticalSection.Leave();
		}

		public static void Exit()
		{
			criticalSection.Enter();
			EtceteraAndroidManager.alertButtonClickedEvent -= alertButtonClickedEvent;
			EtceteraAndroidManager.alertCancelledEvent -= alertCancelledEvent;
			EtceteraAndroidManager.promptFinishedWithTextEvent -= promptFinishedWithTextEvent;
			EtceteraAndroidManager.promptCancelledEvent -= promptCancelledEvent;
			criticalSection.Leave();
		}

		/// <summary>
		/// One-button alert: the result starts at 0, and a cancel also reports 0.
		/// </summary>
		public static void showMessage(string title, string message, string button0)
		{
			criticalSection.Enter();
			alertClosed = false;
			buttonPressed = 0;
			criticalSection.Leave();
			EtceteraAndroid.showAlert(title, message, button0);
		}

		/// <summary>
		/// Passes button1 to the native dialog first and remembers its label; a click whose label
		/// matches reports 1, any other click 0. Until a result arrives, getButtonPressed reads 1.
		/// </summary>
		public static void showMessage(string title, string message, string button0, string button1)
		{
			criticalSection.Enter();
			alertClosed = false;
			buttonPressed = 1;
			textButton0 = button1;
			criticalSection.Leave();
			EtceteraAndroid.showAlert(title, message, button1, button0);
		}

		/// <summary>
		/// Button order is swapped as in the two-button alert; finishing with text reports 1 and
		/// stores the text, and cancelling reports 0.
		/// </summary>
		public static void showPrompt(string title, string message, string promptHint, string promptText, string button0, string button1)
		{
			criticalSection.Enter();
			alertClosed = false;
			buttonPressed = 1;
			criticalSection.Leave();
			EtceteraAndroid.showAlertPrompt(title, message, promptHint, promptText, button1, button0);
		}

		public static void showWebView(string url)
		{
		}

		public static bool isAlertClosed()
		{
			criticalSection.Enter();
			bool closed = alertClosed;
			criticalSection.Leave();
			return closed;
		}

		public static string getText()
		{
			criticalSection.Enter();
			string text = textEntered;
			criticalSection.Leave();
			return text;
		}

		public static int getButtonPressed()
		{
			criticalSection.Enter();
			int button = buttonPressed;
			criticalSection.Leave();
			return button;
		}

		private static void alertButtonClickedEvent(string pressedButton)
		{
			// Exceptions inside the handlers are swallowed so the callback returns normally.
			try
			{
				criticalSection.Enter();
				alertClosed = true;
				if (StringUtil.Equal(pressedButton, textButton0, false))
					buttonPressed = 1;
				else
					buttonPressed = 0;
				criticalSection.Leave();
			}
			catch
			{
			}
		}

		private static void alertCancelledEvent()
		{
			try
			{
				criticalSection.Enter();
				alertClosed = true;
				buttonPressed = 0;
				criticalSection.Leave();
			}
			catch
			{
			}
		}

		private static void promptFinishedWithTextEvent(string param)
		{
			try
			{
				criticalSection.Enter();
				alertClosed = true;
				buttonPressed = 1;
				textEntered = param;
				criticalSection.Leave();
			}
			catch
			{
			}
		}

		private static void promptCancelledEvent()
		{
			try
			{
				criticalSection.Enter();
				alertClosed = true;
				buttonPressed = 0;
				criticalSection.Leave();
			}
			catch
			{
			}
		}

		/// <summary>
		/// With DoItNow the plugin's stored review state is cleared and the request is shown at
		/// once; otherwise askForReview decides when to ask.
		/// </summary>
		public static void promptForReview(bool DoItNow)
		{
			string title = "Rate Strike Fighters";
			string message = "Enjoy playing this game? Please rate it on Google Play!";
			if (DoItNow)
			{
				EtceteraAndroid.resetAskForReview();
				EtceteraAndroid.askForReviewNow(title, message, false);
			}
			else
			{
				EtceteraAndroid.askForReview(0, 0, 2, title, message, false);
			}
		}

		public static void promptToBuyFullVersion()
		{
		}
	}
}

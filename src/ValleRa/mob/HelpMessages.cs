using System.Collections.Generic;
using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// Helper class for providing tutorial help during campaign gameplay.
	/// </summary>
	public class HelpMessages
	{
		/// <summary>
		/// Holds one help text and whether it may still be shown. The shown flag is stored in the
		/// player profile under the option key.
		/// </summary>
		public class helpMessage
		{
			public bool show;
			public string msg;
			
			private string key;

			public helpMessage(string OptionKey, string HelpMessage)
			{
				key = OptionKey;
				// An entry already marked in the profile starts hidden with no text, so it can
				// never be built into a message box.
				show = !PlayerProfile.GetBool(key);
				if (show)
				{
					msg = HelpMessage;
				}
				else
				{
					msg = null;
				}
			}

			public void messageShown()
			{
				show = false;
				// Writing the key to the profile keeps the message hidden in later sessions,
				// because the constructor reads it back.
				PlayerProfile.SetKeyVal(key, true);
			}
		};

		/// <summary>
		/// The Check methods address entries by index 0 to 4 in this order, so reordering changes
		/// which text each check shows. The profile flags are read once, when this list is first
		/// initialised.
		/// </summary>
		private static readonly List<helpMessage> help_list = new List<helpMessage>() 
		{
			new helpMessage("Help1Shown", "Only aircraft available on or before the current year\nwill count toward the campaign progress."),
			new helpMessage("Help2Shown", "You have enough points to enable\nFast Forward Campaign."),
			new helpMessage("Help3Shown", "Score 5 kills to progress to the next year\nand unlock more advanced aircraft."),
			new helpMessage("Help4Shown", "Congratulations! You've finished the campaign!\nYou can continue playing to earn higher scores and levels."),
			new helpMessage("Help5Shown", "Congratulations! You've finished the game!\nAll the aircraft in the game are unlocked now.")
		};

		/// <summary>
		/// Check player eligibility for help message 1.
		/// </summary>
		public MessageInfo CheckHelpMessage1(liqp5wia player)
		{
			// In a quick mission the message is marked shown without being displayed, so it never
			// appears later in the campaign.
			if (!GameManager.IsQuickMissionRun())
			{
				if ((player != null) && (player.pec09tgt > GameState.WorldStartYear))
				{
					return ShowMessage(0);
				}
			} 
			else SetHelpMessageShown(0);
			return null;
		}

		/// <summary>
		/// Check player eligibility for help message 2.
		/// </summary>
		public MessageInfo CheckHelpMessage2()
		{
			if (!GameManager.IsQuickMissionRun())
			{
				if (GameState.CanFastForward)
				{
					return ShowMessage(1);
				}
			}
			else SetHelpMessageShown(1);
			return null;
		}

		/// <summary>
		/// Check player eligibility for help message 3.
		/// </summary>
		public MessageInfo CheckHelpMessage3()
		{
			// Message 3 is offered only after the first campaign kill and while the year has fewer
			// than 5 kills. Reaching 5 first marks it shown, so it is skipped.
			if (GameState.CampaignKills > 0)
			{
				if (GameState.YearKills < 5)
				{
					return ShowMessage(2);
				}
				else SetHelpMessageShown(2);
			}
			return null;
		}

		/// <summary>
		/// Check player eligibility for help message 4.
		/// </summary>
		public MessageInfo CheckHelpMessage4()
		{
			if (GameState.CampaignComplete)
			{
				return ShowMessage(3);
			}
			return null;
		}

		/// <summary>
		/// Check player eligibility for help message 5.
		/// </summary>
		public MessageInfo CheckHelpMessage5()
		{
			if (GameState.Level >= 100)
			{
				return ShowMessage(4);
			}
			return null;
		}

		/// <summary>
		/// Set a help message as shown.
		/// </summary>
		/// <param name="index">Index to set as complete.</param>
		public void SetHelpMessageShown(int index)
		{
			helpMessage msg =  GetHelpMessage(index);
			if (msg != null)
			{
				msg.messageShown();
			}
		}

		/// <summary>
		/// Show a help message by index if it hasn't been shown.
		/// </summary>
		/// <returns>The message.</returns>
		/// <param name="index">Message index.</param>
		private MessageInfo ShowMessage(int index)
		{
			// An out-of-range index gives null and no message.
			helpMessage msg = GetHelpMessage(index);
			if ((msg != null) && msg.show)
			{
				// Marking before returning means each check yields a MessageInfo at most once per
				// entry.
				msg.messageShown();
				MessageInfo mi = new MessageInfo(msg.msg, 320, 60, 15, Color.white, false);
				return mi;
			}
			return null;
		}

		/// <summary>
		/// Gets the help message at index. Returns null if none found.
		/// </summary>
		/// <returns>The help message.</returns>
		/// <param name="index">Message list index.</param>
		private helpMessage GetHelpMessage(int index)
		{
			if ((index >= 0) && (index < help_list.Count))
			{
				return help_list[index];
			}
			return null;
		}
	}
}

/*
 * Runs the post-mission debrief screen. Start records the finished mission once (star level,
 * promotion, campaign step and session counters) and builds the summary text. Update then steps a
 * staged reveal: a result banner, five stars, two text boxes and finally the buttons. OnGUI draws
 * the current stage, counts the first frames that gate the reveal, and turns button presses into
 * the detail log, replay, Play Games views or leaving. Leaving flies the buttons off; once the
 * accept button is gone or a one-second timer ends, Update loads the next level and checks for a
 * review prompt. Start, Update, OnGUI and the pause and focus handlers each hold the static
 * syncLock for their whole body.
 */
using System;
using System.Collections;
using System.Globalization;

using UnityEngine;

using ValleRa;

public class DebriefScreen : MonoBehaviour
{
	/// <summary>
	/// Seconds between stars starting their animation. Star i waits i * 0.3 s, and stage 2 waits
	/// starDelay * starLevel before the text appears, e.g. 0.9 s for three stars.
	/// </summary>
	private const float starDelay = 0.3f;

	public GUISkin customSkin;

	public Texture2D bg;
	public Texture2D bg_red;

	public Texture2D acceptIcon;
	public Texture2D acceptIconHi;

	public Texture2D detailIcon;
	public Texture2D detailIconHi;

	public Texture2D returnIcon;
	public Texture2D returnIconHi;

	public Texture2D gcLeaderboardIcon;
	public Texture2D gcLeaderboardIconHi;

	public Texture2D gcAchievementsIcon;
	public Texture2D gcAchievementsIconHi;

	public Texture2D reviewIcon;
	public Texture2D reviewIconHi;

	public Texture2D replayIcon;
	public Texture2D replayIconHi;

	public Texture2D successTex;
	public Texture2D failedTex;

	public Texture2D bigStarTex;
	public Texture2D bigStarEmptyTex;

	public Texture2D whiteTexture;

	// --------------------------------------

	private FlyingButton acceptButton;
	private FlyingButton detailButton;
	private kh8pupsg gcLeaderboardButton;
	private kh8pupsg gcAchievementsButton;
	private yc57k0el reviewButton;
	private FlyingButton replayButton;

	private Rect bgRect;

	private bool flyingOut;
	/// <summary>
	/// Counts down from 1 s once the buttons fly out. It sets the music volume during that time and
	/// ends the wait for the buttons when it reaches zero.
	/// </summary>
	private float flyOutTimer = 1.0f;
	private bool buttonFlyOut;
	private string nextLevel;
	private bool loading;
	private bool viewStarted;
	/// <summary>
	/// Incremented in OnGUI until the view starts. Above 2, Update begins updating the widgets;
	/// above 4, the music starts and the view is marked started.
	/// </summary>
	private int startFrameCounter;

	private bool doDelayedLoading;

	private WorldManagerResults curMission;

	private bool promoted;
	private bool campaignAdvanced;
	private bool replayOfferUsed;

	/// <summary>
	/// Bonus count taken at Start, so _BuildDebriefText can report keys earned as the difference.
	/// </summary>
	private int startingKeys;
	private int bonusKeysEarned;
	private int starLevel;

	private string debriefText1;
	private string debriefText2;

	private bool showDetailLog;
	private string logText;

	private MenuScreenOpenFader openFader;
	private MuteText muteText;

	private bool showSuccess;

	private MenuSlidingImage slidingImage1;
	private MenuSlidingTextBox slidingText1;
	private MenuSlidingTextBox slidingText2;
	private MenuSlidingTextBox slidingTextLog;

	private c680n2lk[] stars;

	/// <summary>
	/// Reveal progress, advanced by _UpdateStage. Stage 0 waits for the fader, then shows the
	/// banner. Stage 1 adds the stars once the banner stops, stage 2 adds the text boxes, stage 3
	/// flies the buttons on, and stage 4 means the reveal is complete.
	/// </summary>
	private int debriefStage;
	private float starTimer;

	/// <summary>
	/// Set by _Skip. It makes every stage condition pass and zeroes the star and second-text
	/// delays.
	/// </summary>
	private bool tapToSkip;

	private bool sentAchievements;

	private bool reviewButtonPressed;

	private bool reviewPromptChecked;

	private ScreenShade reviewManager;

	/// <summary>
	/// Set in OnGUI and consumed in Update, so the replay call runs once, from Update.
	/// </summary>
	private bool replayRequested;

	private bool showSavingMessage = true;

	private static SyncLock syncLock;

	/// <summary>
	/// When focus returns after an external view was opened with returnPending set, this resets
	/// SimpleMission, drops the screen shade, stops in-game sounds and restores full listener
	/// volume.
	/// </summary>
	void _CheckEnableButtons(bool Activate)
	{
		if(Activate)
		{
			if(SimpleMission.returnPending)
			{
				SimpleMission.ResetState();
				SimpleMission.returnPending = false;
				reviewManager = null;
			    SoundDirector.stop_all_ingame_sounds();

			    AudioListener.volume = (1.0f);
			}
		}
	}

	void OnApplicationPause(bool pause)
	{
		syncLock.Enter();
		if(pause)
		{
			SimpleMission.pause_ingame_menu_check();
		}

		syncLock.Exit();
	}
	
	void OnApplicationFocus(bool focus)
	{
		syncLock.Enter();
		_CheckEnableButtons(focus);
		syncLock.Exit();
	}

	// Use this for initialization
	void Awake () {
		// Turns off Unity's GUILayout pass; OnGUI here draws only with fixed rects.
		useGUILayout = false;	
	}

	void Start()
	{
		syncLock.Enter();

		GameSession.update();

		doDelayedLoading = true;

		showSavingMessage = true;

		reviewPromptChecked = false;
		reviewButtonPressed = false;

		curMission = GameSession.q4elicbm;

		mx_audio.setMusicVolumeForLoading(0.0f);
		ScreenAdjuster.ApplyLayout(GameConfig.isPremium);

		float hudWidth = 36.0f;
		float hudHeight = 7.2f;
		float hudDistance = 1300.0f;

		SimpleMission.SetupScene(hudWidth, hudHeight, hudDistance, 1.0f, 10.0f);

		if (whiteTexture != null) SimpleMission.tq5f82j4 = whiteTexture;

		bgRect = new Rect(0, 0, Screen.width, Screen.height);

		float HUDw = 480.0f;
		float HUDh = 320.0f;
		float buttonSize = 64.0f;
		// Decided before the results are recorded. It needs b7i9l2r7 of at least 500, vm7fzja7
		// false and at least one kill.
		bool offeringReviewAtBottomLeft = (GameConfig.b7i9l2r7 >= 500 && !GameConfig.vm7fzja7 && curMission != null && curMission.kills > 0);
		// Positions are in a 480 x 320 reference layout: accept sits 5 units in from the lower
		// right, detail 5 units in from the lower left.
		float pos1x = HUDw - 5.0f;
		float pos1y = HUDh - 5.0f;
		float pos2x = 5.0f;
		float pos2y = pos1y;

		acceptButton = new FlyingButton(acceptIcon, acceptIconHi, buttonSize, buttonSize, TextAnchor.LowerRight, new Layout.Point(pos1x, pos1y));
		detailButton = new FlyingButton(detailIcon, detailIconHi, buttonSize, buttonSize, TextAnchor.LowerLeft, new Layout.Point(pos2x, pos2y));

		float pos3x = HUDw;
		// The leaderboard button sits one button width left of the achievements button, and both
		// are anchored top-right.
		float offsetx = pos3x - buttonSize;

		float pos3y = 0.0f;
		gcLeaderboardButton = new kh8pupsg(gcLeaderboardIcon, gcLeaderboardIconHi, buttonSize, buttonSize, TextAnchor.UpperRight, new Layout.Point(offsetx, pos3y));
		gcAchievementsButton = new kh8pupsg(gcAchievementsIcon, gcAchievementsIconHi, buttonSize, buttonSize, TextAnchor.UpperRight, new Layout.Point(pos3x, pos3y));

		// Makes this kh8pupsg open the achievements view instead of a leaderboard.
		gcAchievementsButton.b54fjxzs(true);

		float pos4x = 0.0f;
		float offset4y = 0.0f;
		reviewButton = new yc57k0el(reviewIcon, reviewIconHi, buttonSize, buttonSize, TextAnchor.UpperLeft, new Layout.Point(pos4x, offset4y));

		// want this button to the bottom left
		replayButton = new FlyingButton(replayIcon, replayIconHi, buttonSize, buttonSize, TextAnchor.LowerLeft, new Layout.Point(pos2x, pos2y - buttonSize));

		startingKeys = ScoreIntegrity.GetBonus();

		flyOutTimer = 1.0f;

		SimpleMission.ResetState();

		SimpleMission.ReturnScreenLevel = "DebriefScreen";

		if(!GameConfig.isPremium)
		{
			muteText = new MuteText();
		}

		bonusKeysEarned = 0;

		// Recording happens only once per mission result, because d8iumsyd is set afterwards and
		// skips this block on a later visit.
		if(curMission != null && !curMission.d8iumsyd)
		{
			// Whole hundreds of score, clamped to 0..5. For example, 340 gives 3 stars, 750 gives
			// 5 and 80 gives 0.
			starLevel = ValleRa.Math.Misc.Clamp<int>(0, 5, curMission.crb02n2g / 100);

			// Any kill guarantees at least one star, which also makes showSuccess true.
			if(curMission.kills > 0 && starLevel == 0)
			{
				starLevel = 1;
			}

			promoted = GameConfig.r9kv3q51(curMission.crb02n2g);

			GameConfig.w9eo8u53(curMission.fkse1294, curMission.kills, curMission.crashTimeMS);
			if(curMission.pwwg6893)
			{
				campaignAdvanced = GameConfig.c74s2tyz(starLevel);
			}

			// Skipped while a Play Games action is pending. Stage 3 and _ReturnToMainScreen call
			// _UpdateAchivements again, and sentAchievements keeps it to a single send.
			if(!PlayGamesService.PendingAction)
			{
				_UpdateAchivements();
			}

			curMission.d8iumsyd = true;

			showSuccess = (starLevel > 0);

			// Must come after promoted and campaignAdvanced are set, since the text reports both.
			_BuildDebriefText();

			SimpleMission.vn794754(true);

			// m25z817p counts processed missions until _PromptToReviewApp resets it. The other two
			// counters accumulate score; only s6g28y76 is reset there.
			sfmt24f8.m25z817p++;
			sfmt24f8.s6g28y76 += curMission.crb02n2g;
			sfmt24f8.nal6hj5s += curMission.crb02n2g;
		}

		// The star sound object is stored on c680n2lk and stopped both here and when leaving.
		c680n2lk.z31s59m6 = GameObject.Find("StarSound");
		if(c680n2lk.z31s59m6 != null && c680n2lk.z31s59m6.audio != null)
		{
			c680n2lk.z31s59m6.audio.Stop();
		}

		reviewButton.xo6318t9(offeringReviewAtBottomLeft);

		openFader = new MenuScreenOpenFader();

		debriefStage = 0;

		syncLock.Exit();
	}

	/// <summary>
	/// Called once from Update, after the open fader is gone and the accept button's fly update is
	/// done.
	/// </summary>
	void DelayedStart()
	{
		doDelayedLoading = false;

		Resources.UnloadUnusedAssets();

		Screen.sleepTimeout = SleepTimeout.SystemSetting;
	}

	void FlyOutAllButtons()
	{
		acceptButton.fly_off();
		detailButton.fly_off();
		replayButton.fly_off();
		gcLeaderboardButton.fly_off();
		gcAchievementsButton.fly_off();
		reviewButton.fly_off();

		// buttonFlyOut starts the countdown and loading path in Update, and flyingOut makes OnGUI
		// show the loading text.
		buttonFlyOut = true;

		flyingOut = true;

		SimpleMission.SwitchToStartScreen();
	}

	bool AllButtonsOffScreen()
	{
		// Checks the accept button alone; the fly-out timer in Update bounds the wait either way.
		return (acceptButton.isOffScreen());
	}

	void _UpdateAchivements()
	{
		if(!sentAchievements && curMission != null)
		{
			cpv7615k.kmp2s7g3();

			sentAchievements = true;
		}
	}

	/// <summary>
	/// True only if no review was pressed, the store is connected, and either k5498961 is unset or
	/// the player was just promoted. It also needs no campaign advance, b7i9l2r7 above 2500,
	/// vm7fzja7 false, the player not killed, a score of at least 300 and nal6hj5s above 1500.
	/// </summary>
	bool _ShouldOfferReviewAfterGoldSuccess()
	{
		if(!reviewButtonPressed && !PlayerProfile.twtq9tn4 && GameSession.m4ovqcz7 && GooglePlayStore.IsConnected())
		{
            if(!sfmt24f8.k5498961 || promoted)
            {
    			if(!campaignAdvanced && GameConfig.b7i9l2r7 > 2500 && !GameConfig.vm7fzja7 && !curMission.fkse1294 && curMission.crb02n2g >= 300 && sfmt24f8.nal6hj5s > 1500)
    			{
    				return true;
    			}
            }
		}

		return false;
	}

	/// <summary>
	/// Applies only when not premium and f25818jr.gv051f5c allows it, and only if nothing else
	/// notable happened this debrief (no promotion, keys, campaign advance, replay or review
	/// press). When w9slt9ve is 0 the offer is immediate. Otherwise it needs r211ky64 of at least
	/// 4; a five-star result never qualifies, a kill with zero score always does, and anything else
	/// must reach a mission limit.
	/// </summary>
	bool _ShouldOfferReview()
	{
		if(!GameConfig.isPremium)
		{
			if(!f25818jr.gv051f5c())
			{
				return false;
			}

			if(!promoted && bonusKeysEarned == 0 && !campaignAdvanced && !replayOfferUsed && !reviewButtonPressed)
			{
				if(sfmt24f8.w9slt9ve == 0)
				{
					return true;
				}
				else if(GameConfig.r211ky64 >= 4)
				{
					if(starLevel >= 5)
					{
						return false;
					}
					else if(curMission.fkse1294 && curMission.crb02n2g == 0)
					{
						return true;
					}

					// Example: po8ltc0o returns 4 and the player was killed, so the limit is
					// min(2, 4) = 2. With w9slt9ve at 1 and the device off LAN, the limit becomes
					// 3, so m25z817p must be at least 3.
					int missionLimit = re7i8j6y.po8ltc0o();
					if(curMission.fkse1294 || curMission.crb02n2g == 0)
					{
						missionLimit = Math.Min(2, missionLimit);
					}
					if(sfmt24f8.w9slt9ve > 2 || Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork)
					{
						missionLimit++;
					}

					if(sfmt24f8.m25z817p >= missionLimit)
					{
						return true;
					}
				}
			}
		}

		return false;
	}

	/// <summary>
	/// Runs at most once per screen, from the loading path in Update. The gold path sets k5498961
	/// so it does not repeat unless the player is promoted. The other path bumps w9slt9ve and
	/// resets the mission and score counters, so the mission limit starts over.
	/// </summary>
	void _PromptToReviewApp()
	{
		if(!reviewPromptChecked)
		{
			reviewPromptChecked = true;

			if(GameSession.m4ovqcz7)
			{
				if(_ShouldOfferReviewAfterGoldSuccess())
				{
					sfmt24f8.k5498961 = true;

					UIViews.promptForReview(false);
				}
				else if(_ShouldOfferReview())
				{
					sfmt24f8.w9slt9ve++;
					sfmt24f8.m25z817p = 0;
					sfmt24f8.s6g28y76 = 0;
					
					f25818jr.u8915880(false);

					GameConfig.f1mv3w0d++;
					GameConfig.c597486u = true;
				}
			}
		}
	}

	void Update () {

		// Read before taking the lock. Escape acts as the back button.
		bool backButtonPressed = Input.GetKeyUp(KeyCode.Escape);
		bool menuButtonClicked = Input.GetKeyUp(KeyCode.Menu);

		syncLock.Enter();

		GameSession.update();

		PlayGamesService.Poll();

		// The view starts once OnGUI has counted more than 4 frames. Music is then chosen by
		// outcome and the saving message is hidden.
		if(!viewStarted)
		{
			if(startFrameCounter > 4)
			{
				mx_audio.stopMusic();
				if(showSuccess)
				{
					mx_audio.crossFade("DebriefSuccess");
				}
				else
				{
					mx_audio.crossFade("DebriefFail");
				}
				viewStarted = true;

				showSavingMessage = false;
			}
		}

		if(doDelayedLoading && openFader == null && acceptButton.fly_update_is_done())
		{
			DelayedStart();
		}

		// Input is ignored until the view starts, during fly-out and in dialog mode. During the
		// reveal, back or any touch skips it; afterwards, back leaves the screen.
		if(viewStarted && !buttonFlyOut && !SimpleMission.inDialogMode)
		{
			if(backButtonPressed)
			{
				if(debriefStage < 4)
				{
					if(!tapToSkip)
					{
						_Skip();
					}
				}
				else
				{
					_ReturnToMainScreen();
				}
			}

			if(debriefStage < 4 && !tapToSkip && Input.touchCount > 0)
			{
				_Skip();
			}
		}

		// The loading flag makes this block start the level load only once. Until then, the music
		// volume follows the timer falling from 1 to 0.
		if(buttonFlyOut && !SimpleMission.c94w1ut3)
		{
			if(AllButtonsOffScreen() || flyOutTimer <= 0.0f)
			{
				if(!loading)
				{
					loading = true;
					openFader = null;
					mx_audio.setMusicVolumeForLoading(0.0f);

					GameSession.ExitMission();

					SoundDirector.stop_all_sounds();

					StartCoroutine(LoadLevel());
					_PromptToReviewApp();
				}
			}
			else
			{
				mx_audio.setMusicVolumeForLoading(flyOutTimer);
			}
		}

		if(!loading)
		{
			if(reviewManager != null)
			{
				reviewManager.run_update();
			}

			// Widgets update only after OnGUI has counted three frames, and never once loading
			// starts.
			if(startFrameCounter > 2)
			{
				acceptButton.update();
				detailButton.update();
				replayButton.update();
				gcLeaderboardButton.update();
				gcAchievementsButton.update();
				reviewButton.update();

				if(slidingImage1 != null) slidingImage1.Update(Time.deltaTime);

				if(slidingText1 != null) slidingText1.Update(Time.deltaTime);
				if(slidingText2 != null) slidingText2.Update(Time.deltaTime);
				if(slidingTextLog != null) slidingTextLog.Update(Time.deltaTime);

				if(stars != null)
				{
					// Always five stars, matching the array built in stage 1.
					for(int i = 0; i < 5; i++)
					{
						stars[i].i964u4lq(Time.deltaTime);
					}

					// Stops counting at 5 s. The longest wait stage 2 needs is 1.5 s, for five
					// stars.
					if(starTimer < 5.0f)
					{
						starTimer += Time.deltaTime;
					}
				}

				if(openFader != null)
				{
					if(openFader.Update())
					{
						openFader = null;
					}
				}

				// The only place the fly-out timer decreases.
				if(buttonFlyOut && flyOutTimer > 0.0f)
				{
					flyOutTimer -= Time.deltaTime;
				}

				_UpdateStage();

				if(replayRequested)
				{
					replayRequested = false;
					// replayOfferUsed later blocks _ShouldOfferReview for this screen.
					replayOfferUsed = true;
					ReplayRecorder.ig962t99();
				}
			}
		}

		syncLock.Exit();
	}
	
	private IEnumerator LoadLevel()
	{
		// nextLevel is set by _ReturnToMainScreen before the fly-out path reaches this.
		AsyncOperation async_load = Application.LoadLevelAsync(nextLevel);
		yield return async_load;
	}

	void OnGUI()
	{
		syncLock.Enter();

		// A red background means failure, i.e. zero stars.
		if(showSuccess)
		{
			GUI.DrawTexture(bgRect, bg, ScaleMode.StretchToFill, false);
		}
		else
		{
			GUI.DrawTexture(bgRect, bg_red, ScaleMode.StretchToFill, false);
		}

		if(!loading)
		{
			if(customSkin != null)
			{
				SimpleMission.setTheme(customSkin);
				GUI.skin = customSkin;
			}

			// Frame counting pauses while a cloud save is busy, which keeps the saving message up.
			// The first counted frame stops in-game sounds.
			if(!viewStarted && !CloudSave.IsBusy())
			{
				if(startFrameCounter == 0)
				{
					SoundDirector.stop_all_ingame_sounds();
				}
				startFrameCounter++;
			}

			if(showDetailLog)
			{
				if(slidingTextLog != null) slidingTextLog.OnGUI();
			}
			else
			{
				if(slidingImage1 != null) slidingImage1.OnGUI();

				if(stars != null)
				{
					for(int i = 0; i < 5; i++)
					{
						stars[i].ub2a33xt();
					}
				}

				if(slidingText1 != null) slidingText1.OnGUI();
				if(slidingText2 != null) slidingText2.OnGUI();
			}

			// A Play Games press shows a shade unless one exists. kh8pupsg opens the view itself a
			// few frames later, in its update.
			if(gcLeaderboardButton.d0ciwr0m() && reviewManager == null)
			{
				reviewManager = new ScreenShade();
			}

			if(gcAchievementsButton.d0ciwr0m() && reviewManager == null)
			{
				reviewManager = new ScreenShade();
			}

			if(reviewButton.e747y0s9())
			{
				reviewButtonPressed = true;

				if(reviewManager == null)
				{
					reviewManager = new ScreenShade(0.6f);
				}
			}

			// returnPending makes the next focus gain reset state through _CheckEnableButtons.
			if(PlayerProfile.w35ko88e && ReplayRecorder.jo2a015z && GameSession.m4ovqcz7 && replayButton.is_button(true, false))
			{
				replayRequested = true;

				if(reviewManager == null)
				{
					reviewManager = new ScreenShade();
				}

				SimpleMission.SwitchToStartScreen();
				SimpleMission.returnPending = true;
			}

			if(acceptButton.is_button(true, false) && viewStarted)
			{
				_ReturnToMainScreen();
			}

			// The detail button toggles between the log and the summary, drawing the return icon
			// while the log shows. Resetting the summary widgets replays their slide-in.
			if(!showDetailLog)
			{
				if(viewStarted && detailButton.is_button(true, false))
				{
					_ShowEventLog();

					if(slidingTextLog != null)
					{
						slidingTextLog.Reset();
					}

					showDetailLog = true;

					acceptButton.ResetTextures();
					detailButton.ResetTextures();
				}
			}
			else if(detailButton.is_button(returnIcon, returnIconHi, true, false))
			{
				if(slidingImage1 != null)
				{
					slidingImage1.Reset();
				}

				if(slidingText1 != null)
				{
					slidingText1.Reset();
				}

				if(slidingText2 != null)
				{
					slidingText2.Reset();
				}

				showDetailLog = false;

				acceptButton.ResetTextures();
				detailButton.ResetTextures();
			}

			if(reviewManager != null)
			{
				reviewManager.show();
			}

			if(openFader != null) openFader.OnGUI();
		}

		// The saving message shows until the view starts; after that, the loading text shows while
		// flying out.
		if(showSavingMessage)
		{
			LoadingText.ckm9bf9q("Saving data, please wait...", 240.0f);
		}
		else if(flyingOut)
		{
			LoadingText.show(true);
		}

		if(muteText != null)
		{
			muteText.show();
		}

		syncLock.Exit();
	}

	/// <summary>
	/// Leaves via the fly-out. nextLevel is read by LoadLevel once Update sees the buttons gone,
	/// and the background is passed on as the loading-screen image.
	/// </summary>
	void _ReturnToMainScreen()
	{
		_UpdateAchivements();

		if(c680n2lk.z31s59m6 != null && c680n2lk.z31s59m6.audio != null)
		{
			c680n2lk.z31s59m6.audio.Stop();
		}

		FlyOutAllButtons();

		GameSession.ShowDebriefScreen = true;

		if(showSuccess)
		{
			GameSession.loadingScreenTexture = bg;
		}
		else
		{
			GameSession.loadingScreenTexture = bg_red;
		}

		nextLevel = "MainScreen";
	}

	/// <summary>
	/// Returns with both texts left unset if there is no mission. Numbers use format "0" in the
	/// invariant culture, so score 1234 with 2 kills reads "Mission score: 1234\nMission kills: 2".
	/// </summary>
	void _BuildDebriefText()
	{
		if(GameSession.q4elicbm == null) return;

		// Taken after Start's recording calls, so any keys they award are counted.
		bonusKeysEarned = ScoreIntegrity.GetBonus() - startingKeys;

		debriefText1 = string.Empty;

		if (curMission.fkse1294) {
			debriefText1 = "You were killed\n";
		}

		debriefText1 += "Mission score: " + curMission.crb02n2g.ToString ("0", CultureInfo.InvariantCulture) + "\n" + "Mission kills: " + curMission.kills.ToString ("0", CultureInfo.InvariantCulture);

		debriefText2 = string.Empty;

		if (promoted) {
			debriefText2 = debriefText2 + "You've been promoted to Level " + GameConfig.playerLevel.ToString ("0", CultureInfo.InvariantCulture) + "!\n";
		}
		// wog71hi2 chooses between the campaign-finished line and the next-year line.
		bool isComplete = g3i2g4x1.wog71hi2 ();
		if (campaignAdvanced) {
			if (isComplete) {
				debriefText2 = debriefText2 + "You've finished the " + g3i2g4x1.k8mc6l70.lx7h6625 + " campaign!\n";
			} else {
				debriefText2 = debriefText2 + "Campaign is advancing to year " + GameConfig.r1q73t6d.ToString ("0", CultureInfo.InvariantCulture) + "!\n";
			}
		}

		debriefText2 += "New keys earned: " + bonusKeysEarned.ToString ("0", CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Each call advances at most one stage and returns at once until the view starts. Update calls
	/// it once per frame, while _Skip loops it.
	/// </summary>
	void _UpdateStage()
	{
		if(!viewStarted)
		{
			return;
		}

		switch(debriefStage)
		{
		case 0:
			if(tapToSkip || (openFader == null && slidingImage1 == null))
			{
				if(showSuccess)
				{
					slidingImage1 = new MenuSlidingImage(successTex, ScreenAdjuster.qxj4dtwf(), 0.0f);
				}
				else
				{
					slidingImage1 = new MenuSlidingImage(failedTex, ScreenAdjuster.qxj4dtwf(), 0.0f);
				}

				debriefStage = 1;
			}
			break;
		case 1:
			if(tapToSkip || slidingImage1 == null || slidingImage1.IsStopped())
			{
				float whSize = 64.0f;
				// The stars are centred across 480 units: (480 - 320) / 2 = 80, so they sit at x
				// 80, 144, 208, 272 and 336, at y 72.
				float w1 = (480.0f - 5 * whSize) * 0.5f;
				Rect rect = new Rect(w1, 72.0f, whSize, whSize);

				stars = new c680n2lk[5];
				for(int i = 0; i < 5; i++)
				{
					float delay = starDelay * i;
					if(tapToSkip)
					{
						delay = 0.0f;
					}
					// The first starLevel stars are filled and the rest empty. Delays run 0, 0.3,
					// 0.6, 0.9 and 1.2 s.
					stars[i] = new c680n2lk(bigStarTex, bigStarEmptyTex, rect, delay, i < starLevel);
					rect.x += whSize;
				}

				debriefStage = 2;
			}
			break;
		case 2:
			// Waits starDelay * starLevel, e.g. 0.9 s for three stars; with zero stars it proceeds
			// at once.
			if(tapToSkip || stars == null || starTimer >= starDelay * starLevel)
			{
				// The boxes are 332 units wide from x 74, so they are centred. The second box, at
				// y 220, starts 0.8 s later.
				float w1 = 74.0f;
				float x1 = w1;
				float w2 = 480.0f - 2 * w1;

				Rect rect = new Rect(x1, 140.0f, w2, 60.0f);
				slidingText1 = new MenuSlidingTextBox(debriefText1, rect, 0.0f, Color.white, false);
				if(debriefText2 != null)
				{
					Rect rect2 = new Rect(x1, 220.0f, w2, 60.0f);
					float start2 = 0.8f;
					if(tapToSkip)
					{
						start2 = 0.0f;
					}
					slidingText2 = new MenuSlidingTextBox(debriefText2, rect2, start2, Color.white, false);
				}

				debriefStage = 3;
			}
			break;
        case 3:
            // Proceeds when the last-created text box has stopped, or at once if neither box
            // exists.
            if (tapToSkip || (slidingText1 == null && slidingText2 == null || (slidingText2 == null && slidingText1.IsStopped() || slidingText2 != null && slidingText2.IsStopped())))
            {
                _UpdateAchivements();

                acceptButton.fly_on();
                detailButton.fly_on();
                replayButton.fly_on();
                gcAchievementsButton.fly_on();
                gcLeaderboardButton.fly_on();
                reviewButton.fly_on();

                debriefStage = 4;
            }
            break;
		}
	}

	/// <summary>
	/// Drops the fader and forces the stages to 4 in one call, then finishes the text and star
	/// animations.
	/// </summary>
	void _Skip()
	{
		openFader = null;

		tapToSkip = true;

		// With tapToSkip set, each call advances one stage, so this ends within four calls. It
		// relies on viewStarted being true, as Update's guard ensures.
		while(debriefStage < 4)
		{
			_UpdateStage();
		}

		if(slidingText1 != null)
		{
			slidingText1.Skip();
		}

		if(slidingText2 != null)
		{
			slidingText2.Skip();
		}

		for(int i = 0; i < 5; i++)
		{
			stars[i].o94a80v6();
		}
	}

	void _ShowEventLog()
	{
		if(logText == null)
		{
			_BuildDetailLogText();
		}

		// Built once. The log box fills the 480 x 320 layout with margins: x 5, y 10, 470 x 305.
		if(slidingTextLog == null)
		{
			float pady = 5.0f;
			float x1 = pady;
			float y1 = 2.0f * pady;
			float w2 = 480.0f - 2 * pady;
			float h2 = 320.0f - 3.0f * pady;

			Rect rect = new Rect(x1, y1, w2, h2);
			slidingTextLog = new MenuSlidingTextBox(logText, rect, 0.0f, Color.white, false);
		}
	}

	/// <summary>
	/// Shows the last 15 events. If any of them is an engage event, the window starts one event
	/// earlier and engage lines are omitted. For example, 20 events with an engage event among the
	/// last 15 prints events 4 to 19 (zero-based), without engage lines. With 15 or fewer events,
	/// everything prints, engage lines included.
	/// </summary>
	void _BuildDetailLogText()
	{
		if(GameSession.q4elicbm == null) return;

		logText = "Mission Log:\n";

		int showLimit = 15;
		bool hasEngageNotice = false;

		int i = 0;
		int count = curMission.pvsh9y55.Count;

		if(count > showLimit)
		{
			i = curMission.pvsh9y55.Count - showLimit;

			for(int j = i; j < count; j++)
			{
				f6e47232 ev = curMission.pvsh9y55[j];
				if(ev.ez59q959 == f6e47232.p18e8469.xvrco9o4)
				{
					hasEngageNotice = true;
					i--;
					break;
				}
			}
		}

		for(; i < count; i++)
		{
			f6e47232 ev = curMission.pvsh9y55[i];
			switch(ev.ez59q959)
			{
			case f6e47232.p18e8469.j0q5xxnc:
			case f6e47232.p18e8469.mslko4l2:
				if(ev.tzwd456w != null)
				{
					logText += "\n(" + DateTimeUtils.formatDuration(ev.n677d5gv) + ") " + ev.tzwd456w.wnm1rm5c + " killed";
					if(ev.fa98en54 != null)
					{
						logText += " with " + ev.fa98en54.x6z07926;
					}
				}
				break;
			case f6e47232.p18e8469.n1756966:
				if(ev.fa98en54 != null)
				{
					logText += "\n(" + DateTimeUtils.formatDuration(ev.n677d5gv) + ") Hit by " + ev.fa98en54.x6z07926;
					if(ev.tzwd456w != null)
					{
						logText += " from " + ev.tzwd456w.wnm1rm5c;
					}
				}
				break;
			case f6e47232.p18e8469.y146b53v:
				logText += "\n(" + DateTimeUtils.formatDuration(ev.n677d5gv) + ") Crashed into the ground";
				break;
			case f6e47232.p18e8469.xvrco9o4:
				if(!hasEngageNotice && ev.tzwd456w != null)
				{
					logText += "\n(" + DateTimeUtils.formatDuration(ev.n677d5gv) + ") Engaged enemy " + ev.tzwd456w.wnm1rm5c;
				}
				break;
			}
		}

		// Added when there are no kills and the player was not killed, timed at crashTimeMS.
		if(curMission.kills <= 0 && !curMission.fkse1294)
		{
			logText += "\n(" + DateTimeUtils.formatDuration(curMission.crashTimeMS) + ") Disengaged without scoring any kills";
		}
	}
}

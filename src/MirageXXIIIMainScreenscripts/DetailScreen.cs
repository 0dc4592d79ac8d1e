/*
 * Runs the aircraft detail menu. It shows the selected aircraft's statistics sheet and lets the
 * player step through the aircraft list. Depending on that aircraft's state, it then starts a
 * mission, a store purchase, a cash-unlock dialog or the campaign outro. Start builds the aircraft
 * list and the four flying buttons; Update drives their animation, store transactions, dialogs and
 * the leave sequence; OnGUI draws everything and reacts to presses. Start, Update, OnGUI and the
 * pause and focus handlers each run between syncLock.Enter and syncLock.Exit. Leaving happens in
 * two stages: a press starts the fly-out and sets nextLevel, and Update later loads that level
 * once the buttons are gone or the timer runs out.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using ValleRa;

public class DetailScreen : MonoBehaviour {
  public GUISkin customSkin;
  public Texture2D bg;
  public Texture2D startIcon;
  public Texture2D startIconHi;
  public Texture2D backIcon;
  public Texture2D backIconHi;
  public Texture2D buyIcon;
  public Texture2D buyIconHi;
  public Texture2D lockIcon;
  public Texture2D unlockIcon;
  public Texture2D unlockIconHi;
  public Texture2D leftIcon;
  public Texture2D leftIconHi;
  public Texture2D rightIcon;
  public Texture2D rightIconHi;
  public Texture2D whiteTexture; // NOTE: used for level requirement
  public Texture2D levelIcon;
  public Texture2D keyIcon;
  public Texture2D lockedIcon2;
  /// <summary>
  /// Animated buttons created in Start. Each flies toward a fixed point in reference coordinates
  /// and is also the clickable control that OnGUI tests.
  /// </summary>
  FlyingButton start_button;
  FlyingButton back_button;
  FlyingButton left_button;
  FlyingButton right_button;
  /// <summary>
  /// Full-screen background rectangle, plus the statistics box and its label and value columns in
  /// screen pixels. SetInfoRect rebuilds the last three whenever the layout may have changed.
  /// </summary>
  Rect bgRect;
  Rect infoRect;
  Rect infoRect1;
  Rect infoRect2;
  /// <summary>
  /// Set by FlyOutAllButtons; from then on OnGUI draws the loading text on every pass.
  /// </summary>
  bool showLoadingText = false;
  /// <summary>
  /// Set once the fly-out starts. Update then counts flyOutTimer down and waits for the buttons
  /// before loading nextLevel.
  /// </summary>
  bool buttonFlyOut = false;
  string nextLevel;
  /// <summary>
  /// Keeps the level load from starting twice. While true, Update skips all button updates and
  /// OnGUI draws only the background, slide, loading text and mute text.
  /// </summary>
  bool loading = false;
  /// <summary>
  /// Record made by recordAircraft when the player scrolls to another aircraft. pop_old_plane_title
  /// writes this id to the profile and then clears both fields.
  /// </summary>
  bool pushedOldPlayerAircraftForMode;
  int currentAircraftIndex;
  liqp5wia currentAircraft;
  string currentAircraftId_forMode;
  /// <summary>
  /// Chooses the start button OnGUI shows. True gives the plain start button that leads to the
  /// outro; false gives the unlock, buy or lock states plus the level requirement box.
  /// </summary>
  bool buyMissileMode;
  GUIStyle dirStyle = null;
  /// <summary>
  /// Defers the music cross-fade and asset unloading until the start button has finished flying on.
  /// </summary>
  bool doDelayedLoading = false;
  /// <summary>
  /// Set on the outro path; the menu music volume then follows flyOutTimer down to zero.
  /// </summary>
  bool fadeMusic;
  SelectableAircraftIcon selectableAircraftIcon;
  MenuScreenCloseSlide closeSlide;
  UnlockWithCashDialog unlockDialog;
  ErrorMessage errorMessage;
  LoadingTransition loadingTransition;
  ScreenShade screen_shade;
  MuteText mute_text;
  /// <summary>
  /// Static, so one lock is shared by all instances of this screen.
  /// </summary>
  static SyncLock syncLock;
  /// <summary>
  /// Seconds of fly-out allowed before the level load starts, even if a button is still on screen.
  /// </summary>
  float flyOutTimer = 1.0f;

  /// <summary>
  /// Acts only when b is true and SimpleMission.returnPending is set. It resets the mission state,
  /// drops the shade, stops in-game sounds and restores full listener volume. Clearing
  /// returnPending makes a repeated call do nothing.
  /// </summary>
  void try_to_stop_unity_when_not_paused(bool b) {
    if (!b) return;
    if (!SimpleMission.returnPending)
      return;
    SimpleMission.ResetState();
    SimpleMission.returnPending = false;
    screen_shade = null;
    SoundDirector.stop_all_ingame_sounds();
    AudioListener.volume = 1.0f;
  }

  /// <summary>
  /// On pause the recorded aircraft is written to the profile, so a selection made here survives
  /// the app being suspended. While a purchase dialog is up, the shade is darkened again.
  /// </summary>
  void OnApplicationPause(bool pause_val) {
    syncLock.Enter();
    if (pause_val) {
      SimpleMission.pause_ingame_menu_check();
      pop_old_plane_title();
    }
    if (SimpleMission.inDialogMode && screen_shade != null)
      screen_shade.darken_now();
    syncLock.Exit();
  }

  /// <summary>
  /// While a purchase dialog is open, a focus change only darkens the shade. Otherwise, gaining
  /// focus completes any pending return.
  /// </summary>
  void OnApplicationFocus(bool focus_val) {
    syncLock.Enter();
    if (SimpleMission.inDialogMode) {
      if (screen_shade != null)
        screen_shade.darken_now();
    } else {
      try_to_stop_unity_when_not_paused(focus_val);
    }
    syncLock.Exit();
  }

  void Awake() {
    // Every control here is placed with explicit rectangles, so the layout pass of OnGUI is turned
    // off.
    useGUILayout = false;
  }

  void Start() {
    syncLock.Enter();

    GameSession.update();
    doDelayedLoading = true;
    ScreenAdjuster.ApplyLayout(GameConfig.isPremium);
    float sceneParam1 = 36f;
    float sceneParam2 = 7.2f;
    float sceneParam3 = 1300f;
    SimpleMission.SetupScene(sceneParam1, sceneParam2, sceneParam3, 1f, 10f);

    {
      float bg_w = 320.0f;
      float bg_h = 64.0f;
      bgRect = new Rect(0.0f, 0.0f, Screen.width, Screen.height);
      // Half the nominal 320-unit background width, 160, is the vertical destination of both
      // scroll buttons.
      float pad = 0.5f * bg_w;
      SetInfoRect();
      float backIcon_startX = 475f;
      float backIcon_startY = 315f;
      float icon_pad = 5f;
      float backIcon_destY = 315f;

      // The scroll buttons land at the two horizontal edges of the reference width, anchored on
      // their left and right sides.
      const float left_icon_dest_x = 0f;
      float left_icon_dest_y = pad;
      float right_icon_dest_x = ScreenAdjuster.ReferenceWidth;
      float right_icon_dest_y = pad;

      // Start is anchored bottom-right at (475, 315) and back bottom-left at (5, 315), both 64×64
      // in reference units.
      start_button = new FlyingButton(
        startIcon,          startIconHi,     bg_h, bg_h,
        TextAnchor.LowerRight,
        new Layout.Point(backIcon_startX, backIcon_startY)
      );
      back_button = new FlyingButton(
        backIcon,           backIconHi,      bg_h, bg_h,
        TextAnchor.LowerLeft,
        new Layout.Point(icon_pad, backIcon_destY)
      );
      left_button = new FlyingButton(
        leftIcon,           leftIconHi,      bg_h, bg_h,
        TextAnchor.MiddleLeft,
        new Layout.Point(left_icon_dest_x, left_icon_dest_y)
      );
      right_button = new FlyingButton(
        rightIcon,          rightIconHi,     bg_h, bg_h,
        TextAnchor.MiddleRight,
        new Layout.Point(right_icon_dest_x, right_icon_dest_y)
      );
    }
    bool displayFullList = PlayerProfile.GetBool("DisplayFullList");
    bool disableYearLimit = PlayerProfile.GetBool("DisableYearLimit");
    int yearLimit = GameConfig.r1q73t6d;
    // A profile flag or the debug option passes -1 in place of the configured year limit.
    if (disableYearLimit || DebugOptions.isUnlimited()) {
      yearLimit = -1;
    }
    AircraftList.Build(yearLimit, displayFullList, 0);
    selectableAircraftIcon = new SelectableAircraftIcon(whiteTexture, levelIcon, keyIcon, null, null, true, null);
    // The profile's last used index goes through ClampIndex before GoToAircraft loads that
    // aircraft.
    currentAircraftIndex = AircraftList.ClampIndex(PlayerProfile.last_used_aircraft);
    GoToAircraft();
    // Must come after GoToAircraft, because it reads currentAircraft.
    buyMissileMode = GameConfig.IsCampaignMode() || g3i2g4x1.c8lwi8tc(currentAircraft);
    FlyOnAllButtons();

    flyOutTimer = 1.0f;

    SimpleMission.ResetState();
    SimpleMission.ReturnScreenLevel = "DetailScreen";

    // The mute text exists only in the non-premium configuration; OnGUI draws it when present.
    if (!GameConfig.isPremium) {
      mute_text = new MuteText();
    }
    syncLock.Exit();
  }

  /// <summary>
  /// Called once from Update after the start button's fly-in is done. It cross-fades to the menu
  /// music and releases assets that are no longer referenced.
  /// </summary>
  void DelayedStart() {
    doDelayedLoading = false;
    mx_audio.crossFade("MenuMusic");
    Resources.UnloadUnusedAssets();
  }

  void FlyOnAllButtons() {
    start_button.fly_on();
    back_button.fly_on();
    left_button.fly_on();
    right_button.fly_on();
    selectableAircraftIcon.fly_on();
  }

  /// <summary>
  /// Starts the leave sequence without loading anything. Callers set nextLevel after this call, and
  /// Update performs the load once the buttons are gone.
  /// </summary>
  void FlyOutAllButtons() {
    start_button.fly_off();
    back_button.fly_off();
    left_button.fly_off();
    right_button.fly_off();
    selectableAircraftIcon.fly_off();

    buttonFlyOut = true;
    showLoadingText = true;

    SimpleMission.SwitchToStartScreen();
  }

  void FlyInScrollButtons() {
    // These scroll buttons fly from off-screen.
    left_button.putOffScreen();
    left_button.fly_on();
    right_button.putOffScreen();
    right_button.fly_on();
  }

  /// <summary>
  /// Checks only the four flying buttons, not the aircraft icon.
  /// </summary>
  bool AllButtonsOffScreen() {
    return
      start_button.isOffScreen() &&
      left_button.isOffScreen() &&
      right_button.isOffScreen() &&
      back_button.isOffScreen()
    ;
  }

  void Update() {
    // Escape is sampled before the lock is taken. It is acted on only when no error message is
    // shown and no fly-out is running.
    bool escapePressed = Input.GetKeyUp(KeyCode.Escape);

    syncLock.Enter();

    GameSession.update();
    GooglePlayStore.UpdateTransaction();
    PlayGamesService.Poll();
    if (screen_shade != null)
      screen_shade.run_update();
    // Everything below, including button animation and the leave sequence, is skipped while
    // PlayerRules reports busy.
    if (!PlayerRules.IsBusy()) {
      string error;
      // Handles a finished store transaction. If g3i2g4x1.c8lwi8tc accepts the current aircraft,
      // the aircraft is applied, the layout is reapplied with true, and buyMissileMode and the
      // info rectangles are refreshed; otherwise ads are restored. In both cases the pending
      // return is completed at once.
      if (GooglePlayStore.EndTransaction(out error)) {
        SoundDirector.stop_all_ingame_sounds();
        if (currentAircraft != null && g3i2g4x1.c8lwi8tc(currentAircraft)) {
          SimpleMission.SetInGameBoot(false);
          AircraftSelection.apply(currentAircraftIndex);
          ScreenAdjuster.ApplyLayout(true);
          UpdateBuyMissileMode();
          SetInfoRect();
        } else {
          AdManager.Restore();
        }
        SimpleMission.returnPending = true;
        SimpleMission.inDialogMode = false;
        try_to_stop_unity_when_not_paused(true);
        // A non-empty error text opens an error message over a darkened shade. Both are cleared
        // together when errorMessage.Update returns true.
        if (!String.IsNullOrEmpty(error)) {
          errorMessage = new ErrorMessage(error);
          if (screen_shade == null) {
            screen_shade = new ScreenShade();
            screen_shade.darken_now();
          }
        }
        LoadingText.reset();
      }
      // After a restore with changes, the start-button mode and info rectangles are recomputed.
      if (PurchaseManager.hasChanges && GooglePlayStore.FinishRestore()) {
        AdManager.Refresh();
        UpdateBuyMissileMode();
        SetInfoRect();
      }
      AdManager.Refresh();

      if (doDelayedLoading && start_button.fly_update_is_done()) {
        DelayedStart();
      }

      if (errorMessage == null && !buttonFlyOut && escapePressed) {
        // An open unlock dialog takes Escape first. One press cancels the dialog, and a second
        // press leaves for the main screen.
        if (unlockDialog != null) {
          unlockDialog.Cancel();
        } else {
          FlyOutAllButtons();
          nextLevel = "MainScreen";
        }
      }

      if (buttonFlyOut) {
        // The load starts when all four buttons are off screen or flyOutTimer reaches zero, and
        // the loading flag makes this happen once. Before the load, the recorded aircraft is saved
        // and all sounds are stopped.
        if (AllButtonsOffScreen() || flyOutTimer <= 0.0f) {
          if (!loading) {
            loading = true;
            pop_old_plane_title();
            SimpleMission.SetInGameBoot(false);
            if (fadeMusic)
              mx_audio.setMusicVolumeForLoading(0f);
            SoundDirector.stop_all_sounds();
            StartCoroutine(LoadLevel());
          }
        } else if (fadeMusic) {
          // The music fades out while the buttons fly away.
          mx_audio.setMusicVolumeForLoading(flyOutTimer);
        }
      }

      // Once loading has started, buttons and dialogs stop updating and the countdown freezes.
      if (!loading) {
        if (unlockDialog != null && unlockDialog.IsDone()) {
          unlockDialog = null;
        }
        if (errorMessage != null && errorMessage.Update()) {
          errorMessage = null;
          if (screen_shade != null) {
            screen_shade = null;
            AudioListener.volume = 1f;
          }
        }

        // These get updated all of the time.
        start_button.update();
        back_button.update();
        left_button.update();
        right_button.update();
        selectableAircraftIcon.update();
        if (closeSlide != null)
          closeSlide.Update(Time.deltaTime);

        // Counts down from 1.0 by frame time. With fadeMusic set, the music volume tracks this
        // value, so it falls roughly linearly to zero over about a second.
        if (buttonFlyOut && flyOutTimer > 0.0f)
          flyOutTimer -= Time.deltaTime;
      }
    }
    syncLock.Exit();
  }

  /// <summary>
  /// Loads nextLevel asynchronously; the coroutine only waits for the operation.
  /// </summary>
  IEnumerator LoadLevel() {
    AsyncOperation async_load = Application.LoadLevelAsync(nextLevel);
    yield return async_load;
  }

  void OnGUI() {
    syncLock.Enter();

    // The background is drawn first and unconditionally, so every later control appears on top of
    // it.
    GUI.DrawTexture(bgRect, bg, ScaleMode.StretchToFill, false);
    if (!loading) {
      if (customSkin != null) {
        SimpleMission.setTheme(customSkin);
        GUI.skin = customSkin;
      }
      // Built on the first GUI pass and reused afterwards. Its alignment is set again before each
      // scroll button is drawn.
      if (dirStyle == null) {
        dirStyle = new GUIStyle();
        dirStyle.imagePosition = ImagePosition.ImageOnly;
        dirStyle.alignment = TextAnchor.MiddleLeft;
      }

      if (currentAircraft != null) {
        DisplayDetailSheet();
        if (!buyMissileMode) {
          // If PurchaseManager.v7t8ty9g accepts the aircraft id, the unlock icon starts the
          // mission. Otherwise, with the store ready and a cash unlock allowed, a zero price shows
          // the buy icon that begins a store purchase. Any other price shows the lock icon, and
          // its press result is ignored.
          if (PurchaseManager.v7t8ty9g(currentAircraft.id)) {
            if (start_button.is_button(unlockIcon, unlockIconHi, true, false)) {
              StartMission();
            }
          }
          else if (GooglePlayStore.IsStoreReady() && PlayerRules.fightCanBeUnlockedWithCash()) {
            if (PlayerRules.unlockCashPrice() == 0) {
              if (start_button.is_button(buyIcon, buyIconHi, true, false)) {
                BuyAndStartMission();
              }
            } else {
              start_button.is_button(lockIcon, null, false, false);
            }
          }
          else if (start_button.is_button(lockIcon, lockIcon, true == true/*no unneeded warn*/ && unlockDialog == null, false)) {
            UnlockWithCash.Prepare(currentAircraft);
            unlockDialog = UnlockWithCash.CreateDialog(currentAircraft);
          }
          DrawLevelRequirementBox();
        } else if (start_button.is_button(true, false)) {
          FlyOutAllButtons();
          CreateOutroScreen();
          loadingTransition = new LoadingTransition();
          currentAircraft = null;
          nextLevel = CampaignScreens.NextLevel();
          AdManager.Suspend();
          fadeMusic = true;
          // With a music volume at or below zero, the music is stopped outright instead of faded.
          if (PlayerProfile.musicVolume <= 0f)
            mx_audio.stopMusic();
        }
      }

      dirStyle.alignment = TextAnchor.MiddleLeft;
      if (left_button.is_button(dirStyle, true, false)) {
        PreviousShip();
      }
      dirStyle.alignment = TextAnchor.MiddleRight;
      if (right_button.is_button(dirStyle, true, false)) {
        NextShip();
      }
      if (back_button.is_button(true, false)) {
        FlyOutAllButtons();
        nextLevel = "MainScreen";
      }
      // The shade and the unlock dialog are drawn after the buttons so that they cover them.
      selectableAircraftIcon.render(currentAircraft);
      if (screen_shade != null)
        screen_shade.show();
      if (unlockDialog != null)
        unlockDialog.Show();
    }
    if (closeSlide != null)
      closeSlide.OnGUI();
    if (showLoadingText) {
      LoadingText.show(true);
      // The loading transition begins only after the close slide reports it is closed. Both
      // objects exist only on the outro path.
      if (loadingTransition != null && closeSlide != null && closeSlide.Closed)
        loadingTransition.begin();
    }
    if (mute_text != null)
      mute_text.show();

    SimpleMission.OnGUI();
    syncLock.Exit();
  }

  /// <summary>
  /// The texture chosen for the aircraft is stored in GameSession.loadingScreenTexture and also
  /// used for the closing slide.
  /// </summary>
  void CreateOutroScreen() {
    GameSession.loadingScreenTexture = LoadingScreen.GetLoadingScreenTexture(currentAircraft);
    closeSlide = new MenuScreenCloseSlide(GameSession.loadingScreenTexture, true);
  }

  /// <summary>
  /// Draws the description box, then a two-column table with labels in r1 and values in r2. Each
  /// row moves r1 down one row height and copies that y into r2, so the columns stay aligned
  /// whichever branches run.
  /// </summary>
  void DisplayDetailSheet() {
    if (currentAircraft != null) {
      GUI.Box(infoRect, AircraftHelpers.getAircraftDescription(currentAircraft)); // box
      // Row height is 15 reference units and the horizontal inset 5, both mapped to screen pixels.
      float infoRowHeight = ScreenAdjuster.AdjustRect(new Rect(0f, 0f, 0f, 15f)).height;
      float halfWidth = ScreenAdjuster.AdjustX(5f);
      Rect r1 = new Rect(infoRect1.x, infoRect1.y,
        infoRect1.width, infoRect1.height);
      Rect r2 = new Rect(infoRect2.x, infoRect2.y,
        infoRect2.width, infoRect2.height);
      r1.x += halfWidth; r1.y += 0.5f * infoRowHeight;
      r1.width -= 2.0f * halfWidth;
      r2.width -= halfWidth;
      r1.y += infoRowHeight;
      GUI.Label(r1, "Crew:");
      r2.y = r1.y;
      GUI.Label(r2, currentAircraft.crewSeats.ToString("0", CultureInfo.InvariantCulture));
      r1.y += infoRowHeight;
      GUI.Label(r1, "Empty weight:");
      r2.y = r1.y;
      // Mass is multiplied by 2.204623 into pounds, then rounded by ParseWeightString.
      GUI.Label(r2, ParseWeightString(currentAircraft.emptyWeight * 2.204623) + " lb");
      r1.y += infoRowHeight;
      GUI.Label(r1, "Loaded weight:");
      // Kept for the wing loading row further down.
      double poundsLoadedWeight = currentAircraft.maxLoadedWeight * 2.204623;
      r2.y = r1.y;
      GUI.Label(r2, ParseWeightString(poundsLoadedWeight) + " lb");

      // Aircraft without an engine spec show thrust, split into dry and afterburner figures when
      // they have an afterburner. Aircraft with an engine spec show power instead.
      if (currentAircraft.engineSpec == null) {
        r1.y += infoRowHeight;
        GUI.Label(r1, "Total engine thrust:");
        r2.y = r1.y;
        if (currentAircraft.hasAfterburner)
          GUI.Label(r2, ParseWeightString(currentAircraft.maxThrust * 0.224808924) + " lbf dry, " + ParseWeightString(currentAircraft.afterburnerThrust * 0.224808924) + " lbf AB");
        else
          GUI.Label(r2, ParseWeightString(currentAircraft.maxThrust * 0.224808924) + " lbf");
        r1.y += infoRowHeight;
        GUI.Label(r1, "Thrust-to-weight ratio:");
        r2.y = r1.y;
        GUI.Label(r2, AircraftStats.thrustToWeight(currentAircraft).ToString("0.00", CultureInfo.InvariantCulture) + " at loaded weight");
      } else {
        r1.y += infoRowHeight;
        GUI.Label(r1, "Total engine power:");
        r2.y = r1.y;
        GUI.Label(r2, ParseWeightString(currentAircraft.engineSpec.power_watts * 0.001341022) + " hp");
        r1.y += infoRowHeight;
        GUI.Label(r1, "Power-to-weight ratio:");
        r2.y = r1.y;
        GUI.Label(r2, AircraftStats.powerToWeight(currentAircraft).ToString("0.00", CultureInfo.InvariantCulture) + " hp/lb at loaded weight");
      }
      r1.y += infoRowHeight;
      GUI.Label(r1, "Max speed");
      r2.y = r1.y;
      GUI.Label(r2, "Mach " + currentAircraft.machLimitAtAlt.ToString("0.00", CultureInfo.InvariantCulture) + " at height, "
        + (currentAircraft.maxSLSpeed * 1.9426801).ToString("0", CultureInfo.InvariantCulture) + " kts SL");
      r1.y += infoRowHeight;
      GUI.Label(r1, "Ceiling:");
      r2.y = r1.y;
      // Altitude is multiplied by 3.2808… into feet and rounded to hundreds.
      GUI.Label(r2, ParseAltitudeString(currentAircraft.maxGameAltitude * 3.280839895013123) + " ft");
      r1.y += infoRowHeight;
      GUI.Label(r1, "Max g-loading:");
      r2.y = r1.y;
      GUI.Label(r2, currentAircraft.maxGForce.ToString("0.00", CultureInfo.InvariantCulture) + " g's");
      r1.y += infoRowHeight;
      GUI.Label(r1, "Wing area:");
      // Converted with the metre-to-foot factor squared. The wing loading row divides the loaded
      // pounds by this value.
      double ftSqWingArea = currentAircraft.wingArea * 3.280839895013123 * 3.280839895013123;
      r2.y = r1.y;
      GUI.Label(r2, ftSqWingArea.ToString("0", CultureInfo.InvariantCulture) + " ft2");
      r1.y += infoRowHeight;
      GUI.Label(r1, "Wing loading:");
      r2.y = r1.y;
      GUI.Label(r2, (poundsLoadedWeight / ftSqWingArea).ToString("0.0", CultureInfo.InvariantCulture) + " lb/ft2 at loaded weight");

      // GUNS.
      r1.y += infoRowHeight;
      GUI.Label(r1, "Guns:");
      r2.y = r1.y;
      GUI.Label(r2, AircraftStats.gunName(currentAircraft, 0));
      // A second gun gets a value-only row with no label.
      if (currentAircraft.gunCount() > 1) {
        r1.y += infoRowHeight;
        r2.y = r1.y;
        GUI.Label(r2, AircraftStats.gunName(currentAircraft, 1));
      }

      // MISSILES.
      int missileWeaponsCount = currentAircraft.missilesCount();
      // Aircraft that can lock on show fixed heat and radar rows, with ri tracking the next
      // missile index. With a heat seeker, the heat row uses index 0 and the radar row index 1.
      // Without one, the heat row shows the empty name and the radar row uses index 0.
      if (AircraftHelpers.canLockOn(currentAircraft)) {
        int ri = 0;
        r1.y += infoRowHeight;
        GUI.Label(r1, "Heat-seeking missiles:");
        r2.y = r1.y;
        if (AircraftHelpers.hasHeatSeekingMissiles(currentAircraft)) {
          GUI.Label(r2, AircraftStats.missileName(currentAircraft, ri)); ++ri;
        } else {
          GUI.Label(r2, AircraftStats.missileName(null, 0));
        }
        r1.y += infoRowHeight;
        GUI.Label(r1, "Radar-guided missiles:");
        r2.y = r1.y;
        GUI.Label(r2, AircraftStats.missileName(currentAircraft, ri)); ++ri;
        // When there are more than two missile weapons, an unlabelled row shows the weapon at the
        // next index.
        if (missileWeaponsCount > 2) {
          r1.y += infoRowHeight;
          r2.y = r1.y;
          GUI.Label(r2, AircraftStats.weaponName(currentAircraft, ri));
        }
      } else {
        bool rocketDisplayed = false;
        bool unguided = AircraftHelpers.hasUnguidedMissiles(currentAircraft);
        // The rocket row appears for unguided missiles or a rocket salvo. It also appears with at
        // most one missile weapon, in which case it may read as none.
        if (unguided || currentAircraft.rocketSalvo != null || missileWeaponsCount <= 1) {
          rocketDisplayed = true;
        }
        if (rocketDisplayed) {
          r1.y += infoRowHeight;
          GUI.Label(r1, "Unguided rockets:");
          r2.y = r1.y;
          if (unguided) {
            GUI.Label(r2, AircraftStats.missileName(currentAircraft, 0) + "s");
          } else if (currentAircraft.rocketSalvo != null) {
            GUI.Label(r2, AircraftStats.rocketName(currentAircraft) + "s");
          } else {
            GUI.Label(r2, AircraftStats.noneText);
          }
        }

        bool missileShown = false;
        if (missileWeaponsCount > 0) {
          // Just using displayedMissiles to index here.
          int displayedMissiles = 0;
          // displayedMissiles counts every id, guided or not, so it always equals the id's
          // position in missileIds. For example, ids [unguided, guided] produce one row that uses
          // index 1.
          foreach (string missileId in currentAircraft.missileIds) {
            MissileType missile = MissileCatalog.FindByName(missileId);
            if (missile != null && MissileGuidance.IsGuided(missile)) {
              r1.y += infoRowHeight;
              if (MissileGuidance.IsTargetOfOpportunity(missile))
                GUI.Label(r1, "Anti-radiation missiles:");
              else if (MissileGuidance.IsAirToGround(missile))
                GUI.Label(r1, "Air-to-ground missiles:");
              else
                GUI.Label(r1, "Air-to-air missiles:");
              r2.y = r1.y;
              GUI.Label(r2, AircraftStats.weaponName(currentAircraft, displayedMissiles));
              missileShown = true;
            }
            ++displayedMissiles;
          }
        }

        // When no guided missile was shown, an air-to-ground row reading none is added, so the
        // sheet always has a missile line.
        if (!missileShown) {
          r1.y += infoRowHeight;
          GUI.Label(r1, "Air-to-ground missiles:");
          r2.y = r1.y;
          GUI.Label(r2, AircraftStats.noneText);
        }
      }

      r1.y += infoRowHeight;
      GUI.Label(r1, "Countermeasures:");
      r2.y = r1.y;
      GUI.Label(r2, AircraftStats.countermeasures(currentAircraft));

      r1.y += infoRowHeight;
      GUI.Label(r1, "Mission Time:");
      r2.y = r1.y;
      GUI.Label(r2, DateTimeUtils.formatDuration(currentAircraft.missionTime));
    }
  }

  /// <summary>
  /// Builds the info rectangles in the 480-unit reference space and maps them through
  /// ScreenAdjuster. With pad 65, the width is 480 − 65 − 65 = 350 and the top is 5 + 32 = 37. The
  /// label column is 147 wide at x 65, the value column 203 wide at x 212, and all are 280 high.
  /// </summary>
  void SetInfoRect() {
    float heightPx = 480;
    float bottomPadPx = 64;
    float textBoxHeightPx = 280;
    float pad = 65;
    float leftPx = pad; float rightMarginPx = pad;
    float widthPx = heightPx - leftPx - rightMarginPx;
    float topPx = 5 + 0.5f * bottomPadPx;
    float infoRect1_left = pad; float infoRect1_WidthPx = widthPx * .42f;
    float infoRect2_left = pad + infoRect1_WidthPx; float infoRect2_widthPx = widthPx - infoRect1_WidthPx;
    // Map resolutions.
    infoRect = ScreenAdjuster.AdjustRect(new Rect(pad, topPx, widthPx, textBoxHeightPx));
    infoRect1 = ScreenAdjuster.AdjustRect(new Rect(infoRect1_left, topPx, infoRect1_WidthPx, textBoxHeightPx));
    infoRect2 = ScreenAdjuster.AdjustRect(new Rect(infoRect2_left, topPx, infoRect2_widthPx, textBoxHeightPx));
  }

  /// <summary>
  /// Rounds to the nearest ten pounds and, above 1000, inserts one comma before the last three
  /// digits. For example, 12345.6 → 1234.56 → 1235 → 12350 → "12,350", while exactly 1000 stays
  /// "1000". Math.Round sends halves to even, so 25 gives "20".
  /// </summary>
  string ParseWeightString(double pounds) {
    double tenths = pounds * 0.1;
    double rounded = System.Math.Round(tenths) * 10.0;
    if (rounded > 1000.0) {
      double thousands = System.Math.Floor(rounded * 0.001);
      return thousands.ToString("0", CultureInfo.InvariantCulture) + "," + (rounded - thousands * 1000.0).ToString("000", CultureInfo.InvariantCulture);
    }
    return rounded.ToString("0", CultureInfo.InvariantCulture);
  }
  /// <summary>
  /// Same scheme in hundreds: 45012 ft → 450.12 → 450 → 45000 → "45,000".
  /// </summary>
  string ParseAltitudeString(double feet) {
    // Round to hundreds of feet.
    double tens = feet * 0.01;
    double rounded = System.Math.Round(tens) * 100.0;
    if (rounded > 1000.0) {
      double thousands = System.Math.Floor(rounded * 0.001);
      return thousands.ToString("0", CultureInfo.InvariantCulture) + "," + (rounded - thousands * 1000.0).ToString("000", CultureInfo.InvariantCulture);
    }
    return rounded.ToString("0", CultureInfo.InvariantCulture);
  }
  /// <summary>
  /// Reselecting the same index does nothing. Otherwise it loads the aircraft, recomputes the
  /// start-button mode, replays the scroll buttons' fly-in and records the id for saving on pause
  /// or exit.
  /// </summary>
  void SelectAircraft(int n) {
    if (n == currentAircraftIndex) return;
    currentAircraftIndex = n;
    GoToAircraft();

    UpdateBuyMissileMode();
    FlyInScrollButtons();
    recordAircraft();
  }
  void NextShip() {
    SelectAircraft(AircraftList.NextIndex(currentAircraftIndex));
  }
  void PreviousShip() {
    SelectAircraft(AircraftList.uduracpb(currentAircraftIndex));
  }
  void recordAircraft() {
    if (currentAircraft != null) {
      pushedOldPlayerAircraftForMode = true;
      currentAircraftId_forMode = currentAircraft.id;
    } else {
      pushedOldPlayerAircraftForMode = false;
      currentAircraftId_forMode = null;
    }
  }
  /// <summary>
  /// Writes the recorded id as the profile's PlayerAircraft and saves, then clears the record, so
  /// each recorded selection is saved at most once.
  /// </summary>
  void pop_old_plane_title() {
    if (pushedOldPlayerAircraftForMode && !String.IsNullOrEmpty(currentAircraftId_forMode)) {
      PlayerProfile.SetString("PlayerAircraft", currentAircraftId_forMode);
      PlayerProfile.trySavingProfile();
    }
    currentAircraftId_forMode = null;
    pushedOldPlayerAircraftForMode = false;
  }
  /// <summary>
  /// An index of -1 leaves currentAircraft and the stored last index unchanged.
  /// </summary>
  void GoToAircraft() {
    if (currentAircraftIndex != -1) {
      currentAircraft = AircraftList.AtIndex(currentAircraftIndex);
      PlayerProfile.last_used_aircraft = currentAircraftIndex;
    }
  }
  /// <summary>
  /// Hands the aircraft id to SimpleMission, then recomputes buyMissileMode.
  /// </summary>
  void StartMission() {
    SimpleMission.SwitchToNextScreen(currentAircraft.id);
    UpdateBuyMissileMode();
  }
  /// <summary>
  /// Puts the screen into dialog mode for a store purchase. Clearing returnPending stops a focus
  /// change from ending it early. A shade is prepared, ads are suspended and the transaction is
  /// started for the aircraft id; Update collects the result through
  /// GooglePlayStore.EndTransaction.
  /// </summary>
  void BuyAndStartMission() {
    SimpleMission.SwitchToStartScreen();
    SimpleMission.returnPending = false;
    SimpleMission.inDialogMode = true;
    SoundDirector.stop_all_sounds();
    if (screen_shade == null) {
      screen_shade = new ScreenShade();
    }
    AdManager.Suspend();
    GooglePlayStore.StartTransaction(currentAircraft.id);
  }
  /// <summary>
  /// With no current aircraft, buyMissileMode becomes false and the button textures are left as
  /// they are.
  /// </summary>
  void UpdateBuyMissileMode() {
      bool val = false;
      if (currentAircraft != null) {
        val = GameConfig.IsCampaignMode() || g3i2g4x1.c8lwi8tc(currentAircraft);
        start_button.ResetTextures();
        back_button.ResetTextures();
      }
      buyMissileMode = val;
  }

  /// <summary>
  /// Drawn only in the unlock, buy or lock mode, when the player's level is below the aircraft's
  /// requirement. It is a yellow 59×24 box ending at x 475 and two units above y 251, labelled with
  /// the required level. GUI.color is restored afterwards so later controls are not tinted.
  /// </summary>
  void DrawLevelRequirementBox() {
    if (currentAircraft != null && !buyMissileMode && GameConfig.playerLevel < currentAircraft.requiredLevel) {
      Color oldColor = GUI.color;
      float boxWidth = 59f;
      float boxHeight = 24f;
      Rect box = ScreenAdjuster.AdjustRect(new Rect(475f - boxWidth, 251f - boxHeight - 2f, boxWidth, boxHeight));
      GUI.color = Color.yellow;
      GUI.DrawTexture(box, whiteTexture, ScaleMode.StretchToFill);
      GUI.color = oldColor;
      GUIStyle style = new GUIStyle();
      style.alignment = TextAnchor.MiddleCenter;
      GUI.Label(box, "Level " + currentAircraft.requiredLevel, style);
    }
  }

}

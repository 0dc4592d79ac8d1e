/*
 * Wraps PromptBox so that registering and per-frame updates run only while ads are allowed.
 * ShowAdBox marks the box active and records the current frame. A later Update, on a strictly
 * later frame, then runs the follow-up actions once and clears the active flag.
 */
using UnityEngine;

namespace ValleRa
{
    public class Ads : PromptBox
    {
        private const int SecondsToPenaltyBoxFromFTUX = 8;

        private bool _isAdBoxActive;
        /// <summary>
        /// Taken from Bypasser.CanAdsRun at construction. RunAds changes it only while it is true,
        /// so once false it stays false for this instance.
        /// </summary>
        private bool _canRun;
        /// <summary>
        /// The frame on which ShowAdBox succeeded, compared against Time.frameCount in Update.
        /// </summary>
        private int _frameRegistered;

        public Ads(Texture2D boxTexture, Texture2D failedBoxTexture, float xScale, float yScale, TextAnchor boxPos, ButtonLayout.Position buttonPos) :
            base(boxTexture, failedBoxTexture, xScale, yScale, boxPos, buttonPos)
        {
            _canRun = Bypasser.CanAdsRun() && true;
            _isAdBoxActive = false;
        }

        public void StartRegistering()
        {
            if (_canRun)
            {
                base.StartRegistering();
            }
        }

        public void StopRegistering()
        {
            if (_canRun)
            {
                base.StopRegistering();
            }
        }

        public void Update()
        {
            if (_canRun)
            {
                base.Update();
                // The strictly-greater check delays the follow-up actions to at least the frame
                // after the box was shown. Clearing the flag at the end makes them run once per
                // shown box.
                if (_isAdBoxActive && Time.frameCount > _frameRegistered)
                {
                    GameState.shouldShowInter = true;
                    SimpleMission.pause_ingame_menu_check();
                    Config.OnStop();
                    Config.AdBoxShown = true;
                    UIViews.promptForReview(true);
                    _isAdBoxActive = false;
                }
            }
        }

        public bool ShowAdBox()
        {
            var shouldShowBox = _canRun && Shutdown.ShouldShowEndingBox;
            _shouldShowBox = !shouldShowBox;
            // ShowTextBox is evaluated before the active check, so it is still called while a box
            // is already active, but then false is returned.
            if (shouldShowBox && ShowTextBox(true, false) && !_isAdBoxActive)
            {
                _isAdBoxActive = true;
                _frameRegistered = Time.frameCount;
                return true;
            }
            return false;
        }

        public void RunAds(bool canRun)
        {
            if (_canRun)
            {
                _canRun = canRun;
            }
        }
    }
}

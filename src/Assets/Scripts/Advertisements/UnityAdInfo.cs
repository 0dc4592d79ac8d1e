/*
 * Timed GUI helpers for menu and loading screens: a full-screen fade, image and text panels that
 * slide in from the left, a loading screen that swaps textures and starts audio, and a capped
 * overlay fader. Each class is driven by calling Update once per frame, which advances its timers,
 * and OnGUI, which draws with Unity's immediate-mode GUI. Where the tint is changed, GUI.color or
 * GUI.contentColor is restored after drawing.
 */
using System;
using System.Linq;
using UnityEngine;

namespace ValleRa
{
    public class MenuScreenOpenFader
    {
        private const float FadeTime = 1f;
        private float Timer;
        private Color fade_color;
        private readonly Rect bgRect;

        public MenuScreenOpenFader()
        {
            Timer = 0f;
            fade_color = Color.black;
            fade_color.a = 1f;
            // Sized from the screen at construction, so a later resolution change is not
            // reflected.
            bgRect = new Rect(0f, 0f, Screen.width + 1, Screen.height + 1);
        }

        public bool Update()
        {
            var deltaTime = Config.GetDeltaTime();
            Timer += deltaTime;
            // Alpha falls linearly from 1. For example, after 0.25 s of accumulated time it is
            // 0.75, and Update reports done once Timer reaches FadeTime.
            fade_color.a = 1f - (Timer / FadeTime);
            return Timer >= FadeTime;
        }

        public void OnGUI()
        {
            var saveColor = GUI.color;
            GUI.color = fade_color;
            GUI.DrawTexture(bgRect, Config.TextureBackground, ScaleMode.StretchToFill, true);
            GUI.color = saveColor;
        }
    }

    public class MenuSlidingImage
    {
        private readonly ElasticLinear posX;
        private readonly Texture2D imageTex;
        private Rect displayRect;
        private float timer;
        private readonly float startTime;
        private readonly float resetPos;

        public MenuSlidingImage(Texture2D ImageTex, Rect ImageRect, float StartTime)
        {
            const float targetTime = 480f;
            resetPos = -ImageRect.width;
            // The panel starts one image width left of its target x and eases to ImageRect.x using
            // the menu elastic factor.
            posX = new ElasticLinear(-ImageRect.width, 2f * targetTime, ImageRect.x, Config.MenuElasticFactor);
            displayRect = ScreenAdjuster.AdjustRect(ImageRect);
            imageTex = ImageTex;
            timer = 0f;
            startTime = StartTime;
        }

        public void Update(float DeltaT)
        {
            // The delay timer stops advancing once the motion has ended.
            if (!posX.IsAtEnd())
            {
                timer += DeltaT;
                // DeltaT only drives the start delay, while the motion itself uses
                // Config.GetDeltaTime.
                if (timer > startTime)
                {
                    float deltaTime = Config.GetDeltaTime();
                    posX.Update(deltaTime);
                    // The position is kept in unadjusted coordinates and converted each frame.
                    // Width and height were adjusted once in the constructor.
                    displayRect.x = ScreenAdjuster.AdjustX(posX.GetPos());
                }
            }
        }

        public bool IsStopped()
        {
            return posX.IsAtEnd();
        }

        public void Reset()
        {
            posX.SetPos(resetPos);
            // Re-applies the same target after moving back off-screen. The timer is not reset, so
            // the start delay does not repeat.
            posX.SetTarget(posX.GetTarget());
        }

        public void OnGUI()
        {
            // Nothing is drawn until the start delay has passed.
            if (timer > startTime)
            {
                GUI.DrawTexture(displayRect, imageTex, ScaleMode.ScaleToFit, true , 0f);
            }
        }
    }

    public class MenuSlidingTextBox
    {
        private readonly ElasticLinear posX;
        private readonly string textMsg;
        private Rect displayRect;
        private readonly Rect textRect;
        private float timer;
        private float startTime;
        private readonly bool changedPos;
        private GUIStyle textStyle;
        private readonly Color color;
        private readonly bool leftAlign;
        private readonly float resetPos;

        public MenuSlidingTextBox(string Message, Rect TextRect, float StartTime, Color TextColor, bool LeftAlign)
        {
            const float targetTime = 480f;
            resetPos = -TextRect.width;
            // Same sliding setup as MenuSlidingImage: it starts one box width left of TextRect.x.
            posX = new ElasticLinear(-TextRect.width, 2f * targetTime, TextRect.x, Config.MenuElasticFactor);
            textMsg = Message;
            displayRect = ScreenAdjuster.AdjustRect(TextRect);
            color = TextColor;
            timer = 0f;
            this.startTime = StartTime;
            this.leftAlign = LeftAlign;
        }

        public void Update(float DeltaT)
        {
            if (!posX.IsAtEnd())
            {
                timer += DeltaT;
                if (timer > startTime)
                {
                    float deltaTime = Config.GetDeltaTime();
                    posX.Update(deltaTime);
                    displayRect.x = ScreenAdjuster.AdjustX(posX.GetPos());
                }
            }
        }

        public bool IsStopped()
        {
            return posX.IsAtEnd();
        }

        public void Skip()
        {
            // With a zero delay, the next Update with a positive DeltaT starts the slide.
            startTime = 0f;
        }

        public void Reset()
        {
            posX.SetPos(resetPos);
            posX.SetTarget(posX.GetTarget());
        }

        public void OnGUI()
        {
            if (textStyle == null)
            {
                // The style is built on the first OnGUI call and reused afterwards, with alignment
                // chosen by leftAlign.
                textStyle = new GUIStyle();
                textStyle.font = Config.GetStandardFont();
                if (!leftAlign)
                {
                    textStyle.alignment = TextAnchor.MiddleCenter;
                }
                else
                {
                    textStyle.alignment = TextAnchor.MiddleLeft;
                }

                textStyle.normal.textColor = color;
                textStyle.wordWrap = true;
            }

            if (timer > startTime)
            {
                Color saveCol = GUI.contentColor;
                GUI.contentColor = color;
                // An empty box is drawn behind the label in the same rect. Content colour is
                // tinted for both and then restored.
                GUI.Box(displayRect, string.Empty);
                GUI.Label(displayRect, textMsg, textStyle);
                GUI.contentColor = saveCol;
            }
        }
    }

    public class Loading
    {
        public static GameObject audioHolder;
        private readonly Texture2D m_backgroundTex;
        private readonly Texture2D m_textTexture;
        private readonly Rect m_TextRect;
        private float m_loadTimer;
        private float m_backgroundTimer;
        private bool audioPlayed;

        public Loading(Texture2D backgroundTex, Texture2D textTexture, Rect textRect, float backgroundTimer,
            bool showBackground)
        {
            m_TextRect = ScreenAdjuster.AdjustRect(textRect);
            if (showBackground)
            {
                m_backgroundTex = backgroundTex;
            }
            else
            {
                // Without a background texture, Update does nothing and OnGUI always draws the
                // text texture.
                m_backgroundTex = null;
            }
            m_textTexture = textTexture;
            m_loadTimer = 0f;
            m_backgroundTimer = backgroundTimer;
            return;
        }

        public void Update(float DeltaT)
        {
            if (m_backgroundTex != null)
            {
                // For example, with backgroundTimer 2 the text texture shows until m_loadTimer
                // passes 2. The next Update then plays the audio once and OnGUI switches to the
                // background.
                if (m_loadTimer <= m_backgroundTimer)
                {
                    m_loadTimer += DeltaT;
                }
                else if (!audioPlayed)
                {
                    if (audioHolder != null && audioHolder.audio != null)
                    {
                        audioHolder.audio.time = 0f;
                        // Playback restarts from the beginning at 30% of the player's master
                        // volume.
                        audioHolder.audio.volume = 0.3f * PlayerProfile.MasterVolume;
                        audioHolder.audio.Play();
                    }
                    // Set even when there is no audio source, so playback is never retried.
                    audioPlayed = true;
                }
            }
        }
   
        public void Skip()
        {
            // The background appears as soon as m_loadTimer exceeds zero. Marking audio as played
            // means the audio never starts.
            m_backgroundTimer = 0f;
            audioPlayed = true;
        }

        public void OnGUI()
        {
            if (m_backgroundTex != null && m_loadTimer > m_backgroundTimer)
            {
                GUI.DrawTexture(m_TextRect, m_backgroundTex, ScaleMode.ScaleToFit, true , 0f);
            }
            else
            {
                GUI.DrawTexture(m_TextRect, m_textTexture, ScaleMode.ScaleToFit, true , 0f);
            }
        }
    }

    public class PreUnityFader
    {
        private const float FadeTime = 0.5f;
        private const float FadeInTime = 0.1f;
        private float Timer;
        private Color fade_color;
        private Rect bgRect;
        private float fadeOutLimit;

        public PreUnityFader()
        {
            const float EndFadeAt = 0.25f;
            SetupValues(EndFadeAt);
        }

        public PreUnityFader(float endFadeAt)
        {
            SetupValues(endFadeAt);
        }

        private void SetupValues(float endFadeAt)
        {
            Timer = 0f;
            fade_color = Color.black;
            fade_color.a = 0f;
            // The default endFadeAt of 0.25 gives a limit of 0.75, the highest alpha the overlay
            // reaches.
            fadeOutLimit = ValleRa.Math.Misc.Clamp(0f, 1f, 1f - endFadeAt);
            // Stays set until FinishOut, so each fader should be finished explicitly.
            Config.IsPreUnityFading = true;
            bgRect = new Rect(-1, -1, Screen.width + 1, Screen.height + 1);
        }

        public void Update()
        {
            if (Timer < FadeTime)
            {
                // Frame time is capped at 0.1 s, so a long frame cannot skip the fade: it always
                // takes at least five updates.
                float deltaTime = Time.deltaTime > FadeInTime ? FadeInTime : Time.deltaTime;
                Timer += deltaTime;
                fade_color.a = ValleRa.Math.Misc.Clamp(0f, 1f, Timer / FadeTime);
                // The background alpha follows the uncapped fade, and only the overlay is capped.
                // For example, at Timer 0.45 the fade is 0.9, the background 0.1 and the overlay
                // min(0.75, 0.9) = 0.75.
                BackgroundHelper.SetBackgroundAlpha(1f - fade_color.a);
                fade_color.a = System.Math.Min(fadeOutLimit, fade_color.a);
            }
            else
            {
                fade_color.a = fadeOutLimit;
                BackgroundHelper.SetBackgroundAlpha(0f);
            }
        }

        public void OutTransition()
        {
            // Jumps straight to the end state that Update would otherwise reach after FadeTime.
            fade_color.a = fadeOutLimit;
            BackgroundHelper.SetBackgroundAlpha(0f);
            Timer = FadeTime;
        }

        public void FinishOut()
        {
            // Restores full background alpha and clears the global fading flag set during setup.
            BackgroundHelper.SetBackgroundAlpha(1f);
            Config.IsPreUnityFading = false;
        }

        public void OnGUI()
        {
            Color saveColor = GUI.color;
            GUI.color = fade_color;
            // The background texture is drawn tinted by the fade colour, so its alpha controls how
            // much of the screen is covered.
            GUI.DrawTexture(bgRect, Config.TextureBackground, ScaleMode.StretchToFill, true);
            GUI.color = saveColor;
        }
    }
}

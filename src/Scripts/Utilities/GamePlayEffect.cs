/*
 * Fades the screen and the audio to black. FadeOut is called once per frame to advance the fade,
 * and Draw is called once per GUI pass to paint the overlay. FadeOut reports completion only after
 * the fade is full and Draw has painted full black more than three times.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

namespace ValleRa
{
    public class GamePlayEffect
    {
        private const float maxStep = 0.10f;
        private const float fadeTime = 0.30f;

        //---- Class variables
        private readonly Rect screenRect;
        private readonly Texture2D texture;
        private float elapsed;
        private Color color;
        private int drawCount;

        //---- Object methods    
        public GamePlayEffect(Texture2D fadeTexture)
        {
            elapsed = 0f;
            color = Color.black;
            color.a = 0f;
            texture = fadeTexture;
            // Starts one pixel off-screen to the left and top. Width and height add one, so the
            // right and bottom edges reach the screen size.
            screenRect = new Rect(-1f, -1f, Screen.width + 1, Screen.height + 1);
        }

        public bool FadeOut(float deltaTime)
        {
            if (elapsed < fadeTime)
            {
                // Capping the step at maxStep means a long frame advances the fade by at most 0.1
                // s, so the fade takes at least three calls. With deltaTime 0.5, alpha goes 0.33,
                // then 0.67, then 1.0.
                float step = (deltaTime > maxStep) ? maxStep : deltaTime;   //  time.deltaTime;
                elapsed += step;

                color.a = Math.Misc.Clamp<float>(0f, 1f, elapsed / fadeTime); //! Black screen clamping.
                AudioListener.volume = 1 - color.a;             //! Set sound level for black screen effect.

                return false;
            }
            else
            {
                color.a = 1f;
                AudioListener.volume = 0;

                return (drawCount > 3);
            }
        }

        public bool IsHalfFaded()
        {
            // 0.15 s is half of fadeTime.
            return elapsed > 0.15f;
        }

        /// <summary>
        /// Jumps straight to full black. FadeOut then goes to its completed branch and waits only
        /// on drawCount.
        /// </summary>
        public void SetBlack()
        {
            elapsed = fadeTime;

            color.a = 1f;
            AudioListener.volume = 0;
        }

        public void Draw()
        {
            Color lg = GUI.color;
            GUI.color = color;
            GUI.DrawTexture(screenRect, texture, ScaleMode.StretchToFill, true);
            GUI.color = lg;

            if (elapsed >= fadeTime)            //! Has black out ended?
            {
                drawCount++;
            }
        }
    }
}

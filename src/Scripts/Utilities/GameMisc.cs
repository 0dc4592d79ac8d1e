using UnityEngine;

namespace ValleRa
{
    public class GameMisc
    {
        /// <summary>
        /// Side of the Gui Menu vertical bar.
        /// </summary>
        public enum MenuSide { Left, Right, Top, Bottom, TopLeft, TopRight, BottomLeft, BottomRight }

        public const MenuSide MenuBarSide = MenuSide.Left;     // Left = Left side ..
        public const bool ShowVersionText = false;             // Version Text
        public const bool ShowNetConsole  = true;              // Net Console
        
        public const bool ShowBriefInfo   = false;             // BriefInfo
        public const bool FullGui     = false;                 // Full Gui

        public const bool ShowParticleFilterArea = false;      // Particle Filter Area

        // X, Y, and Height routines for gui menubar width
        public static float GetWidth()
        {
            return Screen.width;
        }

        public static float GetHeight(bool fullScreen)
        {
            // The height that is not full screen leaves out the menu bar height reported by
            // AdManager.e501z4tn.
            return fullScreen ? Screen.height : Screen.height - GetMenuBarHeight();
        }

        public static Rect GetMenuBarRect()
        {
            float height = GetMenuBarHeight();

            // With y measured from the top, as in Unity GUI, this is a full-width strip along the
            // bottom edge.
            return new Rect(0, Screen.height - height, Screen.width, height);
        }

        private static float GetMenuBarHeight()
        {
            return AdManager.e501z4tn();
        }

        public static float GetLeft()
        {
            return 0f;
        }
    }
}

using UnityEngine;
using System.Globalization;

namespace ValleRa
{
    /// <summary>
    /// Class to select a font based upon screen resolution.
    /// </summary>
    public class GameFont
    {
        // calculate font size based on screen resolution
        public static int GetSize()
        {
            int iFontSize = 1;   // If all else fails game will run in smallest font size available. 

            // Screens at least 1.6 times wider than tall lower every threshold by 10%. A height of
            // 560 gets size 4 at 16:9 (560 >= 540) but size 3 at 4:3 (560 < 600).
            float theAdj = 0.9f;
            float y = Screen.height;    // For Nexus 7
            float x = Screen.width;
            float ratio = x / y;

            if (ratio < 1.6f)           // Limit to ratio of Nexus 7 tablet
            {
                theAdj = 1f;
            }


            if (y < theAdj * 320f)                   // 240 pix Nexus.
            {
                iFontSize = 1;
            }
            else if (y < theAdj * 480f)              // 320 pix
            {
                iFontSize = 2;
            }
            else if (y < theAdj * 600f)              // 480 pix Nexus 896 x 480
            {
                iFontSize = 3;
            }
            else if (y < theAdj * 800f)              // 600 pix Nexus.
            {
                iFontSize = 4;
            }
            else if (y < theAdj * 1200f)              // 800 pix
            {
                iFontSize = 5;
            }
            else                                        // 1024, chance it might be larger than 1024. 
            {
                iFontSize = 6;                          // Use max font size with greater resolutions.
            }

            return iFontSize;
        }

        /// <summary>
        /// Load a font and give priority to screen resolution.
        /// </summary>
        /// <returns>Font based upon screen resolution.</returns>
        public static Font LoadResource(string FontName)   // No extension is needed for Font Name
        {
            int iFontSize = GetSize();

            // Tries the chosen size, then each smaller one, e.g. Name4, Name3, Name2, Name1, and
            // then the bare name. The result is null if none of them exists.
            for (int Size = iFontSize; Size > 0; Size--)     // Try to use prefered font size, then try next smaller file size untill we run out of files.
            {
                // InvariantCulture keeps the suffix as plain ASCII digits on any device locale.
                Font theFont = (Font)Resources.Load(FontName + Size.ToString("0", CultureInfo.InvariantCulture));

                if (theFont != null)
                {
                    return theFont;         //  Use this Font
                }                                            
            }
            return (Font)Resources.Load(FontName);    // Used when there is one font size available, no number appended to end of file name. 
        }
    }
} // ValleRa

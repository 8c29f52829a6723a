/*
 * Builds four 256-entry colour tables once, in the static constructor, by linear interpolation
 * between each palette's key colours. The tables then serve single channels and colour-bar
 * bitmaps. readColorR, readColorG and readColorB all go through readColor, which replaces an
 * unknown palette number with iron and clamps the level. Each bar property builds its 50×286
 * bitmap on first use, keeps it in bars and returns that same Bitmap on later calls.
 */
using System;
using System.Drawing;

namespace RENLATIA
{
    /// <summary>
    /// The four palettes of EnumClass.colorNoList, 256 levels each, and their colour bars for the
    /// colour button. Level 0 is the bottom of the range and 255 the top.
    /// </summary>
    public static class ColorClass
    {
        // Key colours {level, R, G, B} of each palette; the levels between are interpolated.
        private static readonly int[][,] keyColors = new int[][,]
        {
            new int[,] { { 0, 0, 0, 0 }, { 255, 255, 255, 255 } },                                              // Gray
            new int[,] { { 0, 0, 0, 0 }, { 60, 60, 0, 140 }, { 120, 190, 0, 130 }, { 180, 255, 110, 0 },
                         { 230, 255, 220, 60 }, { 255, 255, 255, 255 } },                                       // Iron
            new int[,] { { 0, 0, 0, 255 }, { 64, 0, 255, 255 }, { 128, 0, 255, 0 }, { 192, 255, 255, 0 },
                         { 255, 255, 0, 0 } },                                                                  // Rainbow
            new int[,] { { 0, 0, 0, 128 }, { 128, 255, 255, 255 }, { 255, 160, 0, 0 } }                         // Gradation
        };
        /// <summary>
        /// Indexed [palette, level]; every level from 0 to 255 gets a colour because each palette's
        /// keys start at level 0 and end at level 255.
        /// </summary>
        private static readonly Color[,] table = new Color[keyColors.Length, 256];
        private static readonly Bitmap[] bars = new Bitmap[keyColors.Length];

        static ColorClass()
        {
            for (int colorNo = 0; colorNo < keyColors.Length; colorNo++)
            {
                int[,] keys = keyColors[colorNo];
                for (int k = 0; k < keys.GetLength(0) - 1; k++)
                {
                    // A shared key level is written by both neighbouring segments with the same
                    // colour. For example, iron level 60 gets (60,0,140) at t=1 of the first
                    // segment and again at t=0 of the next.
                    for (int level = keys[k, 0]; level <= keys[k + 1, 0]; level++)
                    {
                        // Example: rainbow level 32 gives t=32/64=0.5, so G=0.5*255=127.5, which
                        // Math.Round takes to 128, and the colour is (0,128,255).
                        double t = (double)(level - keys[k, 0]) / (keys[k + 1, 0] - keys[k, 0]);
                        table[colorNo, level] = Color.FromArgb(
                            (int)Math.Round(keys[k, 1] + t * (keys[k + 1, 1] - keys[k, 1])),
                            (int)Math.Round(keys[k, 2] + t * (keys[k + 1, 2] - keys[k, 2])),
                            (int)Math.Round(keys[k, 3] + t * (keys[k + 1, 3] - keys[k, 3])));
                    }
                }
            }
        }

        /// <summary>
        /// colorNo outside 0..3 reads the iron palette, level is clamped to 0..255.
        /// </summary>
        private static Color readColor(int colorNo, int level)
        {
            if (colorNo < 0 || colorNo >= keyColors.Length)
            {
                // Any number outside 0..3, negative or too large, falls back to iron rather than
                // throwing.
                colorNo = (int)EnumClass.colorNoList.Iron;
            }
            // The clamp sends -5 to level 0 and 300 to level 255.
            return table[colorNo, Math.Max(0, Math.Min(255, level))];
        }

        public static int readColorR(int colorNo, int level)
        {
            return readColor(colorNo, level).R;
        }

        public static int readColorG(int colorNo, int level)
        {
            return readColor(colorNo, level).G;
        }

        public static int readColorB(int colorNo, int level)
        {
            return readColor(colorNo, level).B;
        }

        /// <summary>
        /// The colour bar of a palette, 50×286 like the colour button: the top of the range at the
        /// top.
        /// </summary>
        private static Bitmap colorBar(int colorNo)
        {
            // Built only on first request; later calls reuse the cached bitmap.
            if (bars[colorNo] == null)
            {
                Bitmap bar = new Bitmap(50, 286);
                for (int y = 0; y < bar.Height; y++)
                {
                    // Integer division spreads 286 rows over 256 levels: row 0 reads 255 and row
                    // 285 reads 255-72960/286=0, so a few levels take two rows.
                    Color c = readColor(colorNo, 255 - y * 256 / bar.Height);
                    for (int x = 0; x < bar.Width; x++)
                    {
                        bar.SetPixel(x, y, c);
                    }
                }
                bars[colorNo] = bar;
            }
            return bars[colorNo];
        }

        public static Bitmap GrayBitmap
        {
            get { return colorBar((int)EnumClass.colorNoList.Gray); }
        }

        public static Bitmap IronBitmap
        {
            get { return colorBar((int)EnumClass.colorNoList.Iron); }
        }

        public static Bitmap RainbowBitmap
        {
            get { return colorBar((int)EnumClass.colorNoList.Rainbow); }
        }

        public static Bitmap GradationBitmap
        {
            get { return colorBar((int)EnumClass.colorNoList.Gradation); }
        }
    }
}

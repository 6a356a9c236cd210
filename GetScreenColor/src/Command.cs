/*
 * Formats a color's red, green and blue bytes as six lowercase hex digits, each padded to two, and
 * returns an empty string for Color.Transparent; alpha is ignored.
 */
using System;
using System.Drawing;

namespace GetScreenColor
{
    public class Command
    {
        public static string Get16IntColor(Color ColorIn)
        {
            if (ColorIn == Color.Transparent)
            {
                return ("");
            }
            else
            {
                string TmpString_r = Convert.ToString(ColorIn.R, 16);
                // Example: R=255, G=128, B=0 give "ff", "80" and "0", and the last is padded to
                // "00", so the result is "ff8000".
                if (TmpString_r.Length <= 1)
                {
                    TmpString_r = "0" + TmpString_r;
                }
                string TmpString_g = Convert.ToString(ColorIn.G, 16);
                if (TmpString_g.Length <= 1)
                {
                    TmpString_g = "0" + TmpString_g;
                }
                string TmpString_b = Convert.ToString(ColorIn.B, 16);
                if (TmpString_b.Length <= 1)
                {
                    TmpString_b = "0" + TmpString_b;
                }
                return ((TmpString_r + TmpString_g + TmpString_b));
            }
        }
    }
}

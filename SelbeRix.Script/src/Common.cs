/*
 * Static helpers that scale a measurement to a whole dot count, rounding halves away from zero,
 * and check that a string holds only printable ASCII characters and spaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace SelbeRix.Script
{
    internal static class Common
    {

        public static int PixeltoPoint(float Pixel, int pointbase)
        {
            // Divides by 100 and multiplies by 25.4 before scaling: Pixel 100 with pointbase 8
            // gives 203.2, rounded to 203.
            return (int)Math.Round(((Pixel / 100) * 25.4f) * pointbase, 0, MidpointRounding.AwayFromZero);
        }

        public static int PixeltoPoint(float Pixel, int pointbase, int offset)
        {
            return (int)Math.Round(((Pixel / 100) * 25.4f) * pointbase, 0, MidpointRounding.AwayFromZero) + offset;
        }


        public static int MMtoPoint(float mm, int pointbase)
        {
            return (int)Math.Round((mm) * pointbase, 0, MidpointRounding.AwayFromZero);
        }

        public static bool MatchString(string stringValue)
        {
            string strRege = "^[A-Za-z0-9 !\"#$%&'()*+,-./:;<=>?@\\[\\]\\^_`{}|~]+$";
            Regex rege = new Regex(strRege);
            // An empty string fails, since the pattern needs at least one character.
            return rege.IsMatch(stringValue);
        }
    }
}

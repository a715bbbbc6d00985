/*
 * Static, stateless integer helpers that do not call each other. mirrorPosition reflects a
 * coordinate about MIRROR_PIXEL. calculateRealPosition and calculateTolerancePosition round a
 * position to the nearest multiple of a tolerance, with ties going up. reverse returns a string's
 * characters in reverse order and echoes the input and the result to the console.
 */
using Microsoft.Xna.Framework;
using System;

namespace X_Edit.Serializer
{
    public static class CalculationMethods
    {
        private const int MIRROR_PIXEL = 3170;

        public static int mirrorPosition(int pPosition)
        {
            int rueck = 0;
            if (pPosition < MIRROR_PIXEL)
            {
                // Either branch yields 2 × MIRROR_PIXEL − pPosition, so 100 becomes 6240 and 6240
                // becomes 100.
                rueck = (MIRROR_PIXEL - (pPosition - MIRROR_PIXEL));
            }
            else
            {
                rueck = (MIRROR_PIXEL + (MIRROR_PIXEL - pPosition));
            }

            return rueck;
        }

        public static string reverse(string pInput)
        {
            Console.WriteLine("Name: " + pInput + "ENDE");
            char[] name = pInput.ToCharArray();
            string rueck = "";
            for (int i = name.Length - 1; i >= 0; i--)
            {
                rueck += Convert.ToString(name[i]);
            }
            Console.WriteLine("Name: " + rueck);
            return rueck;
        }

        public static int calculateRealPosition(int pPosition, int pOffset, int pTolerance)
        {
            int rueck = pPosition + pOffset;

            // With a zero tolerance or offset, the result is pPosition + pOffset. Otherwise the
            // offset is not added; the position is snapped within its period instead.
            if ((pTolerance != 0) && (pOffset != 0))
            {
                // Example: position 75, offset 64, tolerance 16 gives left 11, periodStart 64,
                // candidates 0 and 16, distances 11 and 5, so the result is 80.
                int left = pPosition % pOffset;
                int periodStart = pPosition - left;
                int pointTolerance = left - (left % pTolerance);
                int target = pointTolerance;

                if (left > pointTolerance)
                {
                    target = pointTolerance + pTolerance;
                }

                int left1 = left - pointTolerance;
                int left2 = target - left;

                if (left2 > left1)
                {
                    rueck = periodStart + pointTolerance;
                }
                else
                {
                    rueck = periodStart + target;
                }
            }

            return rueck;
        }
        public static int calculateTolerancePosition(int pPosition, int pOffset, int pTolerance)
        {
            int rueck = pPosition * 64 + pOffset;

            // Example: position 2, offset 23, tolerance 8 gives faktor 2 and remainder 7. Since
            // diff 1 is not above 7, the offset rounds up to 24, giving 152.
            if (pTolerance > 1)
            {
                int faktor = pOffset / pTolerance;
                int teiler = pOffset - faktor * pTolerance;
                int diff = pTolerance - teiler;

                if (diff > teiler)
                {
                    teiler = 0;
                }
                else
                {
                    teiler = pTolerance;
                }

                rueck = pPosition * 64 + (faktor * pTolerance) + teiler;
            }
            return rueck;
        }
    }
}

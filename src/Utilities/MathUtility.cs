using System;

namespace Dordario.Pomrie.Utilities
{
    public static class MathUtility
    {
        /// <summary>
        /// Rounds in two steps, first to one decimal and then to an integer, like the value shown
        /// on screen.
        /// </summary>
        public static int Round(float value)
        {
            if (value >= 0.0f)
            {
                // Both steps round away from zero. For example, 2.46 becomes 2.5 and then 3.
                float roundInDecimalPoint = (float)Math.Round(value, 1, MidpointRounding.AwayFromZero);
                return (int)Math.Round(roundInDecimalPoint, MidpointRounding.AwayFromZero);
            }
            else
            {
                // Both steps round away from zero, mirroring the positive branch. For example,
                // -2.46 gives -25.1, then -25, then -2.5, then -3.0, and finally -3.
                int temp = (int)(value * 10.0f - 0.5f);             // 表示の小数点第1位で四捨五入する
                float roundInDecimalPoint = ((float)temp) / 10.0f;
                return (int)(roundInDecimalPoint - 0.5);
            }
        }
    }
}

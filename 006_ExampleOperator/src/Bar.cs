/*
 * Turns a number into a one-line text bar. The constructor fixes the value range and the maximum
 * bar length, and GetLine scales a value within that range into a run of dashes ended by a mark
 * character.
 */
using System;

namespace Example_Operator
{
    class Bar
    {
        double m_minValue;
        double m_maxValue;
        int m_maxBarLength;

        /// <summary>
        /// グラフを描くために、最小値・最大値・グラフ最大長を設定するためのコンストラクタ
        /// </summary>
        /// <param name="minValue">最小値</param>
        /// <param name="maxValue">最大値</param>
        /// <param name="maxBarLength">グラフ(バー)の最大長</param>
        public Bar(double minValue, double maxValue, int maxBarLength)
        {
            m_minValue = minValue;
            m_maxValue = maxValue;
            m_maxBarLength = maxBarLength;
        }

        /// <summary>
        /// 一行板状の棒グラフを作って文字列で返します
        /// </summary>
        /// <param name="value">最小値・最大値の間で指定する値</param>
        /// <param name="mark">記録するイメージの文字</param>
        /// <returns>記録済みの文字列を返します</returns>
        public string GetLine(double value, char mark)
        {
            // This is the fraction of the range that the value covers. With min -1, max 1 and
            // length 50, a value of 0 gives 0.5, so the bar is 25 dashes followed by the mark.
            double per = (value - m_minValue) / (m_maxValue - m_minValue);
            // A value below min gives a negative length, so the loop adds nothing and only the
            // mark remains. A value above max makes the bar longer than the set length.
            int barLen = (int)(m_maxBarLength * per);

            string line = String.Empty;
            for (int i = 0; i < barLen; i++)
            {
                line += "-";
            }
            line += mark;
            return (line);
        }
    }
}

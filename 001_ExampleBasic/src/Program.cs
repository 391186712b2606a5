/*
 * Prints the current local date and time twice, once in the default format and once split into
 * date, weekday and time, then waits for Enter.
 */
using System;

namespace Example_Basic
{
    class Program
    {
        static void Main(string[] args)
        {
            DateTime now = DateTime.Now;

            Console.WriteLine("現在の日時は、{0} です。", now);
            // "d" is the short date, "ddd" the abbreviated weekday name and "T" the long time, all
            // formatted for the current culture.
            Console.WriteLine("現在の日時は、{0}（{1}）{2} です。", now.ToString("d"), now.ToString("ddd"), now.ToString("T"));
            Console.ReadLine();
        }

        /// <summary>
        /// 指定された秒数の経過を待ち、その間に処理可能だったループの回数を返す。
        /// </summary>
        /// <param name="seconds">経過を待つ秒数</param>
        /// <returns>処理可能だったループの回数</returns>
        static int LoopCount(int seconds)
        {
            DateTime startTime = DateTime.Now;
            DateTime endTime = startTime.AddSeconds(seconds);

            int count = 0;
            // The loop keeps reading the clock until the end time, so the count depends on machine
            // speed and clock resolution.
            while (DateTime.Now < endTime)
                count++;

            return count;
        }
    }
}

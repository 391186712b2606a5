/*
 * Prints today's date with a one-character Japanese weekday name chosen by a switch. It then
 * prints a right-aligned table of the factorials of 0 through 10, and waits for a line of input
 * before Main returns.
 */
using System;

namespace Example_Statement
{
    class Program
    {
        static void Main(string[] args)
        {
            // Placeholder used only if the switch matches no case; all seven DayOfWeek values have
            // a case, so it is always replaced.
            string dayOfWeek = "？";
            DateTime date = DateTime.Today;
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    dayOfWeek = "日";
                    break;
                case DayOfWeek.Monday:
                    dayOfWeek = "月";
                    break;
                case DayOfWeek.Tuesday:
                    dayOfWeek = "火";
                    break;
                case DayOfWeek.Wednesday:
                    dayOfWeek = "水";
                    break;
                case DayOfWeek.Thursday:
                    dayOfWeek = "木";
                    break;
                case DayOfWeek.Friday:
                    dayOfWeek = "金";
                    break;
                case DayOfWeek.Saturday:
                    dayOfWeek = "土";
                    break;
            }

            // "d" formats the date with the current culture's short date pattern.
            Console.WriteLine("今日は、{0}（{1}）です。", date.ToString("d"), dayOfWeek);

            for (int i = 0; i <= 10; i++)
            {
                int factorial = Factorial(i);
                // "n0" adds group separators and no decimals; 10! = 3628800 prints as 3,628,800 in
                // an English culture, which fits inside the 10-wide column.
                Console.WriteLine("{0}の階乗 = {1}", i.ToString().PadLeft(2), factorial.ToString("n0").PadLeft(10));
            }

            Console.ReadLine();
        }

        /// <summary>ｆｏｒ文のメソッドで実装</summary>
        static int Factorial(int value)
        {
            int answer = 1;     //答え

            int count;       //繰り返しの回数
            // Multiplies from value down to 2, so 0, 1 and negative values skip the loop and
            // return 1; for 4 the running answer goes 4, 12, 24.
            for (count = value; count > 1; count--)
            {
                answer *= count;
            }

            return answer;
        }
    }
}

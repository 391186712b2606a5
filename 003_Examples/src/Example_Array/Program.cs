/*
 * Reads country names from the console one per line and prints the capital for each one. The
 * capital is found by a linear scan of a fixed five-row country/capital table. An empty line ends
 * the loop.
 */
using Examples.CS;
using System;

namespace Example_Array
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            String inputCountry;
            int ansCount = 0;
            // The body runs before the condition is tested, so the empty line that ends the loop
            // is still looked up, and "首都 = ?" is printed before "おわり。".
            do
            {
                ansCount++;
                Console.Write("（{0}）国名 = ", ansCount);
                inputCountry = Console.ReadLine();
                string capitalName = GetCapitalName(inputCountry);
                Console.WriteLine("首都 = " + capitalName);
            } while (inputCountry.Length > 0);

            Console.WriteLine("おわり。");

            // Waits for one more line of input before Main returns.
            Console.ReadLine();
        }

        /// <summary>
        /// 国名から、首都の名前を返す
        /// </summary>
        /// <param name="countryName">国名</param>
        /// <returns>首都名</returns>
        private static string GetCapitalName(string countryName)
        {
            string[,] capitals = {
            { "イギリス", "ロンドン" },
            { "オランダ", "アムステルダム" },
            { "フランス", "パリ" },
            { "ドイツ", "ベルリン" },
            { "イタリア", "ローマ" }
            };

            // This "?" is returned when no row matches, for example for an empty or misspelled
            // name.
            string capitalName = "?";

            int loopCount = 0;
            // GetLongLength(0) is the row count, 5. Column 0 of each row holds the country and
            // column 1 holds the capital.
            while (loopCount < capitals.GetLongLength(0))
            {
                if (capitals[loopCount, 0] == countryName)
                {
                    capitalName = capitals[loopCount, 1];
                    break;
                }

                loopCount++;
            }

            return capitalName;
        }
    }
}

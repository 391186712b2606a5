/*
 * Prints the square roots of 0 through 10, then counts occurrences of a string in a text file read
 * line by line, and waits for Enter before exiting. The three parameter helpers show value, ref
 * and out passing, and Main calls none of them.
 */
using System;

namespace Example_DataType
{
    class Program
    {
        static void Main(string[] args)
        {
            int i = 0;
            while (i <= 10)
            {
                double d = Math.Sqrt(i);
                // PadLeft(2) right-aligns the number to two characters and n3 gives three
                // decimals, so 2 prints as " 2" with 1.414.
                Console.WriteLine("{0}の平方根 = {1}", i.ToString().PadLeft(2), d.ToString("n3"));
                i++;
            }

            string path =@"../../Program.cs"; 
            string word = ";";
            int wordCount = CountWord(path, word);
            Console.WriteLine("■{0}のセミコロン数 = {1}", path, wordCount.ToString("n0"));
            Console.ReadLine();
        }

        public static int ValueParam(int param)
        {
            // 値型の引数 = 基本データ型
            param++; //ローカル変数の値を変更
            return param;
        }

        /// <summary>
        /// Unlike ValueParam, the increment here also changes the caller's variable.
        /// </summary>
        public static int RefParam(ref int param)
        {
            // ref キーワードが必要、呼び出し時にも ref キーワードが必要
            param = param + 1;
            return param;
        }

        public static void OutParam(int param, out int result)
        {
            // out キーワードが必要、呼び出し時にも out キーワードが必要、ref と違い引数の変更前に値を代入する必要はない
            // 引数 = 値渡し、出力引数 = 参照渡し
            result = param + 1;
        }

        static int CountWord(string path, string word)
        {
            int wordCount = 0;
            System.IO.StreamReader sr = System.IO.File.OpenText(path);
            int index = 0;
            string txt = sr.ReadLine();

            while (txt != null)
            {
                index = txt.IndexOf(word, index);
                while (index >= 0)
                {
                    wordCount++;
                    // Searching from index + word.Length skips the match just counted, so ";;"
                    // counts 2 and overlapping matches of a longer word are not counted twice.
                    index = txt.IndexOf(word, index + word.Length);
                }
                txt = sr.ReadLine();
                index = 0; //インデックス位置は初期化
            }
            sr.Close();
            return wordCount;
        }
    }
}

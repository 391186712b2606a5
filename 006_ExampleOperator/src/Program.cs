/*
 * Runs two console demonstrations of operators and loops. First it counts the days in a
 * hundred-year span that fall on a given weekday and month/day. Then it prints a text graph of
 * sine over one full turn, with each row built by GetBarLine. GetHitLines reads a text file line
 * by line and joins the lines that contain the given words. Main waits for Enter before it
 * returns.
 */
using System;
using System.IO;

namespace Example_Operator
{
    class Program
    {
        static void Main(string[] args)
        {
            //--------------------------------------------------
            // 第1節 演算子による基本演算
            //--------------------------------------------------

            //--------------------
            // 指定した曜日・月日の日を数える
            //--------------------
            DayOfWeek dow = DayOfWeek.Sunday;   // 日曜日
            int month = 1;     // 1月
            int day = 1;       // 1日
            DateTime start = new DateTime(2000, 1, 1); // 2000/1/1
            DateTime end = start.AddYears(100);        // 2100/1/1
            WriteMatchDays(dow, month, day, start, end);   // 日月火水木金土のうち指定された曜日/月日
            

            //-----------------
            // グラフを描く
            //-------------------
            double PI2 = Math.PI * 2; // 一周(円周の長さ)
            int DIV_CNT = 24;              // 360°を24分割の数字にする
            // Each step is 2π/24 radians, which is 15 degrees.
            double rad = PI2 / DIV_CNT;       // 360°(PI*2)を24分割した場合の角度

            double theta = 0;

            // The loop uses <=, so it runs 25 times and prints both 0° and 360°.
            for (int i = 0; i <= DIV_CNT; i++)
            {
                // グラフに指定する値(-1～1の間)を求める
                double value = Math.Sin(theta);

                // グラフ文字列を作る(-1～1 の範囲を50字分で表現する)
                string barLine = GetBarLine(-1, 1, 50, value, '+');


                // 角度の数字を半角3桁に揃える
                double deg = i * 360 / DIV_CNT;
                // deg is computed in integers before it becomes a double. Because 360/24 divides
                // evenly, i = 1 gives exactly 15. It is right-aligned to 3 characters, and the
                // sine value is shown with three decimals.
                Console.WriteLine("sin({0}°) {1} ({2})", deg.ToString().PadLeft(3), barLine, value.ToString("n3"));

                // 角度(ラジアン)を進める
                theta += rad;   // 角度(ラジアン)を1分割分だけ進める
            }

            // Waits for Enter so that the output stays visible.
            Console.ReadLine();
        }

        /// <summary>
        /// グラフを描画
        /// </summary>
        /// <param name="minValue">最小値</param>
        /// <param name="maxValue">最大値</param>
        /// <param name="maxBarLength">最大長</param>
        /// <param name="value">グラフにする値</param>
        /// <param name="mark">文字</param>
        /// <returns>グラフ文字列</returns>
        static string GetBarLine(double minValue, double maxValue, int maxBarLength, double value, char mark)
        {
            //----------------
            // 除法 /
            //----------------
            double per = (value - minValue) / (maxValue - minValue);

            // グラフの長さ
            int barLen = (int)(maxBarLength * per);

            //-----------------
            // 繰り返し作業
            //-----------------
            string line = String.Empty;
            // For a value of 1 in the -1..1 range, per is 1, so 50 dashes plus the mark make 51
            // characters.
            for (int i = 0; i < barLen; i++)
            {
                line += "-";      // 文字列の結合 = 加算
            }
            line += mark;

            return (line);
        }

        /// <summary>
        /// 指定した曜日・月日に当たる日を期間内から探して表示する
        /// </summary>
        static void WriteMatchDays(DayOfWeek dayOfWeek, int month, int day, DateTime startDate, DateTime endDate)
        {
            // The weekday prints as its enum name, such as Sunday.
            Console.WriteLine("{0}の{1}月{2}日", dayOfWeek.ToString(), month, day);
            Console.WriteLine("{0}～{1}", startDate.ToString("d"), endDate.ToString("d"));           
                    
            
            //---------------------------
            // 繰り返し作業 for
            //---------------------------
            int count = 0;
            // The end date is included because of <=. Every day in the span is tested one at a
            // time.
            for (
                    DateTime paramDate = startDate; // i = 0            初期値(最初の日)
                    paramDate <= endDate;           //                  繰り返し条件(終わりの日)
                    paramDate = paramDate.AddDays(1)     // i++         1日づつ足していく
                )
            {
                //--------------------
                // if 条件
                //--------------------
                // if 文の条件- もし (DateTimeは型(構造体で)年月日時分秒 をメンバーに持つ)
                bool is_match = 
                    paramDate.DayOfWeek == dayOfWeek        // 曜日が一致
                    && paramDate.Month == month             // かつ 月が一致
                    && paramDate.Day == day;                // かつ 日が一致
                    // 型はブール値(TRUE か FALSE) もし型がBOOLなら!で反転NOTが使える        

                if (is_match == true)
                {
                    //  処理(複雑な処理は関数にすれば早くわかりやすい)
                    count++;

                    // The running count is right-aligned to 2 characters, and the date uses the
                    // current culture's short date format.
                    Console.WriteLine("（{0}）{1}", count.ToString().PadLeft(2), paramDate.ToString("d"));                 
                }
            }            
        }

        /// <summary>
        /// ファイルから指定した単語を含む行を取り出し、連結して返す
        /// </summary>
        static string GetHitLines(string path, string word1, string word2, string word3, bool isAnd)
        {
            // Starts as null. Concatenating onto null treats it as empty, so the method returns
            // null only when no line matches.
            string lines = null;
            // ファイルをオープン
            StreamReader file = File.OpenText(path);

            string line = file.ReadLine();
            while (line != null)
            {
                // An empty search word is found at index 0 in every line, so it always counts as a
                // hit.
                bool find_word1 = line.IndexOf(word1) >= 0;
                bool find_word2 = line.IndexOf(word2) >= 0;
                bool find_word3 = line.IndexOf(word3) >= 0;

                bool is_find = false;
                // When isAnd is true, all three words must appear in the line. When it is false,
                // any one of them is enough.
                if (isAnd == true)
                {
                    is_find = (find_word1 && find_word2 && find_word3);
                }
                else
                {
                    is_find = (find_word1 || find_word2 || find_word3);
                }

                if (is_find == true)
                {
                    // Leading spaces and tabs are stripped before the line is appended with a
                    // trailing newline.
                    string work = line.TrimStart(new char[] { ' ', '\t' });
                    lines += work + "\n";
                }

                line = file.ReadLine();
            }

            // ファイルをクローズ
            file.Close();

            return (lines);
        }
    }
}

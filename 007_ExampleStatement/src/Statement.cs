/*
 * Small methods, each producing a result with a different control-flow statement: pass/fail and
 * grade labels from a score, a factorial computed with while, do-while, for, goto and
 * if-with-goto, and sums over an int array. The methods share no state, so any of them can be
 * called on its own in any order.
 */
namespace Example_Statement
{
    class Statement
    {
        /// <summary>常に１文のｉｆ文</summary>
        public string 合格チェック1(int point)
        {
            string answer = "?";

            // 60 is the pass mark: 59 gives 不合格 and 60 gives 合格.
            if (point >= 60)
                answer = "合格";
            else
                answer = "不合格";

            return answer;
        }

        /// <summary>デフォルトありのｉｆ文</summary>
        public string 合格チェック2(int point)
        {
            // Starting from the failing result means only the passing branch needs an assignment.
            string answer = "不合格";

            if (point >= 60)
                answer = "合格";

            return answer;
        }

        /// <summary>mostly使うｉｆ文</summary>
        public string Evaluation1(int point)
        {
            string answer = "?";

            // The branches are tested in ascending order, so each one only checks its upper bound.
            // Negative scores give "NG.", and a score above 100 matches no branch and returns "?".
            if (point < 60)
            {
                answer = "NG.";
            }
            else if (point < 80)
            {
                answer = "Good!";
            }
            else if (point < 100)
            {
                answer = "Fine!";
            }
            else if (point == 100)
            {
                answer = "Excellent!";
            }

            return answer;
        }

        /// <summary>分割したらみやすくなるかも</summary>
        public string Evaluation2(int point)
        {
            string answer = "?";

            // Integer division buckets the score by 20: 59/20 = 2, 60/20 = 3, 80/20 = 4 and 100/20
            // = 5. Scores from 100 to 119 also give 5. A score of 120 or more, or -20 or less,
            // matches no case and returns "?".
            switch (point / 20)
            {
                case 0:
                case 1:
                case 2:     // 59点以下
                    answer = "NG.";
                    break;
                case 3:     // 60点台～70点台
                    answer = "Good!";
                    break;
                case 4:     // 80点台～99点
                    answer = "Fine!";
                    break;
                case 5:     // 満点
                    answer = "Excellent!";
                    break;
            }

            return answer;
        }

        /// <summary>while文</summary>
        public int Factorial1(int value)
        {
            int answer = 1;     //答え

            int count = value;  //繰り返しの回数
            // Counts down from value and stops before multiplying by 1; any value of 1 or less
            // returns 1 unchanged.
            while (count > 1)
            {
                answer *= count;
                count--;
            }

            return answer;
        }

        /// <summary>do-while文</summary>
        public int Factorial2(int value)
        {
            int answer = 1;     //答え

            int count = 1;      //繰り返しの回数
            // The body always runs at least once, multiplying by 1 first, so a value of 0 or below
            // still returns 1; for 3 the running answer goes 1, 2, 6.
            do
            {
                answer *= count;
                count++;
            } while (count <= value);

            return answer;
        }

        /// <summary>for文</summary>
        public int Factorial3(int value)
        {
            int answer = 1;     //答え

            int count;       //繰り返しの回数
            // Same countdown as Program.Factorial, from value down to 2.
            for (count = value; count > 1; count--)
            {
                answer *= count;
            }

            return answer;
        }

        /// <summary>goto文</summary>
        public int Factorial4(int value)
        {
            int answer = 1;     //答え

            int count;       //繰り返しの回数
            count = value;

// The test at the label works like a while condition: it jumps out to End, and the jump at the
// bottom returns here.
Start:
            if (count <= 1)
                goto End;

            answer *= count;
            count--;
            goto Start;

End:
            return answer;
        }

        /// <summary>ｉｆ文のみでの実装</summary>
        public int Factorial5(int value)
        {
            int answer = 1;     //答え

            int count;       //繰り返しの回数
            count = value;

        // Same loop as Factorial4, with both ways out written as the two branches of one if.
        Calucurate:
            if (count > 1)
            {
                answer *= count;
                count--;
                goto Calucurate;
            }
            else
                goto EndLoop;

        EndLoop:
            return answer;
        }

        /// <summary>使ってはいけないパターン</summary>
        public int Factorial6(int value)
        {
            int answer = 1;     //答え

            int count;       //繰り返しの回数
            count = value;

        // Unlike Factorial5, the else branch returns directly instead of jumping to a label.
        Calucurate:
            if (count > 1)
            {
                answer *= count;
                count--;
                goto Calucurate;
            }
            else
                return answer;
        }

        /// <summary>foreach文の使用例</summary>
        public int Total1(int[] values)
        {
            int answer = 0;
            int value;
            // Adds every element, so an empty array returns 0.
            foreach (int item in values)
            {
                value = item;

                answer += value;
            }

            return answer;
        }

        /// <summary>continue文の使用例</summary>
        public int Total2(int[] values)
        {
            int answer = 0;
            int value;
            foreach (int item in values)
            {
                value = item;

                // Zero and negative elements are skipped, so {3, -2, 5} sums to 8.
                if (value <= 0)
                    continue;

                answer += value;
            }

            return answer;
        }
    }
}

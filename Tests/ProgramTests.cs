/*
 * Tests several console example programs, either by running their assembly entry point or by
 * calling their classes directly. Run swaps Console input and output for in-memory reader and
 * writer objects and fixes the culture to invariant, so numbers and dates format the same on every
 * machine. RunMain builds on Run and starts a whole program. Output is compared after Windows line
 * endings are turned into "\n", so every expected string uses "\n" only.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Examples.CS;
using Example_MusicAlbum;
using Example_Statement;
using Xunit;

// Console redirection, the culture and the working directory are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Returns everything the action wrote. The input defaults to empty, so a program that
        /// reads sees end of input at once. Console is not restored afterwards; the next call
        /// replaces both streams.
        /// </summary>
        static string Run(Action action, string input = "")
        {
            // Set before the action runs, so the program's own formatting and the test's later
            // ToString calls both use invariant rules.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            action();
            // Without this, the tests would fail on platforms whose Console.WriteLine writes
            // "\r\n".
            return output.ToString().Replace("\r\n", "\n");
        }

        static string RunMain(Type program, string input = "")
        {
            // The entry point is static, so the target is null, and it receives one argument: an
            // empty string array as args.
            return Run(() => program.Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }), input);
        }

        [Fact]
        public void P1_Basic_PrintsNowTwice()
        {
            // The input is a single empty line. The time is read after the run, and only the date
            // and weekday prefixes are compared, so the seconds cannot differ.
            string[] lines = RunMain(typeof(Example_Basic.Program), "\n").Split('\n');
            DateTime now = DateTime.Now;
            Assert.StartsWith("現在の日時は、" + now.ToString("d"), lines[0]);
            Assert.StartsWith("現在の日時は、" + now.ToString("d") + "（" + now.ToString("ddd") + "）", lines[1]);
            Assert.EndsWith(" です。", lines[1]);
        }

        [Fact]
        public void P2_P8_Startup_SquaresInput()
        {
            // Only the answer follows the prompt on the same line, because the typed input is not
            // echoed: 12.5 × 12.5 = 156.25.
            Assert.Equal("Input Data = Output Data = 156.25\n", RunMain(typeof(Example_Startup.Program), "12.5\n"));
            Assert.Equal("Input Data = Output Data = 156.25\n", RunMain(typeof(Startup.Program), "12.5\n"));
        }

        [Fact]
        public void P3_Array_CapitalsUntilEmptyLine()
        {
            // ドイツ maps to ベルリン, and any other line prints "?" before the closing おわり line.
            Assert.Equal("（1）国名 = 首都 = ベルリン\n（2）国名 = 首都 = ?\n（3）国名 = 首都 = ?\nおわり。\n",
                RunMain(typeof(Example_Array.Program), "ドイツ\nスペイン\n\n"));
        }

        [Fact]
        public void P4_DataType_RootsAndOwnSemicolons()
        {
            // Climbs four levels from the test binaries to the sibling project's source folder.
            // The semicolons are counted from the same file, so the expected number follows any
            // edit to it.
            string src = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../004_ExampleDataType/src"));
            int semicolons = File.ReadAllText(Path.Combine(src, "Program.cs")).Count(c => c == ';');
            string before = Directory.GetCurrentDirectory();
            // CreateDirectory also returns the folder when it already exists. Working from
            // src/bin/Debug makes the program's relative path "../../Program.cs" land on the
            // counted file.
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(src, "bin", "Debug")).FullName);
            try
            {
                string output = RunMain(typeof(Example_DataType.Program));
                Assert.Contains(" 2の平方根 = 1.414\n", output);
                Assert.Contains("10の平方根 = 3.162\n", output);
                Assert.EndsWith("■../../Program.csのセミコロン数 = " + semicolons + "\n", output);
            }
            finally
            {
                // The working directory belongs to the whole process, so it is put back even when
                // an assertion fails.
                Directory.SetCurrentDirectory(before);
            }
        }

        [Fact]
        public void P5_MusicAlbum_Report()
        {
            Assert.Equal(
                "MusicAlbum.CheckMusic:0My Foolish Heart/Bill Evans Trio\n" +
                "MusicAlbum.CheckMusic:1My Romance/Bill Evans Trio\n" +
                "MusicAlbum.CheckMusic:2Some Other Time/Bill Evans Trio\n" +
                "MusicAlbum.PalyingTime:23分40秒\n" +
                "MusicAlbum.ReportMusic:My Foolish Heart(Bill Evans Trio)4分59秒\n",
                RunMain(typeof(Example_MusicAlbum.Program)));
        }

        [Fact]
        public void P6_Operator_SundaysAndSineBars()
        {
            string[] lines = RunMain(typeof(Example_Operator.Program)).Split('\n');
            Assert.Equal("Sundayの1月1日", lines[0]);
            // Date lines begin with a full-width parenthesis: 14 New Year's Days from 2006 to
            // 2096.
            string[] dates = lines.Where(l => l.StartsWith("（")).ToArray();
            Assert.Equal(14, dates.Length);
            Assert.Equal("（ 1）01/01/2006", dates[0]);
            Assert.Equal("（14）01/01/2096", dates[13]);
            string[] bars = lines.Where(l => l.StartsWith("sin(")).ToArray();
            Assert.Equal(25, bars.Length);
            // At 90° the bar is its full 50 characters, followed by the marker and the value
            // 1.000.
            Assert.Equal("sin( 90°) " + new string('-', 50) + "+ (1.000)", bars[6]);
        }

        [Fact]
        public void P7_Statement_TodayAndFactorials()
        {
            string[] lines = RunMain(typeof(Example_Statement.Program)).Split('\n');
            DateTime today = DateTime.Today;
            // Indexing the string by DayOfWeek works because Sunday is 0.
            Assert.Equal("今日は、" + today.ToString("d") + "（" + "日月火水木金土"[(int)today.DayOfWeek] + "）です。", lines[0]);
            Assert.Equal(" 0の階乗 =          1", lines[1]);
            Assert.Equal("10の階乗 =  3,628,800", lines[11]);
        }

        // Startup in 002 and in 008 offer the same calls.
        static void CheckSquares(Action squareInt, Action squareDouble2, Action square3Count, Action squareRepeat)
        {
            // Each case gets fresh input. Square3Count reads only three lines, so the fourth, "4",
            // is left unread.
            Assert.Equal("Input Data = Output Data = 49\n", Run(squareInt, "7\n"));
            Assert.Equal("Input Data = Output Data = 6.25\n", Run(squareDouble2, "2.5\n"));
            Assert.Equal("---- Start\nInput Data = Output Data = 1\nInput Data = Output Data = 4\nInput Data = Output Data = 9\n---- End\n",
                Run(square3Count, "1\n2\n3\n4\n"));
            // The empty line ends SquareRepeat: the prompt is printed with no result, and "3" is
            // never read.
            Assert.Equal("---- Start\nInput Data = Output Data = 4\nInput Data = ---- End\n", Run(squareRepeat, "2\n\n3\n"));
            // The end of input stops SquareRepeat too.
            Assert.Equal("---- Start\nInput Data = Output Data = 4\nInput Data = ---- End\n", Run(squareRepeat, "2\n"));
        }

        [Fact]
        public void C1_Startup002_Squares()
        {
            var startup = new Example_Startup.Startup();
            // The method groups become Action delegates bound to this instance.
            CheckSquares(startup.SquareInt, startup.SquareDouble2, startup.Square3Count, startup.SquareRepeat);
        }

        [Fact]
        public void C1_Startup008_Squares()
        {
            var startup = new Startup.Startup();
            CheckSquares(startup.SquareInt, startup.SquareDouble2, startup.Square3Count, startup.SquareRepeat);
        }

        [Fact]
        public void C2_Cities_CityNames()
        {
            Assert.Equal("ベルリン\nハンブルグ\nフランクフルト\nミュンヘン\n", new Cities().CityNames("ドイツ"));
            // An unknown country yields an empty string, not null.
            Assert.Equal("", new Cities().CityNames("スペイン"));
        }

        [Fact]
        public void C3_DataType_Parameters()
        {
            int value = 5;
            // ValueParam returns 6 but leaves the caller's variable at 5. RefParam raises it to 6,
            // and OutParam then returns 7 from that 6.
            Assert.Equal(6, Example_DataType.Program.ValueParam(value));
            Assert.Equal(5, value);
            Assert.Equal(6, Example_DataType.Program.RefParam(ref value));
            Assert.Equal(6, value);
            Example_DataType.Program.OutParam(value, out int result);
            Assert.Equal(7, result);
        }

        [Fact]
        public void C4_MusicAlbum_FindAddReplaceAndTime()
        {
            // Durations are minutes.seconds in a double: 7.12 means 7 min 12 s.
            var album = new MusicAlbum("A", "B", new[] { new Music("My Romance", "Bill Evans Trio", MusicGenreEnum.Jazz, 7.12) });
            Assert.True(album.IsMusicContained("My Romance"));
            Assert.False(album.IsMusicContained("Milestones"));
            Assert.True(album.IsMusicContained("My Romance", "Bill Evans Trio"));
            Assert.False(album.IsMusicContained("My Romance", "Miles Davis"));

            album.AddMusic(new Music("Milestones", "Miles Davis", MusicGenreEnum.Jazz, 6.31));
            Assert.Equal("Milestones", album[1].Title);
            // 7:12 + 6:31 = 13:43.
            Assert.Equal("13分43秒", album.PlayingTime);
            album[0] = new Music("Some Other Time", "Bill Evans Trio");
            // The replacement track has no duration, so it counts as 0:00, leaving only 6:31.
            Assert.Equal("6分31秒", album.PlayingTime);
            Assert.Equal("Some Other Time(Bill Evans Trio)0分0秒", album[0].ReportMusic());
        }

        [Fact]
        public void C4_Music_MinutesDotSeconds()
        {
            // 4.35 * 100 is just below 435 in double arithmetic.
            Assert.Equal(275, new Music("t", "a", MusicGenreEnum.Jazz, 4.35).PlayingSeconds);
            // 4.35 gives 4 × 60 + 35 = 275 seconds.
            Assert.Equal("My Romance(Bill Evans Trio)7分12秒", new Music("My Romance", "Bill Evans Trio", MusicGenreEnum.Jazz, 7.12).ReportMusic());
        }

        [Fact]
        public void C4_MusicAlbum_CheckAlbumStopsOnTrue()
        {
            var album = new MusicAlbum("A", "B", new[] { new Music("a", "x"), new Music("b", "x"), new Music("c", "x") });
            string visited = "";
            // The callback returns true at "b", so "c" is never visited. Each visit appends the
            // index, then the title.
            album.CheckAlbum((index, music) => { visited += index + music.Title; return music.Title == "b"; });
            Assert.Equal("0a1b", visited);
        }

        [Fact]
        public void C5_Bar_GetLine()
        {
            // Maps the range -1..1 onto 50 dashes: 0 gives 25, 1 gives 50, and -2, below the
            // range, gives none.
            var bar = new Example_Operator.Bar(-1, 1, 50);
            Assert.Equal(new string('-', 25) + "+", bar.GetLine(0, '+'));
            Assert.Equal(new string('-', 50) + "*", bar.GetLine(1, '*'));
            Assert.Equal("+", bar.GetLine(-2, '+'));
        }

        [Fact]
        public void C6_Statement_PassAndGrade()
        {
            var statement = new Statement();
            // The pairs sit on each boundary: 59/60 for pass, 79/80 for Good to Fine, 99/100 for
            // Fine to Excellent.
            foreach (var (point, pass, grade) in new[] { (59, "不合格", "NG."), (60, "合格", "Good!"), (79, "合格", "Good!"),
                (80, "合格", "Fine!"), (99, "合格", "Fine!"), (100, "合格", "Excellent!") })
            {
                Assert.Equal(pass, statement.合格チェック1(point));
                Assert.Equal(pass, statement.合格チェック2(point));
                Assert.Equal(grade, statement.Evaluation1(point));
                Assert.Equal(grade, statement.Evaluation2(point));
            }
            // Scores above 100 grade as "?".
            Assert.Equal("?", statement.Evaluation1(101));
            Assert.Equal("?", statement.Evaluation2(120));
        }

        [Fact]
        public void C6_Statement_FactorialsAndTotals()
        {
            var statement = new Statement();
            // All six variants must agree on 0, 1 and 10.
            Func<int, int>[] factorials = { statement.Factorial1, statement.Factorial2, statement.Factorial3,
                statement.Factorial4, statement.Factorial5, statement.Factorial6 };
            foreach (var factorial in factorials)
            {
                Assert.Equal(1, factorial(0));
                Assert.Equal(1, factorial(1));
                Assert.Equal(3628800, factorial(10));
            }
            // Total1 adds every element: 3 − 2 + 0 + 5 = 6. Total2 leaves out the −2: 3 + 0 + 5 =
            // 8.
            Assert.Equal(6, statement.Total1(new[] { 3, -2, 0, 5 }));
            Assert.Equal(8, statement.Total2(new[] { 3, -2, 0, 5 }));
        }
    }
}

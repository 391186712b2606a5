/*
 * Builds a four-track album and prints three things in order: the tracks visited by CheckAlbum,
 * the album's total playing time and the first track's report. It then waits for a line of input
 * before ending.
 */
using System;

namespace Example_MusicAlbum
{
    class Program
    {
        static void Main(string[] args)
        {
            // アルバムを設定します
            Music[] musics = new Music[4];
            // Each value is minutes.seconds, so 4.59 becomes 299 seconds in Music.PlayingSeconds.
            musics[0] = new Music("My Foolish Heart", "Bill Evans Trio", MusicGenreEnum.Jazz, 4.59); // 4分59秒
            musics[1] = new Music("My Romance", "Bill Evans Trio", MusicGenreEnum.Jazz, 7.12); // 7分12秒
            musics[2] = new Music("Some Other Time", "Bill Evans Trio", MusicGenreEnum.Jazz, 4.58); // 4分58秒
            musics[3] = new Music("Milestones", "Bill Evans Trio", MusicGenreEnum.Jazz, 6.31); // 6分31秒
            MusicAlbum musicAlbum = new MusicAlbum(
                "My Foolish Heart",
                "Bill Evans Trio",
                musics);

            ReportMusicAlbum(musicAlbum);

            Console.ReadLine();
        }

        /// <summary>
        /// アルバム情報を出力します
        /// </summary>
        /// <param name="musicAlbum">音楽アルバム</param>
        private static void ReportMusicAlbum(MusicAlbum musicAlbum)
        {
            MusicAlbum.CheckMusicDelegate checkMusicDelegate = new MusicAlbum.CheckMusicDelegate(CheckMusic);
            musicAlbum.CheckAlbum(checkMusicDelegate);

            // アルバムの演奏時間を取得します
            string playingTime = musicAlbum.PlayingTime;
            string report = "MusicAlbum.PalyingTime:" + playingTime;
            Console.WriteLine(report);

            // 楽曲情報を取得します
            string musicReport = musicAlbum[0].ReportMusic();
            report = "MusicAlbum.ReportMusic:" + musicReport;
            Console.WriteLine(report);
        }
        /// <summary>
        /// Returns true for a title containing Time, so with Main's data the walk prints indexes 0,
        /// 1 and 2 and stops before Milestones. The index is joined straight to the title, as in
        /// MusicAlbum.CheckMusic:0My Foolish Heart/Bill Evans Trio.
        /// </summary>
        private static bool CheckMusic(int musicIndex, Music music)
        {
            string report = "MusicAlbum.CheckMusic:" + musicIndex.ToString();
            report += music.Title + "/" + music.Artist;
            Console.WriteLine(report);

            bool isEnd = music.Title.IndexOf("Time") >= 0;

            return isEnd;
        }
    }
}

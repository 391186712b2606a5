/*
 * Describes one track as a value type holding a title, an artist, a genre and a playing time. The
 * playing time is a double whose integer part is minutes and whose two decimal digits are seconds.
 * PlayingSeconds turns that value into whole seconds, and ReportMusic splits those seconds back
 * into minutes and seconds with the shared constants to build a display string. Title and artist
 * are set only by the constructors, while genre and playing time can be changed afterwards.
 */
using System;

namespace Example_MusicAlbum
{
    /// <summary>
    /// 楽曲
    /// </summary>
    struct Music
    {
        #region 定数

        /// <summary>
        /// Used both to weight whole minutes when converting to seconds and to divide seconds back
        /// into minutes in ReportMusic.
        /// </summary>
        private const int c_minuteSeconds = 60; // 1分 = 60秒
        private const string c_minutesModification = "分"; // 「分」の変更用文字列
        private const string c_secondsModification = "秒"; // 「秒」の変更用文字列

        #endregion // 定数

        #region フィールド

        private string m_title; // タイトル

        private string m_artist; // アーティスト

        private MusicGenreEnum m_musicGenre; // 音楽ジャンル

        /// <summary>
        /// Read as minutes.seconds, not as decimal minutes: 4.59 means 4 minutes 59 seconds, not
        /// 4.59 minutes.
        /// </summary>
        private double m_playingTime; // 演奏時間

        #endregion // フィールド

        #region コンストラクタ

        /// <summary>
        /// 楽曲インスタンスを初期化します
        /// </summary>
        /// <param name="title">タイトル</param>
        /// <param name="artist">アーティスト</param>
        /// <param name="musicGenre">音楽ジャンル</param>
        /// <param name="playingTime">演奏時間</param>
        public Music(string title, string artist, MusicGenreEnum musicGenre, double playingTime)
        {
            m_title = title;
            m_artist = artist;
            m_musicGenre = musicGenre;
            m_playingTime = playingTime;
        }

        /// <summary>
        /// 楽曲インスタンスを初期化します
        /// </summary>
        /// <param name="title">タイトル</param>
        /// <param name="artist">アーティスト</param>
        public Music(string title, string artist)
            : this(title, artist, MusicGenreEnum.Unknown, 0.0)
        {
        }

        #endregion // コンストラクタ

        #region プロパティ

        /// <summary>
        /// タイトルを取得します
        /// </summary>
        public string Title
        {
            get { return m_title; }
        }

        /// <summary>
        /// アーティスト名を取得します
        /// </summary>
        public string Artist
        {
            get { return m_artist; }
        }

        /// <summary>
        /// 音楽ジャンルを取得します
        /// </summary>
        public MusicGenreEnum MusicGenre
        {
            get { return m_musicGenre; }
            set { m_musicGenre = value; }
        }

        /// <summary>
        /// 演奏時間を分単位で取得します
        /// </summary>
        public double PlayingTime
        {
            get { return m_playingTime; }
            set { m_playingTime = value; }
        }

        /// <summary>
        /// 演奏時間を秒単位で取得します
        /// </summary>
        public int PlayingSeconds
        {
            // Rounding after scaling by 100 keeps a value such as 4.59 from truncating to 458 when
            // the double product falls just below 459. The hundreds are minutes and the last two
            // digits are seconds, so 459 gives 4*60+59 = 299. Two-digit parts of 60 or more are
            // added as they stand, so 4.75 gives 240+75 = 315.
            get
            {
                // 演奏時間を100倍の値に変換します
                int playingSeconds = (int)Math.Round(PlayingTime * 100.0);

                // 秒に変換します
                int convertedPlayingSeconds =
                    playingSeconds / 100 * c_minuteSeconds + playingSeconds % 100;

                return convertedPlayingSeconds;
            }
        }

        #endregion // プロパティ

        #region メソッド

        /// <summary>
        /// 楽曲情報の文字列を取得します
        /// </summary>
        /// <returns>楽曲情報の文字列</returns>
        public string ReportMusic()
        {
            // For 4.59 the result reads Title(Artist)4分59秒. With the two-argument constructor the
            // time is 0.0, so it ends in 0分0秒.
            string musicInfo = Title + "(" + Artist + ")";

            // 演奏時間を秒単位で取得します
            int playingSeconds = PlayingSeconds;

            // 分の値を取得します
            string playingMinutes =
                (playingSeconds / c_minuteSeconds).ToString()
                + c_minutesModification;

            // 秒の値を取得します
            string playingSecondsStr =
                (playingSeconds % c_minuteSeconds).ToString()
                + c_secondsModification;

            musicInfo += playingMinutes + playingSecondsStr;

            return musicInfo;
        }

        #endregion // メソッド
    }

    /// <summary>
    /// 音楽ジャンルを列挙します
    /// </summary>
    enum MusicGenreEnum
    {
        /// <summary>
        /// Listed first, so it has value 0, which is the genre of a default Music.
        /// </summary>
        Unknown, // 不明
        Classic, // クラシック
        Jazz, // ジャズ
        Rock, // ロック
        Pops // ポップス
    }
}

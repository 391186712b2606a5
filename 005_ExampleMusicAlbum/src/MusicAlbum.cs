/*
 * Groups tracks in an array under an album title and artist, and derives album-level values from
 * each track's own conversion. The total playing time sums each track's PlayingSeconds and is
 * formatted as minutes and seconds the same way as a single track. Lookups walk the array in order
 * and stop at the first match, and AddMusic grows the array by one. CheckAlbum hands each track
 * with its index to a caller's delegate until that delegate returns true. Every member that walks
 * the array expects it to be non-null.
 */
using System;

namespace Example_MusicAlbum
{
    class MusicAlbum
    {
        #region 定数定義

        private const int c_minuteSeconds = 60; // 1分 = 60秒
        private const string c_minutesModification = "分"; // 「分」の変更用文字列
        private const string c_secondsModification = "秒"; // 「秒」の変更用文字列

        #endregion // 定数定義

        #region フィールド

        private string m_title; // アルバムタイトル
        private string m_artist; // アーティスト名
        private Music[] m_musics; // 楽曲

        #endregion // フィールド

        #region コンストラクタ

        /// <summary>
        /// 音楽アルバムインスタンスを初期化します
        /// </summary>
        /// <param name="title">アルバムタイトル</param>
        /// <param name="artist">アーティスト名</param>
        /// <param name="musics">楽曲</param>
        public MusicAlbum(string title, string artist, Music[] musics)
        {
            m_title = title;
            m_artist = artist;
            // Stores the caller's array reference, so changes the caller makes to that array show
            // here until AddMusic replaces it.
            m_musics = musics;
        }

        #endregion // コンストラクタ

        #region プロパティ

        /// <summary>
        /// アルバムタイトルを取得します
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
        /// 楽曲を取得または設定します
        /// </summary>
        public Music[] Musics
        {
            get { return m_musics; }
            // AddMusic calls Array.Resize on this field, which copies into a new array one element
            // longer, so an array set here stops being shared after the next add.
            set { m_musics = value; }
        }

        /// <summary>
        /// アルバムの演奏時間を秒単位で取得します
        /// </summary>
        public int PlayingSeconds
        {
            // Summing whole seconds per track, rather than adding the minutes.seconds doubles,
            // keeps seconds from spilling into the decimal part. For the four tracks in Main this
            // gives 299+432+298+391 = 1420, and an empty array gives 0.
            get
            {
                // アルバムに含まれる楽曲の演奏時間を合計します
                int playingSeconds = 0;
                foreach (var music in Musics)
                    playingSeconds += music.PlayingSeconds;

                return playingSeconds;
            }
        }

        /// <summary>
        /// アルバムの演奏時間を取得します
        /// </summary>
        public string PlayingTime
        {
            // For 1420 seconds this gives 1420/60 = 23 and 1420%60 = 40, so the string is 23分40秒.
            get
            {
                // アルバムの演奏時間を取得します
                int playingSeconds = PlayingSeconds;

                // 分の値を取得します
                string playingMinutes =
                    (playingSeconds / c_minuteSeconds).ToString()
                    + c_minutesModification;

                // 秒の値を取得します
                string playingSecondsStr =
                    (playingSeconds % c_minuteSeconds).ToString()
                    + c_secondsModification;

                return playingMinutes + playingSecondsStr;
            }
        }

        #endregion // プロパティ

        #region メソッド

        /// <summary>
        /// アルバムに指定した楽曲が含まれるかを調べます
        /// </summary>
        /// <param name="musicTitle">楽曲のタイトル</param>
        /// <returns>含まれているならtrue</returns>
        public bool IsMusicContained(string musicTitle)
        {
            // アルバムの楽曲を順に取得します
            foreach (Music music in Musics)
            {
                // 指定した楽曲が見つかったならtrueを返します
                if (music.Title == musicTitle)
                    return true;
            }

            // 指定した楽曲が無かったのでfalseを返します
            return false;
        }

        /// <summary>
        /// アルバムに指定した楽曲が含まれるかを調べます
        /// </summary>
        /// <param name="musicTitle">楽曲のタイトル</param>
        /// <param name="musicArtist">楽曲のアーティスト名</param>
        /// <returns>含まれているならtrue</returns>
        public bool IsMusicContained(string musicTitle, string musicArtist)
        {
            // アルバムの楽曲を順に取得します
            foreach (Music music in Musics)
            {
                // 指定した楽曲が見つかったならtrueを返します
                if (music.Title == musicTitle && music.Artist == musicArtist)
                    return true;
            }

            // 指定した楽曲が無かったのでfalseを返します
            return false;
        }

        /// <summary>
        /// アルバムに楽曲を追加します
        /// </summary>
        /// <param name="music">楽曲</param>
        public void AddMusic(Music music)
        {
            // 追加する楽曲のインデックスを取得します
            int addingIndex = m_musics.Length;

            // 楽曲を追加できるように配列サイズを調整します
            Array.Resize(ref m_musics, addingIndex + 1);

            // 楽曲を追加します
            m_musics[addingIndex] = music;
        }

        #endregion // メソッド

        #region インデクサ

        /// <summary>
        /// 指定した楽曲を取得します
        /// </summary>
        /// <param name="index">楽曲のインデックス</param>
        /// <returns>楽曲</returns>
        public Music this[int index]
        {
            // Because Music is a struct, the getter returns a copy. Changing a stored track's
            // genre or playing time takes a get, a change and a set through this indexer. An index
            // outside 0 to Length-1 throws IndexOutOfRangeException.
            get { return m_musics[index]; }
            set { m_musics[index] = value; }
        }

        #endregion // インデクサ

        #region 新しいデータ型定義

        /// <summary>
        /// 楽曲チェック用のデリゲートです
        /// </summary>
        /// <param name="musicIndex">楽曲のインデックス</param>
        /// <param name="music">楽曲</param>
        /// <returns>false以外を返すとチェックを終了します</returns>
        public delegate bool CheckMusicDelegate(int musicIndex, Music music);

        #endregion // 新しいデータ型定義

        #region アルバムの楽曲に対する操作

        /// <summary>
        /// Visits tracks from index 0 upward and stops right after the first call that returns
        /// true, so later tracks are never passed. With a null delegate the loop still runs but
        /// does nothing.
        /// </summary>
        public void CheckAlbum(CheckMusicDelegate checkMusicDelegate)
        {
            // Length is read through Musics on each pass, so the bound follows whichever array is
            // current.
            for (int musicIndex = 0; musicIndex < Musics.Length; musicIndex++)
            {
                // 楽曲チェック用のデリゲートに紐づける楽曲を取得します
                Music music = this[musicIndex];

                // 楽曲チェック用のデリゲートに登録されているメソッドを実行します
                if (checkMusicDelegate != null)
                {
                    // falseが返ってこないならチェックを終了します
                    bool isEnd = checkMusicDelegate(musicIndex, music);
                    if (isEnd != false)
                        break;
                }
            }
        }

        #endregion // アルバムの楽曲に対する操作
    }

}

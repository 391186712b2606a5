/*
 * Builds a five-by-two array in its constructor, with country names in column 0 and capitals in
 * column 1.
 */
namespace Examples.CS
{
    public class Capitals
    {
        string[,] capitals;

        public Capitals()
        {
            capitals = new string[,]{
            { "イギリス", "ロンドン" },
            { "オランダ", "アムステルダム" },
            { "フランス", "パリ" },
            { "ドイツ", "ベルリン" },
            { "イタリア", "ローマ" }
            };
        }
    }
}

/*
 * Holds the five country names as a one-dimensional string array.
 */
namespace Examples.CS
{
    public class Countries
    {
        string[] countries = { "イギリス", "オランダ", "フランス", "ドイツ", "イタリア" };
    }
}

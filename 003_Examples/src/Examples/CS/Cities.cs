/*
 * Stores a jagged array in which each row starts with a country name, followed by that country's
 * cities with the capital first, and returns a country's cities as text. CityNames finds the row
 * through the string indexer and gets its length from CitiesCount. It then reads each city through
 * the two-integer indexer, skipping element 0 because that element is the country.
 */
namespace Examples.CS
{
    public class Cities
    {
        /// <summary>
        /// Rows have different lengths, from 2 to 5 elements, so a jagged array is used.
        /// </summary>
        string[][] cities = new string[5][];

        public Cities()
        {
            cities[0] = new string[] { "イギリス", "ロンドン" };
            cities[1] = new string[] { "オランダ", "アムステルダム", "ロッテルダム" };
            cities[2] = new string[] { "フランス", "パリ", "リヨン", "マルセイユ" };
            cities[3] = new string[] { "ドイツ", "ベルリン", "ハンブルグ", "フランクフルト", "ミュンヘン" };
            cities[4] = new string[] { "イタリア", "ローマ", "サンマリノ", "ミラノ" };
        }

        int CountriesCount
        {
            get { return cities.Length; }
        }

        /// <summary>
        /// 国名指定で索引となる配列要素を返する
        /// </summary>
        /// <param name="countryName">国名</param>
        /// <returns>＞＝０：要素番号　−１：該当無し</returns>
        int this[string countryName]
        {
            // Returns the index of the first row whose element 0 equals the name using ordinal,
            // case-sensitive equality, or -1 if no row matches.
            get
            {
                int loopCount = 0;
                while (loopCount < cities.Length)
                {
                    if (cities[loopCount][0] == countryName)
                    {
                        return loopCount;
                    }
                    loopCount++;
                }

                return -1;
            }
        }

        /// <summary>
        /// 国番号（配列要素）内の都市数を返す
        /// </summary>
        /// <param name="countryIndex">国番号（配列要素）</param>
        /// <returns>都市数</returns>
        int CitiesCount(int countryIndex)
        {
            // The count includes the country name at element 0, so the row for "オランダ" gives 3 for
            // two cities.
            return cities[countryIndex].Length;
        }

        /// <summary>
        /// 国番号（配列要素）内の都市番号（配列要素）上の都市名を返す
        /// </summary>
        /// <param name="countryIndex">国番号（配列要素）</param>
        /// <param name="cityIndex">都市番号（配列要素）</param>
        /// <returns>都市名</returns>
        string this[int countryIndex, int cityIndex]
        {
            get
            {
                string cityName;
                // There is no bounds check, so an index outside the row throws
                // IndexOutOfRangeException.
                cityName = cities[countryIndex][cityIndex];

                return cityName;
            }
        }

        public string CityNames(string countryName)
        {
            string cityNames = "";
            int countryIndex;
            countryIndex = this[countryName];
            // An unknown country yields an empty string, not null.
            if (countryIndex < 0)
            {
                return cityNames;
            }
            int citiesCount;
            citiesCount = CitiesCount(countryIndex);

            // Starts at 1 to skip the country name. For example, "フランス" yields "パリ\nリヨン\nマルセイユ\n".
            int loopCount = 1;
            while (loopCount < citiesCount)
            {
                string name;
                name = this[countryIndex, loopCount];
                if (name != null)
                {
                    cityNames += name + "\n";
                }
                loopCount++;
            }

            return cityNames;
        }
    }
}

/*
 * Takes the first run of digits, so "20.00" gives 20 and null or "abc" gives 0; a run too long for
 * int makes int.Parse throw.
 */
using System.Text.RegularExpressions;

namespace velvitra.Utils
{
    public static class Tools
    {
        /// <summary>
        /// 取优惠券金额（如 "20.00"）的整数部分，没有数字时为 0
        /// </summary>
        public static int GetInt(string value)
        {
            Match match = Regex.Match(value ?? "", @"\d+");
            return match.Success ? int.Parse(match.Value) : 0;
        }
    }
}

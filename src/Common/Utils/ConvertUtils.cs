/*
 * Converts text to numbers, booleans and dates, returning the caller's default instead of throwing
 * when parsing fails.
 */
using System;
using System.Globalization;

namespace Common.Utils
{
    /// <summary>
    /// 文本转换工具：无法解析时返回默认值
    /// </summary>
    public static class ConvertUtils
    {
        public static Int16 ToInt16(string value, Int16 defaultValue)
        {
            Int16 result;
            // Null, empty or out-of-range text such as "40000" fails TryParse and yields the
            // default.
            return Int16.TryParse(value, out result) ? result : defaultValue;
        }

        public static int ToInt32(string value, int defaultValue)
        {
            int result;
            return int.TryParse(value, out result) ? result : defaultValue;
        }

        public static bool ToBoolean(string value, bool defaultValue)
        {
            bool result;
            return bool.TryParse(value, out result) ? result : defaultValue;
        }

        public static decimal ToDecimal(string value, decimal defaultValue)
        {
            decimal result;
            // Parsing follows the current culture's number separators, so the same text can parse
            // differently on another machine.
            return decimal.TryParse(value, out result) ? result : defaultValue;
        }

        public static decimal ToDecimal(double value)
        {
            // Convert.ToDecimal throws OverflowException for NaN, infinity or values outside
            // decimal's range, and keeps at most 15 significant digits.
            return Convert.ToDecimal(value);
        }

        /// <summary>
        /// 读取"yyyyMMdd"（或ToDictionary写出的"yyyy-MM-dd"）格式的日期
        /// </summary>
        public static DateTime ToDateBy_yyyyMMdd(string value, DateTime defaultValue)
        {
            DateTime result;
            // The whole string must match one layout under the invariant culture;
            // DateTimeStyles.None allows no surrounding whitespace, so padded text gives the
            // default.
            return DateTime.TryParseExact(value, new[] { "yyyyMMdd", "yyyy-MM-dd" }, CultureInfo.InvariantCulture,
                DateTimeStyles.None, out result) ? result : defaultValue;
        }
    }
}

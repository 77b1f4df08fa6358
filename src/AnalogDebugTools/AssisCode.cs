/*
 * Provides a string extension that regroups hex text into space-separated pairs after removing any
 * spaces already in it.
 */
using SharpEx;
namespace AnalogDebugTools {
    static class AssisCode {
        /// <summary>
        /// 把16进制字符串转成空格16进制格式，如：123456 --> 12 34 56
        /// </summary>
        public static string formatHexSeparator(this string hex) {
            if (string.IsNullOrEmpty(hex))
                return "";
            hex = hex.Replace(" ", "").Trim();
            string cleanString = "";
            int i = 0;
            for (; i < hex.Length / 2; i++) {
                cleanString += (cleanString != "" ? " " : "") + hex.Substring(i * 2, 2);
            }
            // An odd-length input leaves one character unpaired, so "12345" loops twice to build
            // "12 34" and then appends "5" as its own group.
            if (i * 2 < hex.Length) {
                cleanString += (cleanString != "" ? " " : "") + hex.Substring(i * 2, hex.Length - i * 2);
            }
            return cleanString;
        }
    }
}

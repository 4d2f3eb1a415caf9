namespace Garvevio.Utility
{
    /// <summary>
    /// Extensions methods for doubles
    /// </summary>
    public static class DoubleExtensions
    {
        /// <summary>
        /// 'G' for 'General'. This is the kind of formatting you get when you call ToString() without arguments. The precision specifier determines the number of significant digits in the result string. If the number of significant digits in result string exceeds precision specifier, the number is represented using scientific notation.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToGBString(this double value)
        {
            // A fixed en-GB culture always gives a dot as the decimal separator, so 1.5 prints as
            // "1.5" even under a comma culture.
            return value.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-GB"));
        }

        /// <summary>
        /// 'G17' for 'General'. This is the kind of formatting you get when you call ToString() without arguments or with precision 17. The precision specifier determines the number of significant digits in the double result string.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToGBG17String(this double value)
        {
            // G17 keeps enough digits for the text to parse back to the same double. 0.1 prints as
            // "0.10000000000000001".
            return value.ToString("G17", System.Globalization.CultureInfo.GetCultureInfo("en-GB"));
        }
    }
}

using System;
using System.Text.RegularExpressions;

namespace Garvevio.Utility
{
    public class GeneralValidation
    {
        public static bool IsEmail(string Email)
        {
            Regex emailRegEx = new Regex(@"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" + @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" + @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");

            if (emailRegEx.IsMatch(Email))
                return true;

            return false;
        }

        public static bool IsUrl(string Url)
        {
            if (String.IsNullOrEmpty(Url))
                return false;

            if (Url.ToLower().StartsWith("http://") || Url.ToLower().StartsWith("https://") || Url.ToLower().StartsWith("ftp://"))
                return true;

            return false;
        }

        public static bool IsAlphaNumeric(string strToCheck)
        {
            Regex objAlphaNumericPattern;
            objAlphaNumericPattern = new Regex("^[a-zA-Z0-9 ]*$");

            // The pattern uses '*', so an empty string passes.
            if (objAlphaNumericPattern.IsMatch(strToCheck))
                return true;

            return false;
        }

        public static bool IsNumeric(string strToCheck)
        {
            Regex objAlphaNumericPattern;
            // Only the characters are checked, not their order, so "+-,." and "" both pass.
            objAlphaNumericPattern = new Regex("^[0-9,.+-]*$");

            if (objAlphaNumericPattern.IsMatch(strToCheck))
                return true;

            return false;
        }

        public static bool IsKeyBoardInputCharacter(String strToCheck)
        {
            // ~ ! @ # $ % ^ & * ( ) _ + - = { } | : " < > ?
            // ~ ! @ # $ % ^ & * ( ) - = \ [ ] ; ' , . / _ + { } | : " < > ?

            // \ , . / ? = [ ] ' ; are special characters, so add \ escape sequence for those character

            Regex objAlphaNumericPattern;
            // There is no quantifier, so only a single-character string can match.
            objAlphaNumericPattern = new Regex("^[a-zA-Z0-9`~!@#$%^&*()-=\\[\\]\\\\;',./_+{}|:\"<>? ]$");

            if (objAlphaNumericPattern.IsMatch(strToCheck))
                return true;

            return false;
        }
    }
}

/*
 * Static string checks for form input. The base checks for numbers, letters, decimals and dates
 * treat a null or empty text as valid. Each NotEmpty variant rejects null or empty text first and
 * then calls its base check. The email and telephone checks reject empty text, match whole-string
 * regular expressions ignoring case, and turn any regex exception into false.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;

namespace Utility
{
    public class Validation
    {
        #region Numero e Lettere

        /// <summary>
        /// Trim runs before any null test, so a null text throws here. Whitespace-only text trims
        /// to empty and returns true. int.TryParse rejects fractions and out-of-range values, for
        /// example "12.5" or "99999999999".
        /// </summary>
        public static bool IsNumeric(string csText)
        {
            //elimino spazi iniziali e finali
            csText = csText.Trim();

            //se il testo è vuoto allora non è nemmeno falso
            if (string.IsNullOrEmpty(csText)) { return true; }

            //verifico se il testo contiene un valore numerico
            int iNumeric;
            return int.TryParse(csText, out iNumeric);
        }

        /// <summary>
        /// Whitespace-only text such as "  " passes this null/empty test, and IsNumeric then trims
        /// it to empty and returns true.
        /// </summary>
        public static bool IsNumericNotEmpty(string csText)
        {
            if (string.IsNullOrEmpty(csText)) { return false; }
            return IsNumeric(csText);
        }

        public static bool IsLetter(string csText) {
            if (string.IsNullOrEmpty(csText)) { return true; }
            // Control characters are accepted next to letters, so "ab\n" passes, while spaces and
            // digits fail.
            return Array.TrueForAll(csText.ToCharArray(), delegate (char c) {
                return Char.IsLetter(c) || Char.IsControl(c);
            });
        }

        public static bool IsLetterNotEmpty(string csText)
        {
            if (string.IsNullOrEmpty(csText)) { return false; }
            return IsLetter(csText);
        }

        /// <summary>
        /// Unlike the numeric check, no trimming is done, so "  " counts as not empty.
        /// </summary>
        public static bool IsNotEmpty(string csText)
        {
            if (string.IsNullOrEmpty(csText)) { return false; }
            return true;
        }

        public static bool IsDecimal(string csText)
        {
            if (string.IsNullOrEmpty(csText)) { return true; }
            double dDouble;
            // The parse uses the current culture's number format, so "1,5" can pass under one
            // culture and fail or mean something else under another.
            return double.TryParse(csText, out dDouble);
        }

        public static bool IsDecimalNotEmpty(string csText)
        {
            if (string.IsNullOrEmpty(csText)) { return false; }
            return IsDecimal(csText);
        }

        //----------------------------------------------------------------------------------------------
        // IsDateTime
        // Determines whether a string is a datetime or not

        public static bool IsDateTime(string csText)
        {
            // Empty text is valid here. Parsing uses the current thread's culture, so the accepted
            // date order depends on the running culture.
            if (string.IsNullOrEmpty(csText)) { return true; }
            DateTime dDateTime;
            return DateTime.TryParse(
                csText,
                Thread.CurrentThread.CurrentCulture,
                System.Globalization.DateTimeStyles.None,
                out dDateTime);
        }

        public static bool IsDateTimeNotEmpty(string csText)
        {
            if (string.IsNullOrEmpty(csText)) { return false; }
            return IsDateTime(csText);
        }
        #endregion

        #region Email

        /// <summary>
        /// The pattern is anchored with ^ and $, so IsMatch succeeds only when the whole text is an
        /// address.
        /// </summary>
        public static string GetRegExprEmail()
        {
            string csExpres = "^[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?$";
            return csExpres;
        }

        public static bool IsValidEmail(string csText)
        {
            if (string.IsNullOrEmpty(csText)) { return false; }
            try
            {
                string csExpres = GetRegExprEmail();
                // IgnoreCase lets uppercase addresses match the lowercase character classes.
                return Regex.IsMatch(csText, csExpres, RegexOptions.IgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Telefono

        public static string GetRegExprTelephone()
        {
            string csExpres = "^(((\\+|0)([1-9]{1})([0-9]{1,2}))|((\\+1|01)(\\s)([2-8])([0-9]{2}))|(())|((3)([0-9]{2})))(\\s)?([0-9]{2,4})(\\s)?([0-9]+)$";
            return csExpres;
        }

        public static bool IsValidTelephone(string csText)
        {
            if (string.IsNullOrEmpty(csText)) { return false; }
            try
            {
                string csExpres = GetRegExprTelephone();
                // Trimming first keeps surrounding spaces from failing the anchored pattern.
                return Regex.IsMatch(csText.Trim(), csExpres, RegexOptions.IgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        #endregion
    }
}

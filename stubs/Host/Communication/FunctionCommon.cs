// Stand-in for the host program's common functions (Communication), written from the module's calls.
using System;
using System.Globalization;
using System.Text;

namespace Communication.Commons.Defines
{
    public static class FunctionCommon
    {
        /// <summary>
        /// Writes the number with thousands separators into result, e.g. "1500000" gives
        /// "1,500,000" (current culture). Text that is no number leaves result as it was.
        /// </summary>
        public static void ModifyNumber(string number, ref string result)
        {
            decimal value;
            if (decimal.TryParse(number, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
            {
                result = value.ToString("#,##0.##", CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// The date as dd-MM-yyyy.
        /// </summary>
        public static string DateTimeToString(DateTime value)
        {
            return value.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The id as its display code: six digits, zero-padded, e.g. 42 gives "000042".
        /// </summary>
        public static string IntIdToString(this int id)
        {
            return id.ToString("D6", CultureInfo.InvariantCulture);
        }
    }
}

namespace Communication.Supports
{
    public class DataSearch<T>
    {
        /// <summary>
        /// True when the search text is found in the value, ignoring case and Vietnamese accents.
        /// A null value does not match.
        /// </summary>
        public bool CheckString(string search, string value)
        {
            if (value == null)
            {
                return false;
            }
            return Fold(value).Contains(Fold(search));
        }

        private static string Fold(string text)
        {
            StringBuilder plain = new StringBuilder();
            foreach (char c in text.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    plain.Append(c == 'đ' || c == 'Đ' ? 'd' : c);
                }
            }
            return plain.ToString().ToLowerInvariant();
        }
    }
}

namespace Communication.Commons.Controls
{
    // The module imports this namespace without using anything from it.
    public static class NamespaceMarker
    {
    }
}

namespace Communication.Commons.Forms
{
    // The module imports this namespace without using anything from it.
    public static class NamespaceMarker
    {
    }
}

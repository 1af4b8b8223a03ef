// Stand-in for Microsoft.VisualBasic.Conversion: Str writes a number as Visual Basic does (invariant, a leading space for
// a number that is not negative), Val reads the number at the start of a text (blanks are skipped, reading stops at the
// first character that cannot continue the number).
using System;
using System.Globalization;
using System.Text;

namespace Microsoft.VisualBasic
{
    public static class Conversion
    {
        public static string Str(object number)
        {
            string text = Convert.ToString(number, CultureInfo.InvariantCulture);
            return Convert.ToDouble(number, CultureInfo.InvariantCulture) >= 0 ? " " + text : text;
        }

        public static double Val(string text)
        {
            var digits = new StringBuilder();
            bool point = false, exponent = false;
            foreach (char c in text ?? "")
            {
                if (c == ' ' || c == '\t') continue;
                if (char.IsDigit(c)) digits.Append(c);
                else if ((c == '-' || c == '+') && (digits.Length == 0 || char.ToUpperInvariant(digits[digits.Length - 1]) == 'E')) digits.Append(c);
                else if (c == '.' && !point && !exponent) { point = true; digits.Append(c); }
                else if ((c == 'e' || c == 'E') && !exponent && digits.Length > 0) { exponent = true; digits.Append('E'); }
                else break;
            }
            string s = digits.ToString().TrimEnd('E', '+', '-');
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : 0;
        }
    }
}

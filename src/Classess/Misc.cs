/*
 * Turns loosely typed values from data rows into int, double and bool, treating null, DBNull and
 * blank or whitespace text alike as zero or false, and hashes passwords for comparison with stored
 * ones.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace TormeNia.Classess
{
    public static class Misc
    {
        public static int ToInt(object value)
        {
            return IsEmpty(value) ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        public static double ToDouble(object value)
        {
            // Invariant culture reads "2.5" as 2.5 whatever the device locale.
            return IsEmpty(value) ? 0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        public static bool ToBool(object value)
        {
            if (IsEmpty(value))
            {
                return false;
            }

            if (value is string text)
            {
                // Text is true only for "1" or a case-insensitive "true"; any other text, such as
                // "0" or "yes", gives false instead of throwing.
                return text.Trim() == "1" || (bool.TryParse(text, out bool result) && result);
            }

            return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        // The form a password is stored in (CHSUsers.usrPassword): SHA-256 of the UTF-8 text, as Base64.
        public static string EncryptString(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")));
            }
        }

        static bool IsEmpty(object value)
        {
            return value == null || value is DBNull || value.ToString().Trim() == "";
        }
    }
}

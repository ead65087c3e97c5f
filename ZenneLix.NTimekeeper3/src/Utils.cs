using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Formats and helpers shared by the DB and report code. The byte, date and report helpers are
    /// TimeKeeper's DUZONManager statics under the names NTimekeeper3 calls them by.
    /// </summary>
    public static class Utils
    {
        public const string DATE_SHORT = "yyyy-MM-dd";
        public const string DATE_LONG = "yyyy-MM-dd HH:mm:ss";
        public const string DATE_ABBR = "yyyyMMdd";
        public const string TIME_SHORT = "HH:mm";

        /// <summary>
        /// Lower-case hex of the SHA-256 of the UTF-8 text, as loginManagement stores passwords.
        /// </summary>
        public static string GetSha256_HashedString(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        public static bool IsExistFile(string path)
        {
            return File.Exists(path);
        }

        public static bool IsNumeric(string text)
        {
            double value;
            return double.TryParse(text, out value);
        }

        /// <summary>
        /// Reads "h:m:s" as written by timeSpan2String("hourOnly"); hours may pass 24. Empty text
        /// gives TimeSpan.Zero.
        /// </summary>
        public static TimeSpan GetTimeSpanFromStr(string text)
        {
            if (string.IsNullOrEmpty(text))
                return TimeSpan.Zero;

            string[] parts = text.Split(':');
            return new TimeSpan(Convert.ToInt32(parts[0]), parts.Length > 1 ? Convert.ToInt32(parts[1]) : 0, parts.Length > 2 ? Convert.ToInt32(parts[2]) : 0);
        }

        public static void reportExtract(string type, string title, DataGridView dgv) { DUZONManager.reportExtract(type, title, dgv); }
        public static string timeSpan2String(TimeSpan ts, string formatType) { return DUZONManager.timeSpan2String(ts, formatType); }
        public static byte[] long2Byte(long data) { return DUZONManager.long2Byte(data); }
        public static string HexToString(byte[] data, int offset, int count) { return DUZONManager.HexToString(data, offset, count); }
        public static string hexConvertforCardID(byte[] data, int offset, int count) { return DUZONManager.hexConvertforCardID(data, offset, count); }
        public static byte[] Hex2ByteforCardID(string data) { return DUZONManager.Hex2ByteforCardID(data); }
        public static byte[] getDateTimeToByte(string eventTime) { return DUZONManager.getDateTimeToByte(eventTime); }
        public static string getDateTimeFromMessage(byte[] dateTime, int offset, int count) { return DUZONManager.getDateTimeFromMessage(dateTime, offset, count); }
    }
}

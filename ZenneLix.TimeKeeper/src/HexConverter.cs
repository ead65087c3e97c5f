using System;
using System.Text;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Bytes to upper-case hex digits with no separators (usable inside SQLite X'...' literals),
    /// and back from hex text such as SQLite's hex() gives.
    /// </summary>
    public static class HexConverter
    {
        public static string ByteArrayToHexString(byte[] data)
        {
            return ByteArrayToHexString(data, data.Length);
        }

        public static string ByteArrayToHexString(byte[] data, int count)
        {
            StringBuilder sb = new StringBuilder(count * 2);
            for (int i = 0; i < count; i++)
                sb.Append(data[i].ToString("X2"));
            return sb.ToString();
        }

        public static byte[] HexStringToByteArray(string hex)
        {
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return data;
        }
    }
}

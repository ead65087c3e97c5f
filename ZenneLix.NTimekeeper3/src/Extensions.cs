/*
 * String helpers take a prefix, a suffix or a middle slice and clamp lengths that run past the end
 * of the text; a grid helper turns on double buffering.
 */
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    public static class Extensions
    {
        public static string Left(this string text, int len)
        {
            string sResult = string.Empty;
            // A len above the text's length is cut down, so "abc".Left(5) gives "abc" instead of
            // throwing.
            if (text.Length < len) len = text.Length;
            sResult = text.Substring(0, len);

            return sResult;
        }

        public static string Right(this string text, int len)
        {
            string sResult = string.Empty;
            // Clamped as in Left: "abc".Right(2) gives "bc" and "abc".Right(9) gives "abc".
            if (text.Length < len) len = text.Length;
            sResult = text.Substring(text.Length - len, len);

            return sResult;
        }

        /// <summary>
        /// The parameter named end is passed to Substring as a length, not an end index.
        /// </summary>
        public static string Mid(this string text, int start, int end)
        {
            string sResult = string.Empty;

            // If both start and end are at or past the length, the whole text comes back
            // unchanged; for example "hi".Mid(5, 5) gives "hi".
            if (start < text.Length || end < text.Length)
            {
                // Clamps the length to what remains after start: "hello".Mid(3, 10) makes end 2
                // and returns "lo".
                if (start < text.Length && end > text.Length - start) end = text.Length - start;
                sResult = text.Substring(start, end);
                return sResult;
            }
            return text;
        }

        public static void DoubleBuffered(this DataGridView dgv, bool setting)
        {
            System.Type dgvType = dgv.GetType();
            // DoubleBuffered is a non-public property of Control, so reflection is used to reach
            // it on the grid instance.
            System.Reflection.PropertyInfo pi = dgvType.GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            pi.SetValue(dgv, setting, null);
        }

    }
}

/*
 * Packs a named, indexed daily time zone into a fixed 60-byte record: the name in bytes 0 to 31,
 * the index in 32 to 35, and 24 one-byte hour codes in 36 to 59.
 */
using System;
using System.Text;

namespace ZenneLix.TimeKeeper
{
    class dailyTimeZone
    {
        public string timeZoneName;
        public int timeZoneIndex;
        public Byte[] timeCodeHour;

        public dailyTimeZone(string timeZoneName, int timeZoneIndex, Byte[] timeCodeHour)
        {
            this.timeZoneName = timeZoneName;
            this.timeZoneIndex = timeZoneIndex;
            this.timeCodeHour = timeCodeHour;
        }

        public dailyTimeZone(string timeZoneName, int timeZoneIndex)
        {
            this.timeZoneName = timeZoneName;
            this.timeZoneIndex = timeZoneIndex;
        }

        public void setTimeCodeHour(int[] hourCode)
        {
            timeCodeHour = new Byte[hourCode.Length];
            for (int i = 0; i < hourCode.Length; i++)
            {
                // The unchecked cast keeps only the low eight bits, so an hour code of 300 is
                // stored as 44.
                timeCodeHour[i] = (Byte)hourCode[i];
            }
        }

        public Byte[] getDailyTimeZone()
        {
            Byte[] data = new Byte[60];

            try
            {
                Byte[] name = System.Text.Encoding.Default.GetBytes(timeZoneName);
                // Names over 32 encoded bytes are cut off, and shorter ones leave zero padding.
                Buffer.BlockCopy(name, 0, data, 0, Math.Min(name.Length, 32));

                Byte[] index = fileDataManager.long2Byte(timeZoneIndex);
                Buffer.BlockCopy(index, 0, data, 32, 4);

                Buffer.BlockCopy(timeCodeHour, 0, data, 36, 24);
            }
            catch (Exception err)
            {
                // Errors, such as hour codes that were never set or number fewer than 24, are
                // logged and swallowed, so the caller gets a partly filled record.
                fileDataManager.logWriter(err.StackTrace.ToString() + "\n" + err.Message + "\n" + err.Source);
            }

            return data;
        }
    }
}

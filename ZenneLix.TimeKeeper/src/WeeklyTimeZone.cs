/*
 * Packs a named, indexed weekly time zone into a fixed 64-byte record: the name in bytes 0 to 31,
 * the index in 32 to 35, and seven 4-byte day codes in 36 to 63. Unlike the daily record, packing
 * errors are rethrown after they are logged.
 */
using System;
using System.Text;

namespace ZenneLix.TimeKeeper
{
    class weeklyTimeZone
    {
        public string timeZoneName;
        public int timeZoneIndex;
        public Byte[] timeCodeDay;

        public weeklyTimeZone(string timeZoneName, int timeZoneIndex, Byte[] timeCodeDay)
        {
            this.timeZoneName = timeZoneName;
            this.timeZoneIndex = timeZoneIndex;
            this.timeCodeDay = timeCodeDay;
        }

        public weeklyTimeZone(string timeZoneName, int timeZoneIndex)
        {
            this.timeZoneName = timeZoneName;
            this.timeZoneIndex = timeZoneIndex;
        }

        public void setTimeCodeDay(int[] dayCode)
        {
            // Each day code takes four bytes, so seven codes fill the 28 bytes that packing copies
            // later.
            timeCodeDay = new Byte[dayCode.Length * 4];
            for (int i = 0; i < dayCode.Length; i++)
            {
                Byte[] tempCode = fileDataManager.long2Byte(dayCode[i]);
                // Each code's bytes land at offset i * 4, and codes beyond the seventh are kept
                // here but dropped at packing.
                Buffer.BlockCopy(tempCode, 0, timeCodeDay, i * 4, tempCode.Length);
            }
        }

        public Byte[] getWeeklyTimeZone()
        {
            Byte[] data = new Byte[64];

            try
            {
                Byte[] name = System.Text.Encoding.Default.GetBytes(timeZoneName);
                // Names over 32 encoded bytes are cut off, and shorter ones leave zero padding.
                Buffer.BlockCopy(name, 0, data, 0, Math.Min(name.Length, 32));

                Byte[] index = fileDataManager.long2Byte(timeZoneIndex);
                Buffer.BlockCopy(index, 0, data, 32, 4);

                Buffer.BlockCopy(timeCodeDay, 0, data, 36, 28);
            }
            catch (Exception err)
            {
                // A failure, such as fewer than seven codes or none set, is logged and passed on
                // to the caller.
                fileDataManager.logWriter(err.StackTrace.ToString() + "\n" + err.Message + "\n" + err.Source);
                throw;
            }

            return data;
        }
    }
}

using System;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// One holiday entry of a terminal's holiday list (FPClient.getHolidayList).
    /// </summary>
    public class DeviceHoliday
    {
        public int index;
        public DateTime holiday;

        public DeviceHoliday(int index, ushort year, byte month, byte day)
        {
            this.index = index;
            this.holiday = new DateTime(year, month, day);
        }
    }
}

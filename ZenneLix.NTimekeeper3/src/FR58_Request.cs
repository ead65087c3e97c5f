/*
 * Holds a date and a time of day as separate strings, both set from the local clock on
 * construction, so a new request carries the moment it was made.
 */
using System;
using System.Xml.Serialization;

namespace ZenneLix.NTimekeeper3
{
    public class FR58_Request
    {
        // <TimeSettings>
        public FR58_TimeSettings TimeSettings { get; set; }
        // </TimeSettings>
        public FR58_Request()
        {
            TimeSettings = new FR58_TimeSettings();
        }
    }
    public class FR58_TimeSettings
    {
        // 날짜
        public string Date { get; set; }
        // 시각지정
        public string Time { get; set; }
        public FR58_TimeSettings()
        {
            // One clock read keeps both strings from the same instant, even across midnight.
            DateTime now = DateTime.Now;
            // <Date>2011-12-06</Date>
            Date = now.ToString("yyyy-MM-dd");
            // <Time>15:00:00</Time>
            Time = now.ToString("HH:mm:ss");
        }
    }
}

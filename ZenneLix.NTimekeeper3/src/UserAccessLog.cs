/*
 * Holds one access-log record as settable members with no logic of its own: an event time, several
 * string values and a raw photo byte array.
 */
using System;

namespace ZenneLix.NTimekeeper3
{
    class UserAccessLog
    {
        public string ID { get; set; }

        public DateTime dtEventTime { get; set; }

        public string stAuthID { get; set; }

        public string userName { get; set; }

        /// <summary>
        /// TA is a public field, not an auto-property, so code that reads only properties by
        /// reflection or binding skips it; eventUpdateInfo is the same.
        /// </summary>
        public string TA;

        public string eventType { get; set; }

        public string companyName { get; set; }

        public string department { get; set; }

        public string logID { get; set; }

        public byte[] PhotoData { get; set; }

        public string eventUpdateInfo;

        public string FPIP { get; set; }

        public string FPLocation { get; set; }

        /// <summary>
        /// Event Status - 인증결과
        /// </summary>
        public string eventStatus;

        /// <summary>
        /// Event Type Name - TA 이름 표시에 사용
        /// </summary>
        public string eventTypeName;

        public string FPSystemID { get; set; }


    }




}

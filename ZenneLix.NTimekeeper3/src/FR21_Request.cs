using System;
using System.Collections.Generic;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// user-inout-log.do: the authentications the terminal made. The int codes are those of
    /// FR21_ManageMode, FR21_InoutMode, FR21_AuthType and FR21_EventStatusCd; authTime is
    /// "yyyy-MM-dd HH:mm:ss".
    /// </summary>
    public class FR21_Request
    {
        public List<FR21_InoutInfo> inoutInfo { get; set; }
    }

    public class FR21_InoutInfo
    {
        public FR32_CardInfo cardInfo { get; set; }
        public int manageMode { get; set; }
        public int inoutMode { get; set; }
        public int authType { get; set; }
        public int eventStatusCd { get; set; }
        public string authTime { get; set; }
        public int payNum { get; set; }
    }
}

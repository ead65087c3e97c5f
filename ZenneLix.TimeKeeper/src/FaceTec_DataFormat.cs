/*
 * Defines payload classes for the FR-coded requests, grouped by code, made mostly of plain
 * properties and nested objects. Classes with a constructor create their nested objects and set
 * defaults, so those start non-null. Classes without one, such as FR35_UserInfo, FR39_Request and
 * FR59_Request, leave reference properties null until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// There is no constructor, so cardInfo, faceVisible, user and the string fields start null,
    /// and the int fields start at 0.
    /// </summary>
    public class FR35_UserInfo
    {
        public int authType { get; set; }
        public FR33_CardInfo cardInfo { get; set; }
        public List<FR33_FaceVisible> faceVisible { get; set; }
        public int isIdxSeq { get; set; }
        public int isNewUser { get; set; }
        public string registTime { get; set; }        
        public string removeUserData { get; set; }
        public string templateFile { get; set; }
        public FR35_User user { get; set; }
        public int userLevel { get; set; }
    }
    public class FR35_User
    {
        public string name { get; set; }
    }


    

    //FR36
    public class FR36_Request
    {
        /// <summary>
        /// FR36_Request does not create userInfo, so it must be assigned before use, unlike
        /// FR37_Request and FR38_Request, which build theirs.
        /// </summary>
        public FR36_UserInfo userInfo { get; set; }
    }
    public class FR36_UserInfo
    {
        public FR32_CardInfo cardInfo { get; set; }
        public int deleteType { get; set; }

        /// <summary>
        /// cardInfo is created here so callers can set its fields directly, and deleteType starts
        /// at 0.
        /// </summary>
        public FR36_UserInfo()
        {
            cardInfo = new FR32_CardInfo();
            deleteType = 0;
        }

    }

    //FR39
    public class FR39_Request
    {
        public string cardNo { get; set; }
    }

    //FR38
    public class FR38_Request
    {
        public FR38_UserInfo userInfo { get; set; }
        public FR38_Request()
        {
            userInfo = new FR38_UserInfo();
        }
    }
    public class FR38_UserInfo
    {
        public FR33_CardInfo cardInfo { get; set; }
        public string sensitivity { get; set; }
        public string userLevel { get; set; }
        public string timeSchedule { get; set; }
        public string restrictTime { get; set; }
        public FR33_User user { get; set; }
        /// <summary>
        /// Strings start empty rather than null, and userLevel defaults to the text "2", so a newly
        /// built object carries these values unless they are overwritten.
        /// </summary>
        public FR38_UserInfo()
        {
            cardInfo = new FR33_CardInfo();
            sensitivity = "";
            userLevel = "2";
            timeSchedule = "";
            restrictTime = "";
            user = new FR33_User();
        }
    }

    //FR37
    public class FR37_Request
    {
        public FR37_UserInfo userInfo { get; set; }
        public FR37_Request()
        {
            userInfo = new FR37_UserInfo();
        }
    }
    public class FR37_UserInfo
    {
        public FR32_CardInfo cardInfo { get; set; }
        /// <summary>
        /// No value is set here, so wearingGlasses stays 0 unless a caller sets it.
        /// </summary>
        public int wearingGlasses { get; set; }

        public FR37_UserInfo()
        {
            cardInfo = new FR32_CardInfo();
        }
    }

    //FR44
    public class FR44_Request
    {
        public string firmwareType { get; set; }
        public string firmFile { get; set; }
        public string useAlternateURL { get; set; }
    }

    //FR58
    public class FR58_Request
    {
        public FR58_TimeSettings TimeSettings { get; set; }
        public FR58_Request()
        {
            // TimeSettings is created here, so the clock is read when the request object is built,
            // not when it is later used.
            TimeSettings = new FR58_TimeSettings();
        }
    }
    public class FR58_TimeSettings
    {
        public string Date { get; set; }
        public string Time { get; set; }

        /// <summary>
        /// Reads the local clock once and splits the result into two strings. Both come from the
        /// same DateTime, so the date and time agree. "HH" is the 24-hour hour, so 3:05:09 PM
        /// becomes "15:05:09".
        /// </summary>
        public FR58_TimeSettings()
        {
            DateTime DT = DateTime.Now;
            Date = DT.ToString("yyyy-MM-dd");
            Time = DT.ToString("HH:mm:ss");
        }
    }

    //FR59
    public class FR59_Request
    {
        public FR09_Device Device { get; set; }
        public FR09_Environment Environment { get; set; }
        public FR09_Network Network { get; set; }
    }

    //FR61
    public class FR61_Request
    {
        public string system { get; set; }
    }

    //FR71 Response
    public class FR71_Response
    {
        /// <summary>
        /// Same shape as FR_Response but with no constructor, so resultCode and resultMessage start
        /// null rather than holding the success defaults.
        /// </summary>
        public string resultCode { get; set; }
        public string resultMessage { get; set; }
    }

    //FR81
    public class FR81_Request
    {
        public FR81_QRInfo qrInfo { get; set; }

        public FR81_Request()
        {
            qrInfo = new FR81_QRInfo();
        }
    }
    public class FR81_QRInfo
    {
        public string authTime { get; set; }
        public string qrcode { get; set; }

        /// <summary>
        /// Both fields start empty rather than null.
        /// </summary>
        public FR81_QRInfo()
        {
            authTime = "";
            qrcode = "";
        }
    }

    //FR71
    public class FR71_Request
    {
        public string operatingMode { get; set; }
    }

}

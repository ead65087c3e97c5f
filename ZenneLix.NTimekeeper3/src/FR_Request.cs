/*
 * Request bodies that are serialized to JSON. FR38_Request builds its nested user info eagerly, so
 * every field comes out filled instead of null.
 */
using System;

namespace ZenneLix.NTimekeeper3
{
    public class FR07_Request
    {
        /// <summary>
        /// Left unset here, so it serializes as null unless the caller assigns it.
        /// </summary>
        public String infoType { get; set; }

    }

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
        public FR38_UserInfo()
        {
            cardInfo = new FR33_CardInfo();
            sensitivity = "";
            // Defaults the level to "2" and the other text fields to empty strings, not null.
            userLevel = "2";
            timeSchedule = "";
            restrictTime = "";
            user = new FR33_User();    
        }
    }

}

/*
 * Collects the string constants used in the FR exchanges. FRActions maps each FRnn code to an
 * action path ending in ".do", and FREventCode gives names to some of those codes. Both classes
 * hold public static fields, not const, so their values are read at run time and any code can
 * reassign them.
 */
namespace ZenneLix.TimeKeeper
{
    public static class FRActions
    {
        /// <summary>
        /// This is the same "1000" text that FR_Response puts in resultCode by default, so a newly
        /// built FR_Response matches this value.
        /// </summary>
        public static string FR_SUCCEED = "1000";
        public static string FR_ERROR = "";
        
        //Org 
        public static string FR01_ACTION = "connect.do";

        public static string FR03_ACTION = "connection-check.do";
        public static string FR04_ACTION = "event-result.do";
        //User
        public static string FR07_ACTION = "user-list-get.do";

        public static string FR08_ACTION = "user-group-info.do";
        public static string FR09_ACTION = "device-status.do";
        public static string FR21_ACTION = "user-inout-log.do";
        public static string FR32_ACTION = "user-data-get.do";
        public static string FR33_ACTION = "user-data-send.do";
        public static string FR34_ACTION = "user-data-del.do";
        public static string FR35_ACTION = "user-enroll.do";
        public static string FR36_ACTION = "user-deleted.do";
        public static string FR37_ACTION = "run-enroll-mode.do";
        public static string FR38_ACTION = "user-data-update.do";
        public static string FR39_ACTION = "user-regist-check.do";
        public static string FR44_ACTION = "device-fw-update.do";
        public static string FR58_ACTION = "time-set.do";
        public static string FR59_ACTION = "device-set.do";

        public static string FR61_ACTION = "system-set.do";
        public static string FR71_ACTION = "door-open.do";
        public static string FR81_ACTION = "qrcode-log-send.do";
    }
    /// <summary>
    /// Every code here has an FRnn_ACTION counterpart in FRActions with the same number. For
    /// example, USER_ADD "FR33" pairs with FR33_ACTION "user-data-send.do".
    /// </summary>
    public static class FREventCode
    {
        public static string USER_ENQUIRY = "FR32";
        public static string USER_ADD = "FR33";
        public static string USER_DEL = "FR34";
        public static string USER_UPDATE = "FR38";
        public static string USER_REGIST_CHECK = "FR39";
        public static string DEVICE_UPDATE = "FR44";
        public static string DEVICE_SETTING = "FR59";
        public static string SYSTEM_SETTING = "FR61";
    }
}

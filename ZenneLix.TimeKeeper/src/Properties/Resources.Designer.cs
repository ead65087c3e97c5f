namespace ZenneLix.TimeKeeper.Properties
{
    /// <summary>
    /// TimeKeeper's texts and art (Properties/Resources.resx, embedded as
    /// ZenneLix.TimeKeeper.Properties.Resources.resources). The art is one blank placeholder.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ZenneLix.TimeKeeper.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string StringDeviceDoor { get { return ResourceManager.GetString("StringDeviceDoor"); } }
        internal static string StringDeviceFingerprint { get { return ResourceManager.GetString("StringDeviceFingerprint"); } }
        internal static string StringDeviceInput { get { return ResourceManager.GetString("StringDeviceInput"); } }
        internal static string StringDeviceRfcard { get { return ResourceManager.GetString("StringDeviceRfcard"); } }
        internal static string StringLogCamera { get { return ResourceManager.GetString("StringLogCamera"); } }
        internal static string StringLogSearchlog { get { return ResourceManager.GetString("StringLogSearchlog"); } }
        internal static string StringLogSystemlog { get { return ResourceManager.GetString("StringLogSystemlog"); } }
        internal static string StringNetworkMaincontroller { get { return ResourceManager.GetString("StringNetworkMaincontroller"); } }
        internal static string StringNetworkTcpip { get { return ResourceManager.GetString("StringNetworkTcpip"); } }
        internal static string StringNetworkWifi { get { return ResourceManager.GetString("StringNetworkWifi"); } }
        internal static string StringScreenBackground { get { return ResourceManager.GetString("StringScreenBackground"); } }
        internal static string StringScreenLanguage { get { return ResourceManager.GetString("StringScreenLanguage"); } }
        internal static string StringScreenMessage { get { return ResourceManager.GetString("StringScreenMessage"); } }
        internal static string StringScreenVolume { get { return ResourceManager.GetString("StringScreenVolume"); } }
        internal static string StringSettingDevice { get { return ResourceManager.GetString("StringSettingDevice"); } }
        internal static string StringSettingLog { get { return ResourceManager.GetString("StringSettingLog"); } }
        internal static string StringSettingNetwork { get { return ResourceManager.GetString("StringSettingNetwork"); } }
        internal static string StringSettingScreen { get { return ResourceManager.GetString("StringSettingScreen"); } }
        internal static string StringSettingSystem { get { return ResourceManager.GetString("StringSettingSystem"); } }
        internal static string StringSettingUser { get { return ResourceManager.GetString("StringSettingUser"); } }
        internal static string StringSettings { get { return ResourceManager.GetString("StringSettings"); } }
        internal static string StringSystemDatetime { get { return ResourceManager.GetString("StringSystemDatetime"); } }
        internal static string StringSystemGeneral { get { return ResourceManager.GetString("StringSystemGeneral"); } }
        internal static string StringSystemMode { get { return ResourceManager.GetString("StringSystemMode"); } }
        internal static string StringSystemOperation { get { return ResourceManager.GetString("StringSystemOperation"); } }
        internal static string StringSystemTA { get { return ResourceManager.GetString("StringSystemTA"); } }
        internal static string StringUserAdd { get { return ResourceManager.GetString("StringUserAdd"); } }
        internal static string StringUserDel { get { return ResourceManager.GetString("StringUserDel"); } }
        internal static string StringUserDelAll { get { return ResourceManager.GetString("StringUserDelAll"); } }
        internal static string StringUserEdit { get { return ResourceManager.GetString("StringUserEdit"); } }

        internal static global::System.Drawing.Bitmap acinquiry32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("acinquiry32"); } }
        internal static global::System.Drawing.Bitmap adjust32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("adjust32"); } }
        internal static global::System.Drawing.Bitmap alarmclock { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("alarmclock"); } }
        internal static global::System.Drawing.Bitmap assign32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("assign32"); } }
        internal static global::System.Drawing.Bitmap btn_log { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("btn_log"); } }
        internal static global::System.Drawing.Bitmap btn_network { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("btn_network"); } }
        internal static global::System.Drawing.Bitmap btn_system { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("btn_system"); } }
        internal static global::System.Drawing.Bitmap btn_user { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("btn_user"); } }
        internal static global::System.Drawing.Bitmap calendar { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("calendar"); } }
        internal static global::System.Drawing.Bitmap calendar_down { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("calendar_down"); } }
        internal static global::System.Drawing.Bitmap codes32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("codes32"); } }
        internal static global::System.Drawing.Bitmap connect32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("connect32"); } }
        internal static global::System.Drawing.Bitmap daily32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("daily32"); } }
        internal static global::System.Drawing.Bitmap device32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("device32"); } }
        internal static global::System.Drawing.Bitmap device_door { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("device_door"); } }
        internal static global::System.Drawing.Bitmap device_fingerprint { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("device_fingerprint"); } }
        internal static global::System.Drawing.Bitmap device_input { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("device_input"); } }
        internal static global::System.Drawing.Bitmap device_rfcard { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("device_rfcard"); } }
        internal static global::System.Drawing.Bitmap document_chart { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("document_chart"); } }
        internal static global::System.Drawing.Bitmap document_lock { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("document_lock"); } }
        internal static global::System.Drawing.Bitmap document_ok { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("document_ok"); } }
        internal static global::System.Drawing.Bitmap door32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("door32"); } }
        internal static global::System.Drawing.Bitmap exceluser32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("exceluser32"); } }
        internal static global::System.Drawing.Bitmap facial_recognition { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("facial_recognition"); } }
        internal static global::System.Drawing.Bitmap finddevice32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("finddevice32"); } }
        internal static global::System.Drawing.Bitmap fslinquiry32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("fslinquiry32"); } }
        internal static global::System.Drawing.Bitmap help32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("help32"); } }
        internal static global::System.Drawing.Bitmap history { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("history"); } }
        internal static global::System.Drawing.Bitmap home32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("home32"); } }
        internal static global::System.Drawing.Bitmap ic_device { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ic_device"); } }
        internal static global::System.Drawing.Bitmap ic_log { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ic_log"); } }
        internal static global::System.Drawing.Bitmap ic_network { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ic_network"); } }
        internal static global::System.Drawing.Bitmap ic_screen { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ic_screen"); } }
        internal static global::System.Drawing.Bitmap ic_system { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ic_system"); } }
        internal static global::System.Drawing.Bitmap ic_user { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ic_user"); } }
        internal static global::System.Drawing.Bitmap interwork32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("interwork32"); } }
        internal static global::System.Drawing.Bitmap left_arrow { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("left_arrow"); } }
        internal static global::System.Drawing.Bitmap log_camera_log { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("log_camera_log"); } }
        internal static global::System.Drawing.Bitmap log_search_log { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("log_search_log"); } }
        internal static global::System.Drawing.Bitmap log_system_log { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("log_system_log"); } }
        internal static global::System.Drawing.Bitmap login32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("login32"); } }
        internal static global::System.Drawing.Bitmap main_bg { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("main_bg"); } }
        internal static global::System.Drawing.Bitmap meal32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("meal32"); } }
        internal static global::System.Drawing.Bitmap network_maincontoller { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("network_maincontoller"); } }
        internal static global::System.Drawing.Bitmap network_tcpip { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("network_tcpip"); } }
        internal static global::System.Drawing.Bitmap network_wifi { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("network_wifi"); } }
        internal static global::System.Drawing.Bitmap period32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("period32"); } }
        internal static global::System.Drawing.Bitmap printer32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("printer32"); } }
        internal static global::System.Drawing.Bitmap retirees32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("retirees32"); } }
        internal static global::System.Drawing.Bitmap right_arrow { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("right_arrow"); } }
        internal static global::System.Drawing.Bitmap schedule_48 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("schedule_48"); } }
        internal static global::System.Drawing.Bitmap screen_background { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("screen_background"); } }
        internal static global::System.Drawing.Bitmap screen_language { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("screen_language"); } }
        internal static global::System.Drawing.Bitmap screen_message { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("screen_message"); } }
        internal static global::System.Drawing.Bitmap screen_volume { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("screen_volume"); } }
        internal static global::System.Drawing.Bitmap setting_device { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("setting_device"); } }
        internal static global::System.Drawing.Bitmap setting_log { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("setting_log"); } }
        internal static global::System.Drawing.Bitmap setting_network { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("setting_network"); } }
        internal static global::System.Drawing.Bitmap setting_screen { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("setting_screen"); } }
        internal static global::System.Drawing.Bitmap setting_system { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("setting_system"); } }
        internal static global::System.Drawing.Bitmap setting_user { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("setting_user"); } }
        internal static global::System.Drawing.Bitmap settings { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("settings"); } }
        internal static global::System.Drawing.Bitmap shield { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("shield"); } }
        internal static global::System.Drawing.Bitmap shift32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("shift32"); } }
        internal static global::System.Drawing.Bitmap sms32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sms32"); } }
        internal static global::System.Drawing.Bitmap system_datetime { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("system_datetime"); } }
        internal static global::System.Drawing.Bitmap system_general { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("system_general"); } }
        internal static global::System.Drawing.Bitmap system_mode { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("system_mode"); } }
        internal static global::System.Drawing.Bitmap system_operation { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("system_operation"); } }
        internal static global::System.Drawing.Bitmap system_ta { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("system_ta"); } }
        internal static global::System.Drawing.Bitmap table_selection_column { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("table_selection_column"); } }
        internal static global::System.Drawing.Bitmap tainquiry32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("tainquiry32"); } }
        internal static global::System.Drawing.Bitmap taperson32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("taperson32"); } }
        internal static global::System.Drawing.Bitmap tastat32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("tastat32"); } }
        internal static global::System.Drawing.Bitmap timezone32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("timezone32"); } }
        internal static global::System.Drawing.Bitmap updateDB_72 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("updateDB_72"); } }
        internal static global::System.Drawing.Bitmap upload32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("upload32"); } }
        internal static global::System.Drawing.Bitmap user_add { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("user_add"); } }
        internal static global::System.Drawing.Bitmap user_del { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("user_del"); } }
        internal static global::System.Drawing.Bitmap user_delall { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("user_delall"); } }
        internal static global::System.Drawing.Bitmap user_edit { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("user_edit"); } }
        internal static global::System.Drawing.Bitmap user_scanning_48 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("user_scanning_48"); } }
        internal static global::System.Drawing.Bitmap users32 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("users32"); } }
    }
}

/*
 * Reads one terminal's system configuration through FPClient, shows it in the form's controls, and
 * on save writes the weekly time zones and the edited configuration back before reading it again.
 * FormMain.IS_SERVER picks the path: client mode pings deviceIP and opens and ends a session
 * around each read or save, while server mode calls commM directly once fp reports IsConnected.
 * The field sc is the shared state: getSystemData replaces it with each reply that is not null,
 * setData copies it into the controls, and the save copies the controls back into it before
 * GetBytes. Both parameterized constructors load the time zone lists, fill the combos, create
 * commM and read, in that order.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Dialog that reads one terminal's configuration into sc, lets the user edit it, and writes it
    /// back together with the time zones.
    /// </summary>
    public class FormSystemConfig : System.Windows.Forms.Form
    {
        /// <summary>
        /// Address checked by FPClient.pingTest before every client-mode read and save. Both
        /// parameterized constructors set it.
        /// </summary>
        private string deviceIP;
        /// <summary>
        /// Only the string constructor passes this to FPClient. The FPInfo constructor stores it
        /// but builds the client from fpInfo instead.
        /// </summary>
        private string devicePort;
        /// <summary>
        /// This field initializer runs before any constructor body, so FormMain.DBM must be set
        /// before this form is created.
        /// </summary>
        DBManager dbm = FormMain.DBM;
        /// <summary>
        /// Created once per form, after loadInitInfo and before the first getSystemData. Every read
        /// and write in both modes goes through it.
        /// </summary>
        FPClient commM;
        /// <summary>
        /// Stays null until a reply decodes. The save edits this object in place and serializes it
        /// whole, so any field that no control sets goes back exactly as the terminal reported it.
        /// </summary>
        SystemConfig sc = null;
        /// <summary>
        /// In server mode its IsConnected flag decides whether a read or save is tried at all.
        /// </summary>
        FPInfo fp = null;
        private ArrayList alDailyTimeZoneList;
        /// <summary>
        /// Holds weeklyTimeZone items. loadInitInfo and getTimeZoneValue cast each element to that
        /// type, so an element of any other type throws inside their loops.
        /// </summary>
        private ArrayList alWeeklyTimeZoneList;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gbUserInfo;
        private System.Windows.Forms.GroupBox gbNetwork;
        /// <summary>
        /// Read-only, like the port, gateway, subnet and MAC boxes, so the user cannot change the
        /// network values, and the save sends back the text that setData put there.
        /// </summary>
        private System.Windows.Forms.TextBox tbIPAddress;
        private System.Windows.Forms.Label lbIPAddress;
        private System.Windows.Forms.TextBox tbTCPIPPort;
        private System.Windows.Forms.Label lbPCPIPPort;
        /// <summary>
        /// Five items, the last meaning no limit. The save sends the item's position, so choosing
        /// "16" sends 3.
        /// </summary>
        private System.Windows.Forms.ComboBox cbTCPIPMaxConnection;
        private System.Windows.Forms.Label lbTCPIPMaxConnection;
        private System.Windows.Forms.ComboBox cbDHCP;
        private System.Windows.Forms.Label lbDHCP;
        private System.Windows.Forms.TextBox tbSubnetMask;
        private System.Windows.Forms.Label lbGateway;
        private System.Windows.Forms.TextBox tbMacAddress;
        private System.Windows.Forms.Label lbMACAddress;
        private System.Windows.Forms.TextBox tbGateway;
        private System.Windows.Forms.Label lbSubnetMask;
        private System.Windows.Forms.GroupBox gbScreen;
        private System.Windows.Forms.Label lbGreeting;
        private System.Windows.Forms.NumericUpDown nudPasswordTimeout;
        private System.Windows.Forms.ComboBox cbGreeting;
        private System.Windows.Forms.Label lbPasswordTimeout;
        private System.Windows.Forms.ComboBox cbSetupTimeout;
        private System.Windows.Forms.NumericUpDown nudMessageTimeOut;
        private System.Windows.Forms.Label lbMessageTimeOut;
        private System.Windows.Forms.Label lbLanguage;
        private System.Windows.Forms.ComboBox cbLanguage;
        private System.Windows.Forms.Label lbBackground;
        private System.Windows.Forms.ComboBox cbLogoUse;
        private System.Windows.Forms.Label lbSlideShowInterval;
        private System.Windows.Forms.NumericUpDown nudLogoInterval;
        private System.Windows.Forms.Label lbSoundVolume;
        /// <summary>
        /// No Minimum or Maximum is set in InitializeComponent, so the default range of 0..100
        /// applies, with a step of 10.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSoundVolume;
        private System.Windows.Forms.Label lbSetupTimeout;

        private System.Windows.Forms.GroupBox gbSystem;
        /// <summary>
        /// The four relay check boxes are combined into the TA_RELAY_KEY bit flags by the save and
        /// split back out by setData.
        /// </summary>
        private System.Windows.Forms.CheckBox cbTARelayEventRT;
        private System.Windows.Forms.CheckBox cbTARelayEventGO;
        private System.Windows.Forms.CheckBox cbTARelayEventCO;
        private System.Windows.Forms.CheckBox cbTARelayEventCI;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbTAReturnTime;
        private System.Windows.Forms.ComboBox cbAuthCardFPPW;
        private System.Windows.Forms.ComboBox cbTAGoingOutTime;
        private System.Windows.Forms.Label lbSystemID;
        private System.Windows.Forms.ComboBox cbTAClockOutTime;
        private System.Windows.Forms.ComboBox cbAuthIDFPPW;
        private System.Windows.Forms.ComboBox cbTAClockInTime;
        private System.Windows.Forms.TextBox tbSystemID;
        private System.Windows.Forms.Label lbTAMode;
        private System.Windows.Forms.Label lbTAFixedKey;
        private System.Windows.Forms.Label lbTAClockInTime;
        private System.Windows.Forms.ComboBox cbAuthCardPW;
        private System.Windows.Forms.ComboBox cbTAFixedKey;
        /// <summary>
        /// Its SelectedIndexChanged handler is wired in InitializeComponent, so every change of
        /// mode, by the user or by code, runs cbTAMode_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox cbTAMode;
        private System.Windows.Forms.Label lbTAClockOutTime;
        private System.Windows.Forms.ComboBox cbMainType;
        private System.Windows.Forms.ComboBox cbAuthCardFP;
        private System.Windows.Forms.Label lbMainType;
        private System.Windows.Forms.Label lbTAGoingOutTime;
        private System.Windows.Forms.ComboBox cbAuthIDPW;
        private System.Windows.Forms.Label lbFingerprintInputEvent;
        private System.Windows.Forms.Label lbTAReturnTime;
        private System.Windows.Forms.ComboBox cbAuthIDFP;
        private System.Windows.Forms.ComboBox cbFingerprintInputEvent;
        private System.Windows.Forms.ComboBox cbAuthCard;
        /// <summary>
        /// Masked and limited to 20 characters by InitializeComponent. The save copies the text as
        /// typed into PASSWORD.
        /// </summary>
        private System.Windows.Forms.TextBox tbSystemMasterPassword;
        private System.Windows.Forms.ComboBox cbAuthFP;
        private System.Windows.Forms.Label lbSystemMasterPassword;
        private System.Windows.Forms.Label lbAuthFP;
        private System.Windows.Forms.Label lbAuthCard;
        private System.Windows.Forms.Label lbAuthCardFPPW;
        private System.Windows.Forms.Label lbAuthIDFP;
        private System.Windows.Forms.Label lbAuthIDFPPW;
        private System.Windows.Forms.Label lbAuthIDPW;
        private System.Windows.Forms.Label lbAuthCardPW;
        private System.Windows.Forms.Label lbAuthCardFP;
        private System.Windows.Forms.GroupBox gbUserInfoButton;
        private System.Windows.Forms.Button btnSaveUserInfo;
        private System.Windows.Forms.GroupBox gbDevice;
        private System.Windows.Forms.NumericUpDown nudDoorOpenAlarmTime;
        private System.Windows.Forms.Label lbDoorOpenAlramTime;
        private System.Windows.Forms.NumericUpDown nudRelayDuration;
        private System.Windows.Forms.Label lbRelayDuration;
        private System.Windows.Forms.ComboBox cbRelayUnlockTime;
        private System.Windows.Forms.ComboBox cbRelayLockTime;
        private System.Windows.Forms.ComboBox cbUseDisconnectCheck;
        private System.Windows.Forms.Label lbRelayLockTime;
        private System.Windows.Forms.Label lbRFCardType;
        private System.Windows.Forms.ComboBox cbRFCardType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbRelayUnlockTime;
        private System.Windows.Forms.Label lbRelayDriveEvent;
        private System.Windows.Forms.ComboBox cbAlarmUse;
        private System.Windows.Forms.ComboBox cbRelayDriveEvent;
        private System.Windows.Forms.NumericUpDown nudTamperSWAlarmTime;
        private System.Windows.Forms.NumericUpDown nudDoorForceOpenAlarmTime;
        private System.Windows.Forms.Label lbDoorForceOpenAlarmTime;
        private System.Windows.Forms.Label lbTamperSWAlarmTime;
        private System.Windows.Forms.NumericUpDown nudFingerprintTimeout;
        private System.Windows.Forms.Label lbFingerprintTimeout;
        private System.Windows.Forms.ComboBox cbFingerprintView;
        private System.Windows.Forms.Label lbFingerprintView;
        private System.Windows.Forms.ComboBox cbSecurityLevel;
        private System.Windows.Forms.Label lbSecurityLevel;
        private System.Windows.Forms.Label lbIntruderAlarm;

        /// <summary>
        /// Builds only the controls. No terminal data is read, and sc and commM stay null.
        /// </summary>
        public FormSystemConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Client-mode entry point. It connects by address and port for each operation.
        /// </summary>
        public FormSystemConfig(string deviceIP, string devicePort)
        {
            // This has to run first: loadInitInfo and setData write into controls that only exist
            // after it.
            InitializeComponent();

            // Kept for the pingTest calls in getSystemData and the save.
            this.deviceIP = deviceIP;
            this.devicePort       = devicePort;

            // The lists must be loaded before loadInitInfo, which iterates alWeeklyTimeZoneList. A
            // null list throws inside loadInitInfo's try, leaving the time zone combos empty.
            alDailyTimeZoneList = dbm.getDailyTimeZoneList();
            alWeeklyTimeZoneList = dbm.getWeeklyTimeZoneList();

            // Has to run before getSystemData, because setData selects positions in the combos
            // filled here. With empty combos the guarded fallbacks in setData throw as well.
            loadInitInfo();
            // commM must exist before getSystemData, which uses it in both modes.
            commM = new FPClient(this.deviceIP,this.devicePort);
            // A failed read shows a message and calls Close while the constructor is still
            // running.
            getSystemData();
        }

        /// <summary>
        /// Server-mode entry point. The address and port come from fpInfo, and the client is built
        /// from fpInfo itself rather than from the address and port.
        /// </summary>
        public FormSystemConfig(FPInfo fpInfo) {
            InitializeComponent();

            // deviceIP is only used by the client-mode branches, which FormMain.IS_SERVER skips
            // when this constructor is used.
            deviceIP = fpInfo.DeviceIP;
            devicePort = fpInfo.DevicePort;

            alDailyTimeZoneList = dbm.getDailyTimeZoneList();
            alWeeklyTimeZoneList = dbm.getWeeklyTimeZoneList();

            loadInitInfo();
            // fp is needed by the server branches of getSystemData and the save. The string
            // constructor leaves it null.
            fp = fpInfo;
            commM = new FPClient(fp);
            getSystemData();
        }

        /// <summary>
        /// Copies every control into sc, then sends the time zones and sc to the terminal and reads
        /// the result back.
        /// </summary>
        private void btnSaveUserInfo_Click(object sender, System.EventArgs e)
        {
            // When a parse or cast throws part way through the copy, the fields copied before it
            // already hold new values in sc, and nothing is sent.
            try {
                // The text must parse as a 16-bit signed number. Otherwise Convert throws and the
                // save stops in the outer catch.
                sc.SYSTEM_ID = (ushort)Convert.ToInt16(tbSystemID.Text);
                // Each enum value is taken from the combo's SelectedIndex, so item order must
                // match the enum order. Reordering or inserting items changes what the terminal
                // receives.
                sc.MAIN_TYPE = (SystemConfig.MainType)(byte)cbMainType.SelectedIndex;
                // Copied as typed. An empty box sends an empty password.
                sc.PASSWORD = tbSystemMasterPassword.Text;
                sc.FP_INPUT_EVENT = (SystemConfig.FPInputEvent)(byte)cbFingerprintInputEvent.SelectedIndex;
                // The value sent is the item's position in the list built by loadInitInfo, not the
                // number before the colon. The two agree only while the weekly time zone list runs
                // in order from zero without gaps. The same holds for every time zone combo below.
                sc.AUTH_FP = (uint)cbAuthFP.SelectedIndex;
                sc.AUTH_CARD = (uint)cbAuthCard.SelectedIndex;
                sc.AUTH_IDFP = (uint)cbAuthIDFP.SelectedIndex;
                sc.AUTH_IDPW = (uint)cbAuthIDPW.SelectedIndex;
                sc.AUTH_CARDFP = (uint)cbAuthCardFP.SelectedIndex;
                sc.AUTH_CARDPW = (uint)cbAuthCardPW.SelectedIndex;
                sc.AUTH_IDFPPW = (uint)cbAuthIDFPPW.SelectedIndex;
                sc.AUTH_CARDFPPW = (uint)cbAuthCardFPPW.SelectedIndex;
                // Five modes map to positions 0..4 in the order the combo lists them.
                sc.TA_MODE = (SystemConfig.TAMode)(byte)cbTAMode.SelectedIndex;
                sc.TA_FIXED_KEY = (SystemConfig.TAFixedKey)(byte)cbTAFixedKey.SelectedIndex;
                // Start from NotUse because sc still holds the flags read from the terminal.
                // Without this reset, a box that was unchecked would leave its old bit set.
                sc.TA_RELAY_KEY = SystemConfig.TARelayKey.NotUse;
                // Each checked box ORs in its own bit. For example, with CI and GO checked,
                // TA_RELAY_KEY ends up as ClockIn | GoingOut.
                if ( cbTARelayEventCI.Checked) sc.TA_RELAY_KEY |= SystemConfig.TARelayKey.ClockIn;
                if ( cbTARelayEventCO.Checked) sc.TA_RELAY_KEY |= SystemConfig.TARelayKey.ClockOut;
                if ( cbTARelayEventGO.Checked) sc.TA_RELAY_KEY |= SystemConfig.TARelayKey.GoingOut;
                if ( cbTARelayEventRT.Checked) sc.TA_RELAY_KEY |= SystemConfig.TARelayKey.Return ;
                sc.TA_CLOCKIN_TIME = (uint)cbTAClockInTime.SelectedIndex;
                sc.TA_CLOCKOUT_TIME = (uint)cbTAClockOutTime.SelectedIndex;
                sc.TA_GOINGOUT_TIME = (uint)cbTAGoingOutTime.SelectedIndex;
                sc.TA_RETURN_TIME = (uint)cbTAReturnTime.SelectedIndex;
                // Three languages at positions 0..2. The position is the enum value sent.
                sc.LANGUAGE = (SystemConfig.Language)(byte)cbLanguage.SelectedIndex;
                sc.USE_LOGO = (SystemConfig.Use)cbLogoUse.SelectedIndex;
                // The control allows 30..3600, which fits the ushort without loss.
                sc.LOGO_WAIT_TIME = (ushort)nudLogoInterval.Value;
                // The terminal stores volume in steps of ten. For example, 60 shown becomes 6
                // stored. A typed 65 becomes decimal 6.5, and the byte cast truncates it to 6.
                // setData multiplies by ten on the way back.
                sc.VOLUME = (byte)(nudSoundVolume.Value / 10);
                sc.GREETING = (SystemConfig.Greeting)cbGreeting.SelectedIndex;
                // The terminal counts from zero while the control counts from one. The allowed
                // range of 1..5 is sent as 0..4, and setData adds the one back. PASSWORD_TIMEOUT
                // and FP_TIMEOUT follow the same rule with 1..20 sent as 0..19.
                sc.MESG_TIMEOUT = (byte)(nudMessageTimeOut.Value-1);
                // The four items are sent as 0..3. The last item turns the automatic close off.
                sc.SETUP_TIMEOUT = (byte)cbSetupTimeout.SelectedIndex;
                sc.PASSWORD_TIMEOUT = (byte)(nudPasswordTimeout.Value-1);
                // The port box is read-only and is parsed again here. Text above 65535 or
                // non-numeric text throws, and the outer catch logs it so nothing is sent.
                sc.PORT = Convert.ToUInt16(tbTCPIPPort.Text);
                // Same position rule. The item "1" sends 0, and the last item sends 4.
                sc.MAX_CONN =(SystemConfig.Connections) (byte)cbTCPIPMaxConnection.SelectedIndex;
                // These three boxes are read-only, so they return the strings setData showed.
                sc.IP_ADDR = tbIPAddress.Text;
                sc.GATEWAY = tbGateway.Text;
                sc.SUBNET = tbSubnetMask.Text;
                // Three levels at positions 0..2.
                sc.SECURITY_LEVEL = (SystemConfig.SecurityLevel)(byte)cbSecurityLevel.SelectedIndex;
                sc.FP_VIEW =  (SystemConfig.Use)(byte)cbFingerprintView.SelectedIndex;
                sc.FP_TIMEOUT = (byte)(nudFingerprintTimeout.Value-1);
                // Both alarm times are limited to 0..99 by their controls, which fits a byte.
                sc.TAMPER_ALARM_TIME = (byte)nudTamperSWAlarmTime.Value;
                sc.DOOR_FORCE_ALARM_TIME = (byte)nudDoorForceOpenAlarmTime.Value;
                sc.USE_SIREN = (SystemConfig.Use)cbAlarmUse.SelectedIndex;
                // DHCP and MAC are shown by setData but not copied back, so sc keeps the values
                // read from the terminal.
                sc.DISCONNECT_CHECK = (SystemConfig.Use)cbUseDisconnectCheck.SelectedIndex;
                // Four card types at positions 0..3.
                sc.RFCARD_TYPE = (SystemConfig.RFCard)(byte)cbRFCardType.SelectedIndex;
                // Five drive events at positions 0..4.
                sc.RELAY_EVENT = (SystemConfig.RelayEvent)cbRelayDriveEvent.SelectedIndex;
                // Relay lock and unlock times are positions in the weekly time zone list, the same
                // as the authentication combos.
                sc.RELAY_LOCK_TIME = (uint)cbRelayLockTime.SelectedIndex;
                sc.RELAY_UNLOCK_TIME = (uint)cbRelayUnlockTime.SelectedIndex;
                // Both controls allow 0..3600, which fits the ushort.
                sc.RELAY_DURATION = (ushort)nudRelayDuration.Value;
                sc.DOOR_ALARM_TIME = (ushort)nudDoorOpenAlarmTime.Value;
                
                // Answering No sends nothing and does not read back, so the controls keep the
                // edits and sc keeps the copied values.
                if (MessageBox.Show("타임존 값 및 장비설정 정보를 전송합니다.", "장비 설정정보 전송", MessageBoxButtons.YesNo) == DialogResult.Yes) {

                    // Nothing is sent unless the user answers Yes, but sc already holds the edited
                    // values by this point.
                    if (!FormMain.IS_SERVER) {

                        // The ping runs first, so an unreachable address gives the network message
                        // without trying to open a session.
                        if (FPClient.pingTest(deviceIP)) {

                            // When the session cannot be opened, nothing is written and no
                            // read-back follows.
                            if(commM.initConnection()) {
                                // These locals hide the fields of the same name. What is sent
                                // comes from the NotEssential queries, not the lists that filled
                                // the combos.
                                ArrayList alDailyTimeZoneList = dbm.getDailyTimeZoneListInNotEssential();
                                ArrayList alWeeklyTimeZoneList = dbm.getWeeklyTimeZoneListInNotEssential();

                                // Both writes share one session. The configuration refers to time
                                // zones by index, and the time zones are written first.
                                int retAccess = commM.updateAccess(alDailyTimeZoneList, alWeeklyTimeZoneList);
                                // GetBytes serializes the whole of sc, including fields that this
                                // form never edits.
                                bool retSystem = commM.SetSystemConfig(sc.GetBytes());

                                // The session is closed before getSystemData, which opens its own
                                // session in this mode.
                                commM.endConnection();

                                // Success needs both results: retAccess exactly 1 and retSystem
                                // true. For example, retAccess 0 with retSystem true shows the
                                // failure message. Either way the values are read again.
                                MessageBox.Show(retSystem && retAccess == 1 ? "설정값을 저장하였습니다. 값을 다시 읽어옵니다." : "장비 설정 값을 저장할 수 없습니다. 값을 다시 읽어옵니다.");
                                // Reading back shows what the terminal actually holds. A failed
                                // read here can close the form.
                                getSystemData();
                            } else {
                                // The form stays open with the user's edits still in the controls.
                                MessageBox.Show("장비에 접속 할 수 없습니다.");
                            }
                        } else {
                            // Reached when the ping fails. No session was opened.
                            MessageBox.Show("장비에 연결 할 수 없습니다. 네트워크 상태를 확인해 주세요");
                        }

                    } else {
                        // Server mode uses the connection of fp, which only the FPInfo constructor
                        // sets. It does not ping, and it leaves the connection open.
                        if (fp.IsConnected) {
                            // The same NotEssential lists as client mode are sent, read again from
                            // dbm on each save.
                            ArrayList alDailyTimeZoneList = dbm.getDailyTimeZoneListInNotEssential();
                            ArrayList alWeeklyTimeZoneList = dbm.getWeeklyTimeZoneListInNotEssential();

                            // There is no initConnection or endConnection here. Both writes use
                            // whatever connection fp already holds.
                            int retAccess = commM.updateAccess(alDailyTimeZoneList, alWeeklyTimeZoneList);
                            bool retSystem = commM.SetSystemConfig(sc.GetBytes());

                            // The success test and the read-back are the same as in client mode.
                            MessageBox.Show(retSystem && retAccess == 1 ? "설정값을 저장하였습니다. 값을 다시 읽어옵니다." : "장비 설정 값을 저장할 수 없습니다. 값을 다시 읽어옵니다.");
                            getSystemData();
                        } else {
                            // fp is not connected, so nothing is written and no read-back follows.
                            MessageBox.Show("장비에 연결 할 수 없습니다. 네트워크 상태를 확인해 주세요");
                        }
                    }
                }
            } catch (Exception ex) {
                // Failures are logged at Debug level and reported to the user.
                logger.Debug(ex.StackTrace + System.Environment.NewLine + ex.Message + System.Environment.NewLine + ex.Source);
                // Only a generic message is shown, and the form stays open. Whether anything
                // reached the terminal depends on which step threw.
                MessageBox.Show("장비 설정 값을 저장할 수 없습니다.");
            }
        }

        /// <summary>
        /// Runs both for user choices and when setData assigns the loaded mode. Fixed key is
        /// enabled only in mode 4, the relay boxes in modes 0..3, and the four attendance time zone
        /// combos only in mode 3.
        /// </summary>
        private void cbTAMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Disabling a control only blocks editing. The save still reads every control whatever
            // the mode. Indexes outside 0..4 leave the enabled state unchanged.
            switch(cbTAMode.SelectedIndex) {
                // Unused, manual and attendance-button modes share one state: fixed key off, relay
                // boxes on, time zones off.
                case 0:     /* 미사용 */
                case 1:     /* 수동 */
                case 2:     /* 근태버튼 */
                    cbTAFixedKey.Enabled = false;
                    cbTARelayEventCI.Enabled = true;
                    cbTARelayEventCO.Enabled = true;
                    cbTARelayEventGO.Enabled = true;
                    cbTARelayEventRT.Enabled = true;
                    cbTAClockInTime.Enabled = false;
                    cbTAClockOutTime.Enabled = false;
                    cbTAGoingOutTime.Enabled = false;
                    cbTAReturnTime.Enabled = false;
                    break;
                // Only automatic mode uses the four attendance time zone combos.
                case 3:     /* 자동 */
                    cbTAFixedKey.Enabled = false;
                    cbTARelayEventCI.Enabled = true;
                    cbTARelayEventCO.Enabled = true;
                    cbTARelayEventGO.Enabled = true;
                    cbTARelayEventRT.Enabled = true;
                    cbTAClockInTime.Enabled = true;
                    cbTAClockOutTime.Enabled = true;
                    cbTAGoingOutTime.Enabled = true;
                    cbTAReturnTime.Enabled = true;
                    break;
                // Fixed mode uses a single key, so the relay boxes and time zones are turned off.
                case 4:     /* 고정 */
                    cbTAFixedKey.Enabled = true;
                    cbTARelayEventCI.Enabled = false;
                    cbTARelayEventCO.Enabled = false;
                    cbTARelayEventGO.Enabled = false;
                    cbTARelayEventRT.Enabled = false;
                    cbTAClockInTime.Enabled = false;
                    cbTAClockOutTime.Enabled = false;
                    cbTAGoingOutTime.Enabled = false;
                    cbTAReturnTime.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Returns the part before the colon of a "code:name" item. For example, "3:Office" gives
        /// "3". Text without exactly one colon is returned whole: "Office" stays "Office", and
        /// "3:A:B" stays "3:A:B".
        /// </summary>
        private String getCode(String value) {
            // Every path below assigns result again, so no input ever returns this initial value.
            String result = "1";
            // A null value throws here. An empty string gives one part and is returned whole.
            String[] sValue = value.Split(':');
            
            if (sValue.Length == 2) result = sValue[0];
            else {
                result = value;
            }

            return result;
        }

        /// <summary>
        /// Reads the configuration into sc and shows it. It closes the form when the terminal
        /// cannot be reached or when no configuration has ever been read. On a later call, sc still
        /// holds the earlier read, so a null reply redisplays those values.
        /// </summary>
        private void getSystemData() {
            // Any exception, including one from decoding the reply, is only logged. The form then
            // stays open showing what the controls already held.
            try {
                
                // Client mode pings, opens a session, reads, and closes the session before showing
                // anything.
                if(!FormMain.IS_SERVER) {
                    // Client mode checks reachability before each read, the same way the save
                    // does.
                    if (FPClient.pingTest(deviceIP)) {
                        if (commM.initConnection()) {
                            byte[] data = commM.getSystemConfig();
                            // A null reply leaves sc as it was. On the first read that means sc is
                            // still null and the form closes below.
                            if (data != null) {
                                sc = new SystemConfig(data);
                            }
                            commM.endConnection();

                            // Skipped when there is no configuration at all, which is when the
                            // form closes.
                            if (sc != null) setData(sc);
                            else {
                                MessageBox.Show("장비 설정 값을 읽을 수 없습니다. 잠시 후 다시 시도해 주십시오");
                                this.Close();
                            }
                        }
                        else {
                            // The address answered the ping, but no session could be opened.
                            MessageBox.Show("장비에 접속 할 수 없습니다.");
                            this.Close();
                        }
                    } else {
                        MessageBox.Show("장비에 연결 할 수 없습니다. 네트워크 상태를 확인해 주세요");
                        this.Close();
                    }
                } else {
                    // No ping and no session handling. The read uses fp's existing connection
                    // directly.
                    if (fp.IsConnected) {
                        // The reply is decoded the same way as in client mode.
                        byte[] data = commM.getSystemConfig();
                        if (data != null) {
                            sc = new SystemConfig(data);
                        }

                        if (sc != null) setData(sc);
                        else {
                            MessageBox.Show("장비 설정 값을 읽을 수 없습니다. 잠시 후 다시 시도해 주십시오");
                            this.Close();
                        }
                    } else {
                        MessageBox.Show("장비에 연결 할 수 없습니다. 네트워크 상태를 확인해 주세요");
                        this.Close();
                    }

                }
            } catch (Exception ex) {
                logger.Debug(ex.StackTrace + System.Environment.NewLine + ex.Message  + System.Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// Fills each time zone combo from alWeeklyTimeZoneList in list order, so position i is the
        /// i-th entry, not zone number i. For example, zones numbered 1, 2 and 5 appear at
        /// positions 0, 1 and 2, and choosing "5:..." saves 2. All the filling sits in one try, so
        /// an exception part way leaves some combos filled and others empty, and it is only logged.
        /// </summary>
        private void loadInitInfo() {
            try {
                /////////////////////// Device 정보 List Setting
                cbMainType.Items.Clear();
                // This list replaces the one set in the designer, so this order is the one that
                // MAIN_TYPE indexes, both when reading and when writing.
                cbMainType.Items.Add("미사용");
                // 23 entries in all, at positions 0..22. setData assigns MAIN_TYPE without a
                // guard, so a stored value of 23 or more throws and skips every later control.
                cbMainType.Items.Add("SMART-F1");
                cbMainType.Items.Add("RB-3000V4.0");
                cbMainType.Items.Add("RB-3000V5.0");
                cbMainType.Items.Add("AD-3010");
                cbMainType.Items.Add("AS-3010");
                cbMainType.Items.Add("AS-3010V2.4");
                cbMainType.Items.Add("RB-3010");
                cbMainType.Items.Add("RB-3020");
                cbMainType.Items.Add("RB-3900V4.5");
                cbMainType.Items.Add("RB-3900V5.0");
                cbMainType.Items.Add("RB-480V2.0");
                cbMainType.Items.Add("UB-N6300");
                cbMainType.Items.Add("SMART-A1");
                cbMainType.Items.Add("U5000");
                cbMainType.Items.Add("M3");
                cbMainType.Items.Add("SMART-N808");
                cbMainType.Items.Add("ECLO");
                cbMainType.Items.Add("WOOJOO");
                cbMainType.Items.Add("M3(WiFi)");
                cbMainType.Items.Add("SMART-A1V5");
                cbMainType.Items.Add("SMART-A3V21");
                cbMainType.Items.Add("SMART-A1V6");
                /////////////////////// Device 정보 List Setting End

                /////////////////////// TimeZone 정보 Init
                cbAuthFP.Items.Clear();
                // Clearing first keeps each combo's item count equal to the list size, which the
                // position-based save depends on.
                cbAuthCard.Items.Clear();
                cbAuthIDFP.Items.Clear();
                cbAuthIDPW.Items.Clear();
                cbAuthCardFP.Items.Clear();
                cbAuthCardPW.Items.Clear();
                cbAuthIDFPPW.Items.Clear();
                cbAuthCardFPPW.Items.Clear();
                // The four attendance combos get the same items as the authentication combos.
                cbTAClockInTime.Items.Clear();
                cbTAClockOutTime.Items.Clear();
                cbTAGoingOutTime.Items.Clear();
                cbTAReturnTime.Items.Clear();

                // Every time zone combo receives the same items in the same order, so one position
                // means the same zone in each.
                foreach (weeklyTimeZone wtz in alWeeklyTimeZoneList) {
                    // Item text is the zone number, a colon and the name. For example, zone 3
                    // named Office gives "3:Office", the form that getCode splits.
                    cbAuthFP.Items.Add(wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName);
                    cbAuthCard.Items.Add(wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName);
                    cbAuthIDFP.Items.Add(wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName);
                    cbAuthIDPW.Items.Add(wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName);
                    cbAuthCardFP.Items.Add(wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName);
                    cbAuthCardPW.Items.Add(wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName);
                    cbAuthIDFPPW.Items.Add(wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName);
                    cbAuthCardFPPW.Items.Add(wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName);
                    cbTAClockInTime.Items.Add(wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName);
                    cbTAClockOutTime.Items.Add(wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName);
                    cbTAGoingOutTime.Items.Add(wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName);
                    cbTAReturnTime.Items.Add(wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName);
                    // The relay lock and unlock combos are not cleared above. They rely on this
                    // method running once per form.
                    cbRelayLockTime.Items.Add(wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName);
                    cbRelayUnlockTime.Items.Add(wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName);
                }
                /////////////////////// TimeZone 정보 Init End
            } catch (Exception ex) {
                // Only logged. The constructor goes on to create commM and read.
                logger.Debug(ex.StackTrace + System.Environment.NewLine + ex.Message + System.Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// The parameter hides the field of the same name, and every caller passes the field.
        /// Assignments run top to bottom inside one try. A guarded control falls back to a default
        /// on its own, but an unguarded one that throws leaves every control after it with its
        /// earlier value.
        /// </summary>
        private void setData(SystemConfig sc) {
            try {
                // Shown as the unsigned number the terminal holds.
                tbSystemID.Text = sc.SYSTEM_ID.ToString();
                // Unguarded. A value past the last entry throws ArgumentOutOfRangeException to the
                // outer catch before any other combo is set.
                cbMainType.SelectedIndex = (int)(byte)sc.MAIN_TYPE;
                tbSystemMasterPassword.Text = sc.PASSWORD;
                // Unguarded. There are four items, so only 0..3 display.
                cbFingerprintInputEvent.SelectedIndex = (int)(byte)sc.FP_INPUT_EVENT;
                // Setting SelectedIndex out of range throws ArgumentOutOfRangeException, so each
                // guarded combo falls back to a default. Unguarded ones such as
                // LANGUAGE and TA_FIXED_KEY jump to the outer catch and leave every later control
                // unset.
                try {
                    cbAuthFP.SelectedIndex = (int)sc.AUTH_FP;
                }
                catch {
                    // The fallback of 0 still needs one item. With an empty weekly list it throws
                    // as well and skips the rest of setData.
                    cbAuthFP.SelectedIndex = 0;
                }

                try {
                    cbAuthCard.SelectedIndex = (int)sc.AUTH_CARD;
                }
                catch {
                    cbAuthCard.SelectedIndex = 0;
                }

                try {
                    cbAuthIDFP.SelectedIndex = (int)sc.AUTH_IDFP;
                }
                catch {
                    cbAuthIDFP.SelectedIndex = 0;
                }

                try {
                    cbAuthIDPW.SelectedIndex = (int)sc.AUTH_IDPW;
                }
                catch {
                    cbAuthIDPW.SelectedIndex = 0;
                }

                try {
                    cbAuthCardFP.SelectedIndex = (int)sc.AUTH_CARDFP;
                }
                catch {
                    // The fallback of 1 needs at least two time zones. With fewer, this throws as
                    // well and the rest of setData is skipped.
                    cbAuthCardFP.SelectedIndex = 1;
                }

                try {
                    cbAuthCardPW.SelectedIndex = (int)sc.AUTH_CARDPW;
                }
                catch {
                    cbAuthCardPW.SelectedIndex = 1;
                }

                try {
                    cbAuthIDFPPW.SelectedIndex = (int)sc.AUTH_IDFPPW;
                }
                catch {
                    cbAuthIDFPPW.SelectedIndex = 1;
                }

                try {
                    cbAuthCardFPPW.SelectedIndex = (int)sc.AUTH_CARDFPPW;
                }
                catch {
                    cbAuthCardFPPW.SelectedIndex = 1;
                }

                try {
                    // Setting the mode raises cbTAMode_SelectedIndexChanged, so the loaded mode
                    // also decides which related controls are enabled.
                    cbTAMode.SelectedIndex = (int)(byte)sc.TA_MODE;
                }
                catch {
                    // Assigning 0 raises the mode handler too, which leaves the unused-mode
                    // enabled state in place.
                    cbTAMode.SelectedIndex = 0;
                }

                // Unguarded. Four keys at positions 0..3.
                cbTAFixedKey.SelectedIndex  = (int)(byte)sc.TA_FIXED_KEY;
                // Each box tests only its own bit. For example, flags ClockIn | Return check CI
                // and RT and clear CO and GO.
                cbTARelayEventCI.Checked = (sc.TA_RELAY_KEY & SystemConfig.TARelayKey.ClockIn) == SystemConfig.TARelayKey.ClockIn;
                cbTARelayEventCO.Checked = (sc.TA_RELAY_KEY & SystemConfig.TARelayKey.ClockOut) == SystemConfig.TARelayKey.ClockOut;
                cbTARelayEventGO.Checked = (sc.TA_RELAY_KEY & SystemConfig.TARelayKey.GoingOut) == SystemConfig.TARelayKey.GoingOut;
                cbTARelayEventRT.Checked = (sc.TA_RELAY_KEY & SystemConfig.TARelayKey.Return) == SystemConfig.TARelayKey.Return;

                try {
                    // The attendance time zones use the same position rule and fallback of 0 as
                    // the first four authentication combos.
                    cbTAClockInTime.SelectedIndex = (int)sc.TA_CLOCKIN_TIME;
                }
                catch {
                    cbTAClockInTime.SelectedIndex = 0;
                }

                try {
                    cbTAClockOutTime.SelectedIndex = (int)sc.TA_CLOCKOUT_TIME;
                }
                catch {
                    cbTAClockOutTime.SelectedIndex = 0;
                }

                try {
                    cbTAGoingOutTime.SelectedIndex = (int)sc.TA_GOINGOUT_TIME;
                }
                catch {
                    cbTAGoingOutTime.SelectedIndex = 0;
                }

                try {
                    cbTAReturnTime.SelectedIndex = (int)sc.TA_RETURN_TIME;
                }
                catch {
                    cbTAReturnTime.SelectedIndex = 0;
                }

                cbLanguage.SelectedIndex = (int)(byte)sc.LANGUAGE;
                // Unguarded. There are two items, so only 0 and 1 display.
                cbLogoUse.SelectedIndex = (int)(byte)sc.USE_LOGO;

                try {
                    // NumericUpDown throws when Value is outside Minimum..Maximum, which is
                    // 30..3600 here. The fallback of 60 lies inside that range.
                    nudLogoInterval.Value = sc.LOGO_WAIT_TIME;
                }
                catch {
                    nudLogoInterval.Value = 60;
                }

                try {
                    // A stored volume above 10 gives more than 100, the default Maximum, and falls
                    // back to 60.
                    nudSoundVolume.Value = sc.VOLUME * 10;
                }
                catch {
                    nudSoundVolume.Value = 60;
                }
                // Unguarded. There are seven greetings at positions 0..6.
                cbGreeting.SelectedIndex = (int)(byte)sc.GREETING;
                // Unguarded. There are four items at positions 0..3, the reverse of the save's
                // mapping.
                cbSetupTimeout.SelectedIndex = (int)(byte)sc.SETUP_TIMEOUT;

                try {
                    // A stored value above 4 gives more than the Maximum of 5 and falls back to 2.
                    nudMessageTimeOut.Value = sc.MESG_TIMEOUT+1;
                }
                catch {
                    // The fallback 2 matches the designer's default value.
                    nudMessageTimeOut.Value = 2;
                }

                try {
                    // The allowed range is 1..20, so stored values 0..19 show as 1..20. A stored
                    // 20 or more gives 21 or more and falls back to 10, the designer default.
                    nudPasswordTimeout.Value = sc.PASSWORD_TIMEOUT+1;
                }
                catch {
                    nudPasswordTimeout.Value = 10;
                }

                // Displayed in a read-only box. The save parses it back with Convert.ToUInt16.
                tbTCPIPPort.Text = sc.PORT.ToString();
                // Unguarded. Positions 0..4 match the five connection items.
                cbTCPIPMaxConnection.SelectedIndex = (int)(byte)sc.MAX_CONN;
                // Two items. This value is displayed but never copied back by the save.
                cbDHCP.SelectedIndex = (int)(byte)sc.DHCP;
                tbIPAddress.Text = sc.IP_ADDR;
                tbGateway.Text = sc.GATEWAY;
                tbSubnetMask.Text = sc.SUBNET;
                // Display only. The terminal's MAC is never edited here.
                tbMacAddress.Text = sc.MAC;
                // Security level and fingerprint view are both unguarded, with three and two
                // items.
                cbSecurityLevel.SelectedIndex = (int)(byte)sc.SECURITY_LEVEL;
                cbFingerprintView.SelectedIndex = (int)(byte)sc.FP_VIEW;

                try {
                    // The same one-based rule as the password timeout, with the fallback 10.
                    nudFingerprintTimeout.Value = sc.FP_TIMEOUT+1;
                }
                catch {
                    nudFingerprintTimeout.Value = 10;
                }

                try {
                    // The range is 0..99, and a value above 99 falls back to 0.
                    nudTamperSWAlarmTime.Value = (int)sc.TAMPER_ALARM_TIME;
                }
                catch {
                    nudTamperSWAlarmTime.Value = 0;
                }

                try {
                    // The range is 0..99 here as well, with the fallback 0.
                    nudDoorForceOpenAlarmTime.Value = (int)sc.DOOR_FORCE_ALARM_TIME;
                }
                catch {
                    nudDoorForceOpenAlarmTime.Value = 0;
                }

                // These three are unguarded. Alarm use and disconnect check have two items, and
                // card type has four.
                cbAlarmUse.SelectedIndex = (int)(byte)sc.USE_SIREN;
                cbUseDisconnectCheck.SelectedIndex = (int)(byte)sc.DISCONNECT_CHECK;
                cbRFCardType.SelectedIndex = (int)(byte)sc.RFCARD_TYPE;

                try {
                    // Guarded. There are five items, so a stored value above 4 falls back to 0.
                    cbRelayDriveEvent.SelectedIndex = (int)(byte)sc.RELAY_EVENT;
                }
                catch {
                    cbRelayDriveEvent.SelectedIndex = 0;
                }

                try {
                    // Relay lock and unlock times use the weekly time zone positions and fall back
                    // to 0.
                    cbRelayLockTime.SelectedIndex = (int)sc.RELAY_LOCK_TIME;
                }
                catch {
                    cbRelayLockTime.SelectedIndex = 0;
                }

                try {
                    cbRelayUnlockTime.SelectedIndex = (int)sc.RELAY_UNLOCK_TIME;
                }
                catch {
                    cbRelayUnlockTime.SelectedIndex = 0;
                }

                try {
                    // The range is 0..3600, matching the ushort written back by the save.
                    nudRelayDuration.Value = (int)sc.RELAY_DURATION;
                }
                catch {
                    nudRelayDuration.Value = 0;
                }

                try {
                    // The range is 0..3600, and the fallback of 0 differs from the designer
                    // default of 1.
                    nudDoorOpenAlarmTime.Value = (int)sc.DOOR_ALARM_TIME;
                }
                catch {
                    nudDoorOpenAlarmTime.Value = 0;
                }
            } catch (Exception ex) {
                // An unguarded control that throws lands here. Controls after it keep their values
                // from before the call.
                logger.Debug(ex.StackTrace + System.Environment.NewLine + ex.Message + System.Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// Builds the "index:name" text for a weekly time zone. For example, "2" with zone 2 named
        /// Night gives "2:Night". When no zone matches, the index text is returned as is.
        /// Non-numeric text throws from Convert.ToInt64 and is not caught here.
        /// </summary>
        private String getTimeZoneValue(String index) {
            // Searches the same list that filled the combos, so the text it builds matches their
            // items.
            String result = "";

            foreach(weeklyTimeZone wtz in alWeeklyTimeZoneList) {
                // The index text is parsed again for each entry. With an empty list nothing is
                // parsed, so non-numeric text then comes back unchanged instead of throwing.
                if (wtz.timeZoneIndex == Convert.ToInt64(index)) {
                    result = wtz.timeZoneIndex.ToString() + ":" + wtz.timeZoneName;
                    // Stops at the first match, so if two zones share a number, the earlier one's
                    // name is used.
                    break;
                }
            }

            if (result.Length == 0) result = index;

            return result;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the controls are released through
            // base.Dispose.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbUserInfo = new System.Windows.Forms.GroupBox();
            this.gbNetwork = new System.Windows.Forms.GroupBox();
            this.tbIPAddress = new System.Windows.Forms.TextBox();
            this.lbIPAddress = new System.Windows.Forms.Label();
            this.tbTCPIPPort = new System.Windows.Forms.TextBox();
            this.lbPCPIPPort = new System.Windows.Forms.Label();
            this.cbTCPIPMaxConnection = new System.Windows.Forms.ComboBox();
            this.lbTCPIPMaxConnection = new System.Windows.Forms.Label();
            this.cbDHCP = new System.Windows.Forms.ComboBox();
            this.lbDHCP = new System.Windows.Forms.Label();
            this.tbSubnetMask = new System.Windows.Forms.TextBox();
            this.lbGateway = new System.Windows.Forms.Label();
            this.tbMacAddress = new System.Windows.Forms.TextBox();
            this.lbMACAddress = new System.Windows.Forms.Label();
            this.tbGateway = new System.Windows.Forms.TextBox();
            this.lbSubnetMask = new System.Windows.Forms.Label();
            this.gbScreen = new System.Windows.Forms.GroupBox();
            this.lbGreeting = new System.Windows.Forms.Label();
            this.nudPasswordTimeout = new System.Windows.Forms.NumericUpDown();
            this.cbGreeting = new System.Windows.Forms.ComboBox();
            this.lbPasswordTimeout = new System.Windows.Forms.Label();
            this.cbSetupTimeout = new System.Windows.Forms.ComboBox();
            this.nudMessageTimeOut = new System.Windows.Forms.NumericUpDown();
            this.lbMessageTimeOut = new System.Windows.Forms.Label();
            this.lbLanguage = new System.Windows.Forms.Label();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.lbBackground = new System.Windows.Forms.Label();
            this.cbLogoUse = new System.Windows.Forms.ComboBox();
            this.lbSlideShowInterval = new System.Windows.Forms.Label();
            this.nudLogoInterval = new System.Windows.Forms.NumericUpDown();
            this.lbSoundVolume = new System.Windows.Forms.Label();
            this.nudSoundVolume = new System.Windows.Forms.NumericUpDown();
            this.lbSetupTimeout = new System.Windows.Forms.Label();
            this.gbSystem = new System.Windows.Forms.GroupBox();
            this.cbTARelayEventRT = new System.Windows.Forms.CheckBox();
            this.cbTARelayEventGO = new System.Windows.Forms.CheckBox();
            this.cbTARelayEventCO = new System.Windows.Forms.CheckBox();
            this.cbTARelayEventCI = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbTAReturnTime = new System.Windows.Forms.ComboBox();
            this.cbAuthCardFPPW = new System.Windows.Forms.ComboBox();
            this.cbTAGoingOutTime = new System.Windows.Forms.ComboBox();
            this.lbSystemID = new System.Windows.Forms.Label();
            this.cbTAClockOutTime = new System.Windows.Forms.ComboBox();
            this.cbAuthIDFPPW = new System.Windows.Forms.ComboBox();
            this.cbTAClockInTime = new System.Windows.Forms.ComboBox();
            this.tbSystemID = new System.Windows.Forms.TextBox();
            this.lbTAMode = new System.Windows.Forms.Label();
            this.lbTAFixedKey = new System.Windows.Forms.Label();
            this.lbTAClockInTime = new System.Windows.Forms.Label();
            this.cbAuthCardPW = new System.Windows.Forms.ComboBox();
            this.cbTAFixedKey = new System.Windows.Forms.ComboBox();
            this.cbTAMode = new System.Windows.Forms.ComboBox();
            this.lbTAClockOutTime = new System.Windows.Forms.Label();
            this.cbMainType = new System.Windows.Forms.ComboBox();
            this.cbAuthCardFP = new System.Windows.Forms.ComboBox();
            this.lbMainType = new System.Windows.Forms.Label();
            this.lbTAGoingOutTime = new System.Windows.Forms.Label();
            this.cbAuthIDPW = new System.Windows.Forms.ComboBox();
            this.lbFingerprintInputEvent = new System.Windows.Forms.Label();
            this.lbTAReturnTime = new System.Windows.Forms.Label();
            this.cbAuthIDFP = new System.Windows.Forms.ComboBox();
            this.cbFingerprintInputEvent = new System.Windows.Forms.ComboBox();
            this.cbAuthCard = new System.Windows.Forms.ComboBox();
            this.tbSystemMasterPassword = new System.Windows.Forms.TextBox();
            this.cbAuthFP = new System.Windows.Forms.ComboBox();
            this.lbSystemMasterPassword = new System.Windows.Forms.Label();
            this.lbAuthFP = new System.Windows.Forms.Label();
            this.lbAuthCard = new System.Windows.Forms.Label();
            this.lbAuthCardFPPW = new System.Windows.Forms.Label();
            this.lbAuthIDFP = new System.Windows.Forms.Label();
            this.lbAuthIDFPPW = new System.Windows.Forms.Label();
            this.lbAuthIDPW = new System.Windows.Forms.Label();
            this.lbAuthCardPW = new System.Windows.Forms.Label();
            this.lbAuthCardFP = new System.Windows.Forms.Label();
            this.gbUserInfoButton = new System.Windows.Forms.GroupBox();
            this.btnSaveUserInfo = new System.Windows.Forms.Button();
            this.gbDevice = new System.Windows.Forms.GroupBox();
            this.nudDoorOpenAlarmTime = new System.Windows.Forms.NumericUpDown();
            this.lbDoorOpenAlramTime = new System.Windows.Forms.Label();
            this.nudRelayDuration = new System.Windows.Forms.NumericUpDown();
            this.lbRelayDuration = new System.Windows.Forms.Label();
            this.cbRelayUnlockTime = new System.Windows.Forms.ComboBox();
            this.cbRelayLockTime = new System.Windows.Forms.ComboBox();
            this.cbUseDisconnectCheck = new System.Windows.Forms.ComboBox();
            this.lbRelayLockTime = new System.Windows.Forms.Label();
            this.lbRFCardType = new System.Windows.Forms.Label();
            this.cbRFCardType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbRelayUnlockTime = new System.Windows.Forms.Label();
            this.lbRelayDriveEvent = new System.Windows.Forms.Label();
            this.cbAlarmUse = new System.Windows.Forms.ComboBox();
            this.cbRelayDriveEvent = new System.Windows.Forms.ComboBox();
            this.nudTamperSWAlarmTime = new System.Windows.Forms.NumericUpDown();
            this.nudDoorForceOpenAlarmTime = new System.Windows.Forms.NumericUpDown();
            this.lbDoorForceOpenAlarmTime = new System.Windows.Forms.Label();
            this.lbTamperSWAlarmTime = new System.Windows.Forms.Label();
            this.nudFingerprintTimeout = new System.Windows.Forms.NumericUpDown();
            this.lbFingerprintTimeout = new System.Windows.Forms.Label();
            this.cbFingerprintView = new System.Windows.Forms.ComboBox();
            this.lbFingerprintView = new System.Windows.Forms.Label();
            this.cbSecurityLevel = new System.Windows.Forms.ComboBox();
            this.lbSecurityLevel = new System.Windows.Forms.Label();
            this.lbIntruderAlarm = new System.Windows.Forms.Label();
            this.gbUserInfo.SuspendLayout();
            this.gbNetwork.SuspendLayout();
            this.gbScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPasswordTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMessageTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogoInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoundVolume)).BeginInit();
            this.gbSystem.SuspendLayout();
            this.gbUserInfoButton.SuspendLayout();
            this.gbDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDoorOpenAlarmTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRelayDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTamperSWAlarmTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDoorForceOpenAlarmTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFingerprintTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // gbUserInfo
            // 
            this.gbUserInfo.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbUserInfo.Controls.Add(this.gbNetwork);
            this.gbUserInfo.Controls.Add(this.gbScreen);
            this.gbUserInfo.Controls.Add(this.gbSystem);
            this.gbUserInfo.Controls.Add(this.gbUserInfoButton);
            this.gbUserInfo.Controls.Add(this.gbDevice);
            this.gbUserInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbUserInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gbUserInfo.Location = new System.Drawing.Point(3, 3);
            this.gbUserInfo.Margin = new System.Windows.Forms.Padding(0);
            this.gbUserInfo.Name = "gbUserInfo";
            this.gbUserInfo.Size = new System.Drawing.Size(728, 598);
            this.gbUserInfo.TabIndex = 3;
            this.gbUserInfo.TabStop = false;
            this.gbUserInfo.Text = "시스템 정보";
            // 
            // gbNetwork
            // 
            this.gbNetwork.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbNetwork.Controls.Add(this.tbIPAddress);
            this.gbNetwork.Controls.Add(this.lbIPAddress);
            this.gbNetwork.Controls.Add(this.tbTCPIPPort);
            this.gbNetwork.Controls.Add(this.lbPCPIPPort);
            this.gbNetwork.Controls.Add(this.cbTCPIPMaxConnection);
            this.gbNetwork.Controls.Add(this.lbTCPIPMaxConnection);
            this.gbNetwork.Controls.Add(this.cbDHCP);
            this.gbNetwork.Controls.Add(this.lbDHCP);
            this.gbNetwork.Controls.Add(this.tbSubnetMask);
            this.gbNetwork.Controls.Add(this.lbGateway);
            this.gbNetwork.Controls.Add(this.tbMacAddress);
            this.gbNetwork.Controls.Add(this.lbMACAddress);
            this.gbNetwork.Controls.Add(this.tbGateway);
            this.gbNetwork.Controls.Add(this.lbSubnetMask);
            this.gbNetwork.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gbNetwork.Location = new System.Drawing.Point(9, 344);
            this.gbNetwork.Name = "gbNetwork";
            this.gbNetwork.Size = new System.Drawing.Size(710, 76);
            this.gbNetwork.TabIndex = 155;
            this.gbNetwork.TabStop = false;
            this.gbNetwork.Text = "네트워크";
            // 
            // tbIPAddress
            // 
            this.tbIPAddress.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbIPAddress.Location = new System.Drawing.Point(86, 44);
            this.tbIPAddress.Name = "tbIPAddress";
            this.tbIPAddress.ReadOnly = true;
            this.tbIPAddress.Size = new System.Drawing.Size(101, 21);
            this.tbIPAddress.TabIndex = 19;
            // 
            // lbIPAddress
            // 
            this.lbIPAddress.AutoSize = true;
            this.lbIPAddress.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbIPAddress.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbIPAddress.Location = new System.Drawing.Point(17, 47);
            this.lbIPAddress.Name = "lbIPAddress";
            this.lbIPAddress.Size = new System.Drawing.Size(63, 12);
            this.lbIPAddress.TabIndex = 92;
            this.lbIPAddress.Text = "IPAddress";
            // 
            // tbTCPIPPort
            // 
            this.tbTCPIPPort.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbTCPIPPort.Location = new System.Drawing.Point(86, 17);
            this.tbTCPIPPort.MaxLength = 5;
            this.tbTCPIPPort.Name = "tbTCPIPPort";
            this.tbTCPIPPort.ReadOnly = true;
            this.tbTCPIPPort.Size = new System.Drawing.Size(53, 21);
            this.tbTCPIPPort.TabIndex = 14;
            // 
            // lbPCPIPPort
            // 
            this.lbPCPIPPort.AutoSize = true;
            this.lbPCPIPPort.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbPCPIPPort.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPCPIPPort.Location = new System.Drawing.Point(7, 20);
            this.lbPCPIPPort.Name = "lbPCPIPPort";
            this.lbPCPIPPort.Size = new System.Drawing.Size(73, 12);
            this.lbPCPIPPort.TabIndex = 13;
            this.lbPCPIPPort.Text = "TCP/IP Port";
            // 
            // cbTCPIPMaxConnection
            // 
            this.cbTCPIPMaxConnection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbTCPIPMaxConnection.FormattingEnabled = true;
            this.cbTCPIPMaxConnection.Items.AddRange(new object[] {
            "1",
            "4",
            "8",
            "16",
            "무제한"});
            this.cbTCPIPMaxConnection.Location = new System.Drawing.Point(296, 17);
            this.cbTCPIPMaxConnection.Name = "cbTCPIPMaxConnection";
            this.cbTCPIPMaxConnection.Size = new System.Drawing.Size(62, 20);
            this.cbTCPIPMaxConnection.TabIndex = 16;
            // 
            // lbTCPIPMaxConnection
            // 
            this.lbTCPIPMaxConnection.AutoSize = true;
            this.lbTCPIPMaxConnection.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTCPIPMaxConnection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTCPIPMaxConnection.Location = new System.Drawing.Point(179, 20);
            this.lbTCPIPMaxConnection.Name = "lbTCPIPMaxConnection";
            this.lbTCPIPMaxConnection.Size = new System.Drawing.Size(111, 12);
            this.lbTCPIPMaxConnection.TabIndex = 15;
            this.lbTCPIPMaxConnection.Text = "TCP/IP 최대연결수";
            // 
            // cbDHCP
            // 
            this.cbDHCP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbDHCP.FormattingEnabled = true;
            this.cbDHCP.Items.AddRange(new object[] {
            "미사용",
            "사용"});
            this.cbDHCP.Location = new System.Drawing.Point(436, 17);
            this.cbDHCP.Name = "cbDHCP";
            this.cbDHCP.Size = new System.Drawing.Size(83, 20);
            this.cbDHCP.TabIndex = 18;
            // 
            // lbDHCP
            // 
            this.lbDHCP.AutoSize = true;
            this.lbDHCP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbDHCP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDHCP.Location = new System.Drawing.Point(368, 20);
            this.lbDHCP.Name = "lbDHCP";
            this.lbDHCP.Size = new System.Drawing.Size(62, 12);
            this.lbDHCP.TabIndex = 17;
            this.lbDHCP.Text = "DHCP사용";
            // 
            // tbSubnetMask
            // 
            this.tbSubnetMask.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbSubnetMask.Location = new System.Drawing.Point(418, 44);
            this.tbSubnetMask.Name = "tbSubnetMask";
            this.tbSubnetMask.ReadOnly = true;
            this.tbSubnetMask.Size = new System.Drawing.Size(101, 21);
            this.tbSubnetMask.TabIndex = 22;
            // 
            // lbGateway
            // 
            this.lbGateway.AutoSize = true;
            this.lbGateway.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbGateway.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbGateway.Location = new System.Drawing.Point(196, 47);
            this.lbGateway.Name = "lbGateway";
            this.lbGateway.Size = new System.Drawing.Size(55, 12);
            this.lbGateway.TabIndex = 19;
            this.lbGateway.Text = "Gateway";
            // 
            // tbMacAddress
            // 
            this.tbMacAddress.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMacAddress.Location = new System.Drawing.Point(573, 44);
            this.tbMacAddress.Name = "tbMacAddress";
            this.tbMacAddress.ReadOnly = true;
            this.tbMacAddress.Size = new System.Drawing.Size(126, 21);
            this.tbMacAddress.TabIndex = 24;
            // 
            // lbMACAddress
            // 
            this.lbMACAddress.AutoSize = true;
            this.lbMACAddress.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbMACAddress.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbMACAddress.Location = new System.Drawing.Point(534, 47);
            this.lbMACAddress.Name = "lbMACAddress";
            this.lbMACAddress.Size = new System.Drawing.Size(33, 12);
            this.lbMACAddress.TabIndex = 23;
            this.lbMACAddress.Text = "MAC";
            // 
            // tbGateway
            // 
            this.tbGateway.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbGateway.Location = new System.Drawing.Point(257, 44);
            this.tbGateway.Name = "tbGateway";
            this.tbGateway.ReadOnly = true;
            this.tbGateway.Size = new System.Drawing.Size(101, 21);
            this.tbGateway.TabIndex = 20;
            // 
            // lbSubnetMask
            // 
            this.lbSubnetMask.AutoSize = true;
            this.lbSubnetMask.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSubnetMask.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSubnetMask.Location = new System.Drawing.Point(368, 47);
            this.lbSubnetMask.Name = "lbSubnetMask";
            this.lbSubnetMask.Size = new System.Drawing.Size(44, 12);
            this.lbSubnetMask.TabIndex = 21;
            this.lbSubnetMask.Text = "Subnet";
            // 
            // gbScreen
            // 
            this.gbScreen.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbScreen.Controls.Add(this.lbGreeting);
            this.gbScreen.Controls.Add(this.nudPasswordTimeout);
            this.gbScreen.Controls.Add(this.cbGreeting);
            this.gbScreen.Controls.Add(this.lbPasswordTimeout);
            this.gbScreen.Controls.Add(this.cbSetupTimeout);
            this.gbScreen.Controls.Add(this.nudMessageTimeOut);
            this.gbScreen.Controls.Add(this.lbMessageTimeOut);
            this.gbScreen.Controls.Add(this.lbLanguage);
            this.gbScreen.Controls.Add(this.cbLanguage);
            this.gbScreen.Controls.Add(this.lbBackground);
            this.gbScreen.Controls.Add(this.cbLogoUse);
            this.gbScreen.Controls.Add(this.lbSlideShowInterval);
            this.gbScreen.Controls.Add(this.nudLogoInterval);
            this.gbScreen.Controls.Add(this.lbSoundVolume);
            this.gbScreen.Controls.Add(this.nudSoundVolume);
            this.gbScreen.Controls.Add(this.lbSetupTimeout);
            this.gbScreen.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gbScreen.Location = new System.Drawing.Point(9, 241);
            this.gbScreen.Name = "gbScreen";
            this.gbScreen.Size = new System.Drawing.Size(710, 97);
            this.gbScreen.TabIndex = 155;
            this.gbScreen.TabStop = false;
            this.gbScreen.Text = "화면/소리";
            // 
            // lbGreeting
            // 
            this.lbGreeting.AutoSize = true;
            this.lbGreeting.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbGreeting.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbGreeting.Location = new System.Drawing.Point(8, 47);
            this.lbGreeting.Name = "lbGreeting";
            this.lbGreeting.Size = new System.Drawing.Size(57, 12);
            this.lbGreeting.TabIndex = 87;
            this.lbGreeting.Text = "방문 멘트";
            // 
            // nudPasswordTimeout
            // 
            this.nudPasswordTimeout.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudPasswordTimeout.Location = new System.Drawing.Point(526, 68);
            this.nudPasswordTimeout.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudPasswordTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPasswordTimeout.Name = "nudPasswordTimeout";
            this.nudPasswordTimeout.Size = new System.Drawing.Size(57, 21);
            this.nudPasswordTimeout.TabIndex = 90;
            this.nudPasswordTimeout.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // cbGreeting
            // 
            this.cbGreeting.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbGreeting.FormattingEnabled = true;
            this.cbGreeting.Items.AddRange(new object[] {
            "미사용",
            "방문하여 주셔서 감사합니다",
            "어서 오십시오",
            "좋은 하루 보내십시오",
            "즐거운 하루 되세요",
            "문이 열렸습니다",
            "딩동"});
            this.cbGreeting.Location = new System.Drawing.Point(71, 43);
            this.cbGreeting.Name = "cbGreeting";
            this.cbGreeting.Size = new System.Drawing.Size(628, 20);
            this.cbGreeting.TabIndex = 88;
            // 
            // lbPasswordTimeout
            // 
            this.lbPasswordTimeout.AutoSize = true;
            this.lbPasswordTimeout.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbPasswordTimeout.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPasswordTimeout.Location = new System.Drawing.Point(437, 70);
            this.lbPasswordTimeout.Name = "lbPasswordTimeout";
            this.lbPasswordTimeout.Size = new System.Drawing.Size(85, 12);
            this.lbPasswordTimeout.TabIndex = 89;
            this.lbPasswordTimeout.Text = "암호 입력 시간";
            this.lbPasswordTimeout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbSetupTimeout
            // 
            this.cbSetupTimeout.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbSetupTimeout.FormattingEnabled = true;
            this.cbSetupTimeout.Items.AddRange(new object[] {
            "10초",
            "20초",
            "30초",
            "사용안함"});
            this.cbSetupTimeout.Location = new System.Drawing.Point(303, 68);
            this.cbSetupTimeout.Name = "cbSetupTimeout";
            this.cbSetupTimeout.Size = new System.Drawing.Size(95, 20);
            this.cbSetupTimeout.TabIndex = 10;
            // 
            // nudMessageTimeOut
            // 
            this.nudMessageTimeOut.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudMessageTimeOut.Location = new System.Drawing.Point(121, 69);
            this.nudMessageTimeOut.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudMessageTimeOut.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMessageTimeOut.Name = "nudMessageTimeOut";
            this.nudMessageTimeOut.Size = new System.Drawing.Size(41, 21);
            this.nudMessageTimeOut.TabIndex = 11;
            this.nudMessageTimeOut.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // lbMessageTimeOut
            // 
            this.lbMessageTimeOut.AutoSize = true;
            this.lbMessageTimeOut.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbMessageTimeOut.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbMessageTimeOut.Location = new System.Drawing.Point(9, 71);
            this.lbMessageTimeOut.Name = "lbMessageTimeOut";
            this.lbMessageTimeOut.Size = new System.Drawing.Size(97, 12);
            this.lbMessageTimeOut.TabIndex = 91;
            this.lbMessageTimeOut.Text = "메시지 표시 시간";
            // 
            // lbLanguage
            // 
            this.lbLanguage.AutoSize = true;
            this.lbLanguage.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbLanguage.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbLanguage.Location = new System.Drawing.Point(32, 20);
            this.lbLanguage.Name = "lbLanguage";
            this.lbLanguage.Size = new System.Drawing.Size(29, 12);
            this.lbLanguage.TabIndex = 3;
            this.lbLanguage.Text = "언어";
            // 
            // cbLanguage
            // 
            this.cbLanguage.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Items.AddRange(new object[] {
            "영어",
            "한국어",
            "중국어"});
            this.cbLanguage.Location = new System.Drawing.Point(70, 17);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(81, 20);
            this.cbLanguage.TabIndex = 4;
            // 
            // lbBackground
            // 
            this.lbBackground.AutoSize = true;
            this.lbBackground.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbBackground.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbBackground.Location = new System.Drawing.Point(165, 20);
            this.lbBackground.Name = "lbBackground";
            this.lbBackground.Size = new System.Drawing.Size(85, 12);
            this.lbBackground.TabIndex = 5;
            this.lbBackground.Text = "로고 사용 유무";
            // 
            // cbLogoUse
            // 
            this.cbLogoUse.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbLogoUse.FormattingEnabled = true;
            this.cbLogoUse.Items.AddRange(new object[] {
            "미사용",
            "사용"});
            this.cbLogoUse.Location = new System.Drawing.Point(256, 17);
            this.cbLogoUse.Name = "cbLogoUse";
            this.cbLogoUse.Size = new System.Drawing.Size(81, 20);
            this.cbLogoUse.TabIndex = 6;
            // 
            // lbSlideShowInterval
            // 
            this.lbSlideShowInterval.AutoSize = true;
            this.lbSlideShowInterval.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSlideShowInterval.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSlideShowInterval.Location = new System.Drawing.Point(350, 20);
            this.lbSlideShowInterval.Name = "lbSlideShowInterval";
            this.lbSlideShowInterval.Size = new System.Drawing.Size(77, 12);
            this.lbSlideShowInterval.TabIndex = 85;
            this.lbSlideShowInterval.Text = "로고표시시간";
            this.lbSlideShowInterval.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // nudLogoInterval
            // 
            this.nudLogoInterval.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudLogoInterval.Location = new System.Drawing.Point(433, 17);
            this.nudLogoInterval.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudLogoInterval.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudLogoInterval.Name = "nudLogoInterval";
            this.nudLogoInterval.Size = new System.Drawing.Size(55, 21);
            this.nudLogoInterval.TabIndex = 86;
            this.nudLogoInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // lbSoundVolume
            // 
            this.lbSoundVolume.AutoSize = true;
            this.lbSoundVolume.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSoundVolume.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSoundVolume.Location = new System.Drawing.Point(508, 20);
            this.lbSoundVolume.Name = "lbSoundVolume";
            this.lbSoundVolume.Size = new System.Drawing.Size(29, 12);
            this.lbSoundVolume.TabIndex = 11;
            this.lbSoundVolume.Text = "볼륨";
            // 
            // nudSoundVolume
            // 
            this.nudSoundVolume.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudSoundVolume.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSoundVolume.Location = new System.Drawing.Point(543, 18);
            this.nudSoundVolume.Name = "nudSoundVolume";
            this.nudSoundVolume.Size = new System.Drawing.Size(55, 21);
            this.nudSoundVolume.TabIndex = 12;
            // 
            // lbSetupTimeout
            // 
            this.lbSetupTimeout.AutoSize = true;
            this.lbSetupTimeout.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSetupTimeout.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSetupTimeout.Location = new System.Drawing.Point(188, 71);
            this.lbSetupTimeout.Name = "lbSetupTimeout";
            this.lbSetupTimeout.Size = new System.Drawing.Size(113, 12);
            this.lbSetupTimeout.TabIndex = 9;
            this.lbSetupTimeout.Text = "설정 자동 닫기 시간";
            // 
            // gbSystem
            // 
            this.gbSystem.Controls.Add(this.cbTARelayEventRT);
            this.gbSystem.Controls.Add(this.cbTARelayEventGO);
            this.gbSystem.Controls.Add(this.cbTARelayEventCO);
            this.gbSystem.Controls.Add(this.cbTARelayEventCI);
            this.gbSystem.Controls.Add(this.label1);
            this.gbSystem.Controls.Add(this.cbTAReturnTime);
            this.gbSystem.Controls.Add(this.cbAuthCardFPPW);
            this.gbSystem.Controls.Add(this.cbTAGoingOutTime);
            this.gbSystem.Controls.Add(this.lbSystemID);
            this.gbSystem.Controls.Add(this.cbTAClockOutTime);
            this.gbSystem.Controls.Add(this.cbAuthIDFPPW);
            this.gbSystem.Controls.Add(this.cbTAClockInTime);
            this.gbSystem.Controls.Add(this.tbSystemID);
            this.gbSystem.Controls.Add(this.lbTAMode);
            this.gbSystem.Controls.Add(this.lbTAFixedKey);
            this.gbSystem.Controls.Add(this.lbTAClockInTime);
            this.gbSystem.Controls.Add(this.cbAuthCardPW);
            this.gbSystem.Controls.Add(this.cbTAFixedKey);
            this.gbSystem.Controls.Add(this.cbTAMode);
            this.gbSystem.Controls.Add(this.lbTAClockOutTime);
            this.gbSystem.Controls.Add(this.cbMainType);
            this.gbSystem.Controls.Add(this.cbAuthCardFP);
            this.gbSystem.Controls.Add(this.lbMainType);
            this.gbSystem.Controls.Add(this.lbTAGoingOutTime);
            this.gbSystem.Controls.Add(this.cbAuthIDPW);
            this.gbSystem.Controls.Add(this.lbFingerprintInputEvent);
            this.gbSystem.Controls.Add(this.lbTAReturnTime);
            this.gbSystem.Controls.Add(this.cbAuthIDFP);
            this.gbSystem.Controls.Add(this.cbFingerprintInputEvent);
            this.gbSystem.Controls.Add(this.cbAuthCard);
            this.gbSystem.Controls.Add(this.tbSystemMasterPassword);
            this.gbSystem.Controls.Add(this.cbAuthFP);
            this.gbSystem.Controls.Add(this.lbSystemMasterPassword);
            this.gbSystem.Controls.Add(this.lbAuthFP);
            this.gbSystem.Controls.Add(this.lbAuthCard);
            this.gbSystem.Controls.Add(this.lbAuthCardFPPW);
            this.gbSystem.Controls.Add(this.lbAuthIDFP);
            this.gbSystem.Controls.Add(this.lbAuthIDFPPW);
            this.gbSystem.Controls.Add(this.lbAuthIDPW);
            this.gbSystem.Controls.Add(this.lbAuthCardPW);
            this.gbSystem.Controls.Add(this.lbAuthCardFP);
            this.gbSystem.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gbSystem.Location = new System.Drawing.Point(9, 16);
            this.gbSystem.Margin = new System.Windows.Forms.Padding(0);
            this.gbSystem.Name = "gbSystem";
            this.gbSystem.Size = new System.Drawing.Size(710, 219);
            this.gbSystem.TabIndex = 156;
            this.gbSystem.TabStop = false;
            this.gbSystem.Text = "시스템";
            // 
            // cbTARelayEventRT
            // 
            this.cbTARelayEventRT.AutoSize = true;
            this.cbTARelayEventRT.Location = new System.Drawing.Point(627, 138);
            this.cbTARelayEventRT.Name = "cbTARelayEventRT";
            this.cbTARelayEventRT.Size = new System.Drawing.Size(48, 16);
            this.cbTARelayEventRT.TabIndex = 99;
            this.cbTARelayEventRT.Text = "귀사";
            this.cbTARelayEventRT.UseVisualStyleBackColor = true;
            // 
            // cbTARelayEventGO
            // 
            this.cbTARelayEventGO.AutoSize = true;
            this.cbTARelayEventGO.Location = new System.Drawing.Point(573, 138);
            this.cbTARelayEventGO.Name = "cbTARelayEventGO";
            this.cbTARelayEventGO.Size = new System.Drawing.Size(48, 16);
            this.cbTARelayEventGO.TabIndex = 98;
            this.cbTARelayEventGO.Text = "외출";
            this.cbTARelayEventGO.UseVisualStyleBackColor = true;
            // 
            // cbTARelayEventCO
            // 
            this.cbTARelayEventCO.AutoSize = true;
            this.cbTARelayEventCO.Location = new System.Drawing.Point(519, 138);
            this.cbTARelayEventCO.Name = "cbTARelayEventCO";
            this.cbTARelayEventCO.Size = new System.Drawing.Size(48, 16);
            this.cbTARelayEventCO.TabIndex = 97;
            this.cbTARelayEventCO.Text = "퇴근";
            this.cbTARelayEventCO.UseVisualStyleBackColor = true;
            // 
            // cbTARelayEventCI
            // 
            this.cbTARelayEventCI.AutoSize = true;
            this.cbTARelayEventCI.Location = new System.Drawing.Point(465, 138);
            this.cbTARelayEventCI.Name = "cbTARelayEventCI";
            this.cbTARelayEventCI.Size = new System.Drawing.Size(48, 16);
            this.cbTARelayEventCI.TabIndex = 96;
            this.cbTARelayEventCI.Text = "출근";
            this.cbTARelayEventCI.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(374, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 12);
            this.label1.TabIndex = 95;
            this.label1.Text = "근태시 문 열림";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbTAReturnTime
            // 
            this.cbTAReturnTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbTAReturnTime.FormattingEnabled = true;
            this.cbTAReturnTime.Location = new System.Drawing.Point(433, 189);
            this.cbTAReturnTime.Name = "cbTAReturnTime";
            this.cbTAReturnTime.Size = new System.Drawing.Size(128, 20);
            this.cbTAReturnTime.TabIndex = 94;
            // 
            // cbAuthCardFPPW
            // 
            this.cbAuthCardFPPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthCardFPPW.FormattingEnabled = true;
            this.cbAuthCardFPPW.Location = new System.Drawing.Point(433, 111);
            this.cbAuthCardFPPW.Name = "cbAuthCardFPPW";
            this.cbAuthCardFPPW.Size = new System.Drawing.Size(128, 20);
            this.cbAuthCardFPPW.TabIndex = 76;
            // 
            // cbTAGoingOutTime
            // 
            this.cbTAGoingOutTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbTAGoingOutTime.FormattingEnabled = true;
            this.cbTAGoingOutTime.Location = new System.Drawing.Point(138, 189);
            this.cbTAGoingOutTime.Name = "cbTAGoingOutTime";
            this.cbTAGoingOutTime.Size = new System.Drawing.Size(128, 20);
            this.cbTAGoingOutTime.TabIndex = 93;
            // 
            // lbSystemID
            // 
            this.lbSystemID.AutoSize = true;
            this.lbSystemID.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSystemID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSystemID.Location = new System.Drawing.Point(8, 21);
            this.lbSystemID.Name = "lbSystemID";
            this.lbSystemID.Size = new System.Drawing.Size(56, 12);
            this.lbSystemID.TabIndex = 51;
            this.lbSystemID.Text = "시스템 ID";
            // 
            // cbTAClockOutTime
            // 
            this.cbTAClockOutTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbTAClockOutTime.FormattingEnabled = true;
            this.cbTAClockOutTime.Location = new System.Drawing.Point(433, 163);
            this.cbTAClockOutTime.Name = "cbTAClockOutTime";
            this.cbTAClockOutTime.Size = new System.Drawing.Size(128, 20);
            this.cbTAClockOutTime.TabIndex = 92;
            // 
            // cbAuthIDFPPW
            // 
            this.cbAuthIDFPPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthIDFPPW.FormattingEnabled = true;
            this.cbAuthIDFPPW.Location = new System.Drawing.Point(138, 111);
            this.cbAuthIDFPPW.Name = "cbAuthIDFPPW";
            this.cbAuthIDFPPW.Size = new System.Drawing.Size(128, 20);
            this.cbAuthIDFPPW.TabIndex = 75;
            // 
            // cbTAClockInTime
            // 
            this.cbTAClockInTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbTAClockInTime.FormattingEnabled = true;
            this.cbTAClockInTime.Location = new System.Drawing.Point(138, 163);
            this.cbTAClockInTime.Name = "cbTAClockInTime";
            this.cbTAClockInTime.Size = new System.Drawing.Size(128, 20);
            this.cbTAClockInTime.TabIndex = 91;
            // 
            // tbSystemID
            // 
            this.tbSystemID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbSystemID.Location = new System.Drawing.Point(70, 17);
            this.tbSystemID.Name = "tbSystemID";
            this.tbSystemID.Size = new System.Drawing.Size(100, 21);
            this.tbSystemID.TabIndex = 52;
            // 
            // lbTAMode
            // 
            this.lbTAMode.AutoSize = true;
            this.lbTAMode.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTAMode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTAMode.Location = new System.Drawing.Point(55, 140);
            this.lbTAMode.Name = "lbTAMode";
            this.lbTAMode.Size = new System.Drawing.Size(77, 12);
            this.lbTAMode.TabIndex = 71;
            this.lbTAMode.Text = "근태종류설정";
            this.lbTAMode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbTAFixedKey
            // 
            this.lbTAFixedKey.AutoSize = true;
            this.lbTAFixedKey.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTAFixedKey.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTAFixedKey.Location = new System.Drawing.Point(216, 140);
            this.lbTAFixedKey.Name = "lbTAFixedKey";
            this.lbTAFixedKey.Size = new System.Drawing.Size(81, 12);
            this.lbTAFixedKey.TabIndex = 73;
            this.lbTAFixedKey.Text = "고정시 설정키";
            this.lbTAFixedKey.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbTAClockInTime
            // 
            this.lbTAClockInTime.AutoSize = true;
            this.lbTAClockInTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTAClockInTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTAClockInTime.Location = new System.Drawing.Point(42, 166);
            this.lbTAClockInTime.Name = "lbTAClockInTime";
            this.lbTAClockInTime.Size = new System.Drawing.Size(89, 12);
            this.lbTAClockInTime.TabIndex = 75;
            this.lbTAClockInTime.Text = "출근모드타임존";
            this.lbTAClockInTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbAuthCardPW
            // 
            this.cbAuthCardPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthCardPW.FormattingEnabled = true;
            this.cbAuthCardPW.Location = new System.Drawing.Point(433, 88);
            this.cbAuthCardPW.Name = "cbAuthCardPW";
            this.cbAuthCardPW.Size = new System.Drawing.Size(128, 20);
            this.cbAuthCardPW.TabIndex = 74;
            // 
            // cbTAFixedKey
            // 
            this.cbTAFixedKey.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbTAFixedKey.FormattingEnabled = true;
            this.cbTAFixedKey.Items.AddRange(new object[] {
            "출근",
            "퇴근",
            "외출",
            "귀사"});
            this.cbTAFixedKey.Location = new System.Drawing.Point(303, 137);
            this.cbTAFixedKey.Name = "cbTAFixedKey";
            this.cbTAFixedKey.Size = new System.Drawing.Size(60, 20);
            this.cbTAFixedKey.TabIndex = 74;
            // 
            // cbTAMode
            // 
            this.cbTAMode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbTAMode.FormattingEnabled = true;
            this.cbTAMode.Items.AddRange(new object[] {
            "미사용",
            "수동",
            "근태버튼",
            "자동",
            "고정"});
            this.cbTAMode.Location = new System.Drawing.Point(139, 137);
            this.cbTAMode.Name = "cbTAMode";
            this.cbTAMode.Size = new System.Drawing.Size(60, 20);
            this.cbTAMode.TabIndex = 72;
            this.cbTAMode.SelectedIndexChanged += new System.EventHandler(this.cbTAMode_SelectedIndexChanged);
            // 
            // lbTAClockOutTime
            // 
            this.lbTAClockOutTime.AutoSize = true;
            this.lbTAClockOutTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTAClockOutTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTAClockOutTime.Location = new System.Drawing.Point(338, 166);
            this.lbTAClockOutTime.Name = "lbTAClockOutTime";
            this.lbTAClockOutTime.Size = new System.Drawing.Size(89, 12);
            this.lbTAClockOutTime.TabIndex = 77;
            this.lbTAClockOutTime.Text = "퇴근모드타임존";
            this.lbTAClockOutTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbMainType
            // 
            this.cbMainType.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbMainType.FormattingEnabled = true;
            this.cbMainType.Items.AddRange(new object[] {
            "미사용",
            "SMART-F1",
            "RB-3000V4.0",
            "RB-3000V5.0",
            "AD-3010",
            "AS-3010",
            "AS-3010V2.4",
            "RB-3010",
            "RB-3020",
            "RB-3900V4.5",
            "RB-3900V5.0",
            "RB-480V2.0",
            "UB-N6300",
            "SMART-A1",
            "U5000",
            "ECLO",
            "WOOJOO",
            "NM3",
            "SMART-A3",
            "SMART-A1V5.X",
            "SMART-A1V6.0"});
            this.cbMainType.Location = new System.Drawing.Point(228, 17);
            this.cbMainType.Name = "cbMainType";
            this.cbMainType.Size = new System.Drawing.Size(109, 20);
            this.cbMainType.TabIndex = 26;
            // 
            // cbAuthCardFP
            // 
            this.cbAuthCardFP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthCardFP.FormattingEnabled = true;
            this.cbAuthCardFP.Location = new System.Drawing.Point(138, 88);
            this.cbAuthCardFP.Name = "cbAuthCardFP";
            this.cbAuthCardFP.Size = new System.Drawing.Size(128, 20);
            this.cbAuthCardFP.TabIndex = 73;
            // 
            // lbMainType
            // 
            this.lbMainType.AutoSize = true;
            this.lbMainType.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbMainType.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbMainType.Location = new System.Drawing.Point(185, 21);
            this.lbMainType.Name = "lbMainType";
            this.lbMainType.Size = new System.Drawing.Size(41, 12);
            this.lbMainType.TabIndex = 25;
            this.lbMainType.Text = "주장치";
            // 
            // lbTAGoingOutTime
            // 
            this.lbTAGoingOutTime.AutoSize = true;
            this.lbTAGoingOutTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTAGoingOutTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTAGoingOutTime.Location = new System.Drawing.Point(42, 192);
            this.lbTAGoingOutTime.Name = "lbTAGoingOutTime";
            this.lbTAGoingOutTime.Size = new System.Drawing.Size(89, 12);
            this.lbTAGoingOutTime.TabIndex = 79;
            this.lbTAGoingOutTime.Text = "외출모드타임존";
            this.lbTAGoingOutTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbAuthIDPW
            // 
            this.cbAuthIDPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthIDPW.FormattingEnabled = true;
            this.cbAuthIDPW.Location = new System.Drawing.Point(433, 65);
            this.cbAuthIDPW.Name = "cbAuthIDPW";
            this.cbAuthIDPW.Size = new System.Drawing.Size(128, 20);
            this.cbAuthIDPW.TabIndex = 72;
            // 
            // lbFingerprintInputEvent
            // 
            this.lbFingerprintInputEvent.AutoSize = true;
            this.lbFingerprintInputEvent.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbFingerprintInputEvent.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbFingerprintInputEvent.Location = new System.Drawing.Point(531, 21);
            this.lbFingerprintInputEvent.Name = "lbFingerprintInputEvent";
            this.lbFingerprintInputEvent.Size = new System.Drawing.Size(65, 12);
            this.lbFingerprintInputEvent.TabIndex = 69;
            this.lbFingerprintInputEvent.Text = "지문이벤트";
            this.lbFingerprintInputEvent.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbTAReturnTime
            // 
            this.lbTAReturnTime.AutoSize = true;
            this.lbTAReturnTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTAReturnTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTAReturnTime.Location = new System.Drawing.Point(338, 192);
            this.lbTAReturnTime.Name = "lbTAReturnTime";
            this.lbTAReturnTime.Size = new System.Drawing.Size(89, 12);
            this.lbTAReturnTime.TabIndex = 81;
            this.lbTAReturnTime.Text = "귀사모드타임존";
            this.lbTAReturnTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbAuthIDFP
            // 
            this.cbAuthIDFP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthIDFP.FormattingEnabled = true;
            this.cbAuthIDFP.Location = new System.Drawing.Point(138, 65);
            this.cbAuthIDFP.Name = "cbAuthIDFP";
            this.cbAuthIDFP.Size = new System.Drawing.Size(128, 20);
            this.cbAuthIDFP.TabIndex = 71;
            // 
            // cbFingerprintInputEvent
            // 
            this.cbFingerprintInputEvent.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbFingerprintInputEvent.FormattingEnabled = true;
            this.cbFingerprintInputEvent.Items.AddRange(new object[] {
            "미사용",
            "자동",
            "근태버튼",
            "자동+근태버튼"});
            this.cbFingerprintInputEvent.Location = new System.Drawing.Point(602, 17);
            this.cbFingerprintInputEvent.Name = "cbFingerprintInputEvent";
            this.cbFingerprintInputEvent.Size = new System.Drawing.Size(102, 20);
            this.cbFingerprintInputEvent.TabIndex = 70;
            // 
            // cbAuthCard
            // 
            this.cbAuthCard.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthCard.FormattingEnabled = true;
            this.cbAuthCard.Location = new System.Drawing.Point(433, 43);
            this.cbAuthCard.Name = "cbAuthCard";
            this.cbAuthCard.Size = new System.Drawing.Size(128, 20);
            this.cbAuthCard.TabIndex = 70;
            // 
            // tbSystemMasterPassword
            // 
            this.tbSystemMasterPassword.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbSystemMasterPassword.Location = new System.Drawing.Point(433, 17);
            this.tbSystemMasterPassword.MaxLength = 20;
            this.tbSystemMasterPassword.Name = "tbSystemMasterPassword";
            this.tbSystemMasterPassword.Size = new System.Drawing.Size(90, 21);
            this.tbSystemMasterPassword.TabIndex = 52;
            this.tbSystemMasterPassword.UseSystemPasswordChar = true;
            // 
            // cbAuthFP
            // 
            this.cbAuthFP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbAuthFP.FormattingEnabled = true;
            this.cbAuthFP.Location = new System.Drawing.Point(138, 43);
            this.cbAuthFP.Name = "cbAuthFP";
            this.cbAuthFP.Size = new System.Drawing.Size(128, 20);
            this.cbAuthFP.TabIndex = 69;
            // 
            // lbSystemMasterPassword
            // 
            this.lbSystemMasterPassword.AutoSize = true;
            this.lbSystemMasterPassword.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSystemMasterPassword.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSystemMasterPassword.Location = new System.Drawing.Point(358, 21);
            this.lbSystemMasterPassword.Name = "lbSystemMasterPassword";
            this.lbSystemMasterPassword.Size = new System.Drawing.Size(69, 12);
            this.lbSystemMasterPassword.TabIndex = 51;
            this.lbSystemMasterPassword.Text = "시스템 암호";
            // 
            // lbAuthFP
            // 
            this.lbAuthFP.AutoSize = true;
            this.lbAuthFP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthFP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthFP.Location = new System.Drawing.Point(43, 46);
            this.lbAuthFP.Name = "lbAuthFP";
            this.lbAuthFP.Size = new System.Drawing.Size(89, 12);
            this.lbAuthFP.TabIndex = 53;
            this.lbAuthFP.Text = "지문인증타임존";
            // 
            // lbAuthCard
            // 
            this.lbAuthCard.AutoSize = true;
            this.lbAuthCard.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthCard.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthCard.Location = new System.Drawing.Point(338, 46);
            this.lbAuthCard.Name = "lbAuthCard";
            this.lbAuthCard.Size = new System.Drawing.Size(89, 12);
            this.lbAuthCard.TabIndex = 55;
            this.lbAuthCard.Text = "카드인증타임존";
            // 
            // lbAuthCardFPPW
            // 
            this.lbAuthCardFPPW.AutoSize = true;
            this.lbAuthCardFPPW.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthCardFPPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthCardFPPW.Location = new System.Drawing.Point(290, 114);
            this.lbAuthCardFPPW.Name = "lbAuthCardFPPW";
            this.lbAuthCardFPPW.Size = new System.Drawing.Size(137, 12);
            this.lbAuthCardFPPW.TabIndex = 67;
            this.lbAuthCardFPPW.Text = "카드지문암호인증타임존";
            // 
            // lbAuthIDFP
            // 
            this.lbAuthIDFP.AutoSize = true;
            this.lbAuthIDFP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthIDFP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthIDFP.Location = new System.Drawing.Point(32, 68);
            this.lbAuthIDFP.Name = "lbAuthIDFP";
            this.lbAuthIDFP.Size = new System.Drawing.Size(100, 12);
            this.lbAuthIDFP.TabIndex = 57;
            this.lbAuthIDFP.Text = "ID지문인증타임존";
            // 
            // lbAuthIDFPPW
            // 
            this.lbAuthIDFPPW.AutoSize = true;
            this.lbAuthIDFPPW.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthIDFPPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthIDFPPW.Location = new System.Drawing.Point(8, 114);
            this.lbAuthIDFPPW.Name = "lbAuthIDFPPW";
            this.lbAuthIDFPPW.Size = new System.Drawing.Size(124, 12);
            this.lbAuthIDFPPW.TabIndex = 65;
            this.lbAuthIDFPPW.Text = "ID지문암호인증타임존";
            // 
            // lbAuthIDPW
            // 
            this.lbAuthIDPW.AutoSize = true;
            this.lbAuthIDPW.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthIDPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthIDPW.Location = new System.Drawing.Point(327, 68);
            this.lbAuthIDPW.Name = "lbAuthIDPW";
            this.lbAuthIDPW.Size = new System.Drawing.Size(100, 12);
            this.lbAuthIDPW.TabIndex = 59;
            this.lbAuthIDPW.Text = "ID암호인증타임존";
            // 
            // lbAuthCardPW
            // 
            this.lbAuthCardPW.AutoSize = true;
            this.lbAuthCardPW.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthCardPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthCardPW.Location = new System.Drawing.Point(314, 91);
            this.lbAuthCardPW.Name = "lbAuthCardPW";
            this.lbAuthCardPW.Size = new System.Drawing.Size(113, 12);
            this.lbAuthCardPW.TabIndex = 63;
            this.lbAuthCardPW.Text = "카드암호인증타임존";
            // 
            // lbAuthCardFP
            // 
            this.lbAuthCardFP.AutoSize = true;
            this.lbAuthCardFP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbAuthCardFP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAuthCardFP.Location = new System.Drawing.Point(19, 91);
            this.lbAuthCardFP.Name = "lbAuthCardFP";
            this.lbAuthCardFP.Size = new System.Drawing.Size(113, 12);
            this.lbAuthCardFP.TabIndex = 61;
            this.lbAuthCardFP.Text = "카드지문인증타임존";
            // 
            // gbUserInfoButton
            // 
            this.gbUserInfoButton.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbUserInfoButton.Controls.Add(this.btnSaveUserInfo);
            this.gbUserInfoButton.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gbUserInfoButton.Location = new System.Drawing.Point(9, 552);
            this.gbUserInfoButton.Name = "gbUserInfoButton";
            this.gbUserInfoButton.Size = new System.Drawing.Size(139, 38);
            this.gbUserInfoButton.TabIndex = 152;
            this.gbUserInfoButton.TabStop = false;
            // 
            // btnSaveUserInfo
            // 
            this.btnSaveUserInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSaveUserInfo.Location = new System.Drawing.Point(7, 13);
            this.btnSaveUserInfo.Name = "btnSaveUserInfo";
            this.btnSaveUserInfo.Size = new System.Drawing.Size(124, 21);
            this.btnSaveUserInfo.TabIndex = 160;
            this.btnSaveUserInfo.Text = "저장";
            this.btnSaveUserInfo.UseVisualStyleBackColor = true;
            this.btnSaveUserInfo.Click += new System.EventHandler(this.btnSaveUserInfo_Click);
            // 
            // gbDevice
            // 
            this.gbDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDevice.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbDevice.Controls.Add(this.nudDoorOpenAlarmTime);
            this.gbDevice.Controls.Add(this.lbDoorOpenAlramTime);
            this.gbDevice.Controls.Add(this.nudRelayDuration);
            this.gbDevice.Controls.Add(this.lbRelayDuration);
            this.gbDevice.Controls.Add(this.cbRelayUnlockTime);
            this.gbDevice.Controls.Add(this.cbRelayLockTime);
            this.gbDevice.Controls.Add(this.cbUseDisconnectCheck);
            this.gbDevice.Controls.Add(this.lbRelayLockTime);
            this.gbDevice.Controls.Add(this.lbRFCardType);
            this.gbDevice.Controls.Add(this.cbRFCardType);
            this.gbDevice.Controls.Add(this.label2);
            this.gbDevice.Controls.Add(this.lbRelayUnlockTime);
            this.gbDevice.Controls.Add(this.lbRelayDriveEvent);
            this.gbDevice.Controls.Add(this.cbAlarmUse);
            this.gbDevice.Controls.Add(this.cbRelayDriveEvent);
            this.gbDevice.Controls.Add(this.nudTamperSWAlarmTime);
            this.gbDevice.Controls.Add(this.nudDoorForceOpenAlarmTime);
            this.gbDevice.Controls.Add(this.lbDoorForceOpenAlarmTime);
            this.gbDevice.Controls.Add(this.lbTamperSWAlarmTime);
            this.gbDevice.Controls.Add(this.nudFingerprintTimeout);
            this.gbDevice.Controls.Add(this.lbFingerprintTimeout);
            this.gbDevice.Controls.Add(this.cbFingerprintView);
            this.gbDevice.Controls.Add(this.lbFingerprintView);
            this.gbDevice.Controls.Add(this.cbSecurityLevel);
            this.gbDevice.Controls.Add(this.lbSecurityLevel);
            this.gbDevice.Controls.Add(this.lbIntruderAlarm);
            this.gbDevice.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gbDevice.Location = new System.Drawing.Point(9, 426);
            this.gbDevice.Name = "gbDevice";
            this.gbDevice.Size = new System.Drawing.Size(710, 124);
            this.gbDevice.TabIndex = 1;
            this.gbDevice.TabStop = false;
            this.gbDevice.Text = "장치";
            // 
            // nudDoorOpenAlarmTime
            // 
            this.nudDoorOpenAlarmTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudDoorOpenAlarmTime.Location = new System.Drawing.Point(273, 94);
            this.nudDoorOpenAlarmTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudDoorOpenAlarmTime.Name = "nudDoorOpenAlarmTime";
            this.nudDoorOpenAlarmTime.Size = new System.Drawing.Size(52, 21);
            this.nudDoorOpenAlarmTime.TabIndex = 46;
            this.nudDoorOpenAlarmTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbDoorOpenAlramTime
            // 
            this.lbDoorOpenAlramTime.AutoSize = true;
            this.lbDoorOpenAlramTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbDoorOpenAlramTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDoorOpenAlramTime.Location = new System.Drawing.Point(166, 98);
            this.lbDoorOpenAlramTime.Name = "lbDoorOpenAlramTime";
            this.lbDoorOpenAlramTime.Size = new System.Drawing.Size(101, 12);
            this.lbDoorOpenAlramTime.TabIndex = 45;
            this.lbDoorOpenAlramTime.Text = "문 열림 경고 시간";
            // 
            // nudRelayDuration
            // 
            this.nudRelayDuration.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudRelayDuration.Location = new System.Drawing.Point(98, 94);
            this.nudRelayDuration.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudRelayDuration.Name = "nudRelayDuration";
            this.nudRelayDuration.Size = new System.Drawing.Size(55, 21);
            this.nudRelayDuration.TabIndex = 44;
            this.nudRelayDuration.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbRelayDuration
            // 
            this.lbRelayDuration.AutoSize = true;
            this.lbRelayDuration.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRelayDuration.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbRelayDuration.Location = new System.Drawing.Point(17, 98);
            this.lbRelayDuration.Name = "lbRelayDuration";
            this.lbRelayDuration.Size = new System.Drawing.Size(73, 12);
            this.lbRelayDuration.TabIndex = 43;
            this.lbRelayDuration.Text = "문 열림 시간";
            // 
            // cbRelayUnlockTime
            // 
            this.cbRelayUnlockTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbRelayUnlockTime.FormattingEnabled = true;
            this.cbRelayUnlockTime.Location = new System.Drawing.Point(594, 68);
            this.cbRelayUnlockTime.Name = "cbRelayUnlockTime";
            this.cbRelayUnlockTime.Size = new System.Drawing.Size(104, 20);
            this.cbRelayUnlockTime.TabIndex = 50;
            // 
            // cbRelayLockTime
            // 
            this.cbRelayLockTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbRelayLockTime.FormattingEnabled = true;
            this.cbRelayLockTime.Location = new System.Drawing.Point(421, 68);
            this.cbRelayLockTime.Name = "cbRelayLockTime";
            this.cbRelayLockTime.Size = new System.Drawing.Size(104, 20);
            this.cbRelayLockTime.TabIndex = 49;
            // 
            // cbUseDisconnectCheck
            // 
            this.cbUseDisconnectCheck.FormattingEnabled = true;
            this.cbUseDisconnectCheck.Items.AddRange(new object[] {
            "미사용",
            "사용"});
            this.cbUseDisconnectCheck.Location = new System.Drawing.Point(465, 42);
            this.cbUseDisconnectCheck.Name = "cbUseDisconnectCheck";
            this.cbUseDisconnectCheck.Size = new System.Drawing.Size(71, 20);
            this.cbUseDisconnectCheck.TabIndex = 91;
            // 
            // lbRelayLockTime
            // 
            this.lbRelayLockTime.AutoSize = true;
            this.lbRelayLockTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRelayLockTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbRelayLockTime.Location = new System.Drawing.Point(358, 71);
            this.lbRelayLockTime.Name = "lbRelayLockTime";
            this.lbRelayLockTime.Size = new System.Drawing.Size(57, 12);
            this.lbRelayLockTime.TabIndex = 39;
            this.lbRelayLockTime.Text = "닫힘 시간";
            // 
            // lbRFCardType
            // 
            this.lbRFCardType.AutoSize = true;
            this.lbRFCardType.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRFCardType.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbRFCardType.Location = new System.Drawing.Point(21, 71);
            this.lbRFCardType.Name = "lbRFCardType";
            this.lbRFCardType.Size = new System.Drawing.Size(44, 12);
            this.lbRFCardType.TabIndex = 47;
            this.lbRFCardType.Text = "RF카드";
            this.lbRFCardType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbRFCardType
            // 
            this.cbRFCardType.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbRFCardType.FormattingEnabled = true;
            this.cbRFCardType.Items.AddRange(new object[] {
            "미사용",
            "125KHz",
            "13.56MHz",
            "공무원발급번호"});
            this.cbRFCardType.Location = new System.Drawing.Point(82, 68);
            this.cbRFCardType.Name = "cbRFCardType";
            this.cbRFCardType.Size = new System.Drawing.Size(71, 20);
            this.cbRFCardType.TabIndex = 48;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(358, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 12);
            this.label2.TabIndex = 90;
            this.label2.Text = "리더기 단선 체크";
            // 
            // lbRelayUnlockTime
            // 
            this.lbRelayUnlockTime.AutoSize = true;
            this.lbRelayUnlockTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRelayUnlockTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbRelayUnlockTime.Location = new System.Drawing.Point(531, 71);
            this.lbRelayUnlockTime.Name = "lbRelayUnlockTime";
            this.lbRelayUnlockTime.Size = new System.Drawing.Size(57, 12);
            this.lbRelayUnlockTime.TabIndex = 41;
            this.lbRelayUnlockTime.Text = "열림 시간";
            // 
            // lbRelayDriveEvent
            // 
            this.lbRelayDriveEvent.AutoSize = true;
            this.lbRelayDriveEvent.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRelayDriveEvent.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbRelayDriveEvent.Location = new System.Drawing.Point(166, 71);
            this.lbRelayDriveEvent.Name = "lbRelayDriveEvent";
            this.lbRelayDriveEvent.Size = new System.Drawing.Size(85, 12);
            this.lbRelayDriveEvent.TabIndex = 37;
            this.lbRelayDriveEvent.Text = "문 열림 이벤트";
            // 
            // cbAlarmUse
            // 
            this.cbAlarmUse.FormattingEnabled = true;
            this.cbAlarmUse.Items.AddRange(new object[] {
            "미사용",
            "사용"});
            this.cbAlarmUse.Location = new System.Drawing.Point(285, 42);
            this.cbAlarmUse.Name = "cbAlarmUse";
            this.cbAlarmUse.Size = new System.Drawing.Size(59, 20);
            this.cbAlarmUse.TabIndex = 89;
            // 
            // cbRelayDriveEvent
            // 
            this.cbRelayDriveEvent.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbRelayDriveEvent.FormattingEnabled = true;
            this.cbRelayDriveEvent.Items.AddRange(new object[] {
            "미사용",
            "인증",
            "근태",
            "근태+인증",
            "상시"});
            this.cbRelayDriveEvent.Location = new System.Drawing.Point(257, 68);
            this.cbRelayDriveEvent.Name = "cbRelayDriveEvent";
            this.cbRelayDriveEvent.Size = new System.Drawing.Size(87, 20);
            this.cbRelayDriveEvent.TabIndex = 38;
            // 
            // nudTamperSWAlarmTime
            // 
            this.nudTamperSWAlarmTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudTamperSWAlarmTime.Location = new System.Drawing.Point(657, 14);
            this.nudTamperSWAlarmTime.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudTamperSWAlarmTime.Name = "nudTamperSWAlarmTime";
            this.nudTamperSWAlarmTime.Size = new System.Drawing.Size(41, 21);
            this.nudTamperSWAlarmTime.TabIndex = 36;
            // 
            // nudDoorForceOpenAlarmTime
            // 
            this.nudDoorForceOpenAlarmTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudDoorForceOpenAlarmTime.Location = new System.Drawing.Point(113, 41);
            this.nudDoorForceOpenAlarmTime.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudDoorForceOpenAlarmTime.Name = "nudDoorForceOpenAlarmTime";
            this.nudDoorForceOpenAlarmTime.Size = new System.Drawing.Size(40, 21);
            this.nudDoorForceOpenAlarmTime.TabIndex = 88;
            // 
            // lbDoorForceOpenAlarmTime
            // 
            this.lbDoorForceOpenAlarmTime.AutoSize = true;
            this.lbDoorForceOpenAlarmTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbDoorForceOpenAlarmTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDoorForceOpenAlarmTime.Location = new System.Drawing.Point(10, 44);
            this.lbDoorForceOpenAlarmTime.Name = "lbDoorForceOpenAlarmTime";
            this.lbDoorForceOpenAlarmTime.Size = new System.Drawing.Size(97, 12);
            this.lbDoorForceOpenAlarmTime.TabIndex = 87;
            this.lbDoorForceOpenAlarmTime.Text = "외부인 침입 경보";
            this.lbDoorForceOpenAlarmTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbTamperSWAlarmTime
            // 
            this.lbTamperSWAlarmTime.AutoSize = true;
            this.lbTamperSWAlarmTime.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTamperSWAlarmTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTamperSWAlarmTime.Location = new System.Drawing.Point(524, 20);
            this.lbTamperSWAlarmTime.Name = "lbTamperSWAlarmTime";
            this.lbTamperSWAlarmTime.Size = new System.Drawing.Size(125, 12);
            this.lbTamperSWAlarmTime.TabIndex = 35;
            this.lbTamperSWAlarmTime.Text = "케이스 열림 알람 시간";
            // 
            // nudFingerprintTimeout
            // 
            this.nudFingerprintTimeout.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudFingerprintTimeout.Location = new System.Drawing.Point(465, 16);
            this.nudFingerprintTimeout.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudFingerprintTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFingerprintTimeout.Name = "nudFingerprintTimeout";
            this.nudFingerprintTimeout.Size = new System.Drawing.Size(47, 21);
            this.nudFingerprintTimeout.TabIndex = 34;
            this.nudFingerprintTimeout.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lbFingerprintTimeout
            // 
            this.lbFingerprintTimeout.AutoSize = true;
            this.lbFingerprintTimeout.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbFingerprintTimeout.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbFingerprintTimeout.Location = new System.Drawing.Point(358, 20);
            this.lbFingerprintTimeout.Name = "lbFingerprintTimeout";
            this.lbFingerprintTimeout.Size = new System.Drawing.Size(85, 12);
            this.lbFingerprintTimeout.TabIndex = 33;
            this.lbFingerprintTimeout.Text = "지문 읽기 시간";
            // 
            // cbFingerprintView
            //
            this.cbFingerprintView.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbFingerprintView.FormattingEnabled = true;
            this.cbFingerprintView.Items.AddRange(new object[] {
            "미표시",
            "표시"});
            this.cbFingerprintView.Location = new System.Drawing.Point(285, 17);
            this.cbFingerprintView.Name = "cbFingerprintView";
            this.cbFingerprintView.Size = new System.Drawing.Size(58, 20);
            this.cbFingerprintView.TabIndex = 32;
            // 
            // lbFingerprintView
            // 
            this.lbFingerprintView.AutoSize = true;
            this.lbFingerprintView.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbFingerprintView.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbFingerprintView.Location = new System.Drawing.Point(202, 20);
            this.lbFingerprintView.Name = "lbFingerprintView";
            this.lbFingerprintView.Size = new System.Drawing.Size(77, 12);
            this.lbFingerprintView.TabIndex = 31;
            this.lbFingerprintView.Text = "지문표시여부";
            // 
            // cbSecurityLevel
            // 
            this.cbSecurityLevel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbSecurityLevel.FormattingEnabled = true;
            this.cbSecurityLevel.Items.AddRange(new object[] {
            "낮음",
            "보통",
            "높음"});
            this.cbSecurityLevel.Location = new System.Drawing.Point(82, 15);
            this.cbSecurityLevel.Name = "cbSecurityLevel";
            this.cbSecurityLevel.Size = new System.Drawing.Size(71, 20);
            this.cbSecurityLevel.TabIndex = 30;
            // 
            // lbSecurityLevel
            // 
            this.lbSecurityLevel.AutoSize = true;
            this.lbSecurityLevel.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSecurityLevel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbSecurityLevel.Location = new System.Drawing.Point(17, 20);
            this.lbSecurityLevel.Name = "lbSecurityLevel";
            this.lbSecurityLevel.Size = new System.Drawing.Size(53, 12);
            this.lbSecurityLevel.TabIndex = 29;
            this.lbSecurityLevel.Text = "보안레벨";
            // 
            // lbIntruderAlarm
            // 
            this.lbIntruderAlarm.AutoSize = true;
            this.lbIntruderAlarm.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbIntruderAlarm.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbIntruderAlarm.Location = new System.Drawing.Point(166, 44);
            this.lbIntruderAlarm.Name = "lbIntruderAlarm";
            this.lbIntruderAlarm.Size = new System.Drawing.Size(113, 12);
            this.lbIntruderAlarm.TabIndex = 27;
            this.lbIntruderAlarm.Text = "침입 알람 사용 유무";
            // 
            // FormSystemConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(734, 604);
            this.Controls.Add(this.gbUserInfo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormSystemConfig";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "시스템 설정";
            this.gbUserInfo.ResumeLayout(false);
            this.gbNetwork.ResumeLayout(false);
            this.gbNetwork.PerformLayout();
            this.gbScreen.ResumeLayout(false);
            this.gbScreen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPasswordTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMessageTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogoInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoundVolume)).EndInit();
            this.gbSystem.ResumeLayout(false);
            this.gbSystem.PerformLayout();
            this.gbUserInfoButton.ResumeLayout(false);
            this.gbDevice.ResumeLayout(false);
            this.gbDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDoorOpenAlarmTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRelayDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTamperSWAlarmTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDoorForceOpenAlarmTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFingerprintTimeout)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// One logger is shared by all instances of this form.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
    }
}

/*
 * Reads a device's system configuration over the network, shows it in the form, and writes edited
 * values back to the device. The constructor loads weekly time zones from the database, fills the
 * time-zone combo boxes, then connects and calls getSystemData, which decodes the bytes into a
 * SystemConfig and passes it to setData. The save button copies every control back into that same
 * SystemConfig object, sends the non-essential time-zone lists and the config bytes, then re-reads
 * the device so the form shows what was stored. Combo box positions are used directly as stored
 * values, so item order in each combo must match the value order the device uses.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace ZenneLix.TimeKeeper
{
    public partial class SystemConfigForm : Form
    {
        /// <summary>
        /// Device address and port given by the caller; used for the ping test and to build the
        /// client.
        /// </summary>
        private String deviceIP;
        private String devicePort;
        /// <summary>
        /// Client for the device; each read or save opens a connection with initConnection and
        /// closes it with endConnection.
        /// </summary>
        private FPClient commM;

        private DBManager dbm;
        private System.Collections.ArrayList alDailyTimeZoneList;
        /// <summary>
        /// Weekly time zones from the database; their order sets the item order of every time-zone
        /// combo box, so a combo's SelectedIndex is a position in this list.
        /// </summary>
        private System.Collections.ArrayList alWeeklyTimeZoneList;

        /// <summary>
        /// Stays null until a read succeeds; the save handler edits and sends this same object.
        /// </summary>
        private SystemConfig sc = null;

        public SystemConfigForm(String deviceIP , String devicePort)
        {
            this.deviceIP = deviceIP;
            this.devicePort = devicePort;
            // Logged before InitializeComponent, so the target is recorded even if the form fails
            // to build.
            fileDataManager.logWriter(String.Format("SystemConfig IP [{0}] Port [{1}]", deviceIP, devicePort));

            // Controls must exist before the lists are loaded into them and before setData selects
            // values.
            InitializeComponent();

            dbm = new DBManager();
            alDailyTimeZoneList = dbm.getDailyTimeZoneList();
            alWeeklyTimeZoneList = dbm.getWeeklyTimeZoneList();

            // Must run before getSystemData, because setData selects indices in the combo boxes
            // this fills.
            loadInitInfo();

            // The client is created before the first read; getSystemData uses it straight away.
            commM = new FPClient(this.deviceIP, this.devicePort);
            getSystemData();
        }
        /// <summary>
        /// Pings first, then connects. On a failed ping or connect it shows a message and closes
        /// the form, including when called after a save. The connection is ended before the form is
        /// filled, so setData does no device I/O.
        /// </summary>
        private void getSystemData()
        {
            try
            {
                if (FPClient.pingTest(deviceIP))
                {
                    if (commM.initConnection())
                    {
                        byte[] tmpInfo = commM.getSystemConfig();
                        // A null read leaves sc unchanged, so after an earlier success a failed
                        // re-read refills the form from the earlier object and shows no message.
                        if (tmpInfo != null)
                        {
                            sc = new SystemConfig(tmpInfo);
                        }
                        commM.endConnection();

                        if(sc != null) setData(sc);
                        else  MessageBox.Show("장비 설정 값을 읽을 수 없습니다. 잠시 후 다시 시도해 주십시오");
                    }
                    else
                    {
                        MessageBox.Show("장비에 접속 할 수 없습니다.");
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show("장비에 연결 할 수 없습니다. 네트워크 상태를 확인해 주세요");
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception is only logged; the form stays open with whatever the controls
                // held.
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
                return;
            }
        }
        /// <summary>
        /// Fills the combo boxes from fixed and database lists; no device access.
        /// </summary>
        private void loadInitInfo()
        {
            try
            {
                //-----콤보 항목입력
                cbMainType.Items.Clear();
                // Replaces the main-type items set in InitializeComponent, so MAIN_TYPE values map
                // to positions in this list, e.g. "RB-3000V4.0" is index 2.
                cbMainType.Items.Add("미사용");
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
                cbMainType.Items.Add("SMART-A3");
                cbMainType.Items.Add("SMART-A1V5");
                cbMainType.Items.Add("SMART-A3V21");
                cbMainType.Items.Add("SMART-A1V6");

                cbAuthFP.Items.Clear();
                cbAuthCard.Items.Clear();
                cbAuthIDFP.Items.Clear();
                cbAuthIDPW.Items.Clear();
                cbAuthCardFP.Items.Clear();
                cbAuthCardPW.Items.Clear();
                cbAuthIDFPPW.Items.Clear();
                cbAuthCardFPPW.Items.Clear();

                cbTAClockInTime.Items.Clear();
                cbTAClockOutTime.Items.Clear();
                cbTAGoingOutTime.Items.Clear();
                cbTAReturnTime.Items.Clear();

                // Each entry reads "timeZoneIndex:timeZoneName", e.g. "3:Night". All fourteen
                // time-zone combos get the same entries in list order.
                foreach (weeklyTimeZone wt in alWeeklyTimeZoneList)
                {
                    cbAuthFP.Items.Add(wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName);
                    cbAuthCard.Items.Add(wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName);
                    cbAuthIDFP.Items.Add(wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName);
                    cbAuthIDPW.Items.Add(wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName);
                    cbAuthCardFP.Items.Add(wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName);
                    cbAuthCardPW.Items.Add(wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName);
                    cbAuthIDFPPW.Items.Add(wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName);
                    cbAuthCardFPPW.Items.Add(wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName);


                    cbTAClockInTime.Items.Add(wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName);
                    cbTAClockOutTime.Items.Add(wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName);
                    cbTAGoingOutTime.Items.Add(wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName);
                    cbTAReturnTime.Items.Add(wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName);

                    cbRelayLockTime.Items.Add(wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName);
                    cbRelayUnlockTime.Items.Add(wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName);
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }
        /// <summary>
        /// Copies each SystemConfig field into its control. Fields wrapped in their own try fall
        /// back to a fixed default when the value is not a valid index or lies outside a
        /// NumericUpDown's Minimum..Maximum.
        /// </summary>
        private void setData(SystemConfig sc)
        {
            try
            {
                tbSystemID.Text = sc.SYSTEM_ID.ToString();
                // Set without its own try, so a main type beyond the item count skips every field
                // after it.
                cbMainType.SelectedIndex = (byte)sc.MAIN_TYPE;
                tbSystemMasterPassword.Text = sc.PASSWORD;
                try { cbFingerprintInputEvent.SelectedIndex = (byte)sc.FP_INPUT_EVENT; }
                catch { cbFingerprintInputEvent.SelectedIndex = 0; }
                try { cbAuthFP.SelectedIndex = (int)sc.AUTH_FP; }
                catch { cbAuthFP.SelectedIndex = 0; }
                try { cbAuthCard.SelectedIndex = (int)sc.AUTH_CARD; }
                catch { cbAuthCard.SelectedIndex = 0; }
                try { cbAuthIDFP.SelectedIndex = (int)sc.AUTH_IDFP; }
                catch { cbAuthIDFP.SelectedIndex = 0; }
                try { cbAuthIDPW.SelectedIndex = (int)sc.AUTH_IDPW; }
                catch { cbAuthIDPW.SelectedIndex = 0; }
                // The combined card/ID methods fall back to index 1, while the single methods
                // above fall back to 0.
                try { cbAuthCardFP.SelectedIndex = (int)sc.AUTH_CARDFP; }
                catch { cbAuthCardFP.SelectedIndex = 1; }
                try { cbAuthCardPW.SelectedIndex = (int)sc.AUTH_CARDPW; }
                catch { cbAuthCardPW.SelectedIndex = 1; }
                try { cbAuthIDFPPW.SelectedIndex = (int)sc.AUTH_IDFPPW; }
                catch { cbAuthIDFPPW.SelectedIndex = 1; }
                try { cbAuthCardFPPW.SelectedIndex = (int)sc.AUTH_CARDFPPW; }
                catch { cbAuthCardFPPW.SelectedIndex = 1; }
                // Changing this raises cbTAMode_SelectedIndexChanged, so the enabled state of the
                // related controls follows the loaded mode.
                try { cbTAMode.SelectedIndex = (byte)sc.TA_MODE; }
                catch { cbTAMode.SelectedIndex = 0; }
                try { cbTAFixedKey.SelectedIndex = (byte)sc.TA_FIXED_KEY; }
                catch { cbTAFixedKey.SelectedIndex = 0; }

                // TA_RELAY_KEY is a bit set; each checkbox reflects one flag, and any combination
                // of the four can be checked.
                cbTARelayEventCI.Checked = ((sc.TA_RELAY_KEY & SystemConfig.TARelayKey.ClockIn) == SystemConfig.TARelayKey.ClockIn);
                cbTARelayEventCO.Checked = ((sc.TA_RELAY_KEY & SystemConfig.TARelayKey.ClockOut) == SystemConfig.TARelayKey.ClockOut);
                cbTARelayEventGO.Checked = ((sc.TA_RELAY_KEY & SystemConfig.TARelayKey.GoingOut) == SystemConfig.TARelayKey.GoingOut);
                cbTARelayEventRT.Checked = ((sc.TA_RELAY_KEY & SystemConfig.TARelayKey.Return) == SystemConfig.TARelayKey.Return);

                try { cbTAClockInTime.SelectedIndex = (int)sc.TA_CLOCKIN_TIME; }
                catch { cbTAClockInTime.SelectedIndex = 0; }
                try { cbTAClockOutTime.SelectedIndex = (int)sc.TA_CLOCKOUT_TIME; }
                catch { cbTAClockOutTime.SelectedIndex = 0; }
                try { cbTAGoingOutTime.SelectedIndex = (int)sc.TA_GOINGOUT_TIME; }
                catch { cbTAGoingOutTime.SelectedIndex = 0; }
                try { cbTAReturnTime.SelectedIndex = (int)sc.TA_RETURN_TIME; }
                catch { cbTAReturnTime.SelectedIndex = 0; }

                try { cbLanguage.SelectedIndex = (byte)sc.LANGUAGE; }
                catch { cbLanguage.SelectedIndex = 0; }
                try { cbLogoUse.SelectedIndex = (byte)sc.USE_LOGO; }
                catch { cbLogoUse.SelectedIndex = 0; }
                try { nudLogoInterval.Value = (int)sc.LOGO_WAIT_TIME; }
                catch { nudLogoInterval.Value = 60; }
                // The device stores volume in steps of ten percent: stored 6 shows as 60. A stored
                // 11 would give 110, above the control's default maximum of 100, so the fallback
                // of 60 is used.
                try { nudSoundVolume.Value = (int)sc.VOLUME * 10; }
                catch { nudSoundVolume.Value = 60; }
                try { cbGreeting.SelectedIndex = (byte)sc.GREETING; }
                catch { cbGreeting.SelectedIndex = 0; }
                try { cbSetupTimeout.SelectedIndex = (int)sc.SETUP_TIMEOUT; }
                catch { cbSetupTimeout.SelectedIndex = 0; }
                // Stored zero-based, shown one-based: stored 1 shows 2. With the 1..5 range,
                // stored values 0..4 fit.
                try { nudMessageTimeOut.Value = sc.MESG_TIMEOUT + 1; }
                catch { nudMessageTimeOut.Value = 2; }
                // Same one-based shift within 1..20: stored 9 shows 10.
                try { nudPasswordTimeout.Value = sc.PASSWORD_TIMEOUT + 1; }
                catch { nudPasswordTimeout.Value = 10; }


                // The network and remaining fields without a per-field catch stop the whole fill
                // when a value is out of range, and every control after it keeps its previous value.
                tbTCPIPPort.Text = (sc.PORT).ToString();
                cbTCPIPMaxConnection.SelectedIndex = (byte)sc.MAX_CONN;
                cbDHCP.SelectedIndex = (byte)sc.DHCP;
                tbIPAddress.Text = (sc.IP_ADDR);
                tbGateway.Text = (sc.GATEWAY);
                tbSubnetMask.Text = (sc.SUBNET);
                tbMacAddress.Text = (sc.MAC);

                cbSecurityLevel.SelectedIndex = (byte)sc.SECURITY_LEVEL;
                cbFingerprintView.SelectedIndex = (byte)sc.FP_VIEW;
                // Same one-based shift as the other timeouts; the control allows 1..20.
                try { nudFingerprintTimeout.Value = sc.FP_TIMEOUT + 1; }
                catch { nudFingerprintTimeout.Value = 10; }
                try { nudTamperSWAlarmTime.Value = (int)sc.TAMPER_ALARM_TIME; }
                catch { nudTamperSWAlarmTime.Value = 0; }
                try { nudDoorForceOpenAlarmTime.Value = (int)sc.DOOR_FORCE_ALARM_TIME; }
                catch { nudDoorForceOpenAlarmTime.Value = 0; }
                cbAlarmUse.SelectedIndex = (byte)sc.USE_SIREN;
                cbUseDisconnectCheck.SelectedIndex = (byte)sc.DISCONNECT_CHECK;
                cbRFCardType.SelectedIndex = (byte)sc.RFCARD_TYPE;
                try { cbRelayDriveEvent.SelectedIndex = (byte)sc.RELAY_EVENT; }
                catch { cbRelayDriveEvent.SelectedIndex = 0; }
                try { cbRelayLockTime.SelectedIndex = (int)sc.RELAY_LOCK_TIME; }
                catch { cbRelayLockTime.SelectedIndex = 0; }
                try { cbRelayUnlockTime.SelectedIndex = (int)sc.RELAY_UNLOCK_TIME; }
                catch { cbRelayUnlockTime.SelectedIndex = 0; }
                // These two have no fallback; a value above 3600 throws and is only logged.
                nudRelayDuration.Value = (int)sc.RELAY_DURATION;
                nudDoorOpenAlramTime.Value = (int)sc.DOOR_ALARM_TIME;
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }
        /// <summary>
        /// Maps a numeric index string to its "index:name" entry by matching timeZoneIndex, e.g.
        /// "3" gives "3:Night". Returns the input unchanged when no zone matches. Convert.ToInt64
        /// throws on a non-numeric string.
        /// </summary>
        private String getTimeZoneValue(String index)
        {
            String tmpReturn = "";
            foreach (weeklyTimeZone wt in alWeeklyTimeZoneList)
            {
                if (wt.timeZoneIndex == Convert.ToInt64(index))
                {
                    tmpReturn = wt.timeZoneIndex.ToString() + ":" + wt.timeZoneName;
                    break;
                }
            }
            if (tmpReturn.Length == 0) tmpReturn = index;

            return tmpReturn;
        }

        /// <summary>
        /// Copies every control back into sc before asking for confirmation, so sc holds the edited
        /// values even when the user answers No. If no config was ever read, sc is null and the
        /// first assignment throws into the catch below.
        /// </summary>
        private void btnSaveUserInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Parsed as Int16 and then cast, so "-1" becomes 65535, and text outside
                // -32768..32767 throws and aborts the save.
                sc.SYSTEM_ID = (UInt16)Convert.ToInt16(tbSystemID.Text);
                sc.MAIN_TYPE = (SystemConfig.MainType)(byte)cbMainType.SelectedIndex;
                sc.PASSWORD = tbSystemMasterPassword.Text;
                sc.FP_INPUT_EVENT = (SystemConfig.FPInputEvent)(byte)cbFingerprintInputEvent.SelectedIndex;
                sc.AUTH_FP = (uint)cbAuthFP.SelectedIndex;
                sc.AUTH_CARD = (uint)cbAuthCard.SelectedIndex;
                sc.AUTH_IDFP = (uint)cbAuthIDFP.SelectedIndex;
                sc.AUTH_IDPW = (uint)cbAuthIDPW.SelectedIndex;
                sc.AUTH_CARDFP = (uint)cbAuthCardFP.SelectedIndex;
                sc.AUTH_CARDPW = (uint)cbAuthCardPW.SelectedIndex;
                sc.AUTH_IDFPPW = (uint)cbAuthIDFPPW.SelectedIndex;
                sc.AUTH_CARDFPPW = (uint)cbAuthCardFPPW.SelectedIndex;
                sc.TA_MODE = (SystemConfig.TAMode)(byte)cbTAMode.SelectedIndex;
                sc.TA_FIXED_KEY = (SystemConfig.TAFixedKey)(byte)cbTAFixedKey.SelectedIndex;

                // Cleared first, then OR-ed with one flag per checked box, so unchecked boxes
                // never keep an old flag.
                sc.TA_RELAY_KEY = SystemConfig.TARelayKey.NotUse;
                if (cbTARelayEventCI.Checked) sc.TA_RELAY_KEY |= SystemConfig.TARelayKey.ClockIn;
                if (cbTARelayEventCO.Checked) sc.TA_RELAY_KEY |= SystemConfig.TARelayKey.ClockOut;
                if (cbTARelayEventGO.Checked) sc.TA_RELAY_KEY |= SystemConfig.TARelayKey.GoingOut;
                if (cbTARelayEventRT.Checked) sc.TA_RELAY_KEY |= SystemConfig.TARelayKey.Return;

                // The combo position, not the parsed timeZoneIndex, is what gets stored.
                sc.TA_CLOCKIN_TIME = (uint)cbTAClockInTime.SelectedIndex;
                sc.TA_CLOCKOUT_TIME = (uint)cbTAClockOutTime.SelectedIndex;
                sc.TA_GOINGOUT_TIME = (uint)cbTAGoingOutTime.SelectedIndex;
                sc.TA_RETURN_TIME = (uint)cbTAReturnTime.SelectedIndex;
                sc.LANGUAGE = (SystemConfig.Language)(byte)cbLanguage.SelectedIndex;
                sc.USE_LOGO = (SystemConfig.Use)(byte)cbLogoUse.SelectedIndex;
                sc.LOGO_WAIT_TIME = (UInt16)nudLogoInterval.Value;
                // Reverses the x10 shown in setData: 60 is stored as 6.
                sc.VOLUME = (byte)(nudSoundVolume.Value / 10);
                sc.GREETING = (SystemConfig.Greeting)(byte)cbGreeting.SelectedIndex;
                // Reverses the one-based display: shown 2 is stored as 1. The two timeouts below
                // use the same rule.
                sc.MESG_TIMEOUT = (byte)(nudMessageTimeOut.Value - 1);
                sc.SETUP_TIMEOUT = (byte)cbSetupTimeout.SelectedIndex;
                sc.PASSWORD_TIMEOUT = (byte)(nudPasswordTimeout.Value - 1);
                sc.DHCP = (SystemConfig.Use)(byte)cbDHCP.SelectedIndex;
                // Convert.ToUInt16 throws on empty or non-numeric text or on values above 65535,
                // which aborts the whole save.
                sc.PORT = Convert.ToUInt16(tbTCPIPPort.Text);
                sc.MAX_CONN = (SystemConfig.Connections)(byte)cbTCPIPMaxConnection.SelectedIndex;
                // These three are copied from read-only text boxes; the MAC address is not written
                // back.
                sc.IP_ADDR = tbIPAddress.Text;
                sc.GATEWAY = tbGateway.Text;
                sc.SUBNET = tbSubnetMask.Text;

                sc.SECURITY_LEVEL = (SystemConfig.SecurityLevel)(byte)cbSecurityLevel.SelectedIndex;
                sc.FP_VIEW = (SystemConfig.Use)(byte)cbFingerprintView.SelectedIndex;
                sc.FP_TIMEOUT = (byte)(nudFingerprintTimeout.Value - 1);
                sc.TAMPER_ALARM_TIME = (byte)nudTamperSWAlarmTime.Value;
                sc.DOOR_FORCE_ALARM_TIME = (byte)nudDoorForceOpenAlarmTime.Value;
                sc.USE_SIREN = (SystemConfig.Use)(byte)cbAlarmUse.SelectedIndex;
                sc.DISCONNECT_CHECK = (SystemConfig.Use)(byte)cbUseDisconnectCheck.SelectedIndex;
                sc.RFCARD_TYPE = (SystemConfig.RFCard)(byte)cbRFCardType.SelectedIndex;
                sc.RELAY_EVENT = (SystemConfig.RelayEvent)(byte)cbRelayDriveEvent.SelectedIndex;
                sc.RELAY_LOCK_TIME = (uint)cbRelayLockTime.SelectedIndex;
                sc.RELAY_UNLOCK_TIME = (uint)cbRelayUnlockTime.SelectedIndex;
                sc.RELAY_DURATION = (UInt16)nudRelayDuration.Value;
                sc.DOOR_ALARM_TIME = (UInt16)nudDoorOpenAlramTime.Value;

                if (MessageBox.Show("타임존 값 및 장비설정 정보를 전송합니다." ,"장비 설정정보 전송" , MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (FPClient.pingTest(deviceIP))
                    {
                        if (commM.initConnection())
                        {
                            // Time zones are sent before the config, in the same connection; both
                            // must succeed for the success message.
                            System.Collections.ArrayList tmpDailyTimeZoneList = dbm.getDailyTimeZoneListInNotEssential();
                            System.Collections.ArrayList tmpWeeklyTimeZoneList = dbm.getWeeklyTimeZoneListInNotEssential();
                            int tmpValue = commM.updateAccess(tmpDailyTimeZoneList, tmpWeeklyTimeZoneList);

                            // Serialised after all fields above are set; the hex dump goes only to
                            // the console.
                            var sendBuff = sc.GetBytes();
                            Console.WriteLine("SystemConfigForm - {0} bytes. [{1}]", sendBuff.Length, HexConverter.ByteArrayToHexString(sendBuff));
                            bool retSet = commM.SetSystemConfig(sendBuff);
                            // The connection is closed before the result message, because
                            // getSystemData below opens its own.
                            commM.endConnection();
                            if (retSet && tmpValue == 1) MessageBox.Show("설정값을 저장하였습니다. 값을 다시 읽어옵니다.");
                            else MessageBox.Show("장비 설정 값을 저장할 수 없습니다. 값을 다시 읽어옵니다.");

                            // Re-reading shows what the device actually kept rather than what was
                            // typed.
                            getSystemData();
                        }
                        else
                        {
                            MessageBox.Show("장비에 접속 할 수 없습니다.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("장비에 연결 할 수 없습니다. 네트워크 상태를 확인해 주세요");
                    }
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
                // Covers parse failures, a null sc and communication exceptions alike.
                MessageBox.Show("장비 설정 값을 저장할 수 없습니다.");
                return;
            }

        }
        /// <summary>
        /// Returns the part before the colon of an "index:name" entry, e.g. "3:Night" gives "3".
        /// Text with no colon or more than one colon is returned whole, so the initial "1" is
        /// always replaced.
        /// </summary>
        private String getCode(String value)
        {
            String tmpReturn = "1";
            String[] tmpStr = value.Split(':');
            if (tmpStr.Length == 2)
                tmpReturn = tmpStr[0];
            else
            {
                tmpReturn = value;
            }

            return tmpReturn;
        }

        /// <summary>
        /// Enables only the controls that apply to the chosen attendance mode. Indices 0–2 allow
        /// the relay checkboxes only, 3 also enables the four mode time zones, and 4 enables only
        /// the fixed key. Indices 5–9 hit no case and leave the previous enabled state as it was.
        /// </summary>
        private void cbTAMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbTAMode.SelectedIndex)
            {
                case 0:
                case 1:
                case 2:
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
                case 3:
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
                case 4:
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
    }
}

/*
 * Edits SMS settings kept in two places: the database row through DBManager, and three appSettings
 * keys in the executable's config file. Load fills the controls from both. Save checks the input,
 * writes the database row first and the config keys second, and sets DialogResult OK only when
 * both succeed. Receivers are edited apart from Save: each add, change or delete calls DBManager
 * at once and then reloads the grid. The receiver picked in the grid is carried in tbRecvTel.Tag
 * from the click to the Modify or Delete button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// SMS관리 (rbSMSMgmt): SMS settings and receivers. MDIParent shows it modally and reloads the
    /// SMS data from DBManager when it returns OK.
    /// The settings row (use, sending number, gateway port, the events that send) is DBManager's
    /// SMSConfig; the gateway account, and USE_SMS, which makes MDIParent fetch a token at start,
    /// are the exe.config keys createSMSToken reads. Receivers are written at once: AUTH_ID "*"
    /// receives every user's events, an auth number only that user's.
    /// </summary>
    public partial class SMSMgmtForm : Form
    {
        /// <summary>
        /// Disposed in the designer's Dispose, together with the form's components.
        /// </summary>
        private DBManager dbm = new DBManager();
        /// <summary>
        /// Opened once per form. SetSetting changes only this in-memory copy; nothing reaches the
        /// file until btnSave_Click calls Save.
        /// </summary>
        private Configuration cf = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

        /// <summary>
        /// Replaced, not refilled, by each LoadSMSReceivers call; the grid's row index is used
        /// directly as an index into it.
        /// </summary>
        BindingList<SMSReceiver> blReceivers = new BindingList<SMSReceiver>();
        private CheckBox[] cbEvents;

        public SMSMgmtForm()
        {
            InitializeComponent();

            // Without this the grid would add a column for every SMSReceiver property, next to the
            // four designer columns bound by DataPropertyName.
            dgvSMSReceivers.AutoGenerateColumns = false;
            // In the order of DBManager.SMSEvents: TA 0, 1, 2, 4, 8.
            cbEvents = new CheckBox[] { cbEvent0, cbEvent1, cbEvent2, cbEvent4, cbEvent8 };
        }

        private void SMSMgmtForm_Load(object sender, EventArgs e)
        {
            // Must run first, because the lines below read SendPhone, SMSServerPort and SMSEvents
            // from what it loaded.
            dbm.LoadSMSInfo();

            // A missing key or any value other than Y leaves the box unchecked.
            cbUseSMS.Checked = Setting("USE_SMS") == "Y";
            tbSMSUserID.Text = Setting("SMSUserID");
            tbSMSUserPwd.Text = Setting("SMSUserPwd");
            tbSendPhone.Text = dbm.SendPhone;
            // The designer sets this control's maximum to 65535, and its minimum stays 0.
            nudServerPort.Value = dbm.SMSServerPort;

            // Checkbox i is on only when character i of SMSEvents is '1'; e.g. "10100" checks the
            // first and third boxes.
            for (int i = 0; i < cbEvents.Length; i++)
                cbEvents[i].Checked = dbm.SMSEvents[i] == '1';

            LoadSMSReceivers();
        }

        private string Setting(string key)
        {
            // A missing key reads as an empty string, so a config file without these keys shows
            // empty fields and USE_SMS off.
            return cf.AppSettings.Settings[key] != null ? cf.AppSettings.Settings[key].Value : string.Empty;
        }

        private void SetSetting(string key, string value)
        {
            // Adds the key when it is absent, so the first save creates keys the file lacks.
            if (cf.AppSettings.Settings[key] == null)
                cf.AppSettings.Settings.Add(key, value);
            else
                cf.AppSettings.Settings[key].Value = value;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The sending number is required only while SMS is on; other fields are saved even
            // when empty.
            if (cbUseSMS.Checked && tbSendPhone.Text.Trim().Length == 0)
            {
                MessageBox.Show("발신번호를 입력해주세요.");
                return;
            }

            // One character per checkbox in cbEvents order, the same layout the load loop reads;
            // e.g. only the first and last boxes checked gives "10001".
            string events = string.Concat(cbEvents.Select(cb => cb.Checked ? "1" : "0"));
            // A negative result means the save failed; the config keys are then left untouched.
            if (dbm.SaveSMSInfo(cbUseSMS.Checked, tbSendPhone.Text.Trim(), (int)nudServerPort.Value, events) < 0)
            {
                MessageBox.Show("SMS 설정 저장 실패");
                return;
            }

            try
            {
                // Runs only after the database save. If it fails, the database row stays saved and
                // the dialog stays open.
                SetSetting("USE_SMS", cbUseSMS.Checked ? "Y" : "N");
                SetSetting("SMSUserID", tbSMSUserID.Text.Trim());
                // Stored exactly as typed, without the trimming the account ID gets.
                SetSetting("SMSUserPwd", tbSMSUserPwd.Text);
                cf.Save(ConfigurationSaveMode.Modified);
                // Makes later ConfigurationManager.AppSettings reads in this process see the saved
                // values.
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
                MessageBox.Show("계정 설정 저장 실패");
                return;
            }

            // Closes the modal form with OK, which is what makes the caller reload.
            this.DialogResult = DialogResult.OK;
        }

        private void dgvSMSReceivers_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 when a header is clicked.
            if (e.RowIndex < 0) return;

            SMSReceiver receiver = blReceivers[e.RowIndex];
            tbID.Text = receiver.SMS_ID.ToString();
            tbRecvTel.Text = receiver.RECV_TEL;
            tbAuthID.Text = receiver.AUTH_ID;
            // The Tag marks which stored receiver Modify and Delete act on; the text boxes only
            // show its values.
            tbRecvTel.Tag = receiver;
        }

        private void LoadSMSReceivers()
        {
            List<SMSReceiver> list = dbm.getSMSReceiverList(null);
            blReceivers = new BindingList<SMSReceiver>(list);
            dgvSMSReceivers.DataSource = blReceivers;
            // Clearing the selection after every reload forces a new grid click before Modify or
            // Delete, so they never act on a row object from the replaced list.
            tbRecvTel.Tag = null;
            tbID.Text = string.Empty;
        }

        private void btnReceiverAdd_Click(object sender, EventArgs e)
        {
            string recv_tel = tbRecvTel.Text.Trim();
            // A blank auth number becomes "*", the receiver for every user.
            string auth_id = tbAuthID.Text.Trim().Length > 0 ? tbAuthID.Text.Trim() : "*";

            if (recv_tel.Length == 0)
            {
                MessageBox.Show("수신 전화번호를 입력해주세요.");
                return;
            }

            // Duplicates are checked against the loaded list by the number and auth pair, so one
            // number may appear once for each auth number.
            if (blReceivers.Any(r => r.RECV_TEL == recv_tel && r.AUTH_ID == auth_id))
            {
                MessageBox.Show("존재하는 전화번호입니다.");
                return;
            }

            // Zero or negative rows inserted counts as failure; the list reloads either way.
            if (dbm.InsertSMSReceiver(recv_tel, auth_id) <= 0)
                MessageBox.Show("수신번호 등록 실패");

            LoadSMSReceivers();
        }

        private void btnReceiverMod_Click(object sender, EventArgs e)
        {
            SMSReceiver receiver = tbRecvTel.Tag as SMSReceiver;
            string recv_tel = tbRecvTel.Text.Trim();

            if (receiver == null)
            {
                MessageBox.Show("수신번호를 선택해주세요.");
                return;
            }

            if (recv_tel.Length == 0)
            {
                MessageBox.Show("수신 전화번호를 입력해주세요.");
                return;
            }

            // Only the number is sent, with the row's SMS_ID. An edited tbAuthID is not saved
            // here, and no duplicate check runs.
            if (dbm.UpdateSMSReceiver(receiver.SMS_ID, recv_tel) <= 0)
                MessageBox.Show("수신번호 수정 실패");

            LoadSMSReceivers();
        }

        private void btnReceiverDel_Click(object sender, EventArgs e)
        {
            SMSReceiver receiver = tbRecvTel.Tag as SMSReceiver;

            if (receiver == null)
            {
                MessageBox.Show("수신번호를 선택해주세요.");
                return;
            }

            // Deletes at once by SMS_ID, with no confirmation step.
            if (dbm.DeleteSMSReceiver(receiver.SMS_ID) <= 0)
                MessageBox.Show("수신번호 삭제 실패");

            LoadSMSReceivers();
        }
    }
}

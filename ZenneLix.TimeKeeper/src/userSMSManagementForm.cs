/*
 * Keeps a list of SMS receiver phone numbers for one auth id, shown in a read-only grid and edited
 * through a phone text box and add, modify and delete buttons. On load the list comes from
 * DBManager into a BindingList, which is bound to the grid through a BindingSource. Clicking a row
 * copies that receiver into the text boxes and stores the object in the phone box's Tag. Add
 * rejects a blank number or one already in the list before inserting; modify and delete need a
 * selected receiver in Tag. Every button path that reaches the database reloads the list
 * afterwards, so the grid shows the stored state whatever the result code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    public class userSMSManagementForm : Form
    {
        private GroupBox gbSMSReceivers;
        private DataGridView dgvSMSReceivers;
        private DataGridViewTextBoxColumn col_ID;
        private DataGridViewTextBoxColumn col_recv_tel;
        private DataGridViewTextBoxColumn col_auth_id;
        private DataGridViewTextBoxColumn col_userName;
        private Panel panelSMSReceiver;
        private TextBox textBox1;
        private Label label8;
        private TextBox tbID;
        private Button btnReceiverAdd;
        private Button btnReceiverMod;
        private Button btnReceiverDel;
        private Label label7;
        private TextBox tbRecvTel;

        /// <summary>
        /// Set once in the constructor; it scopes both the list query and each insert.
        /// </summary>
        private readonly string AUTH_ID = string.Empty;

        private DBManager dbm = new DBManager();
        private AES aesModule = new AES();

        /// <summary>
        /// LoadSMSReceivers replaces this instance, so the click handler and the duplicate check
        /// always read the most recently loaded list.
        /// </summary>
        BindingList<SMSReceiver> blReceivers = new BindingList<SMSReceiver>();
        BindingSource bsReceivers = new BindingSource();

        private IContainer components = null;

        public userSMSManagementForm(string auth_id)
        {
            InitializeComponent();

            AUTH_ID = auth_id;
            dgvSMSReceivers.RowCount = 0;
            // With auto-generation off, only the four designer columns appear, each filled from
            // the property named in its DataPropertyName.
            dgvSMSReceivers.AutoGenerateColumns = false;
        }

        private void userSMSManagementForm_Load(object sender, EventArgs e)
        {
            LoadSMSReceivers();
            // Attached on Load and detached in FormClosing, so the handler is only active while
            // the form is open.
            dgvSMSReceivers.CellMouseClick += dgvSMSReceivers_CellMouseClick;
        }

        private void userSMSManagementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            dgvSMSReceivers.CellMouseClick -= dgvSMSReceivers_CellMouseClick;
        }

        private void dgvSMSReceivers_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;

            // The grid row index is used directly as the list index, which holds while grid rows
            // follow list order with no sort or filter on the binding source.
            SMSReceiver receiver = blReceivers[e.RowIndex];
            tbRecvTel.Text = receiver.RECV_TEL;
            // Tag carries the selected object for modify and delete, which need its SMS_ID.
            tbRecvTel.Tag = receiver;

            tbID.Text = receiver.SMS_ID.ToString();
        }

        private void LoadSMSReceivers()
        {
            List<SMSReceiver> list = dbm.getSMSReceiverList(AUTH_ID);
            blReceivers = new BindingList<SMSReceiver>(list);
            bsReceivers.DataSource = blReceivers;
            dgvSMSReceivers.DataSource = bsReceivers;
        }

        private void btnReceiverAdd_Click(object sender, EventArgs e)
        {
            string recv_tel = tbRecvTel.Text.Trim();
            int sms_id = -1;

            if (String.IsNullOrEmpty(recv_tel))
            {
                MessageBox.Show("수신 전화번호를 입력해주세요.");
                return;
            }

            // The check runs against the list in memory by exact match on the trimmed text, so
            // "010 1234" and "0101234" count as different numbers.
            if (IsExistReceiver(recv_tel, out sms_id))
            {
                MessageBox.Show("존재하는 전화번호입니다.");
                return;
            }

            int res = dbm.InsertSMSReceiver(recv_tel, AUTH_ID);

            // A result greater than zero is treated as success, for example one affected row.
            if (res > 0)
                MessageBox.Show("수신번호 등록 완료");
            else
                MessageBox.Show("수신번호 등록 실패");

            LoadSMSReceivers();
        }

        private void btnReceiverMod_Click(object sender, EventArgs e)
        {
            string recv_tel = tbRecvTel.Text.Trim();
            SMSReceiver receiver = tbRecvTel.Tag as SMSReceiver;

            if (String.IsNullOrEmpty(recv_tel))
            {
                MessageBox.Show("수신 전화번호를 입력해주세요.");
                return;
            }

            if (receiver == null)
            {
                MessageBox.Show("수신번호를 선택해주세요.");
                return;
            }

            // The update is keyed by the SMS_ID of the object in Tag, not by the text shown in
            // tbID.
            int res = dbm.UpdateSMSReceiver(receiver.SMS_ID, recv_tel);

            if (res > 0)
            {
                MessageBox.Show("수신번호 수정 완료");
                receiver.RECV_TEL = recv_tel;
            }
            else
                MessageBox.Show("수신번호 수정 실패");

            LoadSMSReceivers();
        }

        private void btnReceiverDel_Click(object sender, EventArgs e)
        {
            string recv_tel = tbRecvTel.Text.Trim();
            SMSReceiver receiver = tbRecvTel.Tag as SMSReceiver;

            if (String.IsNullOrEmpty(recv_tel))
            {
                MessageBox.Show("수신 전화번호를 입력해주세요.");
                return;
            }

            if (receiver == null)
            {
                MessageBox.Show("수신번호를 선택해주세요.");
                return;
            }

            int res = dbm.DeleteSMSReceiver(receiver.SMS_ID);

            if (res > 0)
            {
                MessageBox.Show("수신번호 삭제 완료");
            }
            else
                MessageBox.Show("수신번호 삭제 실패");

            LoadSMSReceivers();
        }

        private bool IsExistReceiver(string recv_tel, out int sms_id)
        {
            bool retVal = false;
            sms_id = -1;

            // The scan stops at the first match; with no match sms_id stays -1 and the result is
            // false.
            foreach (SMSReceiver receiver in blReceivers)
            {
                if (receiver.RECV_TEL == recv_tel)
                {
                    sms_id = receiver.SMS_ID;
                    retVal = true;
                    break;
                }
            }

            return retVal;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            gbSMSReceivers = new GroupBox();
            dgvSMSReceivers = new DataGridView();
            col_ID = new DataGridViewTextBoxColumn();
            col_recv_tel = new DataGridViewTextBoxColumn();
            col_auth_id = new DataGridViewTextBoxColumn();
            col_userName = new DataGridViewTextBoxColumn();
            panelSMSReceiver = new Panel();
            textBox1 = new TextBox();
            label8 = new Label();
            tbID = new TextBox();
            btnReceiverAdd = new Button();
            btnReceiverMod = new Button();
            btnReceiverDel = new Button();
            label7 = new Label();
            tbRecvTel = new TextBox();
            gbSMSReceivers.SuspendLayout();
            ((ISupportInitialize)(dgvSMSReceivers)).BeginInit();
            panelSMSReceiver.SuspendLayout();
            SuspendLayout();
            // 
            // gbSMSReceivers
            // 
            gbSMSReceivers.Controls.Add(dgvSMSReceivers);
            gbSMSReceivers.Controls.Add(panelSMSReceiver);
            gbSMSReceivers.Dock = DockStyle.Fill;
            gbSMSReceivers.Location = new Point(0, 0);
            gbSMSReceivers.Name = "gbSMSReceivers";
            gbSMSReceivers.Size = new Size(444, 493);
            gbSMSReceivers.TabIndex = 2;
            gbSMSReceivers.TabStop = false;
            gbSMSReceivers.Text = "수신자목록";
            // 
            // dgvSMSReceivers
            // 
            dgvSMSReceivers.AllowUserToAddRows = false;
            dgvSMSReceivers.AllowUserToDeleteRows = false;
            dgvSMSReceivers.AllowUserToResizeColumns = false;
            dgvSMSReceivers.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Cyan;
            dgvSMSReceivers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvSMSReceivers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSMSReceivers.Columns.AddRange(new DataGridViewColumn[] { col_ID, col_recv_tel, col_auth_id, col_userName });
            dgvSMSReceivers.Dock = DockStyle.Fill;
            dgvSMSReceivers.Location = new Point(3, 96);
            dgvSMSReceivers.Name = "dgvSMSReceivers";
            dgvSMSReceivers.ReadOnly = true;
            dgvSMSReceivers.RowHeadersVisible = false;
            dgvSMSReceivers.RowTemplate.Height = 23;
            dgvSMSReceivers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSMSReceivers.Size = new Size(438, 394);
            dgvSMSReceivers.TabIndex = 6;
            // 
            // col_ID
            // 
            col_ID.DataPropertyName = "SMS_ID";
            col_ID.HeaderText = "ID";
            col_ID.Name = "col_ID";
            col_ID.ReadOnly = true;
            col_ID.Width = 80;
            // 
            // col_recv_tel
            // 
            col_recv_tel.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            col_recv_tel.DataPropertyName = "RECV_TEL";
            col_recv_tel.HeaderText = "수신번호";
            col_recv_tel.Name = "col_recv_tel";
            col_recv_tel.ReadOnly = true;
            // 
            // col_auth_id
            // 
            col_auth_id.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            col_auth_id.DataPropertyName = "AUTH_ID";
            col_auth_id.HeaderText = "인증번호";
            col_auth_id.Name = "col_auth_id";
            col_auth_id.ReadOnly = true;
            // 
            // col_userName
            // 
            col_userName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            col_userName.DataPropertyName = "NAME";
            col_userName.HeaderText = "사용자명";
            col_userName.Name = "col_userName";
            col_userName.ReadOnly = true;
            // 
            // panelSMSReceiver
            // 
            panelSMSReceiver.Controls.Add(textBox1);
            panelSMSReceiver.Controls.Add(label8);
            panelSMSReceiver.Controls.Add(tbID);
            panelSMSReceiver.Controls.Add(btnReceiverAdd);
            panelSMSReceiver.Controls.Add(btnReceiverMod);
            panelSMSReceiver.Controls.Add(btnReceiverDel);
            panelSMSReceiver.Controls.Add(label7);
            panelSMSReceiver.Controls.Add(tbRecvTel);
            panelSMSReceiver.Dock = DockStyle.Top;
            panelSMSReceiver.Location = new Point(3, 17);
            panelSMSReceiver.Name = "panelSMSReceiver";
            panelSMSReceiver.Size = new Size(438, 79);
            panelSMSReceiver.TabIndex = 5;
            // 
            // textBox1
            // 
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.Location = new Point(12, 40);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(417, 32);
            textBox1.TabIndex = 6;
            textBox1.TabStop = false;
            textBox1.Text = "본 화면에서 수신자 목록을 추가할 경우 전체 사용자에 대한 SMS알림을 받게됩니다. 개별 사용자에 대한 설정은 사용자관리를 이용하세요.";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(10, 14);
            label8.Name = "label8";
            label8.Size = new Size(16, 12);
            label8.TabIndex = 4;
            label8.Text = "ID";
            // 
            // tbID
            // 
            tbID.Location = new Point(32, 11);
            tbID.Name = "tbID";
            tbID.ReadOnly = true;
            tbID.Size = new Size(60, 21);
            tbID.TabIndex = 5;
            // 
            // btnReceiverAdd
            // 
            btnReceiverAdd.Location = new Point(282, 9);
            btnReceiverAdd.Name = "btnReceiverAdd";
            btnReceiverAdd.Size = new Size(45, 23);
            btnReceiverAdd.TabIndex = 0;
            btnReceiverAdd.Text = "추가";
            btnReceiverAdd.UseVisualStyleBackColor = true;
            btnReceiverAdd.Click += btnReceiverAdd_Click;
            // 
            // btnReceiverMod
            // 
            btnReceiverMod.Location = new Point(333, 9);
            btnReceiverMod.Name = "btnReceiverMod";
            btnReceiverMod.Size = new Size(45, 23);
            btnReceiverMod.TabIndex = 1;
            btnReceiverMod.Text = "수정";
            btnReceiverMod.UseVisualStyleBackColor = true;
            btnReceiverMod.Click += btnReceiverMod_Click;
            // 
            // btnReceiverDel
            // 
            btnReceiverDel.Location = new Point(384, 9);
            btnReceiverDel.Name = "btnReceiverDel";
            btnReceiverDel.Size = new Size(45, 23);
            btnReceiverDel.TabIndex = 2;
            btnReceiverDel.Text = "삭제";
            btnReceiverDel.UseVisualStyleBackColor = true;
            btnReceiverDel.Click += btnReceiverDel_Click;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(98, 14);
            label7.Name = "label7";
            label7.Size = new Size(53, 12);
            label7.TabIndex = 2;
            label7.Text = "수신번호";
            // 
            // tbRecvTel
            // 
            tbRecvTel.Location = new Point(157, 11);
            tbRecvTel.Name = "tbRecvTel";
            tbRecvTel.Size = new Size(119, 21);
            tbRecvTel.TabIndex = 3;
            // 
            // userSMSManagementForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(444, 493);
            Controls.Add(gbSMSReceivers);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "userSMSManagementForm";
            Text = "사용자별 SMS알림 관리";
            FormClosing += userSMSManagementForm_FormClosing;
            Load += userSMSManagementForm_Load;
            gbSMSReceivers.ResumeLayout(false);
            ((ISupportInitialize)(dgvSMSReceivers)).EndInit();
            panelSMSReceiver.ResumeLayout(false);
            panelSMSReceiver.PerformLayout();
            ResumeLayout(false);
        }
    }
}

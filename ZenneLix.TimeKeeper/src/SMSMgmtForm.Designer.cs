namespace ZenneLix.TimeKeeper
{
    partial class SMSMgmtForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                dbm.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.gbSMSConfig = new System.Windows.Forms.GroupBox();
            this.cbUseSMS = new System.Windows.Forms.CheckBox();
            this.lblUserID = new System.Windows.Forms.Label();
            this.tbSMSUserID = new System.Windows.Forms.TextBox();
            this.lblUserPwd = new System.Windows.Forms.Label();
            this.tbSMSUserPwd = new System.Windows.Forms.TextBox();
            this.lblSendPhone = new System.Windows.Forms.Label();
            this.tbSendPhone = new System.Windows.Forms.TextBox();
            this.lblServerPort = new System.Windows.Forms.Label();
            this.nudServerPort = new System.Windows.Forms.NumericUpDown();
            this.gbSMSEvents = new System.Windows.Forms.GroupBox();
            this.cbEvent0 = new System.Windows.Forms.CheckBox();
            this.cbEvent1 = new System.Windows.Forms.CheckBox();
            this.cbEvent2 = new System.Windows.Forms.CheckBox();
            this.cbEvent4 = new System.Windows.Forms.CheckBox();
            this.cbEvent8 = new System.Windows.Forms.CheckBox();
            this.lblNotice = new System.Windows.Forms.Label();
            this.gbSMSReceivers = new System.Windows.Forms.GroupBox();
            this.dgvSMSReceivers = new System.Windows.Forms.DataGridView();
            this.col_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_recv_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_auth_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_userName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelSMSReceiver = new System.Windows.Forms.Panel();
            this.lblID = new System.Windows.Forms.Label();
            this.tbID = new System.Windows.Forms.TextBox();
            this.lblRecvTel = new System.Windows.Forms.Label();
            this.tbRecvTel = new System.Windows.Forms.TextBox();
            this.lblAuthID = new System.Windows.Forms.Label();
            this.tbAuthID = new System.Windows.Forms.TextBox();
            this.btnReceiverAdd = new System.Windows.Forms.Button();
            this.btnReceiverMod = new System.Windows.Forms.Button();
            this.btnReceiverDel = new System.Windows.Forms.Button();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.gbSMSConfig.SuspendLayout();
            this.gbSMSEvents.SuspendLayout();
            this.gbSMSReceivers.SuspendLayout();
            this.panelSMSReceiver.SuspendLayout();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudServerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSMSReceivers)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSMSConfig
            // 
            this.gbSMSConfig.Controls.Add(this.cbUseSMS);
            this.gbSMSConfig.Controls.Add(this.lblUserID);
            this.gbSMSConfig.Controls.Add(this.tbSMSUserID);
            this.gbSMSConfig.Controls.Add(this.lblUserPwd);
            this.gbSMSConfig.Controls.Add(this.tbSMSUserPwd);
            this.gbSMSConfig.Controls.Add(this.lblSendPhone);
            this.gbSMSConfig.Controls.Add(this.tbSendPhone);
            this.gbSMSConfig.Controls.Add(this.lblServerPort);
            this.gbSMSConfig.Controls.Add(this.nudServerPort);
            this.gbSMSConfig.Controls.Add(this.gbSMSEvents);
            this.gbSMSConfig.Controls.Add(this.lblNotice);
            this.gbSMSConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbSMSConfig.Location = new System.Drawing.Point(0, 0);
            this.gbSMSConfig.Name = "gbSMSConfig";
            this.gbSMSConfig.Size = new System.Drawing.Size(280, 375);
            this.gbSMSConfig.TabIndex = 0;
            this.gbSMSConfig.Text = "SMS 설정";
            this.gbSMSConfig.TabStop = false;
            // 
            // cbUseSMS
            // 
            this.cbUseSMS.AutoSize = true;
            this.cbUseSMS.Location = new System.Drawing.Point(15, 24);
            this.cbUseSMS.Name = "cbUseSMS";
            this.cbUseSMS.Size = new System.Drawing.Size(76, 16);
            this.cbUseSMS.TabIndex = 1;
            this.cbUseSMS.Text = "SMS 사용";
            this.cbUseSMS.UseVisualStyleBackColor = true;
            // 
            // lblUserID
            // 
            this.lblUserID.AutoSize = true;
            this.lblUserID.Location = new System.Drawing.Point(15, 58);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(53, 12);
            this.lblUserID.TabIndex = 2;
            this.lblUserID.Text = "계정";
            // 
            // tbSMSUserID
            // 
            this.tbSMSUserID.Location = new System.Drawing.Point(90, 54);
            this.tbSMSUserID.Name = "tbSMSUserID";
            this.tbSMSUserID.Size = new System.Drawing.Size(170, 21);
            this.tbSMSUserID.TabIndex = 3;
            // 
            // lblUserPwd
            // 
            this.lblUserPwd.AutoSize = true;
            this.lblUserPwd.Location = new System.Drawing.Point(15, 88);
            this.lblUserPwd.Name = "lblUserPwd";
            this.lblUserPwd.Size = new System.Drawing.Size(53, 12);
            this.lblUserPwd.TabIndex = 4;
            this.lblUserPwd.Text = "비밀번호";
            // 
            // tbSMSUserPwd
            // 
            this.tbSMSUserPwd.Location = new System.Drawing.Point(90, 84);
            this.tbSMSUserPwd.Name = "tbSMSUserPwd";
            this.tbSMSUserPwd.Size = new System.Drawing.Size(170, 21);
            this.tbSMSUserPwd.TabIndex = 5;
            this.tbSMSUserPwd.PasswordChar = '*';
            // 
            // lblSendPhone
            // 
            this.lblSendPhone.AutoSize = true;
            this.lblSendPhone.Location = new System.Drawing.Point(15, 118);
            this.lblSendPhone.Name = "lblSendPhone";
            this.lblSendPhone.Size = new System.Drawing.Size(53, 12);
            this.lblSendPhone.TabIndex = 6;
            this.lblSendPhone.Text = "발신번호";
            // 
            // tbSendPhone
            // 
            this.tbSendPhone.Location = new System.Drawing.Point(90, 114);
            this.tbSendPhone.Name = "tbSendPhone";
            this.tbSendPhone.Size = new System.Drawing.Size(170, 21);
            this.tbSendPhone.TabIndex = 7;
            // 
            // lblServerPort
            // 
            this.lblServerPort.AutoSize = true;
            this.lblServerPort.Location = new System.Drawing.Point(15, 148);
            this.lblServerPort.Name = "lblServerPort";
            this.lblServerPort.Size = new System.Drawing.Size(53, 12);
            this.lblServerPort.TabIndex = 8;
            this.lblServerPort.Text = "서버포트";
            // 
            // nudServerPort
            // 
            this.nudServerPort.Location = new System.Drawing.Point(90, 144);
            this.nudServerPort.Name = "nudServerPort";
            this.nudServerPort.Size = new System.Drawing.Size(80, 21);
            this.nudServerPort.TabIndex = 9;
            this.nudServerPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            // 
            // gbSMSEvents
            // 
            this.gbSMSEvents.Controls.Add(this.cbEvent0);
            this.gbSMSEvents.Controls.Add(this.cbEvent1);
            this.gbSMSEvents.Controls.Add(this.cbEvent2);
            this.gbSMSEvents.Controls.Add(this.cbEvent4);
            this.gbSMSEvents.Controls.Add(this.cbEvent8);
            this.gbSMSEvents.Location = new System.Drawing.Point(15, 178);
            this.gbSMSEvents.Name = "gbSMSEvents";
            this.gbSMSEvents.Size = new System.Drawing.Size(245, 75);
            this.gbSMSEvents.TabIndex = 10;
            this.gbSMSEvents.Text = "알림 이벤트";
            this.gbSMSEvents.TabStop = false;
            // 
            // cbEvent0
            // 
            this.cbEvent0.AutoSize = true;
            this.cbEvent0.Location = new System.Drawing.Point(12, 22);
            this.cbEvent0.Name = "cbEvent0";
            this.cbEvent0.Size = new System.Drawing.Size(60, 16);
            this.cbEvent0.TabIndex = 11;
            this.cbEvent0.Text = "출입";
            this.cbEvent0.UseVisualStyleBackColor = true;
            // 
            // cbEvent1
            // 
            this.cbEvent1.AutoSize = true;
            this.cbEvent1.Location = new System.Drawing.Point(87, 22);
            this.cbEvent1.Name = "cbEvent1";
            this.cbEvent1.Size = new System.Drawing.Size(60, 16);
            this.cbEvent1.TabIndex = 12;
            this.cbEvent1.Text = "출근";
            this.cbEvent1.UseVisualStyleBackColor = true;
            // 
            // cbEvent2
            // 
            this.cbEvent2.AutoSize = true;
            this.cbEvent2.Location = new System.Drawing.Point(162, 22);
            this.cbEvent2.Name = "cbEvent2";
            this.cbEvent2.Size = new System.Drawing.Size(60, 16);
            this.cbEvent2.TabIndex = 13;
            this.cbEvent2.Text = "퇴근";
            this.cbEvent2.UseVisualStyleBackColor = true;
            // 
            // cbEvent4
            // 
            this.cbEvent4.AutoSize = true;
            this.cbEvent4.Location = new System.Drawing.Point(12, 46);
            this.cbEvent4.Name = "cbEvent4";
            this.cbEvent4.Size = new System.Drawing.Size(60, 16);
            this.cbEvent4.TabIndex = 14;
            this.cbEvent4.Text = "외출";
            this.cbEvent4.UseVisualStyleBackColor = true;
            // 
            // cbEvent8
            // 
            this.cbEvent8.AutoSize = true;
            this.cbEvent8.Location = new System.Drawing.Point(87, 46);
            this.cbEvent8.Name = "cbEvent8";
            this.cbEvent8.Size = new System.Drawing.Size(60, 16);
            this.cbEvent8.TabIndex = 15;
            this.cbEvent8.Text = "귀사";
            this.cbEvent8.UseVisualStyleBackColor = true;
            // 
            // lblNotice
            // 
            this.lblNotice.Location = new System.Drawing.Point(15, 263);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(245, 40);
            this.lblNotice.TabIndex = 16;
            this.lblNotice.Text = "계정과 SMS 사용은 프로그램을 다시 시작하면 토큰 발급에 적용됩니다.";
            // 
            // gbSMSReceivers
            // 
            this.gbSMSReceivers.Controls.Add(this.dgvSMSReceivers);
            this.gbSMSReceivers.Controls.Add(this.panelSMSReceiver);
            this.gbSMSReceivers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSMSReceivers.Location = new System.Drawing.Point(280, 0);
            this.gbSMSReceivers.Name = "gbSMSReceivers";
            this.gbSMSReceivers.Size = new System.Drawing.Size(464, 375);
            this.gbSMSReceivers.TabIndex = 17;
            this.gbSMSReceivers.Text = "수신자목록";
            this.gbSMSReceivers.TabStop = false;
            // 
            // dgvSMSReceivers
            // 
            this.dgvSMSReceivers.AllowUserToAddRows = false;
            this.dgvSMSReceivers.AllowUserToDeleteRows = false;
            this.dgvSMSReceivers.AllowUserToResizeRows = false;
            this.dgvSMSReceivers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSMSReceivers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_ID, this.col_recv_tel, this.col_auth_id, this.col_userName });
            this.dgvSMSReceivers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSMSReceivers.Location = new System.Drawing.Point(3, 87);
            this.dgvSMSReceivers.Name = "dgvSMSReceivers";
            this.dgvSMSReceivers.Size = new System.Drawing.Size(458, 285);
            this.dgvSMSReceivers.TabIndex = 18;
            this.dgvSMSReceivers.ReadOnly = true;
            this.dgvSMSReceivers.RowHeadersVisible = false;
            this.dgvSMSReceivers.RowTemplate.Height = 23;
            this.dgvSMSReceivers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSMSReceivers.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSMSReceivers_CellMouseClick);
            // 
            // col_ID
            // 
            this.col_ID.DataPropertyName = "SMS_ID";
            this.col_ID.HeaderText = "ID";
            this.col_ID.Name = "col_ID";
            this.col_ID.ReadOnly = true;
            this.col_ID.Width = 60;
            // 
            // col_recv_tel
            // 
            this.col_recv_tel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_recv_tel.DataPropertyName = "RECV_TEL";
            this.col_recv_tel.HeaderText = "수신번호";
            this.col_recv_tel.Name = "col_recv_tel";
            this.col_recv_tel.ReadOnly = true;
            // 
            // col_auth_id
            // 
            this.col_auth_id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_auth_id.DataPropertyName = "AUTH_ID";
            this.col_auth_id.HeaderText = "인증번호";
            this.col_auth_id.Name = "col_auth_id";
            this.col_auth_id.ReadOnly = true;
            // 
            // col_userName
            // 
            this.col_userName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_userName.DataPropertyName = "NAME";
            this.col_userName.HeaderText = "사용자명";
            this.col_userName.Name = "col_userName";
            this.col_userName.ReadOnly = true;
            // 
            // panelSMSReceiver
            // 
            this.panelSMSReceiver.Controls.Add(this.lblID);
            this.panelSMSReceiver.Controls.Add(this.tbID);
            this.panelSMSReceiver.Controls.Add(this.lblRecvTel);
            this.panelSMSReceiver.Controls.Add(this.tbRecvTel);
            this.panelSMSReceiver.Controls.Add(this.lblAuthID);
            this.panelSMSReceiver.Controls.Add(this.tbAuthID);
            this.panelSMSReceiver.Controls.Add(this.btnReceiverAdd);
            this.panelSMSReceiver.Controls.Add(this.btnReceiverMod);
            this.panelSMSReceiver.Controls.Add(this.btnReceiverDel);
            this.panelSMSReceiver.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSMSReceiver.Location = new System.Drawing.Point(3, 17);
            this.panelSMSReceiver.Name = "panelSMSReceiver";
            this.panelSMSReceiver.Size = new System.Drawing.Size(458, 70);
            this.panelSMSReceiver.TabIndex = 19;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(10, 14);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(16, 12);
            this.lblID.TabIndex = 20;
            this.lblID.Text = "ID";
            // 
            // tbID
            // 
            this.tbID.Location = new System.Drawing.Point(32, 10);
            this.tbID.Name = "tbID";
            this.tbID.Size = new System.Drawing.Size(50, 21);
            this.tbID.TabIndex = 21;
            this.tbID.ReadOnly = true;
            // 
            // lblRecvTel
            // 
            this.lblRecvTel.AutoSize = true;
            this.lblRecvTel.Location = new System.Drawing.Point(92, 14);
            this.lblRecvTel.Name = "lblRecvTel";
            this.lblRecvTel.Size = new System.Drawing.Size(53, 12);
            this.lblRecvTel.TabIndex = 22;
            this.lblRecvTel.Text = "수신번호";
            // 
            // tbRecvTel
            // 
            this.tbRecvTel.Location = new System.Drawing.Point(150, 10);
            this.tbRecvTel.Name = "tbRecvTel";
            this.tbRecvTel.Size = new System.Drawing.Size(120, 21);
            this.tbRecvTel.TabIndex = 23;
            // 
            // lblAuthID
            // 
            this.lblAuthID.AutoSize = true;
            this.lblAuthID.Location = new System.Drawing.Point(280, 14);
            this.lblAuthID.Name = "lblAuthID";
            this.lblAuthID.Size = new System.Drawing.Size(53, 12);
            this.lblAuthID.TabIndex = 24;
            this.lblAuthID.Text = "인증번호";
            // 
            // tbAuthID
            // 
            this.tbAuthID.Location = new System.Drawing.Point(338, 10);
            this.tbAuthID.Name = "tbAuthID";
            this.tbAuthID.Size = new System.Drawing.Size(110, 21);
            this.tbAuthID.TabIndex = 25;
            this.tbAuthID.Text = "*";
            // 
            // btnReceiverAdd
            // 
            this.btnReceiverAdd.Location = new System.Drawing.Point(282, 40);
            this.btnReceiverAdd.Name = "btnReceiverAdd";
            this.btnReceiverAdd.Size = new System.Drawing.Size(52, 23);
            this.btnReceiverAdd.TabIndex = 26;
            this.btnReceiverAdd.Text = "추가";
            this.btnReceiverAdd.UseVisualStyleBackColor = true;
            this.btnReceiverAdd.Click += new System.EventHandler(this.btnReceiverAdd_Click);
            // 
            // btnReceiverMod
            // 
            this.btnReceiverMod.Location = new System.Drawing.Point(339, 40);
            this.btnReceiverMod.Name = "btnReceiverMod";
            this.btnReceiverMod.Size = new System.Drawing.Size(52, 23);
            this.btnReceiverMod.TabIndex = 27;
            this.btnReceiverMod.Text = "수정";
            this.btnReceiverMod.UseVisualStyleBackColor = true;
            this.btnReceiverMod.Click += new System.EventHandler(this.btnReceiverMod_Click);
            // 
            // btnReceiverDel
            // 
            this.btnReceiverDel.Location = new System.Drawing.Point(396, 40);
            this.btnReceiverDel.Name = "btnReceiverDel";
            this.btnReceiverDel.Size = new System.Drawing.Size(52, 23);
            this.btnReceiverDel.TabIndex = 28;
            this.btnReceiverDel.Text = "삭제";
            this.btnReceiverDel.UseVisualStyleBackColor = true;
            this.btnReceiverDel.Click += new System.EventHandler(this.btnReceiverDel_Click);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnSave);
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 375);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(744, 45);
            this.panelButtons.TabIndex = 29;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(560, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "저장";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(650, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 31;
            this.btnClose.Text = "닫기";
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // SMSMgmtForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(744, 420);
            this.Controls.Add(this.gbSMSReceivers);
            this.Controls.Add(this.gbSMSConfig);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SMSMgmtForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS관리";
            this.Load += new System.EventHandler(this.SMSMgmtForm_Load);
            this.gbSMSConfig.ResumeLayout(false);
            this.gbSMSConfig.PerformLayout();
            this.gbSMSEvents.ResumeLayout(false);
            this.gbSMSEvents.PerformLayout();
            this.gbSMSReceivers.ResumeLayout(false);
            this.gbSMSReceivers.PerformLayout();
            this.panelSMSReceiver.ResumeLayout(false);
            this.panelSMSReceiver.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudServerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSMSReceivers)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox gbSMSConfig;
        private System.Windows.Forms.CheckBox cbUseSMS;
        private System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.TextBox tbSMSUserID;
        private System.Windows.Forms.Label lblUserPwd;
        private System.Windows.Forms.TextBox tbSMSUserPwd;
        private System.Windows.Forms.Label lblSendPhone;
        private System.Windows.Forms.TextBox tbSendPhone;
        private System.Windows.Forms.Label lblServerPort;
        private System.Windows.Forms.NumericUpDown nudServerPort;
        private System.Windows.Forms.GroupBox gbSMSEvents;
        private System.Windows.Forms.CheckBox cbEvent0;
        private System.Windows.Forms.CheckBox cbEvent1;
        private System.Windows.Forms.CheckBox cbEvent2;
        private System.Windows.Forms.CheckBox cbEvent4;
        private System.Windows.Forms.CheckBox cbEvent8;
        private System.Windows.Forms.Label lblNotice;
        private System.Windows.Forms.GroupBox gbSMSReceivers;
        private System.Windows.Forms.DataGridView dgvSMSReceivers;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_recv_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_auth_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_userName;
        private System.Windows.Forms.Panel panelSMSReceiver;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox tbID;
        private System.Windows.Forms.Label lblRecvTel;
        private System.Windows.Forms.TextBox tbRecvTel;
        private System.Windows.Forms.Label lblAuthID;
        private System.Windows.Forms.TextBox tbAuthID;
        private System.Windows.Forms.Button btnReceiverAdd;
        private System.Windows.Forms.Button btnReceiverMod;
        private System.Windows.Forms.Button btnReceiverDel;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

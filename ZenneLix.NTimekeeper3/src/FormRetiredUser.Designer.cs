namespace ZenneLix.NTimekeeper3
{
    partial class FormRetiredUser
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pbReport = new System.Windows.Forms.ProgressBar();
            this.tbUserAuthID = new System.Windows.Forms.TextBox();
            this.tbUserShiftCode = new System.Windows.Forms.TextBox();
            this.tbUserID = new System.Windows.Forms.TextBox();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.scUserMontlyReport = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new UCSearchUser();
            this.gbPeriodicReport = new System.Windows.Forms.GroupBox();
            this.tbUserDepartment = new System.Windows.Forms.TextBox();
            this.tbUSerCompany = new System.Windows.Forms.TextBox();
            this.dgvUserPeriodicReport = new System.Windows.Forms.DataGridView();
            this.userWorkDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workStartHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workEndHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userBreakTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userExtraWorkHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userValidExtraWorkHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userEarlyWokrHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userOrdinaryWorkHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userWholeWorkTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reportExtraInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userLateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userEarlyLeaveTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.근무조 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.scUserMontlyReport)).BeginInit();
            this.scUserMontlyReport.Panel1.SuspendLayout();
            this.scUserMontlyReport.Panel2.SuspendLayout();
            this.scUserMontlyReport.SuspendLayout();
            this.gbPeriodicReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserPeriodicReport)).BeginInit();
            this.SuspendLayout();
            // 
            // pbReport
            // 
            this.pbReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbReport.Location = new System.Drawing.Point(7, 45);
            this.pbReport.Name = "pbReport";
            this.pbReport.Size = new System.Drawing.Size(819, 10);
            this.pbReport.Step = 1;
            this.pbReport.TabIndex = 18;
            // 
            // tbUserAuthID
            // 
            this.tbUserAuthID.Location = new System.Drawing.Point(106, 19);
            this.tbUserAuthID.Name = "tbUserAuthID";
            this.tbUserAuthID.ReadOnly = true;
            this.tbUserAuthID.Size = new System.Drawing.Size(62, 21);
            this.tbUserAuthID.TabIndex = 17;
            // 
            // tbUserShiftCode
            // 
            this.tbUserShiftCode.Location = new System.Drawing.Point(469, 19);
            this.tbUserShiftCode.Name = "tbUserShiftCode";
            this.tbUserShiftCode.ReadOnly = true;
            this.tbUserShiftCode.Size = new System.Drawing.Size(35, 21);
            this.tbUserShiftCode.TabIndex = 14;
            // 
            // tbUserID
            // 
            this.tbUserID.Location = new System.Drawing.Point(10, 19);
            this.tbUserID.Name = "tbUserID";
            this.tbUserID.ReadOnly = true;
            this.tbUserID.Size = new System.Drawing.Size(90, 21);
            this.tbUserID.TabIndex = 12;
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(174, 19);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.ReadOnly = true;
            this.tbUserName.Size = new System.Drawing.Size(77, 21);
            this.tbUserName.TabIndex = 13;
            // 
            // scUserMontlyReport
            // 
            this.scUserMontlyReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scUserMontlyReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scUserMontlyReport.Location = new System.Drawing.Point(3, 3);
            this.scUserMontlyReport.Name = "scUserMontlyReport";
            this.scUserMontlyReport.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scUserMontlyReport.Panel1
            // 
            this.scUserMontlyReport.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scUserMontlyReport.Panel2
            // 
            this.scUserMontlyReport.Panel2.Controls.Add(this.gbPeriodicReport);
            this.scUserMontlyReport.Size = new System.Drawing.Size(842, 533);
            this.scUserMontlyReport.SplitterDistance = 254;
            this.scUserMontlyReport.TabIndex = 2;
            // 
            // ucSearchUser
            // 
            this.ucSearchUser.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ucSearchUser.bRetireUsers = true;
            this.ucSearchUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSearchUser.EnableSearchBtn = true;
            this.ucSearchUser.Location = new System.Drawing.Point(0, 0);
            this.ucSearchUser.Name = "ucSearchUser";
            this.ucSearchUser.Padding = new System.Windows.Forms.Padding(6);
            this.ucSearchUser.Size = new System.Drawing.Size(838, 250);
            this.ucSearchUser.TabIndex = 0;
            this.ucSearchUser.VisibleCbOvercheck = false;
            this.ucSearchUser.VisibleCbReport = true;
            this.ucSearchUser.VisibleClbTA = false;
            this.ucSearchUser.VisiblePrintBtn = true;
            this.ucSearchUser.VisibleTimeFormat = true;
            // 
            // gbPeriodicReport
            // 
            this.gbPeriodicReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPeriodicReport.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbPeriodicReport.Controls.Add(this.pbReport);
            this.gbPeriodicReport.Controls.Add(this.tbUserAuthID);
            this.gbPeriodicReport.Controls.Add(this.tbUserShiftCode);
            this.gbPeriodicReport.Controls.Add(this.tbUserName);
            this.gbPeriodicReport.Controls.Add(this.tbUserID);
            this.gbPeriodicReport.Controls.Add(this.tbUserDepartment);
            this.gbPeriodicReport.Controls.Add(this.tbUSerCompany);
            this.gbPeriodicReport.Controls.Add(this.dgvUserPeriodicReport);
            this.gbPeriodicReport.Location = new System.Drawing.Point(3, 3);
            this.gbPeriodicReport.Name = "gbPeriodicReport";
            this.gbPeriodicReport.Size = new System.Drawing.Size(833, 265);
            this.gbPeriodicReport.TabIndex = 11;
            this.gbPeriodicReport.TabStop = false;
            this.gbPeriodicReport.Text = "근태 퇴사자조회";
            // 
            // tbUserDepartment
            // 
            this.tbUserDepartment.Location = new System.Drawing.Point(364, 19);
            this.tbUserDepartment.Name = "tbUserDepartment";
            this.tbUserDepartment.ReadOnly = true;
            this.tbUserDepartment.Size = new System.Drawing.Size(100, 21);
            this.tbUserDepartment.TabIndex = 11;
            // 
            // tbUSerCompany
            // 
            this.tbUSerCompany.Location = new System.Drawing.Point(258, 19);
            this.tbUSerCompany.Name = "tbUSerCompany";
            this.tbUSerCompany.ReadOnly = true;
            this.tbUSerCompany.Size = new System.Drawing.Size(100, 21);
            this.tbUSerCompany.TabIndex = 10;
            // 
            // dgvUserPeriodicReport
            // 
            this.dgvUserPeriodicReport.AllowUserToAddRows = false;
            this.dgvUserPeriodicReport.AllowUserToDeleteRows = false;
            this.dgvUserPeriodicReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUserPeriodicReport.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUserPeriodicReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUserPeriodicReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserPeriodicReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.userWorkDate,
            this.workStartHour,
            this.workEndHour,
            this.userBreakTime,
            this.userExtraWorkHour,
            this.userValidExtraWorkHour,
            this.userEarlyWokrHour,
            this.userOrdinaryWorkHour,
            this.userWholeWorkTime,
            this.reportExtraInfo,
            this.userLateTime,
            this.userEarlyLeaveTime,
            this.근무조});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUserPeriodicReport.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUserPeriodicReport.Location = new System.Drawing.Point(6, 60);
            this.dgvUserPeriodicReport.MultiSelect = false;
            this.dgvUserPeriodicReport.Name = "dgvUserPeriodicReport";
            this.dgvUserPeriodicReport.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUserPeriodicReport.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvUserPeriodicReport.RowHeadersVisible = false;
            this.dgvUserPeriodicReport.RowTemplate.Height = 23;
            this.dgvUserPeriodicReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserPeriodicReport.Size = new System.Drawing.Size(821, 198);
            this.dgvUserPeriodicReport.TabIndex = 4;
            // 
            // userWorkDate
            // 
            this.userWorkDate.HeaderText = "날짜";
            this.userWorkDate.Name = "userWorkDate";
            this.userWorkDate.ReadOnly = true;
            this.userWorkDate.Width = 80;
            // 
            // workStartHour
            // 
            this.workStartHour.HeaderText = "출근";
            this.workStartHour.Name = "workStartHour";
            this.workStartHour.ReadOnly = true;
            this.workStartHour.Width = 65;
            // 
            // workEndHour
            // 
            this.workEndHour.HeaderText = "퇴근";
            this.workEndHour.Name = "workEndHour";
            this.workEndHour.ReadOnly = true;
            this.workEndHour.Width = 65;
            // 
            // userBreakTime
            // 
            this.userBreakTime.HeaderText = "휴게";
            this.userBreakTime.Name = "userBreakTime";
            this.userBreakTime.ReadOnly = true;
            this.userBreakTime.Width = 65;
            // 
            // userExtraWorkHour
            // 
            this.userExtraWorkHour.HeaderText = "총잔업";
            this.userExtraWorkHour.Name = "userExtraWorkHour";
            this.userExtraWorkHour.ReadOnly = true;
            this.userExtraWorkHour.Width = 80;
            // 
            // userValidExtraWorkHour
            // 
            this.userValidExtraWorkHour.HeaderText = "잔업인정";
            this.userValidExtraWorkHour.Name = "userValidExtraWorkHour";
            this.userValidExtraWorkHour.ReadOnly = true;
            this.userValidExtraWorkHour.Width = 84;
            // 
            // userEarlyWokrHour
            // 
            this.userEarlyWokrHour.HeaderText = "조기근무";
            this.userEarlyWokrHour.Name = "userEarlyWokrHour";
            this.userEarlyWokrHour.ReadOnly = true;
            this.userEarlyWokrHour.Width = 84;
            // 
            // userOrdinaryWorkHour
            // 
            this.userOrdinaryWorkHour.HeaderText = "정상근무";
            this.userOrdinaryWorkHour.Name = "userOrdinaryWorkHour";
            this.userOrdinaryWorkHour.ReadOnly = true;
            this.userOrdinaryWorkHour.Width = 84;
            // 
            // userWholeWorkTime
            // 
            this.userWholeWorkTime.HeaderText = "총근무";
            this.userWholeWorkTime.Name = "userWholeWorkTime";
            this.userWholeWorkTime.ReadOnly = true;
            this.userWholeWorkTime.Width = 75;
            // 
            // reportExtraInfo
            // 
            this.reportExtraInfo.HeaderText = "근무상태";
            this.reportExtraInfo.Name = "reportExtraInfo";
            this.reportExtraInfo.ReadOnly = true;
            this.reportExtraInfo.Width = 84;
            // 
            // userLateTime
            // 
            this.userLateTime.HeaderText = "지각";
            this.userLateTime.Name = "userLateTime";
            this.userLateTime.ReadOnly = true;
            this.userLateTime.Width = 65;
            // 
            // userEarlyLeaveTime
            // 
            this.userEarlyLeaveTime.HeaderText = "조퇴";
            this.userEarlyLeaveTime.Name = "userEarlyLeaveTime";
            this.userEarlyLeaveTime.ReadOnly = true;
            this.userEarlyLeaveTime.Width = 65;
            // 
            // 근무조
            // 
            this.근무조.HeaderText = "근무조";
            this.근무조.Name = "근무조";
            this.근무조.ReadOnly = true;
            // 
            // FormRetiredUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 539);
            this.Controls.Add(this.scUserMontlyReport);
            this.DoubleBuffered = true;
            this.Name = "FormRetiredUser";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "근태 퇴사자조회";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRetiredUser_FormClosing);
            this.scUserMontlyReport.Panel1.ResumeLayout(false);
            this.scUserMontlyReport.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scUserMontlyReport)).EndInit();
            this.scUserMontlyReport.ResumeLayout(false);
            this.gbPeriodicReport.ResumeLayout(false);
            this.gbPeriodicReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserPeriodicReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ProgressBar pbReport;
        private System.Windows.Forms.TextBox tbUserAuthID;
        private System.Windows.Forms.TextBox tbUserShiftCode;
        private System.Windows.Forms.TextBox tbUserID;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.SplitContainer scUserMontlyReport;
        private System.Windows.Forms.GroupBox gbPeriodicReport;
        private System.Windows.Forms.TextBox tbUserDepartment;
        private System.Windows.Forms.TextBox tbUSerCompany;
        private System.Windows.Forms.DataGridView dgvUserPeriodicReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn userWorkDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn workStartHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn workEndHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn userBreakTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn userExtraWorkHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn userValidExtraWorkHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn userEarlyWokrHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn userOrdinaryWorkHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn userWholeWorkTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportExtraInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn userLateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn userEarlyLeaveTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn 근무조;
        private UCSearchUser ucSearchUser;
    }
}

namespace ZenneLix.NTimekeeper3
{
    partial class FormUserDailyPeriodic
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pbReport = new System.Windows.Forms.ProgressBar();
            this.scuserPeriodicStaticReport = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new UCSearchUser();
            this.gbUserPeriodicReport = new System.Windows.Forms.GroupBox();
            this.dgvUserDailyReport = new System.Windows.Forms.DataGridView();
            this.userID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userAuthID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWorkDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workStartHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workEndHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userBreakTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userExtraWorkHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userValidExtraWorkHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userEarlyWorkHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userOrdinaryWorkHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userWholeWorkTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reportExtraInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userLateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userEarlyLeaveTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shiftName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.scuserPeriodicStaticReport)).BeginInit();
            this.scuserPeriodicStaticReport.Panel1.SuspendLayout();
            this.scuserPeriodicStaticReport.Panel2.SuspendLayout();
            this.scuserPeriodicStaticReport.SuspendLayout();
            this.gbUserPeriodicReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserDailyReport)).BeginInit();
            this.SuspendLayout();
            // 
            // pbReport
            // 
            this.pbReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbReport.Location = new System.Drawing.Point(8, 15);
            this.pbReport.Name = "pbReport";
            this.pbReport.Size = new System.Drawing.Size(817, 9);
            this.pbReport.Step = 1;
            this.pbReport.TabIndex = 6;
            // 
            // scuserPeriodicStaticReport
            // 
            this.scuserPeriodicStaticReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scuserPeriodicStaticReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scuserPeriodicStaticReport.Location = new System.Drawing.Point(3, 3);
            this.scuserPeriodicStaticReport.Name = "scuserPeriodicStaticReport";
            this.scuserPeriodicStaticReport.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scuserPeriodicStaticReport.Panel1
            // 
            this.scuserPeriodicStaticReport.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scuserPeriodicStaticReport.Panel2
            // 
            this.scuserPeriodicStaticReport.Panel2.Controls.Add(this.gbUserPeriodicReport);
            this.scuserPeriodicStaticReport.Size = new System.Drawing.Size(842, 536);
            this.scuserPeriodicStaticReport.SplitterDistance = 251;
            this.scuserPeriodicStaticReport.TabIndex = 2;
            // 
            // ucSearchUser
            // 
            this.ucSearchUser.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ucSearchUser.bRetireUsers = false;
            this.ucSearchUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSearchUser.EnableSearchBtn = true;
            this.ucSearchUser.Location = new System.Drawing.Point(0, 0);
            this.ucSearchUser.Name = "ucSearchUser";
            this.ucSearchUser.Padding = new System.Windows.Forms.Padding(6);
            this.ucSearchUser.Size = new System.Drawing.Size(838, 247);
            this.ucSearchUser.TabIndex = 0;
            this.ucSearchUser.VisibleCbOvercheck = false;
            this.ucSearchUser.VisibleCbReport = true;
            this.ucSearchUser.VisibleClbTA = false;
            this.ucSearchUser.VisiblePrintBtn = true;
            this.ucSearchUser.VisibleTimeFormat = true;
            // 
            // gbUserPeriodicReport
            // 
            this.gbUserPeriodicReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbUserPeriodicReport.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbUserPeriodicReport.Controls.Add(this.dgvUserDailyReport);
            this.gbUserPeriodicReport.Controls.Add(this.pbReport);
            this.gbUserPeriodicReport.Location = new System.Drawing.Point(3, 3);
            this.gbUserPeriodicReport.Name = "gbUserPeriodicReport";
            this.gbUserPeriodicReport.Size = new System.Drawing.Size(832, 276);
            this.gbUserPeriodicReport.TabIndex = 0;
            this.gbUserPeriodicReport.TabStop = false;
            this.gbUserPeriodicReport.Text = "근태 일일기간";
            // 
            // dgvUserDailyReport
            // 
            this.dgvUserDailyReport.AllowUserToAddRows = false;
            this.dgvUserDailyReport.AllowUserToDeleteRows = false;
            this.dgvUserDailyReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUserDailyReport.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUserDailyReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUserDailyReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserDailyReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.userID,
            this.userAuthID,
            this.userName,
            this.userCompany,
            this.userDepartment,
            this.userPosition,
            this.dgvWorkDate,
            this.workStartHour,
            this.workEndHour,
            this.userBreakTime,
            this.userExtraWorkHour,
            this.userValidExtraWorkHour,
            this.userEarlyWorkHour,
            this.userOrdinaryWorkHour,
            this.userWholeWorkTime,
            this.reportExtraInfo,
            this.userLateTime,
            this.userEarlyLeaveTime,
            this.shiftName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUserDailyReport.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUserDailyReport.Location = new System.Drawing.Point(10, 30);
            this.dgvUserDailyReport.MultiSelect = false;
            this.dgvUserDailyReport.Name = "dgvUserDailyReport";
            this.dgvUserDailyReport.ReadOnly = true;
            this.dgvUserDailyReport.RowHeadersVisible = false;
            this.dgvUserDailyReport.RowTemplate.Height = 23;
            this.dgvUserDailyReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserDailyReport.Size = new System.Drawing.Size(815, 241);
            this.dgvUserDailyReport.TabIndex = 7;
            // 
            // userID
            // 
            this.userID.HeaderText = "사번";
            this.userID.Name = "userID";
            this.userID.ReadOnly = true;
            this.userID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.userID.Width = 82;
            // 
            // userAuthID
            // 
            this.userAuthID.HeaderText = "인증";
            this.userAuthID.Name = "userAuthID";
            this.userAuthID.ReadOnly = true;
            this.userAuthID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // userName
            // 
            this.userName.HeaderText = "성명";
            this.userName.Name = "userName";
            this.userName.ReadOnly = true;
            this.userName.Width = 70;
            // 
            // userCompany
            // 
            this.userCompany.HeaderText = "회사";
            this.userCompany.Name = "userCompany";
            this.userCompany.ReadOnly = true;
            this.userCompany.Width = 75;
            // 
            // userDepartment
            // 
            this.userDepartment.HeaderText = "부서";
            this.userDepartment.Name = "userDepartment";
            this.userDepartment.ReadOnly = true;
            this.userDepartment.Width = 75;
            // 
            // userPosition
            // 
            this.userPosition.HeaderText = "직책";
            this.userPosition.Name = "userPosition";
            this.userPosition.ReadOnly = true;
            // 
            // dgvWorkDate
            // 
            this.dgvWorkDate.HeaderText = "날짜";
            this.dgvWorkDate.Name = "dgvWorkDate";
            this.dgvWorkDate.ReadOnly = true;
            this.dgvWorkDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // workStartHour
            // 
            this.workStartHour.HeaderText = "출근";
            this.workStartHour.Name = "workStartHour";
            this.workStartHour.ReadOnly = true;
            // 
            // workEndHour
            // 
            this.workEndHour.HeaderText = "퇴근";
            this.workEndHour.Name = "workEndHour";
            this.workEndHour.ReadOnly = true;
            // 
            // userBreakTime
            // 
            this.userBreakTime.HeaderText = "휴게";
            this.userBreakTime.Name = "userBreakTime";
            this.userBreakTime.ReadOnly = true;
            // 
            // userExtraWorkHour
            // 
            this.userExtraWorkHour.HeaderText = "총잔업";
            this.userExtraWorkHour.Name = "userExtraWorkHour";
            this.userExtraWorkHour.ReadOnly = true;
            // 
            // userValidExtraWorkHour
            // 
            this.userValidExtraWorkHour.HeaderText = "잔업인정";
            this.userValidExtraWorkHour.Name = "userValidExtraWorkHour";
            this.userValidExtraWorkHour.ReadOnly = true;
            this.userValidExtraWorkHour.Width = 120;
            // 
            // userEarlyWorkHour
            // 
            this.userEarlyWorkHour.HeaderText = "조기근무";
            this.userEarlyWorkHour.Name = "userEarlyWorkHour";
            this.userEarlyWorkHour.ReadOnly = true;
            this.userEarlyWorkHour.Width = 110;
            // 
            // userOrdinaryWorkHour
            // 
            this.userOrdinaryWorkHour.HeaderText = "정상근무";
            this.userOrdinaryWorkHour.Name = "userOrdinaryWorkHour";
            this.userOrdinaryWorkHour.ReadOnly = true;
            this.userOrdinaryWorkHour.Width = 110;
            // 
            // userWholeWorkTime
            // 
            this.userWholeWorkTime.HeaderText = "총근무";
            this.userWholeWorkTime.Name = "userWholeWorkTime";
            this.userWholeWorkTime.ReadOnly = true;
            // 
            // reportExtraInfo
            // 
            this.reportExtraInfo.HeaderText = "근무상태";
            this.reportExtraInfo.Name = "reportExtraInfo";
            this.reportExtraInfo.ReadOnly = true;
            // 
            // userLateTime
            // 
            this.userLateTime.HeaderText = "지각시간";
            this.userLateTime.Name = "userLateTime";
            this.userLateTime.ReadOnly = true;
            // 
            // userEarlyLeaveTime
            // 
            this.userEarlyLeaveTime.HeaderText = "조퇴시간";
            this.userEarlyLeaveTime.Name = "userEarlyLeaveTime";
            this.userEarlyLeaveTime.ReadOnly = true;
            // 
            // shiftName
            // 
            this.shiftName.HeaderText = "근무조";
            this.shiftName.Name = "shiftName";
            this.shiftName.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "사원번호";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn1.Width = 85;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "인증번호";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "부서명";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 75;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "사원명";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 74;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "회사명";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 75;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "직책";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "사원번호";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn7.Width = 82;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "조기근무시간";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 110;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "인증번호";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn8.Width = 65;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.HeaderText = "정상근무시간";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Width = 110;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "잔업인정시간";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 120;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "총근무시간";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "조퇴시간";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "참고";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "총잔업시간";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 85;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.HeaderText = "지각시간";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "회사명";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 75;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "휴게시간";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 85;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "부서명";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 75;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "사원명";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 70;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "직책";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "퇴근시간";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 85;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "근무명";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 65;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "출근시간";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 75;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.HeaderText = "근무명";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            // 
            // FormUserDailyPeriodic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 542);
            this.Controls.Add(this.scuserPeriodicStaticReport);
            this.Name = "FormUserDailyPeriodic";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "근태 일일기간";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUserDailyPeriodic_FormClosing);
            this.scuserPeriodicStaticReport.Panel1.ResumeLayout(false);
            this.scuserPeriodicStaticReport.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scuserPeriodicStaticReport)).EndInit();
            this.scuserPeriodicStaticReport.ResumeLayout(false);
            this.gbUserPeriodicReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserDailyReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar pbReport;
        private System.Windows.Forms.SplitContainer scuserPeriodicStaticReport;
        private System.Windows.Forms.GroupBox gbUserPeriodicReport;
        private System.Windows.Forms.DataGridView dgvUserDailyReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn userID;
        private System.Windows.Forms.DataGridViewTextBoxColumn userAuthID;
        private System.Windows.Forms.DataGridViewTextBoxColumn userName;
        private System.Windows.Forms.DataGridViewTextBoxColumn userCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn userDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn userPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWorkDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn workStartHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn workEndHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn userBreakTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn userExtraWorkHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn userValidExtraWorkHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn userEarlyWorkHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn userOrdinaryWorkHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn userWholeWorkTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportExtraInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn userLateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn userEarlyLeaveTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn shiftName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private UCSearchUser ucSearchUser;
    }
}

using System;
using System.Collections;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Search panel at the top of the report forms: the period, the report options and the
    /// search, print and export controls. A report form reads the period and alUsers (string[6]:
    /// id, auth id, name, company, department, position) when one of the search events arrives.
    /// </summary>
    public class UCSearchUser : UserControl
    {
        public delegate void SearchSelectedUser(userInfoSummary ui, bool bOvercheck);
        public delegate void SearchAllUsers(bool bOvercheck);
        public delegate void ExportReport(ReportTypeEnums type);

        public event SearchSelectedUser SearchSelectedUserEvent;
        public event SearchAllUsers SearchAllUsersEvent;
        public event ExportReport ExportReportEvent;

        /// <summary>
        /// Handlers attach straight to the inner button, so the sender they receive is btnPrint.
        /// </summary>
        public event EventHandler btnPrintClick
        {
            add { this.btnPrint.Click += value; }
            remove { this.btnPrint.Click -= value; }
        }

        bool visibleCbOvercheck = true;
        bool visibleCbReport = true;
        bool visibleClbTA = true;
        bool visiblePrintBtn = true;
        bool visibleTimeFormat = true;

        public UCSearchUser()
        {
            InitializeComponent();

            alUsers = new ArrayList();
            bSearchAll = true;
            dtpStartDate.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpEndDate.Value = DateTime.Today;
        }

        #region Properties
        public ArrayList alUsers { get; set; }

        public bool bSearchAll { get; set; }

        public bool bSelectedUser { get; set; }

        public bool bRetireUsers { get; set; }

        public bool EnableSearchBtn
        {
            get { return btnSearch.Enabled; }
            set { btnSearch.Enabled = value; }
        }

        /// <summary>
        /// True while the period is whole days; false when cbTimeFormat adds the time of day.
        /// </summary>
        public bool bDateFormat
        {
            get { return !cbTimeFormat.Checked; }
        }

        public string SearchStartDate
        {
            get { return dtpStartDate.Value.ToString(Utils.DATE_SHORT); }
        }

        public string SearchEndDate
        {
            get { return dtpEndDate.Value.ToString(Utils.DATE_SHORT); }
        }

        public string SearchStartDateTime
        {
            get { return dtpStartDate.Value.ToString(Utils.DATE_LONG); }
        }

        public string SearchEndDateTime
        {
            get { return dtpEndDate.Value.ToString(Utils.DATE_LONG); }
        }

        public bool VisibleCbOvercheck
        {
            get { return visibleCbOvercheck; }
            set { visibleCbOvercheck = value; cbOvercheck.Visible = value; }
        }

        public bool VisibleCbReport
        {
            get { return visibleCbReport; }
            set { visibleCbReport = value; lblReport.Visible = value; cbReport.Visible = value; }
        }

        public bool VisibleClbTA
        {
            get { return visibleClbTA; }
            set { visibleClbTA = value; clbTA.Visible = value; }
        }

        public bool VisiblePrintBtn
        {
            get { return visiblePrintBtn; }
            set { visiblePrintBtn = value; btnPrint.Visible = value; }
        }

        public bool VisibleTimeFormat
        {
            get { return visibleTimeFormat; }
            set { visibleTimeFormat = value; cbTimeFormat.Visible = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The report covers one person at a time.
        /// </summary>
        public void SetPersonOnly()
        {
            bSearchAll = false;
            bSelectedUser = true;
        }

        /// <summary>
        /// Called when FormCodeMgmt changed the codes; the panel keeps no code lists yet.
        /// </summary>
        public void UpdateCodes()
        {
        }

        public void ClearReportType()
        {
            cbReport.SelectedIndex = -1;
        }
        #endregion

        #region Events
        private void cbTimeFormat_CheckedChanged(object sender, EventArgs e)
        {
            string format = cbTimeFormat.Checked ? "yyyy-MM-dd HH:mm" : "yyyy-MM-dd";
            dtpStartDate.CustomFormat = format;
            dtpEndDate.CustomFormat = format;
        }

        private void cbReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbReport.SelectedIndex >= 0 && ExportReportEvent != null)
                ExportReportEvent((ReportTypeEnums)cbReport.SelectedIndex);
        }
        #endregion

        #region Component Designer generated code
        private Label lblPeriod;
        private DateTimePicker dtpStartDate;
        private Label lblTilde;
        private DateTimePicker dtpEndDate;
        private CheckBox cbTimeFormat;
        private CheckBox cbOvercheck;
        private CheckedListBox clbTA;
        private Label lblReport;
        private ComboBox cbReport;
        private Button btnSearch;
        private Button btnPrint;

        private void InitializeComponent()
        {
            this.lblPeriod = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblTilde = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.cbTimeFormat = new System.Windows.Forms.CheckBox();
            this.cbOvercheck = new System.Windows.Forms.CheckBox();
            this.clbTA = new System.Windows.Forms.CheckedListBox();
            this.lblReport = new System.Windows.Forms.Label();
            this.cbReport = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(12, 17);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.TabIndex = 0;
            this.lblPeriod.Text = "검색기간";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(80, 13);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(140, 21);
            this.dtpStartDate.TabIndex = 1;
            // 
            // lblTilde
            // 
            this.lblTilde.AutoSize = true;
            this.lblTilde.Location = new System.Drawing.Point(226, 17);
            this.lblTilde.Name = "lblTilde";
            this.lblTilde.TabIndex = 2;
            this.lblTilde.Text = "~";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(246, 13);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(140, 21);
            this.dtpEndDate.TabIndex = 3;
            // 
            // cbTimeFormat
            // 
            this.cbTimeFormat.AutoSize = true;
            this.cbTimeFormat.Location = new System.Drawing.Point(400, 15);
            this.cbTimeFormat.Name = "cbTimeFormat";
            this.cbTimeFormat.TabIndex = 4;
            this.cbTimeFormat.Text = "시간지정";
            this.cbTimeFormat.UseVisualStyleBackColor = true;
            this.cbTimeFormat.CheckedChanged += new System.EventHandler(this.cbTimeFormat_CheckedChanged);
            // 
            // cbOvercheck
            // 
            this.cbOvercheck.AutoSize = true;
            this.cbOvercheck.Location = new System.Drawing.Point(490, 15);
            this.cbOvercheck.Name = "cbOvercheck";
            this.cbOvercheck.TabIndex = 5;
            this.cbOvercheck.Text = "연장근무확인";
            this.cbOvercheck.UseVisualStyleBackColor = true;
            // 
            // clbTA
            // 
            this.clbTA.CheckOnClick = true;
            this.clbTA.Items.AddRange(new object[] { "출근", "퇴근", "외출", "귀사" });
            this.clbTA.Location = new System.Drawing.Point(200, 48);
            this.clbTA.Name = "clbTA";
            this.clbTA.Size = new System.Drawing.Size(120, 68);
            this.clbTA.TabIndex = 6;
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.Location = new System.Drawing.Point(12, 52);
            this.lblReport.Name = "lblReport";
            this.lblReport.TabIndex = 7;
            this.lblReport.Text = "파일출력";
            // 
            // cbReport
            // 
            this.cbReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReport.Items.AddRange(new object[] { "Excel", "CSV" });
            this.cbReport.Location = new System.Drawing.Point(80, 48);
            this.cbReport.Name = "cbReport";
            this.cbReport.Size = new System.Drawing.Size(100, 20);
            this.cbReport.TabIndex = 8;
            this.cbReport.SelectedIndexChanged += new System.EventHandler(this.cbReport_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(600, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 28);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(700, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 28);
            this.btnPrint.TabIndex = 10;
            this.btnPrint.Text = "인쇄";
            this.btnPrint.UseVisualStyleBackColor = true;
            // 
            // UCSearchUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.lblTilde);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.cbTimeFormat);
            this.Controls.Add(this.cbOvercheck);
            this.Controls.Add(this.clbTA);
            this.Controls.Add(this.lblReport);
            this.Controls.Add(this.cbReport);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnPrint);
            this.Name = "UCSearchUser";
            this.Size = new System.Drawing.Size(838, 250);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

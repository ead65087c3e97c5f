using System;
using System.Collections;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Search panel at the top of the report forms: company, department and name pick the users
    /// listed from the DB (retired ones when bRetireUsers is set), 전체 searches every listed user,
    /// 개인 the selected one, over the period; the report type exports and 인쇄 prints. A report
    /// form reads the period and alUsers (string[6]: id, auth id, name, company, department,
    /// position) when one of the search events arrives.
    /// </summary>
    public partial class UCSearchUser : UserControl
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        const string ALL = "전체";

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
        bool visiblePrintBtn = true;
        bool visibleTimeFormat = true;

        public UCSearchUser()
        {
            InitializeComponent();

            alUsers = new ArrayList();
            dtpStartDate.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpEndDate.Value = DateTime.Today;
        }

        #region Properties
        /// <summary>
        /// The users of the last 전체 search, string[6] each.
        /// </summary>
        public ArrayList alUsers { get; set; }

        public bool bSearchAll
        {
            get { return rbAll.Checked; }
            set { rbAll.Checked = value; rbPerson.Checked = !value; }
        }

        public bool bSelectedUser
        {
            get { return rbPerson.Checked; }
            set { rbPerson.Checked = value; rbAll.Checked = !value; }
        }

        /// <summary>
        /// Lists retired users (userWorkInfo.userResignationStatus) instead of working ones.
        /// </summary>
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

        /// <summary>
        /// The report forms' designers hide a TA list here; nothing reads one, so the panel has none.
        /// </summary>
        public bool VisibleClbTA { get; set; }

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
        /// The report covers one person at a time: 전체 is not offered.
        /// </summary>
        public void SetPersonOnly()
        {
            bSelectedUser = true;
            rbAll.Enabled = false;
        }

        /// <summary>
        /// Reloads the company and department lists (FormCodeMgmt changed the codes), keeping the
        /// chosen entries where they still exist, and lists the users again.
        /// </summary>
        public void UpdateCodes()
        {
            string company = cbCompany.Text;
            string department = cbDepartment.Text;

            cbCompany.Items.Clear();
            if (FormMain.IS_ADMIN)
            {
                cbCompany.Items.Add(ALL);
                foreach (string[] code in FormMain.DBM.getCompanyList())
                    cbCompany.Items.Add(code[1]);
            }
            else
            {
                // Other accounts see only their own company's people.
                cbCompany.Items.Add(FormMain.LoginedCompanyName);
            }
            cbCompany.Enabled = cbCompany.Items.Count > 1;

            cbDepartment.Items.Clear();
            cbDepartment.Items.Add(ALL);
            foreach (string[] code in FormMain.DBM.getDepartmentList())
                cbDepartment.Items.Add(code[1]);

            cbCompany.SelectedIndex = Math.Max(0, cbCompany.Items.IndexOf(company));
            cbDepartment.SelectedIndex = Math.Max(0, cbDepartment.Items.IndexOf(department));

            LoadUsers();
        }

        public void ClearReportType()
        {
            cbReport.SelectedIndex = -1;
        }

        /// <summary>
        /// Exports dgv as the chosen report type (an empty grid only gets a notice) and clears the
        /// choice, for the report forms' ExportReportEvent.
        /// </summary>
        public void ExportGrid(ReportTypeEnums type, string title, DataGridView dgv)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("출력할 데이터가 없습니다.");
            }
            else
            {
                try
                {
                    Utils.reportExtract(type == ReportTypeEnums.Excel ? "XLS" : "CSV", title, dgv);
                }
                catch (Exception err)
                {
                    logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
                }
            }
            ClearReportType();
        }

        /// <summary>
        /// Lists the users of the chosen company and department whose name holds tbName's text.
        /// </summary>
        void LoadUsers()
        {
            try
            {
                string company = (cbCompany.Text == ALL) ? "" : cbCompany.Text;
                string department = (cbDepartment.Text == ALL) ? "" : cbDepartment.Text;
                dgvUsers.Rows.Clear();
                foreach (string[] user in FormMain.DBM.getUserList(company, department, "", "", tbName.Text.Trim(), "", bRetireUsers))
                    dgvUsers.Rows.Add(user[0], user[1], user[2], user[3], user[4], user[5]);
                // No one is chosen until a row is clicked.
                dgvUsers.CurrentCell = null;
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
            }
        }

        static string[] ToUserInfo(DataGridViewRow row)
        {
            string[] user = new string[6];
            for (int i = 0; i < user.Length; i++)
                user[i] = Convert.ToString(row.Cells[i].Value);
            return user;
        }
        #endregion

        #region Events
        private void UCSearchUser_Load(object sender, EventArgs e)
        {
            // The designer of a form sets bRetireUsers after the constructor, so the lists are
            // read once the panel is shown.
            UpdateCodes();
        }

        private void cbCode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LoadUsers();
        }

        private void btnFindUser_Click(object sender, EventArgs e)
        {
            LoadUsers();
        }

        private void tbName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                LoadUsers();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (bSearchAll)
            {
                alUsers = new ArrayList();
                foreach (DataGridViewRow row in dgvUsers.Rows)
                    alUsers.Add(ToUserInfo(row));

                if (SearchAllUsersEvent != null)
                    SearchAllUsersEvent(cbOvercheck.Checked);
            }
            else
            {
                if (dgvUsers.CurrentRow == null)
                {
                    MessageBox.Show("사원을 선택해 주십시오");
                    return;
                }

                string[] user = ToUserInfo(dgvUsers.CurrentRow);
                userInfoSummary ui = new userInfoSummary();
                ui.userID = user[0];
                ui.userAuthID = user[1];
                ui.userName = user[2];
                ui.userCompanyName = user[3];
                ui.userDepartmentName = user[4];
                ui.userPosition = user[5];

                if (SearchSelectedUserEvent != null)
                    SearchSelectedUserEvent(ui, cbOvercheck.Checked);
            }
        }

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
    }
}

using System;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 방과후 (rbAfterSchoolSchedule, hidden by FormMain): enters the minutes deducted from the
    /// checked users' overtime on every day of a period (an after-school class and the like,
    /// UserDailyDeduction), and lists the period's deductions. A user is matched by privateID, so
    /// one without it is left out. The overtime report subtracts these minutes.
    /// </summary>
    public partial class FormAfterSchoolSchedule : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private DBManager dbm = FormMain.DBM;

        public FormAfterSchoolSchedule()
        {
            InitializeComponent();

            dtpStartDate.Value = DateTime.Today;
            dtpEndDate.Value = DateTime.Today;

            clbUsers.DisplayMember = "DisplayName";
            foreach (clsOvertimeUser user in dbm.getUserListForOvertime())
            {
                if (user.privateID.Length > 0)
                    clbUsers.Items.Add(user);
            }

            loadSchedule();
        }

        private void cbAllUsers_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clbUsers.Items.Count; i++)
                clbUsers.SetItemChecked(i, cbAllUsers.Checked);
        }

        private void loadSchedule()
        {
            try
            {
                dgvSchedule.Rows.Clear();
                foreach (clsAfterSchoolScheduleRecords r in dbm.getAfterSchoolScheduleList(dtpStartDate.Value.Date, dtpEndDate.Value.Date))
                {
                    dgvSchedule.Rows.Add(new string[] {
                        r.OvertimeDate.ToString(Utils.DATE_SHORT), r.userID, r.userName, r.privateID, r.userCompanyName, r.userDepartmentName,
                        r.Deductions.ToString(), r.DeductionType });
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            loadSchedule();
        }

        /// <summary>
        /// One deduction per checked user and day; one already entered for that day is replaced.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            if (clbUsers.CheckedItems.Count == 0)
            {
                MessageBox.Show("사원을 선택해 주십시오");
                return;
            }
            if (dtpEndDate.Value.Date < dtpStartDate.Value.Date || tbType.Text.Trim().Length == 0)
            {
                MessageBox.Show("기간과 구분을 확인해 주십시오");
                return;
            }

            for (DateTime day = dtpStartDate.Value.Date; day <= dtpEndDate.Value.Date; day = day.AddDays(1))
            {
                foreach (clsOvertimeUser user in clbUsers.CheckedItems)
                {
                    clsAfterSchoolSchedule schedule = new clsAfterSchoolSchedule();
                    schedule.privateID = user.privateID;
                    schedule.OvertimeDate = day;
                    schedule.Deductions = (int)nudDeductions.Value;
                    schedule.DeductionType = tbType.Text.Trim();
                    dbm.InsertAfterSchoolSchedule(schedule);
                }
            }
            loadSchedule();
        }
    }
}

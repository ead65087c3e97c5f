using System;
using System.Windows.Forms;
using NLog;
using ZenneLix.NTimekeeper3.Overtime;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 연장근무 (rbOvertimeSchedule): orders overtime for the checked users on every day of a
    /// period, from a start to an end time with the minutes allowed, and lists the period's orders
    /// beside the overtime rule of each user's employment type. 기간삭제 removes the orders that lie
    /// wholly inside the period. The overtime report counts only ordered overtime.
    /// </summary>
    public partial class FormOvertimeSchedule : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private DBManager dbm = FormMain.DBM;

        public FormOvertimeSchedule()
        {
            InitializeComponent();

            dtpStartDate.Value = DateTime.Today;
            dtpEndDate.Value = DateTime.Today;
            dtpStartTime.Value = DateTime.Today.AddHours(18);
            dtpEndTime.Value = DateTime.Today.AddHours(21);

            clbUsers.DisplayMember = "DisplayName";
            foreach (clsOvertimeUser user in dbm.getUserListForOvertime())
                clbUsers.Items.Add(user);

            loadSchedule();
        }

        private void cbAllUsers_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clbUsers.Items.Count; i++)
                clbUsers.SetItemChecked(i, cbAllUsers.Checked);
        }

        /// <summary>
        /// The period's orders joined with the rule of each user's employment type.
        /// </summary>
        private void loadSchedule()
        {
            try
            {
                dgvSchedule.Rows.Clear();
                foreach (OvertimeSchedule os in dbm.LoadMergedOvertimeSchedule(dtpStartDate.Value.Date, dtpEndDate.Value.Date))
                {
                    dgvSchedule.Rows.Add(new string[] {
                        os.OvertimeDate.ToString(Utils.DATE_SHORT), os.userID, os.userName, os.contractType,
                        os.StartDate.ToString(Utils.DATE_LONG), os.EndDate.ToString(Utils.DATE_LONG), os.PermittedOvertime.ToString(),
                        os.ClockIn, os.ClockOut });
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
        /// One order per checked user and day; an order that already exists for that user and day
        /// is replaced. An end time not after the start time ends on the next day.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            if (clbUsers.CheckedItems.Count == 0)
            {
                MessageBox.Show("사원을 선택해 주십시오");
                return;
            }
            if (dtpEndDate.Value.Date < dtpStartDate.Value.Date)
            {
                MessageBox.Show("기간을 확인해 주십시오");
                return;
            }

            TimeSpan startTime = dtpStartTime.Value.TimeOfDay;
            TimeSpan endTime = dtpEndTime.Value.TimeOfDay;
            for (DateTime day = dtpStartDate.Value.Date; day <= dtpEndDate.Value.Date; day = day.AddDays(1))
            {
                foreach (clsOvertimeUser user in clbUsers.CheckedItems)
                {
                    clsOvertimeSchedule schedule = new clsOvertimeSchedule();
                    schedule.userID = user.userID;
                    schedule.OvertimeDate = day;
                    schedule.StartDate = day + new TimeSpan(startTime.Hours, startTime.Minutes, 0);
                    schedule.EndDate = day.AddDays(endTime > startTime ? 0 : 1) + new TimeSpan(endTime.Hours, endTime.Minutes, 0);
                    schedule.PermittedOvertime = (int)nudPermitted.Value;
                    dbm.InsertOvertimeSchedule(schedule);
                }
            }
            loadSchedule();
        }

        private void btnDeletePeriod_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(dtpStartDate.Value.ToString(Utils.DATE_SHORT) + " ~ " + dtpEndDate.Value.ToString(Utils.DATE_SHORT) + " 기간의 연장근무를 모두 삭제하시겠습니까?",
                "삭제", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // Orders that end by the midnight after the last day.
            dbm.DeleteOvertimeSchedule(dtpStartDate.Value.Date, dtpEndDate.Value.Date.AddDays(1));
            loadSchedule();
        }
    }
}

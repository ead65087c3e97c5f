/*
 * Lists the overtime orders of a date range so one can be corrected or deleted, and edits the
 * overtime rule of each employment type. The constructor fills the user combo (the all-users entry
 * first), the contract list box with its parallel contracts list, and then both grids. Selecting a
 * schedule row copies its cells into the edit controls, and btnUpdate reads them back. Selecting a
 * contract loads its rule into the rule controls, and btnSaveRule validates them and then updates
 * or inserts. Each change reloads the grid it touched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 연장근무관리 (rbOvertimeScheduleMgmt): the overtime orders of a period (of everyone or of one
    /// user), each one corrected or deleted; and the overtime rule of each employment type: the
    /// normal clock-in and -out, the working weekdays, the minutes deducted and allowed on working
    /// days and other days (HHmm), part-time work, early work counted only from one hour, and the
    /// double deduction on a long day off. The overtime report works with these rules.
    /// </summary>
    public partial class FormOvertimeScheduleMgmt : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// All reads and writes go through the DBManager that FormMain holds.
        /// </summary>
        private DBManager dbm = FormMain.DBM;

        /// <summary>
        /// This entry is a plain string, so cbUser.SelectedItem as clsOvertimeUser gives null for
        /// it, and loadSchedule then queries every user.
        /// </summary>
        const string ALL = "전체";

        /// <summary>
        /// {contractCode, contractType} of each entry of lbContracts.
        /// </summary>
        private List<string[]> contracts = new List<string[]>();

        public FormOvertimeScheduleMgmt()
        {
            InitializeComponent();

            // Moves back to the first day of the current month. For example, on the 17th,
            // AddDays(1 - 17) = AddDays(-16) gives the 1st.
            dtpStartDate.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpEndDate.Value = DateTime.Today;

            cbUser.DisplayMember = "DisplayName";
            cbUser.Items.Add(ALL);
            // Users are added as objects and show their DisplayName, so loadSchedule can read
            // userID straight from the selected item.
            foreach (clsOvertimeUser user in dbm.getUserListForOvertime())
                cbUser.Items.Add(user);
            cbUser.SelectedIndex = 0;

            // contracts and lbContracts.Items are filled in the same order, so a list box index is
            // also an index into contracts, and the two must stay in step.
            foreach (string[] contract in dbm.getUserContractTypeList())
            {
                contracts.Add(contract);
                lbContracts.Items.Add(contract[1]);
            }

            loadSchedule();
            loadRules();
        }

        #region 연장근무 일정
        private void loadSchedule()
        {
            try
            {
                // Exceptions below are only logged and not shown, so after a failure the grid
                // keeps just the rows added before it.
                dgvSchedule.Rows.Clear();
                clsOvertimeUser user = cbUser.SelectedItem as clsOvertimeUser;
                List<clsOvertimeScheduleRecords> records = (user == null)
                    ? dbm.getOvertimeScheduleList(dtpStartDate.Value.Date, dtpEndDate.Value.Date)
                    : dbm.getOvertimeScheduleList(user.userID, dtpStartDate.Value.Date, dtpEndDate.Value.Date);

                foreach (clsOvertimeScheduleRecords r in records)
                {
                    // Values are written as text in grid column order. SelectionChanged and
                    // btnUpdate read these cells back by column index and convert the text, so the
                    // DATE_SHORT and DATE_LONG formats must stay readable by Convert.ToDateTime.
                    dgvSchedule.Rows.Add(new string[] {
                        r.schedule_id.ToString(), r.OvertimeDate.ToString(Utils.DATE_SHORT), r.userID, r.userName, r.userCompanyName,
                        r.userDepartmentName, r.userContractType, r.StartDate.ToString(Utils.DATE_LONG), r.EndDate.ToString(Utils.DATE_LONG),
                        r.PermittedOvertime.ToString() });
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

        private void dgvSchedule_SelectionChanged(object sender, EventArgs e)
        {
            // A row being added is selected before its cells are filled.
            DataGridViewRow row = dgvSchedule.CurrentRow;
            if (row == null || Convert.ToString(row.Cells[colScheduleID.Index].Value).Length == 0)
                return;

            // The cell texts written by loadSchedule are parsed back here; nudPermitted throws if
            // the permitted value falls outside its Minimum and Maximum.
            dtpOvertimeDate.Value = Convert.ToDateTime(row.Cells[colOvertimeDate.Index].Value);
            dtpStartTime.Value = Convert.ToDateTime(row.Cells[colStartDate.Index].Value);
            dtpEndTime.Value = Convert.ToDateTime(row.Cells[colEndDate.Index].Value);
            nudPermitted.Value = Convert.ToDecimal(row.Cells[colPermitted.Index].Value);
        }

        /// <summary>
        /// Moves the chosen order to the day and times entered; an end time not after the start
        /// time ends on the next day.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dgvSchedule.CurrentRow;
            if (row == null)
            {
                MessageBox.Show("연장근무를 선택해 주십시오");
                return;
            }

            DateTime day = dtpOvertimeDate.Value.Date;
            TimeSpan startTime = dtpStartTime.Value.TimeOfDay;
            TimeSpan endTime = dtpEndTime.Value.TimeOfDay;
            // Seconds are dropped, so only hours and minutes reach the database.
            DateTime start = day + new TimeSpan(startTime.Hours, startTime.Minutes, 0);
            // For example, on day 5 with a start of 22:00 and an end of 02:00, the end becomes
            // 02:00 on day 6. Equal start and end times give a 24-hour order.
            DateTime end = day.AddDays(endTime > startTime ? 0 : 1) + new TimeSpan(endTime.Hours, endTime.Minutes, 0);

            // The schedule ID and user ID come from the selected row and cannot be edited here;
            // the grid is reloaded so it shows the stored values.
            dbm.updateOvertimeSchedule(Convert.ToInt32(row.Cells[colScheduleID.Index].Value), Convert.ToString(row.Cells[colUserID.Index].Value),
                day, start, end, (int)nudPermitted.Value);
            loadSchedule();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dgvSchedule.CurrentRow;
            if (row == null)
            {
                MessageBox.Show("연장근무를 선택해 주십시오");
                return;
            }

            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show("선택한 연장근무를 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            dbm.deleteOvertimeSchedule(Convert.ToInt32(row.Cells[colScheduleID.Index].Value));
            loadSchedule();
        }
        #endregion

        #region 연장근무 규칙
        /// <summary>
        /// The rules of the employment types that have one.
        /// </summary>
        private void loadRules()
        {
            dgvRules.Rows.Clear();
            // Reads every stored rule afresh; the key is shown in the first column and is the same
            // text btnSaveRule looks up with contract[1].
            foreach (KeyValuePair<string, clsOvertimeRule> item in dbm.LoadOvertimeRuleWithHashtable())
            {
                clsOvertimeRule r = item.Value;
                string days = "";
                // The flags run from Sunday, matching the character order of the weekday string,
                // so a Monday-to-Friday rule shows as 월화수목금.
                bool[] flags = { r.bSunday, r.bMonday, r.bTuesday, r.bWednesday, r.bThursday, r.bFriday, r.bSaturday };
                for (int i = 0; i < flags.Length; i++)
                {
                    if (flags[i])
                        days += "일월화수목금토"[i];
                }
                dgvRules.Rows.Add(new string[] {
                    item.Key, r.ClockIn, r.ClockOut, days, r.WeekdaysDeduction, r.WeekendDeduction, r.WeekdaysPermitted, r.WeekendPermitted,
                    r.bIsPartTime ? "O" : "", r.bIsEarlyWorkOver1Hour ? "O" : "", r.bIsDeductionByTime ? "O" : "" });
            }
        }

        private void lbContracts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which would fail as an index into
            // contracts.
            if (lbContracts.SelectedIndex < 0)
                return;
            string[] contract = contracts[lbContracts.SelectedIndex];

            // A type without a rule shows the default rule, saved as a new one.
            clsOvertimeRule rule = dbm.GetOvertimeRule(contract[0]);
            // The rule's HHmm strings go into the text boxes unchanged, so btnSaveRule can check
            // them in the same format.
            tbClockIn.Text = rule.ClockIn;
            tbClockOut.Text = rule.ClockOut;
            cbSunday.Checked = rule.bSunday;
            cbMonday.Checked = rule.bMonday;
            cbTuesday.Checked = rule.bTuesday;
            cbWednesday.Checked = rule.bWednesday;
            cbThursday.Checked = rule.bThursday;
            cbFriday.Checked = rule.bFriday;
            cbSaturday.Checked = rule.bSaturday;
            tbWeekdaysDeduction.Text = rule.WeekdaysDeduction;
            tbWeekendDeduction.Text = rule.WeekendDeduction;
            tbWeekdaysPermitted.Text = rule.WeekdaysPermitted;
            tbWeekendPermitted.Text = rule.WeekendPermitted;
            cbPartTime.Checked = rule.bIsPartTime;
            cbEarlyWorkOver1Hour.Checked = rule.bIsEarlyWorkOver1Hour;
            cbDeductionByTime.Checked = rule.bIsDeductionByTime;
        }

        private void btnSaveRule_Click(object sender, EventArgs e)
        {
            if (lbContracts.SelectedIndex < 0)
            {
                MessageBox.Show("고용형태를 선택해 주십시오");
                return;
            }

            // Each of the six fields must parse exactly as HHmm. For example, 0830 passes, while
            // 830 or 2460 fails; at the first bad field the box gets focus and nothing is saved.
            TextBox[] hhmm = { tbClockIn, tbClockOut, tbWeekdaysDeduction, tbWeekendDeduction, tbWeekdaysPermitted, tbWeekendPermitted };
            foreach (TextBox tb in hhmm)
            {
                DateTime t;
                if (!DateTime.TryParseExact(tb.Text, "HHmm", null, System.Globalization.DateTimeStyles.None, out t))
                {
                    MessageBox.Show("시간은 HHmm 형식으로 입력해 주십시오 (예: 0830)");
                    tb.Focus();
                    return;
                }
            }

            string[] contract = contracts[lbContracts.SelectedIndex];
            // A new rule object is filled from the controls, so every field is saved as shown, not
            // merged with the stored rule.
            clsOvertimeRule rule = new clsOvertimeRule();
            rule.contractCode = contract[0];
            rule.ClockIn = tbClockIn.Text;
            rule.ClockOut = tbClockOut.Text;
            rule.bSunday = cbSunday.Checked;
            rule.bMonday = cbMonday.Checked;
            rule.bTuesday = cbTuesday.Checked;
            rule.bWednesday = cbWednesday.Checked;
            rule.bThursday = cbThursday.Checked;
            rule.bFriday = cbFriday.Checked;
            rule.bSaturday = cbSaturday.Checked;
            rule.WeekdaysDeduction = tbWeekdaysDeduction.Text;
            rule.WeekendDeduction = tbWeekendDeduction.Text;
            rule.WeekdaysPermitted = tbWeekdaysPermitted.Text;
            rule.WeekendPermitted = tbWeekendPermitted.Text;
            rule.bIsPartTime = cbPartTime.Checked;
            rule.bIsEarlyWorkOver1Hour = cbEarlyWorkOver1Hour.Checked;
            rule.bIsDeductionByTime = cbDeductionByTime.Checked;

            // Whether the rule exists is decided by reloading all rules and looking up the
            // contract type text, while the rule itself carries the contract code.
            if (dbm.LoadOvertimeRuleWithHashtable().ContainsKey(contract[1]))
                dbm.UpdateOvertimeRule(rule);
            else
                dbm.InsertOvertimeRule(rule);
            // The rules grid is reloaded so it shows the inserted or updated rule.
            loadRules();
        }
        #endregion
    }
}

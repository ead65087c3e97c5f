/*
 * Lists overtime deductions for a date range, for all users or one chosen user, and lets a
 * selected deduction be edited or deleted. The constructor sets the default period and the user
 * list, then loads the grid once. Picking a row copies its day, minutes and type into the edit
 * controls. The update and delete buttons read the current row's cells, write through the shared
 * DBManager, then reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 방과후관리 (rbAfterSchoolScheduleMgmt, hidden by FormMain): the overtime deductions of a
    /// period, of everyone or of one user, each one corrected (day, minutes, 구분) or deleted.
    /// </summary>
    public partial class FormAfterSchooScheduleMgmt : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Database manager shared from FormMain; every read and write on this form goes through
        /// it.
        /// </summary>
        private DBManager dbm = FormMain.DBM;

        const string ALL = "전체";

        public FormAfterSchooScheduleMgmt()
        {
            InitializeComponent();

            // Moves back to day 1 of the current month: on day 17, AddDays(1 - 17) is
            // AddDays(-16).
            dtpStartDate.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpEndDate.Value = DateTime.Today;

            cbUser.DisplayMember = "DisplayName";
            // The string entry is not a clsOvertimeUser, so selecting it makes loadSchedule query
            // all users.
            cbUser.Items.Add(ALL);
            foreach (clsOvertimeUser user in dbm.getUserListForOvertime())
            {
                // Users with an empty privateID are left out of the list.
                if (user.privateID.Length > 0)
                    cbUser.Items.Add(user);
            }
            cbUser.SelectedIndex = 0;

            loadSchedule();
        }

        private void loadSchedule()
        {
            try
            {
                // Cleared first so repeated searches replace the rows instead of appending to
                // them.
                dgvSchedule.Rows.Clear();
                clsOvertimeUser user = cbUser.SelectedItem as clsOvertimeUser;
                // A null user selects the period-only query. .Date drops the time part of both
                // pickers.
                List<clsAfterSchoolScheduleRecords> records = (user == null)
                    ? dbm.getAfterSchoolScheduleList(dtpStartDate.Value.Date, dtpEndDate.Value.Date)
                    : dbm.getAfterSchoolScheduleList(user.userID, dtpStartDate.Value.Date, dtpEndDate.Value.Date);

                foreach (clsAfterSchoolScheduleRecords r in records)
                {
                    // Array order must match the grid's column order, because the handlers below
                    // read cells by column index.
                    dgvSchedule.Rows.Add(new string[] {
                        r.deduction_id.ToString(), r.OvertimeDate.ToString(Utils.DATE_SHORT), r.userID, r.userName, r.privateID,
                        r.userCompanyName, r.userDepartmentName, r.Deductions.ToString(), r.DeductionType });
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, leaving the grid empty or partly filled.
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
            if (row == null || Convert.ToString(row.Cells[colDeductionID.Index].Value).Length == 0)
                return;

            dtpDate.Value = Convert.ToDateTime(row.Cells[colDate.Index].Value);
            nudDeductions.Value = Convert.ToDecimal(row.Cells[colDeductions.Index].Value);
            tbType.Text = Convert.ToString(row.Cells[colType.Index].Value);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dgvSchedule.CurrentRow;
            if (row == null)
            {
                MessageBox.Show("공제내역을 선택해 주십시오");
                return;
            }

            // Minutes are cast from decimal to int, which truncates. The row's id and privateID go
            // with the edited values.
            dbm.updateAfterSchoolSchedule(Convert.ToInt32(row.Cells[colDeductionID.Index].Value), Convert.ToString(row.Cells[colPrivateID.Index].Value),
                dtpDate.Value.Date, (int)nudDeductions.Value, tbType.Text.Trim());
            loadSchedule();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dgvSchedule.CurrentRow;
            if (row == null)
            {
                MessageBox.Show("공제내역을 선택해 주십시오");
                return;
            }

            // Any answer but Yes leaves the record in place.
            if (MessageBox.Show("선택한 공제내역을 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            dbm.deleteAfterSchoolSchedule(Convert.ToInt32(row.Cells[colDeductionID.Index].Value));
            loadSchedule();
        }
    }
}

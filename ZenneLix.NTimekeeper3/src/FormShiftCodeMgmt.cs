/*
 * Manages shift codes through a list grid of codes and names, a group of conditions for the
 * selected code, and a grid with one schedule row per day of its rotation. Clicking a row loads
 * that code's conditions and schedule through DBManager and sets selectedShiftCode, which enables
 * the detail groups and Save. Deleting clears it and disables them again. Add, Modify and Delete
 * check codes against alShiftList, the copy read at the last list load. Save validates every
 * schedule row, writes the conditions, replaces the schedule rows and refreshes DBManager's shift
 * caches.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 근무편성 (rbShiftSchedule), opened by FormMain as an MDI child; TimeKeeper opens it as
    /// ShiftCodeManagementForm. A shift code (shiftInfo) has its conditions and a rotation of
    /// schedulePeriod days from its start date, one shiftSchedule row per day of the rotation.
    /// </summary>
    public partial class FormShiftCodeMgmt : Form
    {
        private DBManager dbm = FormMain.DBM;
        /// <summary>
        /// Holds one string[] per shift in the same order as the rows of dgvShift, so a grid row
        /// index is also an index into this list.
        /// </summary>
        private ArrayList alShiftList = new ArrayList();
        /// <summary>
        /// Null until loadShiftDetail succeeds. Save writes to this code, not to the text box, so
        /// editing tbShiftCode after a selection does not change the target.
        /// </summary>
        private string selectedShiftCode = null;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        public FormShiftCodeMgmt()
        {
            InitializeComponent();
        }

        private void FormShiftCodeMgmt_Load(object sender, EventArgs e)
        {
            loadShiftList();
            // Nothing can be edited or saved until a shift is picked.
            gbShiftDetail.Enabled = gbSchedule.Enabled = btnSave.Enabled = false;
        }

        private void loadShiftList()
        {
            alShiftList = dbm.getShiftInfoList();
            // The rows are rebuilt from alShiftList so that grid row indexes keep matching list
            // indexes.
            dgvShift.Rows.Clear();
            foreach (string[] shift in alShiftList)
                dgvShift.Rows.Add(shift[0], shift[1]);
        }

        private void dgvShift_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives RowIndex -1, which would be out of range for the
            // list.
            if (e.RowIndex < 0) return;

            string[] shift = (string[])alShiftList[e.RowIndex];
            tbShiftCode.Text = shift[0];
            tbShiftName.Text = shift[1];
            loadShiftDetail(shift[0]);
        }

        private static bool IsSet(string flag)
        {
            // Only the exact text "1" or "True" counts as set, so "true", "0", an empty string or
            // null leave the box unchecked.
            return flag == "1" || flag == "True";
        }

        private static decimal Minutes(string value)
        {
            int minutes;
            // Text that is not an integer, or null, becomes 0; "45" becomes 45.
            return int.TryParse(value, out minutes) ? minutes : 0;
        }

        private static DateTime TimeOfToday(string time, int defaultHour)
        {
            TimeSpan ts;
            // The time is placed on today's date. For example, "08:30" gives today at 08:30, and
            // unparsable text for clock-in gives today at 09:00.
            return DateTime.Today.Add(TimeSpan.TryParse(time, out ts) ? ts : TimeSpan.FromHours(defaultHour));
        }

        private void loadShiftDetail(string shiftCode)
        {
            string[] detail = dbm.getShiftDetailInfo(shiftCode);
            // If there is no detail, the earlier selection and the enabled state stay as they
            // were.
            if (detail == null) return;

            selectedShiftCode = shiftCode;
            gbShiftDetail.Enabled = gbSchedule.Enabled = btnSave.Enabled = true;

            // The rows are set before the period, whose change handler adds or drops rows.
            dgvSchedule.Rows.Clear();
            ArrayList alSchedule = dbm.getShiftSchedule(shiftCode, "");
            // ShiftDate is text, so the query orders day 10 before day 2.
            alSchedule.Sort(System.Collections.Generic.Comparer<object>.Create((a, b) => Minutes(((string[])a)[1]).CompareTo(Minutes(((string[])b)[1]))));
            foreach (string[] item in alSchedule)
                dgvSchedule.Rows.Add(item[1], item[5], item[2], item[3], item[4]);

            // The value is capped at the spinner's maximum of 31, so a stored period of 45 shows
            // as 31.
            nudPeriod.Value = Math.Min(nudPeriod.Maximum, Minutes(detail[1]));
            // ValueChanged does not fire when the value is unchanged, for example 7 before and
            // after. The call is made directly so that stored rows are still padded or trimmed to
            // the period. With period 7 and five stored rows, days 6 and 7 are added with
            // defaults.
            nudPeriod_ValueChanged(nudPeriod, EventArgs.Empty);
            DateTime start;
            // An unparsable start date falls back to today.
            dtpShiftStart.Value = DateTime.TryParse(detail[15], out start) ? start : DateTime.Today;
            cbAllowExtraBefore.Checked = IsSet(detail[3]);
            nudExtraBefore.Value = Minutes(detail[4]);
            cbAllowExtraAfter.Checked = IsSet(detail[5]);
            nudValidExtra.Value = Minutes(detail[6]);
            nudMaxExtra.Value = Minutes(detail[7]);
            nudMinExtra.Value = Minutes(detail[8]);
            cbAllowLate.Checked = IsSet(detail[9]);
            nudLateMargin.Value = Minutes(detail[10]);
            cbAllowEarlyLeave.Checked = IsSet(detail[11]);
            nudEarlyLeaveMargin.Value = Minutes(detail[12]);
            cbAllowDayOff.Checked = IsSet(detail[13]);
            nudDayOffMax.Value = Minutes(detail[14]);
            cbAutoClockIn.Checked = IsSet(detail[16]);
            dtpAutoClockIn.Value = TimeOfToday(detail[18], 9);
            cbAutoClockOut.Checked = IsSet(detail[19]);
            dtpAutoClockOut.Value = TimeOfToday(detail[21], 18);
            cbOvertimeRule.Checked = IsSet(detail[22]);
        }

        /// <summary>
        /// One schedule row per day of the rotation: new days start as 09:00-18:00 work with a
        /// 60-minute break.
        /// </summary>
        private void nudPeriod_ValueChanged(object sender, EventArgs e)
        {
            // Rows are trimmed from the end and new rows are numbered Count+1. With three rows and
            // a period of 5, days "4" and "5" are added; a period of 0 clears the grid.
            int period = (int)nudPeriod.Value;
            while (dgvSchedule.Rows.Count > period)
                dgvSchedule.Rows.RemoveAt(dgvSchedule.Rows.Count - 1);
            while (dgvSchedule.Rows.Count < period)
                dgvSchedule.Rows.Add((dgvSchedule.Rows.Count + 1).ToString(), "근무", "09:00", "18:00", "60");
        }

        private bool IsExistShiftCode(string code)
        {
            foreach (string[] shift in alShiftList)
            {
                if (shift[0] == code)
                    return true;
            }
            return false;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string code = tbShiftCode.Text.Trim();
            string name = tbShiftName.Text.Trim();
            if (code.Length == 0 || name.Length == 0)
            {
                MessageBox.Show("코드와 근무명을 입력해주세요.");
                return;
            }
            // The duplicate check uses the list from the last load, not a fresh query.
            if (IsExistShiftCode(code))
            {
                MessageBox.Show("존재하는 코드입니다.");
                return;
            }

            int res = dbm.insertShiftInfo(code, name);
            MessageBox.Show(res > 0 ? "근무코드 등록 완료" : "근무코드 등록 실패");
            loadShiftList();
            // The list is reloaded first so that the new code is in alShiftList and
            // loadShiftDetail can select it.
            loadShiftDetail(code);
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            string code = tbShiftCode.Text.Trim();
            string name = tbShiftName.Text.Trim();
            if (!IsExistShiftCode(code))
            {
                MessageBox.Show("등록되지 않은 코드입니다.");
                return;
            }
            if (name.Length == 0)
            {
                MessageBox.Show("근무명을 입력해주세요.");
                return;
            }

            // Only the name changes; the conditions, the schedule and selectedShiftCode are left
            // as they are.
            int res = dbm.updateShiftInfo(code, name);
            MessageBox.Show(res > 0 ? "근무코드 수정 완료" : "근무코드 수정 실패");
            loadShiftList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string code = tbShiftCode.Text.Trim();
            if (!IsExistShiftCode(code))
            {
                MessageBox.Show("삭제할 근무코드를 선택해주세요.");
                return;
            }
            if (MessageBox.Show("선택한 근무코드와 근무일정을 삭제합니다.", "근무코드 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // The schedule rows are deleted before the shift info row.
            dbm.deleteAllShiftSchedule(code);
            int res = dbm.deleteShiftInfo(code);
            MessageBox.Show(res > 0 ? "근무코드 삭제 완료" : "근무코드 삭제 실패");

            selectedShiftCode = null;
            tbShiftCode.Text = tbShiftName.Text = "";
            dgvSchedule.Rows.Clear();
            // Disabling the groups again, as on load, keeps Save from targeting the deleted code.
            gbShiftDetail.Enabled = gbSchedule.Enabled = btnSave.Enabled = false;
            loadShiftList();
        }

        /// <summary>
        /// Writes the conditions of the selected shift and its schedule (all rows again).
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (selectedShiftCode == null) return;
            // Commits a cell still being edited so that the typed value is the one validated and
            // written.
            dgvSchedule.EndEdit();

            // Each day: type 근무/휴무, times HH:mm, break in minutes.
            foreach (DataGridViewRow row in dgvSchedule.Rows)
            {
                TimeSpan ts;
                int breakTime;
                string type = Convert.ToString(row.Cells[1].Value);
                // All rows are checked before anything is written, so one bad row leaves the
                // stored shift untouched. The TimeSpan results are discarded; only parse success
                // matters here.
                if ((type != "근무" && type != "휴무")
                    || !TimeSpan.TryParse(Convert.ToString(row.Cells[2].Value), out ts)
                    || !TimeSpan.TryParse(Convert.ToString(row.Cells[3].Value), out ts)
                    || !int.TryParse(Convert.ToString(row.Cells[4].Value), out breakTime))
                {
                    MessageBox.Show(row.Cells[0].Value + "일차 근무일정을 확인해주세요. (시간은 HH:mm, 휴게시간은 분)");
                    return;
                }
            }

            int res = 0;
            try
            {
                DateTime start = dtpShiftStart.Value.Date;
                res = dbm.updateShiftDetailInfo(selectedShiftCode, (int)nudPeriod.Value, cbAllowExtraBefore.Checked, (int)nudExtraBefore.Value,
                    cbAllowExtraAfter.Checked, (int)nudValidExtra.Value, (int)nudMaxExtra.Value, (int)nudMinExtra.Value,
                    cbAllowLate.Checked, (int)nudLateMargin.Value, cbAllowEarlyLeave.Checked, (int)nudEarlyLeaveMargin.Value,
                    cbAllowDayOff.Checked, (int)nudDayOffMax.Value, start,
                    cbAutoClockIn.Checked, start, dtpAutoClockIn.Value, cbAutoClockOut.Checked, start, dtpAutoClockOut.Value, cbOvertimeRule.Checked);

                dbm.deleteAllShiftSchedule(selectedShiftCode);
                foreach (DataGridViewRow row in dgvSchedule.Rows)
                {
                    // Taking the minimum makes any failed insert fail the whole save. For example,
                    // an update result of 1 with inserts returning 1, 1 and 0 gives 0. Times are
                    // normalised, so "9:5" is stored as "09:05". The arguments run day, start,
                    // end, break, type, which is not the grid's column order.
                    res = Math.Min(res, dbm.insertShiftSchedule(selectedShiftCode, row.Cells[0].Value.ToString(),
                        TimeSpan.Parse(row.Cells[2].Value.ToString()).ToString(@"hh\:mm"), TimeSpan.Parse(row.Cells[3].Value.ToString()).ToString(@"hh\:mm"),
                        row.Cells[4].Value.ToString(), row.Cells[1].Value.ToString()));
                }
                // The reports and polling read the shifts from DBManager's caches.
                dbm.loadShiftListData();
            }
            catch (Exception ex)
            {
                // Any exception in the update, delete, inserts or cache reload reports failure and
                // logs the stack trace, message and source.
                res = 0;
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            MessageBox.Show(res > 0 ? "근무조건 저장 완료" : "근무조건 저장 실패");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

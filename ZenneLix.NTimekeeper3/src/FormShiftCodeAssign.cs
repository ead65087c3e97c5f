using System;
using System.Collections;
using System.Windows.Forms;

using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 근무적용 (rbShiftAssign), opened by FormMain as an MDI child; TimeKeeper opens it as ShiftCodeAssignForm.
    /// The shifts a user works, each for a date range, in order (shiftAssignedSchedule).
    /// </summary>
    public partial class FormShiftCodeAssign : Form
    {
        private DBManager dbm = FormMain.DBM;
        private ArrayList alUserList = new ArrayList();
        private ArrayList alShiftList = new ArrayList();
        private ArrayList alAssigned = new ArrayList();
        private string selectedUserID = null;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        public FormShiftCodeAssign()
        {
            InitializeComponent();
        }

        private void FormShiftCodeAssign_Load(object sender, EventArgs e)
        {
            alShiftList = dbm.getShiftInfoList();
            cbShift.Items.Clear();
            foreach (string[] shift in alShiftList)
                cbShift.Items.Add(shift[0] + ":" + shift[1]);
            if (cbShift.Items.Count > 0)
                cbShift.SelectedIndex = 0;

            dtpStartDate.Value = DateTime.Today;
            dtpEndDate.Value = DateTime.Today.AddYears(1);
            loadUserList();
        }

        /// <summary>
        /// The working users of the logged-in company (all companies for 전체), by name.
        /// </summary>
        private void loadUserList()
        {
            string company = FormMain.LoginedCompanyName == "전체" ? "" : FormMain.LoginedCompanyName;
            alUserList = dbm.getUserListWithDetailInfo(company, "", "", "", tbSearchName.Text.Trim(), false);
            dgvUser.Rows.Clear();
            foreach (string[] user in alUserList)
                dgvUser.Rows.Add(user[0], user[2], user[3], user[4]);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            loadUserList();
        }

        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            // Grid rows are added in alUserList order, so the row index picks the same user;
            // sorting the grid would break this.
            string[] user = (string[])alUserList[e.RowIndex];
            selectedUserID = user[0];
            lbSelectedUser.Text = user[0] + " " + user[2];
            loadAssignedList();
        }

        private void loadAssignedList()
        {
            alAssigned = dbm.getShiftAssignedSchedule(selectedUserID);
            dgvAssigned.Rows.Clear();
            foreach (string[] item in alAssigned)
                dgvAssigned.Rows.Add(item);
        }

        private void dgvAssigned_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            string[] item = (string[])alAssigned[e.RowIndex];
            dtpStartDate.Value = Convert.ToDateTime(item[1]);
            dtpEndDate.Value = Convert.ToDateTime(item[2]);
            // IndexOf gives -1 when the stored code and name no longer match a shift, which clears
            // the selection, so GetInput rejects until one is chosen.
            cbShift.SelectedIndex = cbShift.Items.IndexOf(item[3] + ":" + item[4]);
        }

        /// <summary>
        /// The assignment in the input fields as {order, start, end, code, name}, or null (with a
        /// message) when no user or shift is chosen or the range is reversed.
        /// </summary>
        private string[] GetInput()
        {
            // Stays null until a user row is clicked; a new search keeps the previous user.
            if (selectedUserID == null)
            {
                MessageBox.Show("사용자를 선택해주세요.");
                return null;
            }
            if (cbShift.SelectedIndex < 0)
            {
                MessageBox.Show("근무코드를 선택해주세요. 근무코드는 근무편성에서 등록합니다.");
                return null;
            }
            // Only dates are compared, so a one-day range is allowed.
            if (dtpEndDate.Value.Date < dtpStartDate.Value.Date)
            {
                MessageBox.Show("종료일이 시작일보다 빠릅니다.");
                return null;
            }
            // cbShift items were added in alShiftList order, so the same index picks the shift.
            string[] shift = (string[])alShiftList[cbShift.SelectedIndex];
            // The order is left empty: btnAdd and SaveAssignedList number the rows themselves.
            return new string[] { "", dtpStartDate.Value.ToString(Utils.DATE_SHORT), dtpEndDate.Value.ToString(Utils.DATE_SHORT), shift[0], shift[1] };
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string[] item = GetInput();
            if (item == null) return;

            // The new row is numbered after the loaded list (count 2 gives order 3), so it sorts
            // last.
            int res = dbm.insertShiftAssignedSchedule(selectedUserID, (alAssigned.Count + 1).ToString(),
                dtpStartDate.Value.Date, dtpEndDate.Value.Date, item[3]);
            MessageBox.Show(res > 0 ? "근무적용 등록 완료" : "근무적용 등록 실패");
            AssignmentChanged();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            if (dgvAssigned.CurrentRow == null)
            {
                MessageBox.Show("수정할 근무적용을 선택해주세요.");
                return;
            }
            string[] item = GetInput();
            if (item == null) return;

            // Replacing in place keeps the item's position and thus its order.
            alAssigned[dgvAssigned.CurrentRow.Index] = item;
            SaveAssignedList("근무적용 수정");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvAssigned.CurrentRow == null)
            {
                MessageBox.Show("삭제할 근무적용을 선택해주세요.");
                return;
            }
            if (MessageBox.Show("선택한 근무적용을 삭제합니다.", "근무적용 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            alAssigned.RemoveAt(dgvAssigned.CurrentRow.Index);
            SaveAssignedList("근무적용 삭제");
        }

        /// <summary>
        /// DBManager deletes a user's assignments only all at once, so a change writes the user's
        /// list again, numbered in list order.
        /// </summary>
        private void SaveAssignedList(string job)
        {
            int res = 1;
            try
            {
                dbm.deleteShiftAssignedSchedule(selectedUserID);
                // Orders are renumbered from 1 in list order. For example, deleting the second of
                // three makes the third order 2.
                int order = 1;
                foreach (string[] item in alAssigned)
                {
                    // Math.Min keeps the worst insert result, so one failed row reports 실패. An
                    // empty list leaves res at 1 and reports 완료.
                    res = Math.Min(res, dbm.insertShiftAssignedSchedule(selectedUserID, (order++).ToString(),
                        Convert.ToDateTime(item[1]), Convert.ToDateTime(item[2]), item[3]));
                }
            }
            catch (Exception ex)
            {
                res = 0;
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            MessageBox.Show(job + (res > 0 ? " 완료" : " 실패"));
            // Reloads even after a failure so the grid shows what the database holds.
            AssignmentChanged();
        }

        private void AssignmentChanged()
        {
            loadAssignedList();
            // The reports and polling read the assignments from DBManager's caches.
            dbm.loadShiftListData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

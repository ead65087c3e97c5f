using System;
using System.Collections;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 휴일설정 (rbShiftAdjust), opened by FormMain as an MDI child; TimeKeeper opens it as ShiftAdjustmentForm.
    /// The holidays (holidayScheduleList) and each user's adjusted days (userAdjustmentList, with a
    /// reason from 코드관리's 근태조정사유).
    /// </summary>
    public partial class FormShiftAdjustment : Form
    {
        private DBManager dbm = FormMain.DBM;
        private ArrayList alHolidayList = new ArrayList();
        private ArrayList alUserList = new ArrayList();
        private ArrayList alAdjustReasonList = new ArrayList();
        private ArrayList alAdjustmentList = new ArrayList();
        private string selectedUserID = null;

        public FormShiftAdjustment()
        {
            InitializeComponent();
        }

        private void FormShiftAdjustment_Load(object sender, EventArgs e)
        {
            dtpFrom.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtpTo.Value = new DateTime(DateTime.Today.Year, 12, 31);
            dtpAdjustDay.Value = DateTime.Today;

            alAdjustReasonList = dbm.getAdjustReasonList();
            cbAdjustReason.Items.Clear();
            foreach (string[] reason in alAdjustReasonList)
                cbAdjustReason.Items.Add(reason[0] + ":" + reason[1]);
            if (cbAdjustReason.Items.Count > 0)
                cbAdjustReason.SelectedIndex = 0;

            loadHolidayList();
            loadUserList();
        }

        #region 휴일
        private void loadHolidayList()
        {
            alHolidayList = dbm.getHolidayScheduleList();
            dgvHoliday.Rows.Clear();
            foreach (Holiday holiday in alHolidayList)
                dgvHoliday.Rows.Add(holiday.holidayCode, holiday.holidayDate.ToString(Utils.DATE_SHORT), holiday.holidayName);
        }

        private void dgvHoliday_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            Holiday holiday = (Holiday)alHolidayList[e.RowIndex];
            tbHolidayCode.Text = holiday.holidayCode;
            dtpHolidayDate.Value = holiday.holidayDate;
            tbHolidayName.Text = holiday.holidayName;
        }

        private bool IsExistHolidayCode(string code)
        {
            foreach (Holiday holiday in alHolidayList)
            {
                if (holiday.holidayCode == code)
                    return true;
            }
            return false;
        }

        private void btnHolidayAdd_Click(object sender, EventArgs e)
        {
            string code = tbHolidayCode.Text.Trim();
            string name = tbHolidayName.Text.Trim();
            if (code.Length == 0 || name.Length == 0)
            {
                MessageBox.Show("코드와 휴일명을 입력해주세요.");
                return;
            }
            if (IsExistHolidayCode(code))
            {
                MessageBox.Show("존재하는 코드입니다.");
                return;
            }

            int res = dbm.insertHolidaySchedule(code, dtpHolidayDate.Value.Date, name);
            MessageBox.Show(res > 0 ? "휴일 등록 완료" : "휴일 등록 실패");
            HolidayChanged();
        }

        private void btnHolidayModify_Click(object sender, EventArgs e)
        {
            string code = tbHolidayCode.Text.Trim();
            string name = tbHolidayName.Text.Trim();
            if (!IsExistHolidayCode(code))
            {
                MessageBox.Show("등록되지 않은 코드입니다.");
                return;
            }
            if (name.Length == 0)
            {
                MessageBox.Show("휴일명을 입력해주세요.");
                return;
            }

            int res = dbm.updateHolidaySchedule(code, dtpHolidayDate.Value.Date, name);
            MessageBox.Show(res > 0 ? "휴일 수정 완료" : "휴일 수정 실패");
            HolidayChanged();
        }

        private void btnHolidayDelete_Click(object sender, EventArgs e)
        {
            string code = tbHolidayCode.Text.Trim();
            if (!IsExistHolidayCode(code))
            {
                MessageBox.Show("삭제할 휴일을 선택해주세요.");
                return;
            }
            if (MessageBox.Show("선택한 휴일을 삭제합니다.", "휴일 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            int res = dbm.deleteHolidaySchedule(code);
            MessageBox.Show(res > 0 ? "휴일 삭제 완료" : "휴일 삭제 실패");
            tbHolidayCode.Text = tbHolidayName.Text = "";
            HolidayChanged();
        }

        private void HolidayChanged()
        {
            loadHolidayList();
            // The attendance engine looks the holidays up in DBManager's cache.
            dbm.loadHolidaySchedule();
        }
        #endregion

        #region 개인별 근태조정
        private void loadUserList()
        {
            string company = FormMain.LoginedCompanyName == "전체" ? "" : FormMain.LoginedCompanyName;
            alUserList = dbm.getUserListWithDetailInfo(company, "", "", "", tbSearchName.Text.Trim(), false);
            dgvUser.Rows.Clear();
            foreach (string[] user in alUserList)
                dgvUser.Rows.Add(user[0], user[2], user[3]);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            loadUserList();
        }

        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            string[] user = (string[])alUserList[e.RowIndex];
            selectedUserID = user[0];
            lbSelectedUser.Text = user[0] + " " + user[2];
            loadAdjustmentList();
        }

        private void btnAdjustSearch_Click(object sender, EventArgs e)
        {
            loadAdjustmentList();
        }

        private string ReasonName(string code)
        {
            foreach (string[] reason in alAdjustReasonList)
            {
                if (reason[0] == code)
                    return reason[1];
            }
            return "";
        }

        private void loadAdjustmentList()
        {
            dgvAdjustment.Rows.Clear();
            if (selectedUserID == null) return;

            alAdjustmentList = dbm.getUserAdjustmentList(selectedUserID, dtpFrom.Value.Date, dtpTo.Value.Date);
            foreach (string[] item in alAdjustmentList)
                dgvAdjustment.Rows.Add(item[0], item[1], ReasonName(item[1]));
        }

        private void dgvAdjustment_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            string[] item = (string[])alAdjustmentList[e.RowIndex];
            dtpAdjustDay.Value = Convert.ToDateTime(item[0]);
            cbAdjustReason.SelectedIndex = cbAdjustReason.Items.IndexOf(item[1] + ":" + ReasonName(item[1]));
        }

        /// <summary>
        /// The reason code chosen, or null (with a message) when no user or reason is chosen.
        /// </summary>
        private string GetAdjustCode()
        {
            if (selectedUserID == null)
            {
                MessageBox.Show("사용자를 선택해주세요.");
                return null;
            }
            if (cbAdjustReason.SelectedIndex < 0)
            {
                MessageBox.Show("근태조정사유를 선택해주세요. 사유는 코드관리에서 등록합니다.");
                return null;
            }
            return ((string[])alAdjustReasonList[cbAdjustReason.SelectedIndex])[0];
        }

        private bool IsAdjustedDay(DateTime day)
        {
            return dbm.getUserAdjustmentList(selectedUserID, day, day).Count > 0;
        }

        private void btnAdjustAdd_Click(object sender, EventArgs e)
        {
            string code = GetAdjustCode();
            if (code == null) return;
            if (IsAdjustedDay(dtpAdjustDay.Value.Date))
            {
                MessageBox.Show("이미 근태조정이 등록된 날짜입니다.");
                return;
            }

            int res = dbm.insertUserAdjustment(selectedUserID, dtpAdjustDay.Value.Date, code);
            MessageBox.Show(res > 0 ? "근태조정 등록 완료" : "근태조정 등록 실패");
            loadAdjustmentList();
        }

        private void btnAdjustModify_Click(object sender, EventArgs e)
        {
            string code = GetAdjustCode();
            if (code == null) return;
            if (!IsAdjustedDay(dtpAdjustDay.Value.Date))
            {
                MessageBox.Show("근태조정이 등록되지 않은 날짜입니다.");
                return;
            }

            int res = dbm.updateUserAdjustment(selectedUserID, dtpAdjustDay.Value.Date, code);
            MessageBox.Show(res > 0 ? "근태조정 수정 완료" : "근태조정 수정 실패");
            loadAdjustmentList();
        }

        private void btnAdjustDelete_Click(object sender, EventArgs e)
        {
            if (dgvAdjustment.CurrentRow == null)
            {
                MessageBox.Show("삭제할 근태조정을 선택해주세요.");
                return;
            }
            if (MessageBox.Show("선택한 근태조정을 삭제합니다.", "근태조정 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            string[] item = (string[])alAdjustmentList[dgvAdjustment.CurrentRow.Index];
            int res = dbm.deleteUserAdjustment(selectedUserID, Convert.ToDateTime(item[0]), item[1]);
            MessageBox.Show(res > 0 ? "근태조정 삭제 완료" : "근태조정 삭제 실패");
            loadAdjustmentList();
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

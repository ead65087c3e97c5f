using System;
using System.Collections;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 식수일정 (rbMealSchedule): the meal periods. FormMain opens it as an MDI child; TimeKeeper opens it as
    /// MealManagementForm. UpdateMealScheduleHandlerAction tells FormCommDisplay the schedule changed.
    /// </summary>
    public partial class FormMealMgmt : Form
    {
        public delegate void UpdateMealScheduleHandler();
        public static event UpdateMealScheduleHandler UpdateMealScheduleHandlerAction;

        /// <summary>
        /// mealType codes "001" to "005", in the order of cbMealType (the names the meal report shows).
        /// </summary>
        private static readonly string[] MEAL_TYPES = { "001", "002", "003", "004", "005" };

        private DBManager dbm = FormMain.DBM;
        private ArrayList alMealSchedule = new ArrayList();

        public FormMealMgmt()
        {
            InitializeComponent();
        }

        private void FormMealMgmt_Load(object sender, EventArgs e)
        {
            cbMealType.SelectedIndex = 0;
            dtpStartTime.Value = DateTime.Today.AddHours(11);
            dtpEndTime.Value = DateTime.Today.AddHours(13);
            loadMealSchedule();
        }

        private void loadMealSchedule()
        {
            alMealSchedule = dbm.getMealSchedule();
            // The table has no order of its own; the list shows it by start time.
            alMealSchedule.Sort(System.Collections.Generic.Comparer<object>.Create((a, b) => string.Compare(((mealSchedule)a).mealStartTime, ((mealSchedule)b).mealStartTime, StringComparison.Ordinal)));

            dgvMealSchedule.Rows.Clear();
            foreach (mealSchedule ms in alMealSchedule)
            {
                int type = Array.IndexOf(MEAL_TYPES, ms.mealType);
                dgvMealSchedule.Rows.Add(ms.mealCount, type >= 0 ? cbMealType.Items[type] : ms.mealType, ms.mealStartTime, ms.mealEndTime,
                    ms.mealSelfPaidMoney, ms.mealCompanyPaidMoney);
            }
        }

        private void dgvMealSchedule_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            mealSchedule ms = (mealSchedule)alMealSchedule[e.RowIndex];
            cbMealType.SelectedIndex = Math.Max(0, Array.IndexOf(MEAL_TYPES, ms.mealType));
            dtpStartTime.Value = DateTime.Today.Add(TimeSpan.Parse(ms.mealStartTime));
            dtpEndTime.Value = DateTime.Today.Add(TimeSpan.Parse(ms.mealEndTime));
            tbSelfPaid.Text = ms.mealSelfPaidMoney.ToString();
            tbCompanyPaid.Text = ms.mealCompanyPaidMoney.ToString();
        }

        /// <summary>
        /// The period in the input fields, or null (with a message) when a sum is not a number.
        /// </summary>
        private mealSchedule GetInput()
        {
            int selfPaid, companyPaid;
            if (!int.TryParse(tbSelfPaid.Text.Trim(), out selfPaid) || !int.TryParse(tbCompanyPaid.Text.Trim(), out companyPaid))
            {
                MessageBox.Show("부담금은 숫자로 입력해주세요.");
                return null;
            }
            return new mealSchedule("", dtpStartTime.Value.ToString(Utils.TIME_SHORT), dtpEndTime.Value.ToString(Utils.TIME_SHORT),
                MEAL_TYPES[cbMealType.SelectedIndex], selfPaid, companyPaid);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            mealSchedule ms = GetInput();
            if (ms == null) return;

            alMealSchedule.Add(ms);
            SaveMealSchedule("식수일정 등록");
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            if (dgvMealSchedule.CurrentRow == null)
            {
                MessageBox.Show("수정할 식수일정을 선택해주세요.");
                return;
            }
            mealSchedule ms = GetInput();
            if (ms == null) return;

            alMealSchedule[dgvMealSchedule.CurrentRow.Index] = ms;
            SaveMealSchedule("식수일정 수정");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvMealSchedule.CurrentRow == null)
            {
                MessageBox.Show("삭제할 식수일정을 선택해주세요.");
                return;
            }
            if (MessageBox.Show("선택한 식수일정을 삭제합니다.", "식수일정 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            alMealSchedule.RemoveAt(dgvMealSchedule.CurrentRow.Index);
            SaveMealSchedule("식수일정 삭제");
        }

        /// <summary>
        /// The table is written whole (DBManager offers no per-row change): the rows are numbered
        /// again in list order, then the terminals' listeners reload the schedule.
        /// </summary>
        private void SaveMealSchedule(string job)
        {
            int res = 1;
            dbm.deleteAllMealSchedule();
            int count = 1;
            foreach (mealSchedule ms in alMealSchedule)
            {
                res = Math.Min(res, dbm.insertMealSchedule((count++).ToString(), ms.mealStartTime, ms.mealEndTime, ms.mealType,
                    ms.mealSelfPaidMoney.ToString(), ms.mealCompanyPaidMoney.ToString()));
            }

            MessageBox.Show(job + (res > 0 ? " 완료" : " 실패"));
            loadMealSchedule();
            if (UpdateMealScheduleHandlerAction != null)
                UpdateMealScheduleHandlerAction();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Collections;
using System.Windows.Forms;

using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 타임존 (rbTimezone), opened by FormMain as an MDI child; TimeKeeper opens it as TimeZoneForm.
    /// A weekly time zone names one daily time zone per weekday (Monday first, the order of the
    /// rows); each weekday's hours are edited in a UCDailyTimeZone, and each weekly zone keeps its
    /// own seven daily zones. Indexes 0 and 1 are the terminal's own zones (the terminal
    /// configuration lists them, nothing sends them), so they are shown but not changed here.
    /// </summary>
    public partial class FormTimeZone : Form
    {
        private DBManager dbm = FormMain.DBM;
        private ArrayList alWeeklyTimeZoneList = new ArrayList();
        private UCDailyTimeZone[] ucDays;
        private byte[] copiedTimeCode = null;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        public FormTimeZone()
        {
            InitializeComponent();

            ucDays = new UCDailyTimeZone[] { ucDailyMonday, ucDailyTuesday, ucDailyWednesday, ucDailyThursday, ucDailyFriday, ucDailySaturday, ucDailySunday };
            foreach (UCDailyTimeZone uc in ucDays)
            {
                uc.btnCopyClick += ucDaily_btnCopyClick;
                uc.btnApplyClick += ucDaily_btnApplyClick;
            }
        }

        private void FormTimeZone_Load(object sender, EventArgs e)
        {
            loadTimeZoneList();
        }

        // The handlers get the inner button as sender; its parent is the day's row.
        private void ucDaily_btnCopyClick(object sender, EventArgs e)
        {
            copiedTimeCode = ((UCDailyTimeZone)((Control)sender).Parent).timeCodeDay;
        }

        private void ucDaily_btnApplyClick(object sender, EventArgs e)
        {
            if (copiedTimeCode == null) return;

            UCDailyTimeZone uc = (UCDailyTimeZone)((Control)sender).Parent;
            uc.timeCodeDay = copiedTimeCode;
            uc.Invalidate();
        }

        private void loadTimeZoneList()
        {
            alWeeklyTimeZoneList = dbm.getWeeklyTimeZoneList();
            alWeeklyTimeZoneList.Sort(System.Collections.Generic.Comparer<object>.Create((a, b) => ((weeklyTimeZone)a).timeZoneIndex.CompareTo(((weeklyTimeZone)b).timeZoneIndex)));

            dgvWeeklyTimeZone.Rows.Clear();
            foreach (weeklyTimeZone wtz in alWeeklyTimeZoneList)
                dgvWeeklyTimeZone.Rows.Add(wtz.timeZoneIndex, wtz.timeZoneName);
        }

        /// <summary>
        /// The daily zone index of each weekday, from the weekly zone's seven 4-byte codes.
        /// </summary>
        private static int[] DailyIndexes(weeklyTimeZone wtz)
        {
            int[] indexes = new int[7];
            for (int i = 0; i < 7; i++)
                indexes[i] = BitConverter.ToInt32(wtz.timeCodeDay, i * 4);
            return indexes;
        }

        private weeklyTimeZone SelectedTimeZone()
        {
            if (dgvWeeklyTimeZone.CurrentRow == null)
                return null;
            return (weeklyTimeZone)alWeeklyTimeZoneList[dgvWeeklyTimeZone.CurrentRow.Index];
        }

        private void dgvWeeklyTimeZone_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            weeklyTimeZone wtz = (weeklyTimeZone)alWeeklyTimeZoneList[e.RowIndex];
            tbTimeZoneName.Text = wtz.timeZoneName;
            int[] indexes = DailyIndexes(wtz);
            for (int i = 0; i < 7; i++)
            {
                byte[] code = new byte[24];
                foreach (dailyTimeZone dtz in dbm.getDailyTimeZone(indexes[i]))
                    code = dtz.timeCodeHour;
                ucDays[i].timeCodeDay = code;
                ucDays[i].Invalidate();
            }
        }

        private static bool IsEssential(int timeZoneIndex)
        {
            return timeZoneIndex == 0 || timeZoneIndex == 1;
        }

        /// <summary>
        /// The next free daily index after the essential ones.
        /// </summary>
        private int NewDailyIndex()
        {
            int index = 1;
            foreach (dailyTimeZone dtz in dbm.getDailyTimeZoneList())
                index = Math.Max(index, dtz.timeZoneIndex);
            return index + 1;
        }

        /// <summary>
        /// True when a weekly zone other than the given one uses the daily zone.
        /// </summary>
        private bool IsSharedDaily(int dailyIndex, int weeklyIndex)
        {
            foreach (weeklyTimeZone wtz in dbm.getWeeklyTimeZoneList())
            {
                if (wtz.timeZoneIndex != weeklyIndex && Array.IndexOf(DailyIndexes(wtz), dailyIndex) >= 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the seven rows as the weekly zone's daily zones: a daily zone the weekly zone owns
        /// is changed, a new one is added for the others. Returns the daily indexes.
        /// </summary>
        private int[] SaveDailyTimeZones(string name, int weeklyIndex, int[] oldIndexes, ref int res)
        {
            int[] indexes = new int[7];
            for (int i = 0; i < 7; i++)
            {
                if (oldIndexes != null && !IsEssential(oldIndexes[i])
                    && Array.IndexOf(oldIndexes, oldIndexes[i]) == i && !IsSharedDaily(oldIndexes[i], weeklyIndex))
                {
                    indexes[i] = oldIndexes[i];
                    res = Math.Min(res, dbm.updateDailyTimeZone(new dailyTimeZone(name, indexes[i], ucDays[i].timeCodeDay)));
                }
                else
                {
                    indexes[i] = NewDailyIndex();
                    res = Math.Min(res, dbm.insertDailyTimeZone(new dailyTimeZone(name, indexes[i], ucDays[i].timeCodeDay)));
                }
            }
            return indexes;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = tbTimeZoneName.Text.Trim();
            if (name.Length == 0)
            {
                MessageBox.Show("타임존명을 입력해주세요.");
                return;
            }

            int weeklyIndex = 1;
            foreach (weeklyTimeZone item in alWeeklyTimeZoneList)
                weeklyIndex = Math.Max(weeklyIndex, item.timeZoneIndex);
            weeklyIndex++;

            int res = 1;
            try
            {
                weeklyTimeZone wtz = new weeklyTimeZone(name, weeklyIndex);
                wtz.setTimeCodeDay(SaveDailyTimeZones(name, weeklyIndex, null, ref res));
                res = Math.Min(res, dbm.insertWeeklyTimeZone(wtz));
            }
            catch (Exception ex)
            {
                res = 0;
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            MessageBox.Show(res > 0 ? "타임존 등록 완료" : "타임존 등록 실패");
            loadTimeZoneList();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            weeklyTimeZone old = SelectedTimeZone();
            string name = tbTimeZoneName.Text.Trim();
            if (old == null)
            {
                MessageBox.Show("수정할 타임존을 선택해주세요.");
                return;
            }
            if (IsEssential(old.timeZoneIndex))
            {
                MessageBox.Show("기본 타임존은 수정할 수 없습니다.");
                return;
            }
            if (name.Length == 0)
            {
                MessageBox.Show("타임존명을 입력해주세요.");
                return;
            }

            int res = 1;
            try
            {
                // DBManager has no weekly update: the row is written again under its index.
                weeklyTimeZone wtz = new weeklyTimeZone(name, old.timeZoneIndex);
                wtz.setTimeCodeDay(SaveDailyTimeZones(name, old.timeZoneIndex, DailyIndexes(old), ref res));
                dbm.deleteWeeklyTimeZone(old.timeZoneIndex);
                res = Math.Min(res, dbm.insertWeeklyTimeZone(wtz));
            }
            catch (Exception ex)
            {
                res = 0;
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            MessageBox.Show(res > 0 ? "타임존 수정 완료" : "타임존 수정 실패");
            loadTimeZoneList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            weeklyTimeZone wtz = SelectedTimeZone();
            if (wtz == null)
            {
                MessageBox.Show("삭제할 타임존을 선택해주세요.");
                return;
            }
            if (IsEssential(wtz.timeZoneIndex))
            {
                MessageBox.Show("기본 타임존은 삭제할 수 없습니다.");
                return;
            }
            if (MessageBox.Show("선택한 타임존을 삭제합니다.", "타임존 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            int res = dbm.deleteWeeklyTimeZone(wtz.timeZoneIndex);
            // Its own daily zones go with it.
            foreach (int dailyIndex in DailyIndexes(wtz))
            {
                if (!IsEssential(dailyIndex) && !IsSharedDaily(dailyIndex, wtz.timeZoneIndex))
                    dbm.deleteDailyTimeZone(dailyIndex);
            }

            MessageBox.Show(res > 0 ? "타임존 삭제 완료" : "타임존 삭제 실패");
            tbTimeZoneName.Text = "";
            loadTimeZoneList();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

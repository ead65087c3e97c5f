/*
 * Loads two minute values, a weekday deduction and a daily cap on recognized overtime, from the
 * executable's app settings into two spinners, and writes the edited values back. Load falls back
 * to 60 and 240 when a stored value is empty; save overwrites both keys and saves the file.
 */
using System;
using System.Windows.Forms;
using System.Configuration;

namespace ZenneLix.TimeKeeper.Forms
{
    public partial class PblcManagementForm : Form
    {
        /// <summary>
        /// Opened once per form and shared by load and save, so a save writes back the same
        /// configuration object that was read.
        /// </summary>
        Configuration cf = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

        private int PBLC_DEDUCTION_M;
        private int PBLC_MAX_OVERTIME_M;

        public PblcManagementForm()
        {
            InitializeComponent();
        }

        // 설정값 저장
        private void btnSaveOvertimeSettings_Click(object sender, EventArgs e)
        {
            try
            {
                cf.AppSettings.Settings["PBLC_DEDUCTION_M"].Value = nudDeductionTime.Value.ToString();
                cf.AppSettings.Settings["PBLC_MAX_OVERTIME_M"].Value = nudOvertimeWorkMaxTime.Value.ToString();

                cf.Save();
                MessageBox.Show("저장되었습니다.");
            }
            catch (Exception error)
            {
                // Failures are only logged; the user sees no message.
                fileDataManager.logWriter(error.StackTrace.ToString() + "\n" + error.Message + "\n" + error.Source);
            }
        }

        private void PblcManagementForm_Load(object sender, EventArgs e)
        {
            // 설정값 로드하기
            if (!string.IsNullOrEmpty(cf.AppSettings.Settings["PBLC_DEDUCTION_M"].Value)) PBLC_DEDUCTION_M = Convert.ToInt32(cf.AppSettings.Settings["PBLC_DEDUCTION_M"].Value); else PBLC_DEDUCTION_M = 60;
            if (!string.IsNullOrEmpty(cf.AppSettings.Settings["PBLC_MAX_OVERTIME_M"].Value)) PBLC_MAX_OVERTIME_M = Convert.ToInt32(cf.AppSettings.Settings["PBLC_MAX_OVERTIME_M"].Value); else PBLC_MAX_OVERTIME_M = 240;

            // A stored value outside the spinners' 0 to 600 range makes this assignment throw.
            nudDeductionTime.Value = PBLC_DEDUCTION_M;
            nudOvertimeWorkMaxTime.Value = PBLC_MAX_OVERTIME_M;
        }
    }
}

using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "T4 Rep" (rbtT4Report on the hidden payroll tab), opened by MDIParent: the T4 slip
    /// amounts of each user with pay settings for a year, from the year totals of the instant pay
    /// stubs printed in it (box 14 income, 16 CPP, 18 EI, 20 RPP, 22 income tax, 44 union dues).
    /// </summary>
    public partial class PayrollT4ReportForm : Form
    {
        private PayrollManager prm;
        private PrintDocument printDoc;

        public PayrollT4ReportForm(PrintDocument printDoc)
        {
            InitializeComponent();
            this.printDoc = printDoc;
            prm = new PayrollManager();
            foreach (string[] company in ZenneLix.NTimekeeper3.FormMain.DBM.getCompanyList()) cbCompany.Items.Add(company[1]);
            nudYear.Value = DateTime.Today.Year;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                dgvT4Report.Rows.Clear();
                foreach (userPayrollInfo u in prm.getUserList(cbCompany.Text.Trim(), tbDepartment.Text.Trim(), "", "", tbName.Text.Trim()))
                {
                    userPayrollInfo uInfo = u;
                    uInfo.payDay = new DateTime((int)nudYear.Value, 12, 31);
                    prm.getPrintHistorySum(ref uInfo, "instant");
                    dgvT4Report.Rows.Add(uInfo.userID, uInfo.userName, uInfo.userSIN, uInfo.userAddress, uInfo.userProvince,
                        uInfo.payYearTotal.ToString("N"), uInfo.YearCPP.ToString("N"), uInfo.YearEI.ToString("N"), uInfo.YearRPP.ToString("N"),
                        (uInfo.YearT1 + uInfo.YearT2).ToString("N"), uInfo.YearUnionDue.ToString("N"));
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            new PrintDGV().Print_DataGridView(dgvT4Report, this.Text + " " + nudYear.Value, printDoc);
        }
    }
}

/*
 * Builds a yearly payroll report for the users that match the company, department and name
 * filters. For each user, the year totals from the "instant" print history are filled in, and
 * twelve amounts are shown as one grid row. Those amounts are also added into a final Total row.
 * Print sends the grid, titled with the form text and year, to the shared PrintDocument.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "Annual Rep" (rbnAnnualReport on the hidden payroll tab), opened by MDIParent: each
    /// user's year totals of the instant pay stubs printed in the year, with a total row.
    /// </summary>
    public partial class PayrollAnnualReportForm : Form
    {
        private PayrollManager prm;
        private PrintDocument printDoc;

        public PayrollAnnualReportForm(PrintDocument printDoc)
        {
            InitializeComponent();
            this.printDoc = printDoc;
            prm = new PayrollManager();
            // The second element of each company entry fills the combo, and its text later becomes
            // the company filter.
            foreach (string[] company in ZenneLix.NTimekeeper3.FormMain.DBM.getCompanyList()) cbCompany.Items.Add(company[1]);
            nudYear.Value = DateTime.Today.Year;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first stops a repeated search from appending to the old rows.
                dgvAnnualReport.Rows.Clear();
                double[] total = new double[12];
                foreach (userPayrollInfo u in prm.getUserList(cbCompany.Text.Trim(), tbDepartment.Text.Trim(), "", "", tbName.Text.Trim()))
                {
                    // The year to date of 31 December is the whole year.
                    userPayrollInfo uInfo = u;
                    uInfo.payDay = new DateTime((int)nudYear.Value, 12, 31);
                    // Passing by ref lets the manager write the year fields back into uInfo.
                    prm.getPrintHistorySum(ref uInfo, "instant");
                    double[] sum = { uInfo.yearRegularTotal, uInfo.yearOvertimeTotal, uInfo.payYearTotal, uInfo.YearCPP, uInfo.YearEI, uInfo.YearT1, uInfo.YearT2,
                        uInfo.YearRPP, uInfo.YearUnionDue, uInfo.YearRRSP, uInfo.YearOtherAmounts, uInfo.YearOverall };
                    addRow(uInfo.userID, uInfo.userName, uInfo.userDepartmentName, sum);
                    // total must have as many slots as sum has values (twelve); if sum grows, this
                    // indexing breaks.
                    for (int k = 0; k < total.Length; k++) total[k] += sum[k];
                }
                // With no matching users, this still adds a Total row of zeros.
                addRow("Total", "", "", total);
            }
            catch (Exception ex)
            {
                // After an error, any rows already added stay, but no Total row is added.
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        private void addRow(string userID, string userName, string department, double[] sum)
        {
            object[] row = new object[3 + sum.Length];
            row[0] = userID;
            row[1] = userName;
            row[2] = department;
            // "N" gives two decimals with group separators in the current culture, e.g. 1234.5
            // becomes "1,234.50".
            for (int k = 0; k < sum.Length; k++) row[3 + k] = sum[k].ToString("N");
            dgvAnnualReport.Rows.Add(row);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            new PrintDGV().Print_DataGridView(dgvAnnualReport, this.Text + " " + nudYear.Value, printDoc);
        }
    }
}

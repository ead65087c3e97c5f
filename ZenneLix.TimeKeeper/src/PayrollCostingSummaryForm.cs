/*
 * Builds a per-employee payroll summary grid for a chosen company, department, name and paid-date
 * range, then prints it. The constructor fills the company list and sets a default period. On
 * search, each matching user's printed pay stubs in the range are read, and their hours and twelve
 * amounts are summed into one row per user. Every user's sums are also added into running totals,
 * which become a final "Total" row. addRow turns hours and amounts into display text, and the
 * print button sends the grid to the caller's PrintDocument.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "Salary Sum" (rbnPayrollCostingSummary on the hidden payroll tab), opened by
    /// MDIParent: for each user with pay settings, the hours, payments and deductions of the pay
    /// stubs printed in the period (paid date), with a total row.
    /// </summary>
    public partial class PayrollCostingSummaryForm : Form
    {
        private PayrollManager prm;
        /// <summary>
        /// Supplied by the caller and used only when the grid is printed.
        /// </summary>
        private PrintDocument printDoc;

        public PayrollCostingSummaryForm(PrintDocument printDoc)
        {
            InitializeComponent();
            this.printDoc = printDoc;
            prm = new PayrollManager();
            // Each company entry is a string array, and only its second element is shown in the
            // combo box.
            foreach (string[] company in ZenneLix.NTimekeeper3.FormMain.DBM.getCompanyList()) cbCompany.Items.Add(company[1]);
            // The default period runs from the first of the current month to today.
            dtpSearchStartDay.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpSearchEndDay.Value = DateTime.Today;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                dgvCostingSummary.Rows.Clear();
                // Amounts: regular, overtime, gross, CPP, EI, federal, provincial, RPP, union, RRSP, other, net.
                double[] total = new double[12];
                TimeSpan totalRegHour = TimeSpan.Zero, totalOTHour = TimeSpan.Zero;
                int totalCount = 0;
                foreach (userPayrollInfo u in prm.getUserList(cbCompany.Text.Trim(), tbDepartment.Text.Trim(), "", "", tbName.Text.Trim()))
                {
                    double[] sum = new double[12];
                    TimeSpan regHour = TimeSpan.Zero, otHour = TimeSpan.Zero;
                    ArrayList histories = prm.getPayrollPrintHistoryList(u.userID, dtpSearchStartDay.Value.Date, dtpSearchEndDay.Value.Date, "both");
                    // A null history list counts as zero stubs, so the user still gets a row of
                    // zeros.
                    int count = histories == null ? 0 : histories.Count;
                    for (int i = 0; i < count; i++)
                    {
                        PayrollPrintHistory h = (PayrollPrintHistory)histories[i];
                        regHour += Utils.GetTimeSpanFromStr(h.TotalOrdinaryWorkHour);
                        otHour += Utils.GetTimeSpanFromStr(h.TotalExtraWorkHour);
                        // This order must match the grid's amount columns. The null at index 2
                        // keeps the gross slot out of the parse loop.
                        string[] amounts = { h.RegPayment, h.OTPayment, null, h.CPP, h.EI, h.FedTax, h.ProvTax, h.RPPPayment, h.UnionDuePayment, h.RRSPPayment, h.OtherAmountsPayment, h.Overall };
                        for (int k = 0; k < amounts.Length; k++)
                            if (amounts[k] != null) sum[k] += Convert.ToDouble(amounts[k]);
                    }
                    // Gross is derived, not read: for example, 1,000.00 regular plus 150.00
                    // overtime gives 1,150.00.
                    sum[2] = sum[0] + sum[1];
                    addRow(u.userID, u.userName, u.userDepartmentName, count, regHour, otHour, sum);
                    for (int k = 0; k < total.Length; k++) total[k] += sum[k];
                    totalRegHour += regHour;
                    totalOTHour += otHour;
                    totalCount += count;
                }
                addRow("Total", "", "", totalCount, totalRegHour, totalOTHour, total);
            }
            catch (Exception ex)
            {
                // If an error occurs, the rows already added stay in the grid and the Total row is
                // never added.
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        private void addRow(string userID, string userName, string department, int count, TimeSpan regHour, TimeSpan otHour, double[] sum)
        {
            // The row has six fixed cells followed by the twelve amounts, which is 18 cells in the
            // same order as the grid's columns.
            object[] row = new object[6 + sum.Length];
            row[0] = userID;
            row[1] = userName;
            row[2] = department;
            row[3] = count;
            row[4] = fileDataManager.timeSpan2String(regHour, "hourOnly");
            row[5] = fileDataManager.timeSpan2String(otHour, "hourOnly");
            for (int k = 0; k < sum.Length; k++) row[6 + k] = sum[k].ToString("N");
            dgvCostingSummary.Rows.Add(row);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The printed title is the form caption followed by the start and end dates in
            // yyyy-MM-dd form.
            new PrintDGV().Print_DataGridView(dgvCostingSummary, this.Text + " " + dtpSearchStartDay.Value.ToString("yyyy-MM-dd") + " ~ " + dtpSearchEndDay.Value.ToString("yyyy-MM-dd"), printDoc);
        }
    }
}

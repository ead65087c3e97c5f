/*
 * For each user matching the filters, totals the pay stub amounts recorded in the month chosen in
 * the picker: gross pay, CPP, EI, federal tax, provincial tax and their remittance. A final Total
 * row sums every user. btnSearch builds each user's six amounts and hands them to addRow, which
 * formats them into the grid's nine columns. Print sends that grid out titled with the month.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "CRA Monthly" (rbnCRAMonthlyReport on the hidden payroll tab), opened by MDIParent:
    /// what the pay stubs printed in one month (paid date) withheld for the Canada Revenue Agency,
    /// for each user with pay settings, with a total row.
    /// </summary>
    public partial class PayrollMontlyCRAReportForm : Form
    {
        private PayrollManager prm;
        private PrintDocument printDoc;

        public PayrollMontlyCRAReportForm(PrintDocument printDoc)
        {
            InitializeComponent();
            this.printDoc = printDoc;
            prm = new PayrollManager();
            foreach (string[] company in ZenneLix.NTimekeeper3.FormMain.DBM.getCompanyList()) cbCompany.Items.Add(company[1]);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                dgvCRAReport.Rows.Clear();
                // Any day in the picker gives the same range; for a 30-day month, day 1 plus one
                // month minus one day ends on day 30.
                DateTime monthStart = new DateTime(dtpMonth.Value.Year, dtpMonth.Value.Month, 1);
                DateTime monthEnd = monthStart.AddMonths(1).AddDays(-1);
                // Amounts: gross, CPP, EI, federal tax, provincial tax, their sum (the remittance).
                double[] total = new double[6];
                foreach (userPayrollInfo u in prm.getUserList(cbCompany.Text.Trim(), tbDepartment.Text.Trim(), "", "", tbName.Text.Trim()))
                {
                    double[] sum = new double[6];
                    // Passes "both" as the record kind, where the instant form passes "instant"; a
                    // user with no records still gets a row of zeros.
                    ArrayList histories = prm.getPayrollPrintHistoryList(u.userID, monthStart, monthEnd, "both");
                    if (histories != null)
                    {
                        foreach (PayrollPrintHistory h in histories)
                        {
                            // Gross is regular plus overtime pay; each field is converted to
                            // double before it is added.
                            sum[0] += Convert.ToDouble(h.RegPayment) + Convert.ToDouble(h.OTPayment);
                            sum[1] += Convert.ToDouble(h.CPP);
                            sum[2] += Convert.ToDouble(h.EI);
                            sum[3] += Convert.ToDouble(h.FedTax);
                            sum[4] += Convert.ToDouble(h.ProvTax);
                        }
                    }
                    // The remittance leaves out gross: CPP 50, EI 20, federal 100 and provincial
                    // 40 give 210.
                    sum[5] = sum[1] + sum[2] + sum[3] + sum[4];
                    addRow(u.userID, u.userName, u.userSIN, sum);
                    for (int k = 0; k < total.Length; k++) total[k] += sum[k];
                }
                addRow("Total", "", "", total);
            }
            catch (Exception ex)
            {
                // On an exception the Total row is not added, and the rows already shown stay.
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        private void addRow(string userID, string userName, string sin, double[] sum)
        {
            object[] row = new object[3 + sum.Length];
            row[0] = userID;
            row[1] = userName;
            row[2] = sin;
            // "N" formats each amount with group separators and the current culture's default
            // number of decimals.
            for (int k = 0; k < sum.Length; k++) row[3 + k] = sum[k].ToString("N");
            dgvCRAReport.Rows.Add(row);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            new PrintDGV().Print_DataGridView(dgvCRAReport, this.Text + " " + dtpMonth.Value.ToString("yyyy-MM"), printDoc);
        }
    }
}

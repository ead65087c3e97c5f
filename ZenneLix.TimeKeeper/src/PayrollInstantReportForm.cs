/*
 * Lists the users who match the company, department and name filters, with the regular and valid
 * overtime hours each worked in the chosen date range. Clicking a user row shows that user's
 * instant pay stub records. A search stores each user object in its row's Tag, stamped with the
 * range. selectedUser, the history view and the Instant Payroll window all read that Tag back, so
 * nothing can be acted on until a search has run.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "Inst/Search" (rbnInstallPayroll on the hidden payroll tab), opened by MDIParent: the
    /// payroll list of a period (each user with pay settings and the regular and valid overtime hours
    /// worked in it) and the instant pay stubs printed for the selected user in it. Instant Payroll
    /// opens makeInstantPayroll for the selected user; Delete removes the selected stub record.
    /// </summary>
    public partial class PayrollInstantReportForm : Form
    {
        private PayrollManager prm;
        private PrintDocument printDoc;
        private makeInstantPayroll mip;

        public PayrollInstantReportForm(PrintDocument printDoc)
        {
            InitializeComponent();
            this.printDoc = printDoc;
            prm = new PayrollManager();
            // Each company entry is a string array; element 1 is what the combo lists and what the
            // search later sends as the company filter.
            foreach (string[] company in ZenneLix.NTimekeeper3.FormMain.DBM.getCompanyList()) cbCompany.Items.Add(company[1]);
            // The range defaults to the first of the current month through today.
            dtpSearchStartDay.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpSearchEndDay.Value = DateTime.Today;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Both grids are cleared, since the history rows belong to a user row from the
                // previous search.
                dgvPayrollList.Rows.Clear();
                dgvPrintHistory.Rows.Clear();
                payrollSearchInfo psInfo = new payrollSearchInfo();
                psInfo.SearchStartDay = dtpSearchStartDay.Value.Date;
                psInfo.SearchEndDay = dtpSearchEndDay.Value.Date;
                foreach (userPayrollInfo u in prm.getUserList(cbCompany.Text.Trim(), tbDepartment.Text.Trim(), "", "", tbName.Text.Trim()))
                {
                    // The stub shows the period it pays.
                    u.payStartDay = psInfo.SearchStartDay;
                    u.payEndDay = psInfo.SearchEndDay;
                    workHourSum wHourSum = prm.getWorkReportPerPeriod(u, psInfo);
                    int n = dgvPayrollList.Rows.Add(u.userID, u.userName, u.userCompanyName, u.userDepartmentName, u.userPayPeriod, u.userRegularRate, u.userOvertimeRate,
                        fileDataManager.timeSpan2String(wHourSum.tsTotalOrdinaryWorkHour, "hourOnly"), fileDataManager.timeSpan2String(wHourSum.tsTotalValidExtraWorkHour, "hourOnly"));
                    // The Tag keeps the user object, period dates included, for selectedUser and
                    // the row click.
                    dgvPayrollList.Rows[n].Tag = u;
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged: no message is shown, and the grid keeps whatever rows
                // were added before the exception.
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        private userPayrollInfo selectedUser()
        {
            if (dgvPayrollList.CurrentRow == null) return null;
            return (userPayrollInfo)dgvPayrollList.CurrentRow.Tag;
        }

        private void showPrintHistory(userPayrollInfo u)
        {
            dgvPrintHistory.Rows.Clear();
            if (u == null) return;
            // The range is read from the pickers at call time, not taken from the last search, and
            // only "instant" records are requested.
            ArrayList histories = prm.getPayrollPrintHistoryList(u.userID, dtpSearchStartDay.Value.Date, dtpSearchEndDay.Value.Date, "instant");
            // A null list leaves the grid empty, as a null user does above; clearing first keeps
            // an earlier user's stubs from lingering.
            if (histories == null) return;
            foreach (PayrollPrintHistory h in histories)
            {
                int n = dgvPrintHistory.Rows.Add(h.paidDate.ToString("yyyy-MM-dd"), h.TotalOrdinaryWorkHour, h.TotalExtraWorkHour, h.RegPayment, h.OTPayment, h.CPP, h.EI,
                    h.FedTax, h.ProvTax, h.RPPPayment, h.UnionDuePayment, h.RRSPPayment, h.OtherAmountsPayment, h.Overall, h.printCount);
                dgvPrintHistory.Rows[n].Tag = h;
            }
        }

        private void dgvPayrollList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the column header was clicked.
            if (e.RowIndex < 0) return;
            showPrintHistory((userPayrollInfo)dgvPayrollList.Rows[e.RowIndex].Tag);
        }

        private void btnInstantPayroll_Click(object sender, EventArgs e)
        {
            userPayrollInfo u = selectedUser();
            if (u == null)
            {
                MessageBox.Show("Select a user first");
                return;
            }
            // Any earlier window is closed first, so this form keeps at most one instant payroll
            // window open.
            if (mip != null && !mip.IsDisposed) mip.Close();
            mip = new makeInstantPayroll(u);
            mip.Show();
            mip.BringToFront();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvPrintHistory.CurrentRow == null) return;
            PayrollPrintHistory h = (PayrollPrintHistory)dgvPrintHistory.CurrentRow.Tag;
            if (MessageBox.Show("Pay stub [" + h.paidDate.ToString("yyyy-MM-dd") + "] will be deleted", "Delete Pay Stub", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // A result below 1 means no record was removed; the list is reloaded either way,
                // showing what the manager returns afterwards.
                if (prm.deletePayrollPrintHistory(h) < 1)
                    MessageBox.Show("Cannot delete print history");
                showPrintHistory(selectedUser());
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the payroll list, not the history grid, titled with the form caption.
            new PrintDGV().Print_DataGridView(dgvPayrollList, this.Text, printDoc);
        }
    }
}

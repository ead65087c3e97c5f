/*
 * Lets a user view and save each company's pay days. The constructor fills the company combo from
 * FormMain.DBM and the grid from prm. A grid click copies that row's stored companyPayrollInfo
 * into the editors. Save builds a new companyPayrollInfo from the editors, updates or inserts it
 * through prm, then reloads the grid. Exceptions while loading or saving are written to
 * fileDataManager.logWriter and are not shown to the user.
 */
using System;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "Payroll Set" (rbnCompanyPayrollBasicInfo on the hidden payroll tab), opened by
    /// MDIParent: each company's pay days (companyPayrollBasicInfo), listed, edited and saved.
    /// </summary>
    public partial class companyPayrollBasicForm : Form
    {
        private PayrollManager prm;

        public companyPayrollBasicForm()
        {
            InitializeComponent();
            prm = new PayrollManager();
            // The combo gets element 1 of each company row, but its Text stays editable, so
            // btnSave_Click also accepts a typed name that is not in the list.
            foreach (string[] company in ZenneLix.NTimekeeper3.FormMain.DBM.getCompanyList()) cbCompanyName.Items.Add(company[1]);
            showCompanies();
        }

        // An empty name matches every company (LIKE '%%').
        private void showCompanies()
        {
            try
            {
                dgvCompanyPayroll.Rows.Clear();
                foreach (companyPayrollInfo cp in prm.getcompanyPayrollInfo(""))
                {
                    int n = dgvCompanyPayroll.Rows.Add(cp.companyName, cp.weeklyPayDay, cp.biweeklyPayStartDay.ToString("yyyy-MM-dd"), cp.monthlyPayDay, cp.semiMonthlyPayDay1, cp.semiMonthlyPayDay2);
                    // The row keeps its companyPayrollInfo in Tag, so dgvCompanyPayroll_CellClick
                    // reads the values back from the object rather than parsing the formatted
                    // cells.
                    dgvCompanyPayroll.Rows[n].Tag = cp;
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        private void dgvCompanyPayroll_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives RowIndex -1, a row with no Tag.
            if (e.RowIndex < 0) return;
            companyPayrollInfo cp = (companyPayrollInfo)dgvCompanyPayroll.Rows[e.RowIndex].Tag;
            cbCompanyName.Text = cp.companyName;
            cbWeeklyPayDay.Text = cp.weeklyPayDay;
            dtpBiweeklyPayStartDay.Value = cp.biweeklyPayStartDay;
            cbMonthlyPayDay.Text = cp.monthlyPayDay;
            cbSemiMonthlyPayDay1.Text = cp.semiMonthlyPayDay1;
            cbSemiMonthlyPayDay2.Text = cp.semiMonthlyPayDay2;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbCompanyName.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Company is mandatory");
                    return;
                }
                companyPayrollInfo cp = new companyPayrollInfo();
                cp.companyName = cbCompanyName.Text.Trim();
                cp.weeklyPayDay = cbWeeklyPayDay.Text;
                // Date drops the picker's time of day, so the start day is saved at midnight.
                cp.biweeklyPayStartDay = dtpBiweeklyPayStartDay.Value.Date;
                cp.monthlyPayDay = cbMonthlyPayDay.Text;
                cp.semiMonthlyPayDay1 = cbSemiMonthlyPayDay1.Text;
                cp.semiMonthlyPayDay2 = cbSemiMonthlyPayDay2.Text;

                // The lookup is a substring match, so the company is new unless one name is equal.
                bool exists = false;
                // Example: if the lookup for "acme" returns "Acme Ltd" and "ACME", then "ACME"
                // matches ignoring case and the row is updated; if only "Acme Ltd" came back, a
                // new row would be inserted.
                foreach (companyPayrollInfo stored in prm.getcompanyPayrollInfo(cp.companyName))
                    if (String.Equals(stored.companyName, cp.companyName, StringComparison.OrdinalIgnoreCase)) exists = true;
                // n is the count that the manager returns; below 1 the user is told the save
                // failed, and the grid is reloaded in either case.
                int n = exists ? prm.updateCompanyPayrollInfo(cp) : prm.insertCompanyPayrollInfo(cp);
                if (n < 1)
                    MessageBox.Show("Cannot save payroll settings");
                showCompanies();
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }
    }
}

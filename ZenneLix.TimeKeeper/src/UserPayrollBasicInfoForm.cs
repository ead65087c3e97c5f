/*
 * Lists users' pay settings in a grid and edits one user's settings in a set of fields. The
 * constructor fills the company filter and runs a first search. searchUsers rebuilds the grid from
 * PayrollManager and keeps each row's userPayrollInfo in its Tag, so a cell click can copy it into
 * the fields through showPayrollInfo. Load fetches one user by ID. Save inserts or updates from
 * the fields and then searches again. Print sends the grid to the PrintDocument given to the
 * constructor.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Payroll "User Info" (rbnPayrollBasicInfo on the hidden payroll tab), opened by MDIParent: the
    /// users with pay settings (getUserList), and one user's pay settings (userPayrollBasicInfo) to
    /// load by user ID, edit and save.
    /// </summary>
    public partial class UserPayrollBasicInfoForm : Form
    {
        /// <summary>
        /// Every search, load and save on this form reads or writes pay settings through this one
        /// manager.
        /// </summary>
        private PayrollManager prm;
        private PrintDocument printDoc;

        public UserPayrollBasicInfoForm(PrintDocument printDoc)
        {
            InitializeComponent();
            this.printDoc = printDoc;
            prm = new PayrollManager();
            // Only the second element of each company entry goes into the filter list, as the text
            // the search later passes on.
            foreach (string[] company in ZenneLix.NTimekeeper3.FormMain.DBM.getCompanyList()) cbCompany.Items.Add(company[1]);
            searchUsers();
        }

        private void searchUsers()
        {
            try
            {
                // Rows are cleared first, so a search replaces the grid rather than appending to
                // it. An exception goes to the log file and keeps whatever rows were added before
                // it.
                dgvUserPayroll.Rows.Clear();
                // The two middle filters are always passed empty; company, department and name
                // come from the search fields, trimmed.
                ArrayList users = prm.getUserList(cbCompany.Text.Trim(), tbDepartment.Text.Trim(), "", "", tbName.Text.Trim());
                foreach (userPayrollInfo u in users)
                {
                    int n = dgvUserPayroll.Rows.Add(u.userID, u.userName, u.userCompanyName, u.userDepartmentName, u.userPayPeriod, u.userRegularRate, u.userOvertimeRate,
                        u.userProvince, u.userFederalClaimCode, u.userProvinceClaimCode, u.userSIN, u.userRPP, u.userUnionDue, u.userRRSP, u.userOtherAmounts);
                    // The row keeps the whole object, so a click restores every field without
                    // another lookup.
                    dgvUserPayroll.Rows[n].Tag = u;
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        private void showPayrollInfo(userPayrollInfo u)
        {
            tbUserID.Text = u.userID;
            cbProvince.Text = u.userProvince;
            tbSIN.Text = u.userSIN;
            cbFederalClaimCode.Text = u.userFederalClaimCode;
            cbProvinceClaimCode.Text = u.userProvinceClaimCode;
            cbPayPeriod.Text = u.userPayPeriod;
            tbRegularRate.Text = u.userRegularRate;
            tbOvertimeRate.Text = u.userOvertimeRate;
            tbRPP.Text = u.userRPP;
            tbUnionDue.Text = u.userUnionDue;
            tbRRSP.Text = u.userRRSP;
            tbOtherAmounts.Text = u.userOtherAmounts;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            searchUsers();
        }

        private void dgvUserPayroll_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives a negative row index, and that row has no Tag to
            // show.
            if (e.RowIndex < 0) return;
            showPayrollInfo((userPayrollInfo)dgvUserPayroll.Rows[e.RowIndex].Tag);
        }

        // A user without pay settings gets empty fields, which Save stores as a new row.
        private void btnLoad_Click(object sender, EventArgs e)
        {
            string userID = tbUserID.Text.Trim();
            if (userID.Length == 0) return;
            userPayrollInfo u = prm.getUserPayrollInfo(userID);
            if (u == null)
            {
                u = new userPayrollInfo();
                u.userID = userID;
            }
            showPayrollInfo(u);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the user ID is checked; every other field is stored as entered, empty
                // strings included.
                if (tbUserID.Text.Trim().Length == 0)
                {
                    MessageBox.Show("User ID is mandatory");
                    return;
                }
                userPayrollInfo u = new userPayrollInfo();
                u.userID = tbUserID.Text.Trim();
                u.userProvince = cbProvince.Text;
                u.userSIN = tbSIN.Text.Trim();
                u.userFederalClaimCode = cbFederalClaimCode.Text;
                u.userProvinceClaimCode = cbProvinceClaimCode.Text;
                u.userPayPeriod = cbPayPeriod.Text;
                u.userRegularRate = tbRegularRate.Text.Trim();
                u.userOvertimeRate = tbOvertimeRate.Text.Trim();
                u.userRPP = tbRPP.Text.Trim();
                u.userUnionDue = tbUnionDue.Text.Trim();
                u.userRRSP = tbRRSP.Text.Trim();
                u.userOtherAmounts = tbOtherAmounts.Text.Trim();

                int n;
                // Insert or update is chosen by a fresh lookup of the ID, not by how the fields
                // were filled. A user with no stored settings gets a new row, and an existing one
                // is overwritten.
                if (prm.getUserPayrollInfo(u.userID) == null)
                    n = prm.insertUserPayrollInfo(u);
                else
                    n = prm.updateUserPayrollInfo(u);
                if (n < 1)
                    MessageBox.Show("Cannot save payroll info");
                // The grid is rebuilt with the current search filters even after a failed save, so
                // the saved user appears only if those filters match it.
                searchUsers();
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The grid's current rows are printed under the form's title.
            new PrintDGV().Print_DataGridView(dgvUserPayroll, this.Text, printDoc);
        }
    }
}

/*
 * Lets a user view and edit one region's claim codes. Choosing a region loads its codes from the
 * PayrollManager into a read-only grid. Clicking a row copies its values into the text boxes,
 * Update writes them back to the matching row, and Save All turns every row into a ClaimCode,
 * stores the batch and reloads the grid. Every handler logs any exception; only saving also shows
 * an error box.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    public partial class ClaimCodeForm : System.Windows.Forms.Form
    {
        PayrollManager prm;
        DBManager dbm;

        public ClaimCodeForm()
        {
            InitializeComponent();
            prm = new PayrollManager();

            this.dgvClaimCode.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvClaimCode_CellMouseClick);
        }

        private void dgvClaimCode_CellMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A header-row click gives RowIndex -1, so returning here keeps it from indexing
                // Rows.
                if (e.RowIndex < 0) return;
                tbClaimCode.Text = dgvClaimCode.Rows[e.RowIndex].Cells[0].Value.ToString().Trim();
                tbValueMin.Text = dgvClaimCode.Rows[e.RowIndex].Cells[1].Value.ToString().Trim();
                tbValueMax.Text = dgvClaimCode.Rows[e.RowIndex].Cells[2].Value.ToString().Trim();
            }
            catch(Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        private void btnClaimCodeUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                int rowCount = 0;
                // The loop stops at the first row whose trimmed code equals the read-only code
                // box. With no match among, say, 11 rows, rowCount ends at 11, the writes below
                // throw, and the catch only logs it, so no row changes.
                for (rowCount = 0; rowCount < dgvClaimCode.Rows.Count; rowCount++)
                {
                    if (tbClaimCode.Text == dgvClaimCode.Rows[rowCount].Cells[0].Value.ToString().Trim())
                        break;
                }
                dgvClaimCode.Rows[rowCount].Cells[0].Value = tbClaimCode.Text;
                dgvClaimCode.Rows[rowCount].Cells[1].Value = tbValueMin.Text;
                dgvClaimCode.Rows[rowCount].Cells[2].Value = tbValueMax.Text;
            }
            catch(Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        private void btnSaveClaimCode_Click(object sender, EventArgs e)
        {
            try
            {
                // If no region is selected, SelectedItem is null and this throws before the
                // prompt; the catch reports it as a failed save.
                if (MessageBox.Show("Claim Codes [" + cbProvince.SelectedItem.ToString() + "] will be saved", "Save Claim Codes", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ArrayList arr = new ArrayList();
                    for (int i = 0; i < dgvClaimCode.Rows.Count; i++)
                    {
                        ClaimCode cc = new ClaimCode();
                        cc.region = cbProvince.SelectedItem.ToString();
                        cc.code = dgvClaimCode.Rows[i].Cells[0].Value.ToString().Trim();
                        cc.minValue = Convert.ToDouble(dgvClaimCode.Rows[i].Cells[1].Value.ToString().Trim());
                        cc.maxValue = Convert.ToDouble(dgvClaimCode.Rows[i].Cells[2].Value.ToString().Trim());
                        arr.Add(cc);
                    }
                    prm.updateClaimCode(arr);
                    // Reloading and re-running the selection handler redraws the grid from the
                    // manager's data after the save.
                    prm.loadInitValue();
                    this.cbProvince_SelectedIndexChanged(this, e);
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
                MessageBox.Show("Claim Codes could not be saved.\n" + ex.Message, "Save Claim Codes", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cbProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dgvClaimCode.Rows.Clear();
                Hashtable ht = prm.getClaimCode(cbProvince.SelectedItem.ToString());
                if (ht != null && ht.Count > 0)
                {
                    // Only the keys "0" through "10" are read. If a key is missing, cc is null and
                    // cc.code throws. The catch logs this, and the grid keeps the rows added
                    // before that key.
                    for (int i = 0; i < 11; i++)
                    {
                        ClaimCode cc = (ClaimCode)ht[i.ToString()];
                        DataGridViewRow dgvRow = new DataGridViewRow();
                        dgvRow.CreateCells(dgvClaimCode);
                        dgvRow.Cells[0].Value = cc.code;
                        dgvRow.Cells[1].Value = cc.minValue;
                        dgvRow.Cells[2].Value = cc.maxValue;
                        dgvClaimCode.Rows.Add(dgvRow);
                    }
                }
            }
            catch(Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }
    }
}

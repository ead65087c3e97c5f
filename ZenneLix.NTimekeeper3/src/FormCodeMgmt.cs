/*
 * Keeps company, department, position, contract and adjustment-reason codes by routing each action
 * through the DBManager method for the kind chosen in cbKind. Choosing a kind clears the inputs
 * and reloads alCodeList, which feeds the grid and every existence check. The add, modify and
 * delete handlers validate the input, call the matching insert, update or delete, show the result,
 * then reload through CodeChanged. The static UpdateCodeAction event then notifies subscribers.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 코드관리 (rbCodeMgmt): company, department and other codes. Modal from FormMain; TimeKeeper opens it
    /// as CodeManagementForm and calls setInitType with the code kind to show first. UpdateCodeAction
    /// tells the open report forms that the codes changed.
    /// </summary>
    public partial class FormCodeMgmt : Form
    {
        public delegate void UpdateCodeHandler();
        /// <summary>
        /// Static, so subscribers hear changes from any instance; it is null while nobody
        /// subscribes.
        /// </summary>
        public static event UpdateCodeHandler UpdateCodeAction;

        /// <summary>
        /// The code kinds in the order of cbKind; setInitType takes one of these names.
        /// </summary>
        private static readonly string[] CODE_TYPES = { "company", "department", "position", "contract", "adjust" };

        /// <summary>
        /// Field initializers run before the constructor, so this reads FormMain.DBM when the form
        /// is created.
        /// </summary>
        private DBManager dbm = FormMain.DBM;
        /// <summary>
        /// Holds string[] rows of code, name and, for some kinds, a type. Grid row i is built from
        /// alCodeList[i], in order.
        /// </summary>
        private ArrayList alCodeList = new ArrayList();

        public FormCodeMgmt()
        {
            InitializeComponent();
        }

        public void setInitType(String initType)
        {
            // TimeKeeper calls this after Show, so an open form switches to the asked kind at once.
            int index = Array.IndexOf(CODE_TYPES, initType);
            // An unknown name gives -1 and leaves the current kind unchanged.
            if (index >= 0)
                cbKind.SelectedIndex = index;
        }

        private void FormCodeMgmt_Load(object sender, EventArgs e)
        {
            // Keeps a kind that setInitType chose before Load and falls back to the first kind
            // otherwise.
            if (cbKind.SelectedIndex < 0)
                cbKind.SelectedIndex = 0;
        }

        private void cbKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the adjustment reasons have a type (adjustmentType, '9' hides a reason).
            bool adjust = CODE_TYPES[cbKind.SelectedIndex] == "adjust";
            tbType.Enabled = adjust;
            colType.Visible = adjust;
            tbCode.Text = tbName.Text = tbType.Text = "";
            loadCodeList();
        }

        private void loadCodeList()
        {
            // There is no default case, so each of the four switches needs a case for any kind
            // added to CODE_TYPES.
            switch (CODE_TYPES[cbKind.SelectedIndex])
            {
                case "company": alCodeList = dbm.getCompanyList(); break;
                case "department": alCodeList = dbm.getDepartmentList(); break;
                case "position": alCodeList = dbm.getJobPositionList(); break;
                case "contract": alCodeList = dbm.getUserContractTypeList(); break;
                case "adjust": alCodeList = dbm.getAdjustReasonList(); break;
            }

            // Clearing first keeps row indexes equal to list indexes for dgvCode_CellClick.
            dgvCode.Rows.Clear();
            foreach (string[] code in alCodeList)
                dgvCode.Rows.Add(code[0], code[1], code.Length > 2 ? code[2] : "");
        }

        private void dgvCode_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a header gives RowIndex -1, which has no list entry.
            if (e.RowIndex < 0) return;

            // Relies on grid row i coming from alCodeList[i].
            string[] code = (string[])alCodeList[e.RowIndex];
            tbCode.Text = code[0];
            tbName.Text = code[1];
            tbType.Text = code.Length > 2 ? code[2] : "";
        }

        private bool IsExistCode(string code)
        {
            foreach (string[] item in alCodeList)
            {
                // Exact, case-sensitive match against the trimmed input, so " A1 " and "A1"
                // collide but "a1" and "A1" do not.
                if (item[0] == code)
                    return true;
            }
            return false;
        }

        private bool CheckInput()
        {
            // Whitespace-only text counts as empty. The type box is not checked.
            if (tbCode.Text.Trim().Length == 0)
            {
                MessageBox.Show("코드를 입력해주세요.");
                return false;
            }
            if (tbName.Text.Trim().Length == 0)
            {
                MessageBox.Show("명칭을 입력해주세요.");
                return false;
            }
            return true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;

            string code = tbCode.Text.Trim();
            string name = tbName.Text.Trim();
            // The list leaves out the hidden adjustment reasons (type 9), which are stored all the same.
            if (IsExistCode(code) || (CODE_TYPES[cbKind.SelectedIndex] == "adjust" && dbm.getAdjustReasonListWithHashTable().ContainsKey(code)))
            {
                MessageBox.Show("존재하는 코드입니다.");
                return;
            }

            int res = 0;
            switch (CODE_TYPES[cbKind.SelectedIndex])
            {
                case "company": res = dbm.insertCompanyList(code, name); break;
                case "department": res = dbm.insertDepartmentList(code, name); break;
                case "position": res = dbm.insertJobPositionList(code, name); break;
                case "contract": res = dbm.insertUserContractTypeList(code, name); break;
                case "adjust": res = dbm.insertAdjustReason(code, name, tbType.Text.Trim()); break;
            }

            // Any positive count is a success. The list reloads and subscribers are notified
            // whether or not the call succeeded.
            MessageBox.Show(res > 0 ? "코드 등록 완료" : "코드 등록 실패");
            CodeChanged();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;

            string code = tbCode.Text.Trim();
            string name = tbName.Text.Trim();
            // Only name and type can change. A changed code is reported as unregistered.
            if (!IsExistCode(code))
            {
                MessageBox.Show("등록되지 않은 코드입니다.");
                return;
            }

            int res = 0;
            switch (CODE_TYPES[cbKind.SelectedIndex])
            {
                case "company": res = dbm.updateCompanyList(code, name); break;
                case "department": res = dbm.updateDepartmentList(code, name); break;
                case "position": res = dbm.updateJobPositionList(code, name); break;
                case "contract": res = dbm.updateUserContractTypeList(code, name); break;
                case "adjust": res = dbm.updateAdjustReason(code, name, tbType.Text.Trim()); break;
            }

            MessageBox.Show(res > 0 ? "코드 수정 완료" : "코드 수정 실패");
            CodeChanged();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Skips CheckInput. An empty code is caught by IsExistCode unless the list itself
            // holds an empty code.
            string code = tbCode.Text.Trim();
            if (!IsExistCode(code))
            {
                MessageBox.Show("삭제할 코드를 선택해주세요.");
                return;
            }

            // Closing the box or answering No cancels the delete.
            if (MessageBox.Show("선택한 코드를 삭제합니다.", "코드 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            int res = 0;
            switch (CODE_TYPES[cbKind.SelectedIndex])
            {
                case "company": res = dbm.deleteCompanyList(code); break;
                case "department": res = dbm.deleteDepartmentList(code); break;
                case "position": res = dbm.deleteJobPositionList(code); break;
                case "contract": res = dbm.deleteUserContractTypeList(code); break;
                case "adjust": res = dbm.deleteAdjustReason(code); break;
            }

            MessageBox.Show(res > 0 ? "코드 삭제 완료" : "코드 삭제 실패");
            // Cleared so the deleted code no longer sits in the inputs.
            tbCode.Text = tbName.Text = tbType.Text = "";
            CodeChanged();
        }

        /// <summary>
        /// Reloads the list and tells the forms that subscribe (reports, the user form) to reload
        /// their code lists.
        /// </summary>
        private void CodeChanged()
        {
            loadCodeList();
            // Checked because invoking an event with no subscribers would throw.
            if (UpdateCodeAction != null)
                UpdateCodeAction();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Lists login accounts by company and lets the logged-in user add or delete accounts and change
 * passwords. loadInitValue fills the company combo box and the grid from DBManager and rebuilds
 * htLoginId, keyed by company name joined to user ID. Each button handler reads the company and ID
 * fields, checks them against FormMain.LoginedUserId and FormMain.LoginedCompanyName, looks the
 * key up in htLoginId, then calls DBManager and reloads after an add or a delete. Clicking a grid
 * row copies that row into the fields. Passwords reach the database only as SHA-256 hashes, and
 * handler exceptions are logged at Debug level without a message to the user.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using NLog;

namespace ZenneLix.NTimekeeper3
{
    public partial class FormLoginMgmt : Form
    {
        private Button btnDeleteUser;
        private TextBox tbLoginUserId;
        private Label label2;
        private GroupBox gbLoginManagement;
        private DataGridView dgvLoginManagement;
        private DataGridViewTextBoxColumn companyName;
        private DataGridViewTextBoxColumn loginUserID;
        private Button btnNewUser;
        private Label label1;
        private ComboBox cbCompanyName;
        private Button btnSaveUser;
        private Label label3;
        private TextBox tbPassword2;
        private TextBox tbPassword1;
        private Label label30;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

        private DBManager dbm = FormMain.DBM;
        /// <summary>
        /// Rows from getCompanyList; element 1 of each string array is the company name shown in
        /// the combo box.
        /// </summary>
        private ArrayList alCompanyList = null;
        private ArrayList alLoginList = null;
        /// <summary>
        /// Key is company name plus user ID with no separator, for example company "A" with ID
        /// "kim" gives "Akim"; the handlers test only whether a value exists.
        /// </summary>
        private Hashtable htLoginId = null;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        public FormLoginMgmt()
        {
            InitializeComponent();
        }

        private void FormLoginMgmt_Load(object sender, EventArgs e)
        {
            loadInitValue();
            if (alCompanyList.Count == 0)
            {
                MessageBox.Show("회사코드를 먼저 등록해주세요.");
                // BeginInvoke queues Close to run after the Load handler returns instead of
                // closing from inside it.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Checks run in order: company scope, admin only, ID present, both passwords present and
        /// equal, then the ID not already registered.
        /// </summary>
        private void btnNewUser_Click(object sender, EventArgs e)
        {
            if(alCompanyList == null)
            {
                MessageBox.Show("회사코드를 먼저 등록해야만 신규 계정을 생성하실 수 있습니다.");
                return;
            }
            try {
                string CompanyName = cbCompanyName.Text;
                string LoginUserId = tbLoginUserId.Text;
                // Built the same way as the keys in loadInitValue, so lookups match grid rows.
                string key = CompanyName + LoginUserId;
                if (FormMain.LoginedCompanyName != "전체" && FormMain.LoginedCompanyName != CompanyName)
                {
                    MessageBox.Show("타업체 로그인 정보는 수정할 수 없습니다.");
                    return;
                }

                if (FormMain.LoginedUserId != "admin")
                {
                    MessageBox.Show("관리자만 가능한 기능입니다.");
                    return;
                }

                if (tbLoginUserId.Text.Length == 0)
                {
                    MessageBox.Show("사용자를 선택해 주십시오");
                    return;
                }

                if (tbPassword1.Text.Length == 0 || tbPassword2.Text.Length == 0)
                {
                    MessageBox.Show("비밀번호를 입력해주세요");
                    return;
                }

                if (tbPassword1.Text != tbPassword2.Text)
                {
                    MessageBox.Show("비밀번호가 일치하지 않습니다.");
                    return;
                }

                // Compares against the list as it stood at the last loadInitValue, not a fresh
                // query.
                if (htLoginId[key] != null)
                {
                    MessageBox.Show("이미 등록된 아이디입니다.");
                    return;
                }

                // A result above zero counts as success; the reload refreshes the combo box, grid
                // and htLoginId and clears the ID box, but leaves the password boxes filled.
                int iResult = dbm.InsertLoginUser(CompanyName, LoginUserId, Utils.GetSha256_HashedString(tbPassword1.Text));
                if (iResult > 0)
                {
                    MessageBox.Show("계정이 추가되었습니다.");
                    loadInitValue(); //초기화
                }
                else
                {
                    MessageBox.Show("계정을 추가할 수 없습니다.");
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// "admin" may change any account; any other user may change only the account whose ID
        /// equals their own, and the company scope check below still applies.
        /// </summary>
        private void btnSavePassword_Click(object sender, EventArgs e)
        {
            try {
                string CompanyName = cbCompanyName.Text;
                string LoginUserId = tbLoginUserId.Text;
                string key = CompanyName + LoginUserId;

                if (FormMain.LoginedUserId != "admin" && LoginUserId != FormMain.LoginedUserId)
                {
                    MessageBox.Show("관리자만 가능한 기능입니다.");
                    return;
                }

                if (FormMain.LoginedCompanyName != "전체" && FormMain.LoginedCompanyName != CompanyName)
                {
                    MessageBox.Show("타업체 로그인 정보는 수정할 수 없습니다.");
                    return;
                }

                if (tbLoginUserId.Text.Length == 0)
                {
                    MessageBox.Show("사용자를 선택해 주십시오");
                    return;
                }

                if (tbPassword1.Text.Length == 0 || tbPassword2.Text.Length == 0)
                {
                    MessageBox.Show("비밀번호를 입력해주세요");
                    return;
                }

                if (tbPassword1.Text != tbPassword2.Text)
                {
                    MessageBox.Show("비밀번호가 일치하지 않습니다.");
                    return;
                }

                if (htLoginId[key] == null)
                {
                    MessageBox.Show("등록된 사용자가 아닙니다.");
                    return;
                }

                if (tbPassword1.Text.Length > 0 && tbPassword2.Text.Length > 0)
                {
                    if (tbPassword1.Text == tbPassword2.Text)
                    {
                        string szHashedPass = Utils.GetSha256_HashedString(tbPassword1.Text);
                        // Arguments go as ID then company, the reverse of InsertLoginUser and
                        // deleteLoginUser; on success only the password boxes are cleared and
                        // nothing is reloaded.
                        int iResult = dbm.updateLoginUser(tbLoginUserId.Text, cbCompanyName.Text, szHashedPass);

                        if (iResult > 0)
                        {
                            MessageBox.Show("패스워드가 변경되었습니다");
                            tbPassword1.Text = "";
                            tbPassword2.Text = "";
                        }
                        else
                            MessageBox.Show("패스워드를 변경할 수 없습니다");
                    }
                    else
                    {
                        MessageBox.Show("패스워드가 서로 틀립니다");
                    }
                }
                else
                {
                    MessageBox.Show("패스워드를 입력해주세요");
                }
            }
            catch (Exception ex)
            {
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// Only "admin" may delete, only within its own company unless that is "전체", and the
        /// "admin" account itself is refused.
        /// </summary>
        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            try {
            string CompanyName = cbCompanyName.Text;
            string LoginUserId = tbLoginUserId.Text;
            string key = CompanyName + LoginUserId;

            if (FormMain.LoginedCompanyName != "전체" && FormMain.LoginedCompanyName != CompanyName)
            {
                MessageBox.Show("타업체 로그인 정보는 수정할 수 없습니다.");
                return;
            }

            if (FormMain.LoginedUserId != "admin")
            {
                    MessageBox.Show("관리자만 가능한 기능입니다.");
                return;
            }

            if (LoginUserId == "admin")
            {
                MessageBox.Show("관리자 계정은 삭제할 수 없습니다.");
                return;
            }

            if (tbLoginUserId.Text.Length == 0)
            {
                MessageBox.Show("사용자를 선택해 주십시오");
                return;
            }

            if (htLoginId[key] == null)
            {
                MessageBox.Show("등록된 사용자가 아닙니다.");
                return;
            }

            int iResult = dbm.deleteLoginUser(CompanyName, LoginUserId);

            if (iResult > 0)
            {
                MessageBox.Show("사용자 삭제가 완료되었습니다.");
                // Reloading drops the deleted account from the grid and from htLoginId.
                loadInitValue();
            }
            else
            {
                MessageBox.Show("사용자 삭제가 실패하였습니다.");
            }
            }
            catch (Exception ex)
            {
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        private void dgvLoginManagement_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try {
                string szCompanyName = string.Empty;
                string szLoginUserId = string.Empty;

                // With MultiSelect off and whole-row selection, at most one row is selected, so
                // this copies that row's company and ID into the edit fields.
                for (int i = 0; i < dgvLoginManagement.SelectedRows.Count; i++)
                {
                    szCompanyName = dgvLoginManagement.SelectedRows[i].Cells[0].Value.ToString().Trim();
                    szLoginUserId = dgvLoginManagement.SelectedRows[i].Cells[1].Value.ToString().Trim();

                    cbCompanyName.Text = szCompanyName;
                    tbLoginUserId.Text = szLoginUserId;
                }
                // Clears both passwords so text typed for one account is not saved to another
                // selected afterwards.
                tbPassword1.Text = "";
                tbPassword2.Text = "";
            }
            catch (Exception ex)
            {
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        #region private func

        /// <summary>
        /// Refills the combo box, grid and htLoginId from the database; with no companies it
        /// returns before touching the grid, so on first load htLoginId stays null.
        /// </summary>
        private void loadInitValue()
        {
            //관리되는 회사 리스트
            alCompanyList = dbm.getCompanyList();
            if (alCompanyList.Count == 0) return;
            cbCompanyName.Items.Clear();
            foreach (string[] strArr in alCompanyList)
            {
                cbCompanyName.Items.Add(strArr[1]);
            }
            // Selecting the first entry keeps the combo box from starting blank whenever companies
            // exist.
            cbCompanyName.SelectedIndex = 0;

            //아래는 로그인 계정 부분입니다. 접속을 허용한 업체 Id도 함께 보여줍니다.
            String key = "";
            // A new table on each load, so accounts removed from the database no longer count as
            // registered.
            htLoginId = new Hashtable();
            dgvLoginManagement.Rows.Clear();
            alLoginList = dbm.getLoginList();
            foreach (string[] strArr in alLoginList)
            {
                dgvLoginManagement.Rows.Add(strArr[0], strArr[1]);
                key = strArr[0] + strArr[1];/*strArr[0] : 회사명  strArr[1] : 아이디*/
                // For a repeated key the first row's value is kept, while every row still appears
                // in the grid.
                if (htLoginId[key] == null)
                    htLoginId[key] = strArr[3];
            }
            // Leaves no account selected after a reload.
            tbLoginUserId.Text = "";
        }
        #endregion
    }
}

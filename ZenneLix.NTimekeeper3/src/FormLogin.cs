/*
 * Takes an ID and password, checks them through the shared DBManager, and reports the outcome two
 * ways: the form's DialogResult and a CLoginResult that the caller reads afterwards through
 * GetLoginResult. btnLogin_Click fills cLoginResult and sets DialogResult to OK only after a
 * successful check; every other path sets None, so the dialog stays open for another try.
 * CLoginResult can also be filled through SetLoginResult, which turns the ID "admin" into the
 * company value "전체" and records the login through FormMain.DBM.
 */
using System;
using System.Windows.Forms;

using NLog;

namespace ZenneLix.NTimekeeper3
{
    public partial class FormLogin : Form
    {
        private Panel panelLogin;
        private Button btnLogin;
        private TextBox tbPassword;
        private Label label1;
        private TextBox tbID;
        private Label label37;
        private Label label2;

        /// <summary>
        /// Stays null until an attempt reaches CheckLogin; FormClosing and GetLoginResult both
        /// treat null as not logged in.
        /// </summary>
        private CLoginResult cLoginResult = null;
        private bool bAuthed = false;
        /// <summary>
        /// Read from FormMain.DBM when the form is constructed, so FormMain.DBM must be set before
        /// a FormLogin is created.
        /// </summary>
        private DBManager dbm = FormMain.DBM;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        public FormLogin()
        {
            InitializeComponent();
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {

        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try {
                if (String.IsNullOrEmpty(tbID.Text))
                {
                    MessageBox.Show("아이디를 입력해주세요.", global::ZenneLix.NTimekeeper3.Properties.Resources.String_Dialog_Title_Info);
                    // On a modal form, OK closes the dialog and None keeps it open, so every
                    // failure path resets to None.
                    DialogResult = DialogResult.None;
                    return;
                }

                if (String.IsNullOrEmpty(tbPassword.Text))
                {
                    MessageBox.Show("비밀번호를 입력해주세요.", global::ZenneLix.NTimekeeper3.Properties.Resources.String_Dialog_Title_Info);
                    DialogResult = DialogResult.None;
                    return;
                }

                // The cursor is restored on the success path and in the catch, so an exception
                // from CheckLogin or UpdateLogin does not leave the wait cursor showing.
                this.Cursor = Cursors.WaitCursor;

                // The result is kept even when it is a failure, so GetLoginResult later reports
                // bLogined false.
                cLoginResult = dbm.CheckLogin(tbID.Text, tbPassword.Text);
                if (cLoginResult.bLogined) {
                    dbm.UpdateLogin(tbID.Text);
                    bAuthed = true;
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("로그인 정보가 올바르지 않습니다. 확인하시고 다시 시도해 주세요.", "안내");
                    DialogResult = DialogResult.None;
                }
                this.Cursor = Cursors.Default;
            } catch (Exception ex) {
                this.Cursor = Cursors.Default;
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
                MessageBox.Show("로그인 처리 중 오류가 발생했습니다. 잠시 후 다시 시도해 주세요.", "안내");
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// A successful check lets the close go ahead; otherwise a set bAuthed cancels this one
        /// close and is cleared, so the next close attempt goes through.
        /// </summary>
        private void FormLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cLoginResult != null && cLoginResult.bLogined) return;

            if (bAuthed) {
                e.Cancel = true;
                bAuthed = false;
            }
        }

        private void tbPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the password box runs the same validation and check as the button.
                btnLogin_Click(this, e);
            }
        }

        /// <summary>
        /// Returns a fresh object, so the caller cannot change the form's stored result; with no
        /// attempt made it is a default instance with bLogined false, empty strings and a default
        /// date, and otherwise its time is the moment of this call.
        /// </summary>
        public CLoginResult GetLoginResult()
        {
            CLoginResult cResult = new CLoginResult();

            if(cLoginResult != null)
            {
                cResult.bLogined = cLoginResult.bLogined;
                cResult.loginedCompany = cLoginResult.loginedCompany;
                cResult.loginedId = cLoginResult.loginedId;
                cResult.dtLastUpdated = DateTime.Now;
            }

            return cResult;
        }
    }

    public class CLoginResult
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        internal DateTime dtLastUpdated = new DateTime();

        /// <summary>
        /// A successful login as "admin" replaces the company with "전체", which FormLoginMgmt treats
        /// as allowed to edit every company; a failure is logged at Fatal level, and a success
        /// calls UpdateLogin on FormMain.DBM.
        /// </summary>
        public void SetLoginResult(bool login_result, string login_id, string login_company, DateTime last_updated)
        {
            bLogined = login_result;
            loginedId = login_id;
            if(login_result && login_id == "admin")
                login_company = "전체";
            loginedCompany = login_company;
            dtLastUpdated = last_updated;

            if (!bLogined)
                logger.Fatal("[{0}] login failed.", loginedId);
            else {
                FormMain.DBM.UpdateLogin(loginedId);
            }
        }

        internal bool bLogined = false;
        internal string loginedId = string.Empty;
        internal string loginedCompany = string.Empty;
    }
}

using System;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 로그인 화면: loginManagement 계정을 확인하고 MDIParent를 띄운다.
    /// 계정 admin은 "admin", ringbell은 "ringbell", 그 밖의 계정은 "user" 권한이다.
    /// </summary>
    public partial class LoginForm : Form
    {
        private MDIParent mdi;

        public LoginForm()
        {
            InitializeComponent();
            // 처음 실행 시 db\VelvavanTimeKeeper.mdb를 만든다
            new existCheckMdb();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(tbID.Text) || String.IsNullOrEmpty(tbPassword.Text))
                {
                    MessageBox.Show("아이디와 비밀번호를 입력해주세요.", "안내");
                    return;
                }

                DBManager dbm = ZenneLix.NTimekeeper3.FormMain.DBM;
                CLoginResult result = dbm.CheckLogin(tbID.Text, tbPassword.Text);
                if (!result.bLogined)
                {
                    MessageBox.Show("로그인 정보가 올바르지 않습니다. 확인하시고 다시 시도해 주세요.", "안내");
                    tbPassword.Clear();
                    return;
                }

                // NTimekeeper3 화면들이 보는 로그인 정보
                ZenneLix.NTimekeeper3.FormMain.LoginInfo = result;
                ZenneLix.NTimekeeper3.FormMain.LoginedUserId = result.loginedId;
                ZenneLix.NTimekeeper3.FormMain.LoginedCompanyName = result.loginedCompany;
                ZenneLix.NTimekeeper3.FormMain.IS_ADMIN = result.loginedId == "admin";

                string userType = result.loginedId == "admin" || result.loginedId == "ringbell" ? result.loginedId : "user";

                mdi = new MDIParent();
                MDIParent.closeLoginFormHandlerAction += MDIParent_closeLoginFormHandlerAction;
                mdi.setLogin(userType);
                mdi.Show();
                // 근무편성의 자동 출퇴근: 지난 40일과 오늘 중 아직 만들지 않은 날의 출퇴근 기록
                mdi.startGenerateWordData();
                this.Hide();
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        // MDIParent가 닫히면 로그인 화면도 닫아 프로그램을 끝낸다
        private void MDIParent_closeLoginFormHandlerAction()
        {
            MDIParent.closeLoginFormHandlerAction -= MDIParent_closeLoginFormHandlerAction;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

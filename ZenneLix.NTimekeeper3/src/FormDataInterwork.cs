using System;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 정보통신 (rbDataInterwork): user data exchange with the terminals, modal from FormMain; 003
    /// opens it as dataInterworkForm. FormMain subscribes to updateCommState; this form does not
    /// talk to the terminals itself, so it never raises it.
    /// While it is open it lists the users a face terminal hands over (user-enroll.do, through
    /// handOverFR35UserToInterwork of FormMain or MDIParent); 저장 stores each listed user's face
    /// data under its 사번 in userFRData.
    /// </summary>
    public partial class FormDataInterwork : Form
    {
        public static event ToggleCommStatus updateCommState;

        public FormDataInterwork()
        {
            InitializeComponent();
            FormMain.handOverFR35UserToInterwork += AddFR35User;
            MDIParent.handOverFR35UserToInterwork += AddFR35User;
        }

        private void FormDataInterwork_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormMain.handOverFR35UserToInterwork -= AddFR35User;
            MDIParent.handOverFR35UserToInterwork -= AddFR35User;
        }

        /// <summary>
        /// Raised on the terminal's request thread; the row is added on the form's thread. The 사번
        /// is that of the user whose auth ID is the terminal's card number, when there is one.
        /// </summary>
        private void AddFR35User(FR35User frUser)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new HandOverFR35UserDelegate(AddFR35User), frUser);
                return;
            }
            string userID = FormMain.DBM.getUserFPInfoUserIDByFPUserAuthID(frUser.userAuthId);
            int index = dgvUsers.Rows.Add(userID, frUser.userAuthId, frUser.name, frUser.cardNo,
                frUser.authType.ToString(), frUser.userLevel.ToString(), frUser.registTime.ToString(Utils.DATE_LONG), "");
            dgvUsers.Rows[index].Tag = frUser;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvUsers.EndEdit();
            int saved = 0;
            foreach (DataGridViewRow row in dgvUsers.Rows)
            {
                FR35User frUser = (FR35User)row.Tag;
                string userID = Convert.ToString(row.Cells[colUserID.Index].Value).Trim();
                if (userID.Length == 0)
                {
                    row.Cells[colState.Index].Value = "사번 없음";
                    continue;
                }

                int result;
                if (FormMain.DBM.IsExistUserFRData(userID))
                    result = FormMain.DBM.updateUserFRDataToDB(userID, frUser.cardNo, frUser.authType, frUser.userLevel, frUser.templateFile);
                else
                    result = FormMain.DBM.insertUserFRDataToDB(userID, frUser.cardNo, frUser.authType, frUser.userLevel, frUser.templateFile);

                row.Cells[colState.Index].Value = result == 1 ? "저장" : "실패";
                saved += result;
            }
            lblResult.Text = string.Format("{0}명 저장", saved);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

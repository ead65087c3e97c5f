/*
 * Routes the search control's events to one grid. Both searches fill dgvGuardSignal through
 * UserInoutTAForm.showSignals, and printing and export reuse that grid under a title built from
 * the current search dates.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 방범신호 (rbnBtnGuardSignal), opened by MDIParent with the shared PrintDocument: the guard
    /// signals (TA 32 경계, 64 해제, 128 재택경계) the attendance terminals gave for the listed users
    /// (or the chosen one) over the search period, in time order.
    /// </summary>
    public partial class GuardSignalForm : Form
    {
        private PrintDocument printDoc;

        public GuardSignalForm(PrintDocument printDoc)
        {
            InitializeComponent();
            // The document is stored only so the print handler can pass it on.
            this.printDoc = printDoc;

            ucSearchUser.btnPrintClick += new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent += new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent += new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent += new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
        }

        private void ucSearchUser_SearchSelectedUserEvent(userInfoSummary ui, bool bOvercheck)
        {
            // The user's six fields go in this fixed order, ID first.
            UserInoutTAForm.showSignals(dgvGuardSignal, ucSearchUser, new string[] { ui.userID, ui.userAuthID, ui.userName, ui.userCompanyName, ui.userDepartmentName, ui.userPosition }, true);
        }

        private void ucSearchUser_SearchAllUsersEvent(bool bOvercheck)
        {
            // Passing null instead of a field array is the only difference from the selected-user
            // search.
            UserInoutTAForm.showSignals(dgvGuardSignal, ucSearchUser, null, true);
        }

        private void ucSearchUser_btnPrintClick(object sender, EventArgs e)
        {
            new PrintDGV().Print_DataGridView(dgvGuardSignal, getTitle(), printDoc);
        }

        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            ucSearchUser.ExportGrid(type, getTitle(), dgvGuardSignal);
        }

        private string getTitle()
        {
            // Print and export share this title, which uses the control's dates as given; a start
            // of A and an end of B gives 방범신호-A-B.
            return "방범신호-" + ucSearchUser.SearchStartDate + "-" + ucSearchUser.SearchEndDate;
        }
    }
}

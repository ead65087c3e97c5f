/*
 * Search requests arrive as events from the ucSearchUser control, which the constructor subscribes
 * and FormClosing unsubscribes together with the static FormCodeMgmt.UpdateCodeAction. Both search
 * paths end in search, which refills dgvSignal and photos in step so that grid row i always pairs
 * with photos[i]. dgvSignal_SelectionChanged relies on that pairing to show the chosen signal's
 * photo. searchedName, set by whichever search ran last, is read by getTitle to title both
 * printing and export.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// 신호조회 (rbACInquiry; TimeKeeper opens it as checkSignalForm): the signals the attendance terminals
    /// sent in a period, of one user or of the listed users, with the photo of the chosen signal.
    /// 기타신호 adds the refused signals and the terminals' own messages.
    /// </summary>
    public partial class FormCheckSignal : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private DBManager dbm = FormMain.DBM;

        /// <summary>
        /// Supplied by the caller and handed to PrintDGV each time the print button is clicked.
        /// </summary>
        private PrintDocument printDoc;

        /// <summary>
        /// The photos of the listed signals, by row.
        /// </summary>
        private List<byte[]> photos = new List<byte[]>();
        /// <summary>
        /// Holds the user's name after a single-user search and is emptied by a listed-users
        /// search, so only single-user titles carry a name.
        /// </summary>
        private string searchedName = "";

        public FormCheckSignal(PrintDocument printDoc)
        {
            InitializeComponent();
            this.printDoc = printDoc;

            ucSearchUser.btnPrintClick += new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent += new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent += new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent += new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
            // The event is static, so its delegate keeps this form reachable until FormClosing
            // removes it.
            FormCodeMgmt.UpdateCodeAction += new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);
        }

        private void FormCheckSignal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A freshly built delegate still removes the handler, because delegates compare equal
            // by target and method.
            FormCodeMgmt.UpdateCodeAction -= new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);
            ucSearchUser.btnPrintClick -= new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent -= new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.SearchAllUsersEvent -= new UCSearchUser.SearchAllUsers(ucSearchUser_SearchAllUsersEvent);
            ucSearchUser.ExportReportEvent -= new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
        }

        private void ucSearchUser_SearchSelectedUserEvent(userInfoSummary ui, bool bOvercheck)
        {
            searchedName = ui.userName;
            search(new string[] { ui.userID, ui.userAuthID, ui.userName, ui.userCompanyName, ui.userDepartmentName, ui.userPosition }, null);
        }

        private void ucSearchUser_SearchAllUsersEvent(bool bOvercheck)
        {
            searchedName = "";
            // Column 0 of each alUsers row is taken as the user ID, and the set makes the per-log
            // membership check a hash lookup.
            HashSet<string> listedUsers = new HashSet<string>();
            foreach (string[] user in ucSearchUser.alUsers)
                listedUsers.Add(user[0]);
            search(null, listedUsers);
        }

        /// <summary>
        /// Lists the signals of one user (userInfo) or of the listed users; an unknown auth ID is
        /// listed only with 기타신호.
        /// </summary>
        private void search(string[] userInfo, HashSet<string> listedUsers)
        {
            // The search button stays disabled while the query runs; the finally block re-enables
            // it even when the query throws.
            Cursor.Current = Cursors.WaitCursor;
            ucSearchUser.EnableSearchBtn = false;
            try
            {
                // Grid and photos are cleared together so the row-to-photo pairing starts empty.
                dgvSignal.Rows.Clear();
                photos.Clear();
                pbPhoto.Image = null;

                ArrayList list = dbm.getUserCheckListWithPhotoData(userInfo,
                    Convert.ToDateTime(ucSearchUser.SearchStartDate), Convert.ToDateTime(ucSearchUser.SearchEndDate),
                    null, "001", null, "", cbEtcSignal.Checked);

                foreach (UserAccessLog log in list)
                {
                    // With listed users {A}, a log with ID "B" is skipped, while a log with ID ""
                    // is kept only if 기타신호 is checked; a single-user search passes null and skips
                    // nothing here.
                    if (listedUsers != null && !listedUsers.Contains(log.ID) && !(cbEtcSignal.Checked && log.ID.Length == 0))
                        continue;

                    dgvSignal.Rows.Add(new string[] {
                        log.dtEventTime.ToString(Utils.DATE_LONG), log.ID, log.userName, log.department, log.stAuthID,
                        log.eventType, log.eventStatus == "0" ? "성공" : "실패", log.FPSystemID, log.FPLocation, log.PhotoData != null ? "O" : "" });
                    // A null is added too, because every row needs an entry to keep the index
                    // pairing.
                    photos.Add(log.PhotoData);
                }
                dgvSignal.AutoResizeColumns();
                // Called directly so the picture box follows whatever row is current after the
                // refill, or stays empty.
                dgvSignal_SelectionChanged(dgvSignal, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                ucSearchUser.EnableSearchBtn = true;
            }
        }

        private void dgvSignal_SelectionChanged(object sender, EventArgs e)
        {
            // The old image is detached before it is disposed, so the picture box never paints a
            // disposed image.
            Image old = pbPhoto.Image;
            pbPhoto.Image = null;
            if (old != null)
                old.Dispose();

            // This returns with the box empty when there is no current row, when the pairing is
            // short (a failed search), or when the row has no photo.
            if (dgvSignal.CurrentRow == null || dgvSignal.CurrentRow.Index >= photos.Count || photos[dgvSignal.CurrentRow.Index] == null)
                return;

            try
            {
                using (MemoryStream ms = new MemoryStream(photos[dgvSignal.CurrentRow.Index]))
                using (Image image = Image.FromStream(ms))
                {
                    // Image.FromStream needs its stream open for the image's life, so a Bitmap
                    // copy is kept and both originals are disposed.
                    pbPhoto.Image = new Bitmap(image);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        private void ucSearchUser_btnPrintClick(object sender, EventArgs e)
        {
            PrintDGV dgvPrinter = new PrintDGV();
            dgvPrinter.Print_DataGridView(dgvSignal, getTitle(), printDoc);
        }

        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            ucSearchUser.ExportGrid(type, getTitle(), dgvSignal);
        }

        private void FormCodeMgmt_UpdateCodeAction()
        {
            ucSearchUser.UpdateCodes();
        }

        private string getTitle()
        {
            // This gives "신호조회-start-end" with the search control's date strings, plus " name"
            // after a single-user search.
            return "신호조회-" + ucSearchUser.SearchStartDate + "-" + ucSearchUser.SearchEndDate + (searchedName.Length > 0 ? " " + searchedName : "");
        }
    }
}

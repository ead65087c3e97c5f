/*
 * Builds a plain-text payroll statement from a userPayrollInfo in a rich text box and prints it.
 * The constructor sets the paper and margins on printDocument1. setUserInfo stores the data and
 * rebuilds the text. Page setup, preview and print all run through that one document, so settings
 * chosen in one carry to the others. BeginPrint and PrintPage share checkPrint to walk the text
 * page by page, so setUserInfo must be called before printing or an empty box is printed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace ZenneLix.TimeKeeper
{
    public class PayrollPrintForm : Form
    {
        /// <summary>
        /// Read only by setPrintBox; each setUserInfo call replaces it.
        /// </summary>
        private userPayrollInfo uInfo;
        /// <summary>
        /// Character offset in rtbT4Form where the next printed page begins; BeginPrint resets it
        /// and PrintPage advances it.
        /// </summary>
        private int checkPrint;
        #region global components
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbT4PrintForm;
        private RichTextBoxPrintCtrl rtbT4Form;
        private Button btnPrint;
        private Button btnPrintPreview;
        private Button btnPageSetup;
        private PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private PageSetupDialog pageSetupDialog1;
        #endregion
        public PayrollPrintForm()
        {
            InitializeComponent();
            // Margins are in hundredths of an inch, so 50 is half an inch and 40 is 0.4 inch.
            // The printer's own paper: the first listed size is a "Custom" one of size 0 under Mono,
            // on which the stub printed an empty page.
            printDocument1.DefaultPageSettings.PaperSize = printDocument1.PrinterSettings.DefaultPageSettings.PaperSize;
            printDocument1.DefaultPageSettings.Margins.Bottom = 50;
            printDocument1.DefaultPageSettings.Margins.Top = 40;
            printDocument1.DefaultPageSettings.Margins.Left = 50;
            printDocument1.DefaultPageSettings.Margins.Right = 50;
        }
        /// <summary>
        /// The box is rebuilt at once, and setPrintBox clears it first, so a second call replaces
        /// the text rather than adding to it.
        /// </summary>
        public void setUserInfo(userPayrollInfo uInfo)
        {
            this.uInfo = uInfo;
            setPrintBox();
        }
        /// <summary>
        /// Blank lines and tab runs place the amount in words, the numeric amount and the name at
        /// fixed positions, followed by two detail blocks; changing any newline or tab count shifts
        /// every later line.
        /// </summary>
        private void setPrintBox()
        {
            try
            {
                NumberToEnglish num2Eng = new NumberToEnglish();
                rtbT4Form.Clear();
                // These seven newlines set how far down the amount line sits; the later newline
                // runs space out the name and the detail blocks.
                rtbT4Form.AppendText("\n\n\n\n\n\n\n");
                rtbT4Form.AppendText("\t" + num2Eng.changeCurrencyToWords(uInfo.payOverall));
                rtbT4Form.AppendText("\t\t\t\t\t\t\t" + uInfo.payOverall);
                rtbT4Form.AppendText("\n\n\n\n\n");
                rtbT4Form.AppendText("\t" + uInfo.userName);
                rtbT4Form.AppendText("\n\n\n\n\n\n\n\n\n\n\n\n\n");
                rtbT4Form.AppendText("\tPay Day : " + uInfo.payDay.ToString("yyyy-MM-dd"));
                // A DateTime left at its default formats as 0001-01-01, so the start-to-end range
                // is added only when a start day was set.
                if (uInfo.payStartDay.ToString("yyyy-MM-dd") != "0001-01-01")
                    rtbT4Form.AppendText("  [" + uInfo.payStartDay.ToString("yyyy-MM-dd") + " ~ " + uInfo.payEndDay.ToString("yyyy-MM-dd") + "]");
                rtbT4Form.AppendText("\n");
                rtbT4Form.AppendText("\tRegular Working Hour : " + uInfo.payRegHour + "\n");
                // Format "N" adds group separators and the culture's decimal digits to the
                // year-to-date figure, while the current-period value uses its plain ToString.
                rtbT4Form.AppendText("\tRegular Payment : " + uInfo.payRegSum + "  (YTD " + uInfo.yearRegularTotal.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tOvertime Working Hour : " + uInfo.payOTHour + "\n");
                rtbT4Form.AppendText("\tOvertime Payment : " + uInfo.payOTSum + "  (YTD " + uInfo.yearOvertimeTotal.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tCPP : " + uInfo.payCPP + "  (YTD " + uInfo.YearCPP.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tEI : " + uInfo.payEI + "  (YTD " + uInfo.YearEI.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tFederal Tax : " + uInfo.userT1.ToString() + "  (YTD " + uInfo.YearT1.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tProvincial Tax : " + uInfo.userT2.ToString() + "  (YTD " + uInfo.YearT2.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tRPP : " + uInfo.userRPP + "  (YTD " + uInfo.YearRPP.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tUnion Due : " + uInfo.userUnionDue + "  (YTD " + uInfo.YearUnionDue.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tRRSP : " + uInfo.userRRSP + "  (YTD " + uInfo.YearRRSP.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tOther amounts : " + uInfo.userOtherAmounts + "  (YTD " + uInfo.YearOtherAmounts.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tOverall : " + uInfo.payOverall + "  (YTD" + uInfo.YearOverall.ToString("N") + ")\n");
                // The second block repeats the first line for line, so an edit to one block must
                // also be made in the other.
                rtbT4Form.AppendText("\n\n\n\n\n\n\n\n");
                rtbT4Form.AppendText("\tPay Day : " + uInfo.payDay.ToString("yyyy-MM-dd"));
                if (uInfo.payStartDay.ToString("yyyy-MM-dd") != "0001-01-01")
                    rtbT4Form.AppendText("  [" + uInfo.payStartDay.ToString("yyyy-MM-dd") + " ~ " + uInfo.payEndDay.ToString("yyyy-MM-dd") + "]");
                rtbT4Form.AppendText("\n");
                rtbT4Form.AppendText("\tRegular Working Hour : " + uInfo.payRegHour + "\n");
                rtbT4Form.AppendText("\tRegular Payment : " + uInfo.payRegSum + "  (YTD " + uInfo.yearRegularTotal.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tOvertime Working Hour : " + uInfo.payOTHour + "\n");
                rtbT4Form.AppendText("\tOvertime Payment : " + uInfo.payOTSum + "  (YTD " + uInfo.yearOvertimeTotal.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tCPP : " + uInfo.payCPP + "  (YTD " + uInfo.YearCPP.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tEI : " + uInfo.payEI + "  (YTD " + uInfo.YearEI.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tFederal Tax : " + uInfo.userT1.ToString() + "  (YTD " + uInfo.YearT1.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tProvincial Tax : " + uInfo.userT2.ToString() + "  (YTD " + uInfo.YearT2.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tRPP : " + uInfo.userRPP + "  (YTD " + uInfo.YearRPP.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tUnion Due : " + uInfo.userUnionDue + "  (YTD " + uInfo.YearUnionDue.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tRRSP : " + uInfo.userRRSP + "  (YTD " + uInfo.YearRRSP.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tOther amounts : " + uInfo.userOtherAmounts + "  (YTD " + uInfo.YearOtherAmounts.ToString("N") + ")\n");
                rtbT4Form.AppendText("\tOverall : " + uInfo.payOverall + "  (YTD" + uInfo.YearOverall.ToString("N") + ")\n");
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the box keeps whatever text was appended before the
                // exception.
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }
        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            pageSetupDialog1.ShowDialog();
        }
        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            printPreviewDialog1.ShowDialog();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The job starts only when the user confirms the dialog, and printing uses the
                // printer chosen there because the dialog is bound to printDocument1.
                if (printDialog1.ShowDialog() == DialogResult.OK) printDocument1.Print();
            }
            catch (Exception ex)
            {
                // The user sees only a short message; the stack trace, message and source go to
                // the log.
                MessageBox.Show("Cannot print. Check print status");
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Preview and print each raise BeginPrint, so every job starts again from the first
            // character.
            checkPrint = 0;
        }
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The returned value becomes the next start offset. For example, with 1200 characters,
            // a first page that fits 800 returns 800, so another page follows; the second page
            // returns 1200, so printing stops.
            checkPrint = rtbT4Form.Print(checkPrint, rtbT4Form.TextLength, e);
            if (checkPrint < rtbT4Form.TextLength) e.HasMorePages = true;
            else e.HasMorePages = false;
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The page setup, preview and print dialogs are all given printDocument1, and its
        /// BeginPrint and PrintPage handlers are wired here. AutoScaleMode None keeps the pixel
        /// sizes fixed at any screen DPI.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayrollPrintForm));
            this.gbT4PrintForm = new System.Windows.Forms.GroupBox();
            this.btnPrintPreview = new System.Windows.Forms.Button();
            this.btnPageSetup = new System.Windows.Forms.Button();
            this.rtbT4Form = new RichTextBoxPrintCtrl();
            this.btnPrint = new System.Windows.Forms.Button();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.pageSetupDialog1 = new PageSetupDialog();
            this.gbT4PrintForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbT4PrintForm
            // 
            this.gbT4PrintForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbT4PrintForm.Controls.Add(this.btnPrintPreview);
            this.gbT4PrintForm.Controls.Add(this.btnPageSetup);
            this.gbT4PrintForm.Controls.Add(this.rtbT4Form);
            this.gbT4PrintForm.Controls.Add(this.btnPrint);
            this.gbT4PrintForm.Location = new System.Drawing.Point(5, 2);
            this.gbT4PrintForm.Name = "gbT4PrintForm";
            this.gbT4PrintForm.Size = new System.Drawing.Size(848, 387);
            this.gbT4PrintForm.TabIndex = 0;
            this.gbT4PrintForm.TabStop = false;
            this.gbT4PrintForm.Text = "T4";
            //
            // btnPrintPreview
            //
            this.btnPrintPreview.Location = new System.Drawing.Point(98, 17);
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(83, 23);
            this.btnPrintPreview.TabIndex = 87;
            this.btnPrintPreview.Text = "Preview";
            this.btnPrintPreview.UseVisualStyleBackColor = true;
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Location = new System.Drawing.Point(10, 17);
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(83, 23);
            this.btnPageSetup.TabIndex = 86;
            this.btnPageSetup.Text = "Page Setup";
            this.btnPageSetup.UseVisualStyleBackColor = true;
            this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
            // 
            // rtbT4Form
            // 
            this.rtbT4Form.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbT4Form.Location = new System.Drawing.Point(10, 43);
            this.rtbT4Form.Name = "rtbT4Form";
            this.rtbT4Form.Size = new System.Drawing.Size(824, 335);
            this.rtbT4Form.TabIndex = 85;
            this.rtbT4Form.Text = "";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(187, 17);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(83, 23);
            this.btnPrint.TabIndex = 84;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            // printDialog1
            //
            printDialog1.Document = printDocument1;
            printDialog1.UseEXDialog = true;
            //
            // printDocument1
            //
            printDocument1.BeginPrint += new PrintEventHandler(printDocument1_BeginPrint);
            printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
            //
            // printPreviewDialog1
            //
            printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.Enabled = true;
            printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            printPreviewDialog1.Name = "printPreviewDialog1";
            printPreviewDialog1.Visible = false;
            //
            // pageSetupDialog1
            //
            pageSetupDialog1.Document = printDocument1;
            // 
            // PayrollPrintForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(854, 391);
            this.Controls.Add(this.gbT4PrintForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "PayrollPrintForm";
            this.Text = "PayrollT4PrintForm";
            this.gbT4PrintForm.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

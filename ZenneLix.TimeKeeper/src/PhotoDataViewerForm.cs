/*
 * Shows one image in a 320x240 panel on a fixed-size form. The constructor builds the controls,
 * copies the given image into a bitmap, sets a ready flag and invalidates the panel. The panel's
 * Paint handler reads that bitmap and flag, clears the panel to white and draws the image,
 * shrinking it when it is larger than the panel. Paint exceptions are caught and logged through
 * fileDataManager.logWriter, so they do not leave the handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZenneLix.TimeKeeper
{
    public class PhotoDataViewerForm : System.Windows.Forms.Form
    {
        Bitmap m_OriginalBmp;
        /// <summary>
        /// Set by loadPhoto and read by Paint; false until a photo has been loaded.
        /// </summary>
        bool m_breadBmp = false;
        Image photoData;
        GroupBox gbPhotoData;
        Panel m_OriginalPanel;
        private System.ComponentModel.IContainer components = null;

        public PhotoDataViewerForm(Image photoData)
        {
            // Must run before loadPhoto, which invalidates m_OriginalPanel, a control that
            // InitializeComponent creates.
            InitializeComponent();
            this.photoData = photoData;
            loadPhoto();
        }

        private void loadPhoto()
        {
            // A null image leaves m_OriginalBmp null while the flag below is still set, so Paint
            // throws and the catch logs it.
            if (photoData != null) m_OriginalBmp = new Bitmap(photoData);
            
            m_breadBmp = true;
            m_OriginalPanel.Invalidate();

        }

        private void m_OriginalPanel_Paint(object sender, PaintEventArgs e)
        {
            double width = 0;
            double height = 0;

            try
            {
                // The Paint handler is wired in InitializeComponent, so this flag holds drawing
                // off until loadPhoto has run.
                if (m_breadBmp == true)
                {
                    System.Drawing.Graphics gs = e.Graphics;
                    // White fill clears whatever sits outside the drawn image.
                    gs.FillRectangle(Brushes.White, m_OriginalPanel.ClientRectangle);

                    double N_RATIO = 0;

                    // Only images larger than the 320x240 panel are scaled, and the side that
                    // overflows the panel more sets the ratio; e.g. 640x480 gives 0.5, drawn as 320x240.
                    if (m_OriginalBmp.Width > 320 || m_OriginalBmp.Height > 240)
                    {
                        // Compares the cross-products, so no division is needed. For example,
                        // 800x400 gives 192000 > 128000, so width decides: ratio 0.4, drawn at
                        // 320x160.
                        if (m_OriginalBmp.Width * 240.0 > m_OriginalBmp.Height * 320.0)
                        {
                            N_RATIO = 320.0 / m_OriginalBmp.Width;
                        }
                        else
                        {
                            N_RATIO = 240.0 / m_OriginalBmp.Height;
                        }
                        width = N_RATIO * m_OriginalBmp.Width;
                        height = N_RATIO * m_OriginalBmp.Height;

                    }
                    else
                    {
                        width = m_OriginalBmp.Width;
                        height = m_OriginalBmp.Height;
                    }

                    // Casting truncates toward zero, so the drawn size can be a pixel smaller than
                    // the exact scaled value.
                    int n_width = (int)width;
                    int n_height = (int)height;
                    // The image is drawn from the panel's top-left corner, not centred.
                    Rectangle rs = new Rectangle(0, 0, n_width, n_height);
                    gs.DrawImage(m_OriginalBmp, rs);

                    Pen pen = new Pen(Brushes.Gold, 3);
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

                    pen.Dispose();



                }
            }
            catch (Exception ex)
            {
                // The log entry holds the stack trace, message and source.
                fileDataManager.logWriter(@"m_OriginalPanel_Paint >> " + ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);

            }


        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Header
        /// <summary>
        /// Sets the panel to 320x240, the same bounds that Paint's scaling constants assume.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZenneLix.TimeKeeper.PhotoDataViewerForm));
            this.gbPhotoData = new System.Windows.Forms.GroupBox();
            this.m_OriginalPanel = new System.Windows.Forms.Panel();
            this.gbPhotoData.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPhotoData
            // 
            this.gbPhotoData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPhotoData.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbPhotoData.Controls.Add(this.m_OriginalPanel);
            this.gbPhotoData.Location = new System.Drawing.Point(1, 0);
            this.gbPhotoData.Name = "gbPhotoData";
            this.gbPhotoData.Size = new System.Drawing.Size(337, 265);
            this.gbPhotoData.TabIndex = 111;
            this.gbPhotoData.TabStop = false;
            // 
            // m_OriginalPanel
            // 
            this.m_OriginalPanel.AutoSize = true;
            this.m_OriginalPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_OriginalPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_OriginalPanel.Location = new System.Drawing.Point(8, 18);
            this.m_OriginalPanel.Name = "m_OriginalPanel";
            this.m_OriginalPanel.Size = new System.Drawing.Size(320, 240);
            this.m_OriginalPanel.TabIndex = 112;
            this.m_OriginalPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.m_OriginalPanel_Paint);
            // 
            // PhotoDataViewerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(338, 264);
            this.Controls.Add(this.gbPhotoData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PhotoDataViewerForm";
            this.Text = "PhotoDataViewerForm";
            this.gbPhotoData.ResumeLayout(false);
            this.gbPhotoData.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

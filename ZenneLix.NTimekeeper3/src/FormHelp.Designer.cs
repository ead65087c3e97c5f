namespace ZenneLix.NTimekeeper3
{
    partial class FormHelp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.flpPages = new System.Windows.Forms.FlowLayoutPanel();
            this.lbStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // flpPages
            // 
            this.flpPages.AutoScroll = true;
            this.flpPages.BackColor = System.Drawing.Color.DimGray;
            this.flpPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPages.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpPages.Location = new System.Drawing.Point(0, 0);
            this.flpPages.Name = "flpPages";
            this.flpPages.Padding = new System.Windows.Forms.Padding(10);
            this.flpPages.Size = new System.Drawing.Size(800, 578);
            this.flpPages.TabIndex = 0;
            this.flpPages.WrapContents = false;
            // 
            // lbStatus
            // 
            this.lbStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbStatus.Location = new System.Drawing.Point(0, 578);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(800, 22);
            this.lbStatus.TabIndex = 1;
            this.lbStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.flpPages);
            this.Controls.Add(this.lbStatus);
            this.Name = "FormHelp";
            this.Text = "도움말";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpPages;
        private System.Windows.Forms.Label lbStatus;
    }
}

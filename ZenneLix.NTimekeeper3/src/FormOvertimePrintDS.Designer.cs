namespace ZenneLix.NTimekeeper3
{
    partial class FormOvertimePrintDS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OvertimeDS = new OvertimeDS();
            this.DTOvertimeDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.OvertimeDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTOvertimeDSBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // OvertimeDS
            // 
            this.OvertimeDS.DataSetName = "OvertimeDS";
            this.OvertimeDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // DTOvertimeDSBindingSource
            // 
            this.DTOvertimeDSBindingSource.DataMember = "DTOvertimeDS";
            this.DTOvertimeDSBindingSource.DataSource = this.OvertimeDS;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ZenneLix.NTimekeeper3.OvertimeLibraryDS.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new System.Drawing.Size(800, 450);
            this.reportViewer1.TabIndex = 0;
            // 
            // FormOvertimePrintDS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.reportViewer1);
            this.Name = "FormOvertimePrintDS";
            this.Text = "초고근무보고서";
            this.Load += new System.EventHandler(this.FormOvertimePrintDS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.OvertimeDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTOvertimeDSBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource DTOvertimeDSBindingSource;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
    }
}

// Stands in for the commercial DataGridView export library: the base exporter, its settings,
// the failure event and the settings dialog that DUZONManager's grid export uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CompletIT.Windows.Forms.Export
{
    public class DGVEExportSettings
    {
        public string ExportFileName { get; set; }
    }

    public class ExportFailedEventArgs : EventArgs
    {
        public ExportFailedEventArgs(Exception exception) { Exception = exception; }

        public Exception Exception { get; private set; }
    }

    public abstract class DGVEBaseExporter
    {
        public DGVEExportSettings DefaultSettings { get; } = new DGVEExportSettings();

        public event EventHandler<ExportFailedEventArgs> ExportFailed;

        public void Export(DataGridView grid, DGVEExportSettings settings)
        {
            try
            {
                List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                List<string[]> rows = new List<string[]>();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (row.IsNewRow) continue;
                    rows.Add(columns.Select(c => CellText(row.Cells[c.Index])).ToArray());
                }
                Write(settings.ExportFileName, columns, rows);
            }
            catch (Exception ex)
            {
                if (ExportFailed == null) throw;
                ExportFailed(this, new ExportFailedEventArgs(ex));
            }
        }

        protected abstract void Write(string fileName, List<DataGridViewColumn> columns, List<string[]> rows);

        static string CellText(DataGridViewCell cell)
        {
            object value = cell.FormattedValue;
            return value is Image ? "" : Convert.ToString(value);
        }
    }

    /// <summary>A small dialog that shows the export file name and lets the user change it.</summary>
    public class DGVEBaseExportSettingsEditorForm : Form
    {
        readonly TextBox tbFileName = new TextBox();
        DGVEExportSettings settings;

        public DGVEBaseExportSettingsEditorForm()
        {
            Text = "Export";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(460, 90);
            Label label = new Label { Text = "File name", Location = new Point(10, 14), AutoSize = true };
            tbFileName.SetBounds(80, 10, 370, 23);
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(290, 52) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(375, 52) };
            btnOK.Click += (s, e) => settings.ExportFileName = tbFileName.Text;
            Controls.AddRange(new Control[] { label, tbFileName, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        public DGVEExportSettings Settings
        {
            get { return settings; }
            set { settings = value; tbFileName.Text = value.ExportFileName; }
        }
    }

    public static class DGVEExportSettingsEditorFormBuilder
    {
        public static DGVEBaseExportSettingsEditorForm CreateWrappingForm(DGVEBaseExporter exporter)
        {
            return new DGVEBaseExportSettingsEditorForm { Settings = exporter.DefaultSettings };
        }
    }
}

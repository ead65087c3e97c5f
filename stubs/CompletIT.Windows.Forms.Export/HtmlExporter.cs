// Stands in for the commercial DataGridView export library's HTML exporter: writes the grid's
// visible columns as an HTML table.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace CompletIT.Windows.Forms.Export.Html
{
    public class DGVEHtmlExporter : DGVEBaseExporter
    {
        protected override void Write(string fileName, List<DataGridViewColumn> columns, List<string[]> rows)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE html>");
            sb.AppendLine("<html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(Path.GetFileNameWithoutExtension(fileName)) + "</title></head><body>");
            sb.AppendLine("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">");
            sb.Append("<tr>");
            foreach (DataGridViewColumn column in columns)
                sb.Append("<th>" + WebUtility.HtmlEncode(column.HeaderText) + "</th>");
            sb.AppendLine("</tr>");
            foreach (string[] row in rows)
            {
                sb.Append("<tr>");
                foreach (string text in row)
                    sb.Append("<td>" + WebUtility.HtmlEncode(text) + "</td>");
                sb.AppendLine("</tr>");
            }
            sb.AppendLine("</table></body></html>");
            File.WriteAllText(fileName, sb.ToString(), new UTF8Encoding(false));
        }
    }
}

// Stand-in for the Crystal Reports viewer (CrystalDecisions.Windows.Forms), which cannot be had
// here. It lays out no pages: it shows as plain text what the report was given, the formula fields'
// texts, the report's rows and each subreport's rows, so that a person can read the result.
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None
    }

    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox txtReport = new TextBox();
        private object reportSource;

        public CrystalReportViewer()
        {
            this.txtReport.Dock = DockStyle.Fill;
            this.txtReport.Multiline = true;
            this.txtReport.ReadOnly = true;
            this.txtReport.ScrollBars = ScrollBars.Both;
            this.txtReport.WordWrap = false;
            this.txtReport.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            this.Controls.Add(this.txtReport);
        }

        public ToolPanelViewType ToolPanelView { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                StringBuilder text = new StringBuilder();
                ReportDocument report = value as ReportDocument;
                if (report != null)
                {
                    WriteReport(text, report);
                    foreach (ReportDocument subreport in report.Subreports)
                    {
                        text.AppendLine();
                        WriteReport(text, subreport);
                    }
                }
                this.txtReport.Text = text.ToString();
                this.txtReport.Select(0, 0);
            }
        }

        /// <summary>
        /// Writes "name: text" for each formula field, then the rows as columns padded to their widest
        /// value, one column per public property of the row type.
        /// </summary>
        private static void WriteReport(StringBuilder text, ReportDocument report)
        {
            text.AppendLine("== " + report.Name + " ==");
            foreach (FormulaFieldDefinition field in report.DataDefinition.FormulaFields)
            {
                text.AppendLine(field.Name + ": " + field.Text);
            }
            if (report.Rows == null)
            {
                text.AppendLine("(no data source)");
                return;
            }
            PropertyInfo[] columns = report.RowType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            string[][] cells = new[] { columns.Select(c => c.Name).ToArray() }
                .Concat(report.Rows.Cast<object>().Select(row => columns.Select(c => System.Convert.ToString(c.GetValue(row, null))).ToArray()))
                .ToArray();
            int[] widths = columns.Select((c, i) => cells.Max(line => line[i].Length)).ToArray();
            foreach (string[] line in cells)
            {
                text.AppendLine(string.Join(" | ", line.Select((cell, i) => cell.PadRight(widths[i]))).TrimEnd());
            }
            text.AppendLine("(" + report.Rows.Count + " rows)");
        }
    }
}

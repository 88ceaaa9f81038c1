/*
 * Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control), which no package registry
 * serves for this machine. It does not render report layouts (.rdlc): it shows each data source
 * handed to its LocalReport as a plain grid, under the source's name.
 */
using System.Collections.ObjectModel;
using System.Data;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A report viewer that lists its data sources in grids.</summary>
    public class ReportViewer : UserControl
    {
        public ReportViewer()
        {
            AutoScroll = true;
        }

        /// <summary>The report: its layout name and its data sources.</summary>
        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>Shows the data sources, each as its name over a grid of its table.</summary>
        public void RefreshReport()
        {
            Controls.Clear();
            // Controls docked at the top stack from the last one added, so the sources go in backwards.
            for (int i = LocalReport.DataSources.Count - 1; i >= 0; i--)
            {
                Controls.Add(new DataGridView
                {
                    Dock = DockStyle.Top, DataSource = LocalReport.DataSources[i].Value, ReadOnly = true,
                    AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
                });
                Controls.Add(new Label { Dock = DockStyle.Top, Text = LocalReport.DataSources[i].Name });
            }
        }
    }

    /// <summary>The report a viewer shows.</summary>
    public class LocalReport
    {
        /// <summary>Name of the embedded layout (.rdlc) resource; the stand-in does not read it.</summary>
        public string ReportEmbeddedResource { get; set; }

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
    }

    /// <summary>A named table of report data.</summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; }

        public DataTable Value { get; }
    }
}

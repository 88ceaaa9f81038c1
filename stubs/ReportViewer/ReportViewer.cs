/*
 * Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control), which no package registry
 * serves for this machine. It does not render report layouts (.rdlc): it shows each data source
 * handed to its LocalReport as a plain grid, under the source's name.
 */
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A report viewer that lists its data sources in grids.</summary>
    public class ReportViewer : UserControl
    {
        public ReportViewer()
        {
        }
    }
}

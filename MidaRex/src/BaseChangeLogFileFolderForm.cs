/*
 * Log file folder dialog; its folder box, browse button, subfolder check box and OK and Cancel
 * buttons are created by InitializeComponent.
 */
using System.Windows.Forms;

namespace MidaRex
{
    public partial class BaseChangeLogFileFolderForm : Form
    {
        public BaseChangeLogFileFolderForm()
        {
            // Must run first, because the protected control fields stay null until it runs.
            InitializeComponent();
        }
    }
}

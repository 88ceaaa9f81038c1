/*
 * Progress dialog; its message and progress labels, progress bar and cancel button are created by
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace MidaRex
{
    public partial class BaseWaitDialog : Form
    {
        public BaseWaitDialog()
        {
            // Must run first, because the protected control fields stay null until it runs.
            InitializeComponent();
        }
    }
}

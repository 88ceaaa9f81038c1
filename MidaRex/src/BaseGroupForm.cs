/*
 * Constructs the dialog; its controls and layout are created by InitializeComponent.
 */
using System.Windows.Forms;

namespace MidaRex
{
    public partial class BaseGroupForm : Form
    {
        public BaseGroupForm()
        {
            // Must run first, because the protected control fields stay null until it runs.
            InitializeComponent();
        }
    }
}

/*
 * Main menu window; its menu strip, menu items and the tally and close buttons are created by
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace MidaRex
{
    public partial class BaseToolMenuForm : Form
    {
        public BaseToolMenuForm()
        {
            // Must run first, because the protected control fields stay null until it runs.
            InitializeComponent();
        }
    }
}

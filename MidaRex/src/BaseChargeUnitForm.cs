/*
 * Charge unit dialog; its unit combo box, label and OK and Cancel buttons are created by
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace MidaRex
{
    public partial class BaseChargeUnitForm : Form
    {
        public BaseChargeUnitForm()
        {
            // Must run first, because the protected control fields stay null until it runs.
            InitializeComponent();
        }
    }
}

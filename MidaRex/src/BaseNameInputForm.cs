/*
 * Name input dialog; its label, the masked and plain text boxes and the OK and Cancel buttons are
 * created by InitializeComponent.
 */
using System.Windows.Forms;

namespace MidaRex
{
    public partial class BaseNameInputForm : Form
    {
        public BaseNameInputForm()
        {
            // Must run first, because the protected control fields stay null until it runs.
            InitializeComponent();
        }
    }
}

/*
 * Builds the settings dialog's layout only; the controls are protected and no event handlers are
 * attached.
 */
using System.Windows.Forms;

namespace MidaRex {
	public partial class BaseTotalSetForm : Form {
		public BaseTotalSetForm() {
            // The controls stay null until this call creates them.
            InitializeComponent();
		}

	}
}

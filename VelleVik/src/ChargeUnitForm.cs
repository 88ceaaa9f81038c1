/*
 * Dialog for choosing the billing currency unit. The constructor fills the combo box from the
 * comma-separated UnitList entry in section Unit of VelleVikUnit.ini beside the executable, then
 * shows the unit currently held in ToolMenuForm.ChargeUnit. OK saves the chosen text under
 * SelectedUnit in the application settings, shows a notice when result windows are open and the
 * unit changed, and then updates ToolMenuForm.ChargeUnit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using VelleVik.Common;
using VelleVik.Util;
using MidaRex;

namespace VelleVik
{
    public partial class ChargeUnitForm : BaseChargeUnitForm
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ChargeUnitForm()
        {
            // A failure while loading is reported as "1000" and closes the form from inside the
            // constructor.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                InitializeComponent();
                String section = "Unit";
                String key = "UnitList";
                Char delim = ',';
                StringBuilder path = new StringBuilder();
                path.Append(FileUtil.ExePath).Append(Path.DirectorySeparatorChar).Append(FileUtil.CHARGE_UNIT_FILE);
                // The default is empty, so a missing file, section or key leaves the list empty.
                String unitStrings = FileUtil.WrapperGetPrivateProfileString(section, key, String.Empty, path.ToString());
                if (unitStrings != String.Empty)
                {
                    // Empty pieces are skipped: "A,,B," adds only A and B.
                    String[] units = unitStrings.Split(delim);
                    for (int i = 0; i < units.Length; i++)
                    {
                        if (units[i] != String.Empty)
                        {
                            UnitComboBox.Items.Add(units[i]);
                        }
                    }
                }
                // Set after the list is filled, so the unit in use now is what the dialog opens
                // with.
                UnitComboBox.Text = ToolMenuForm.ChargeUnit;
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
                this.Close();
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// OK button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                String key = "SelectedUnit";
                String strValue = UnitComboBox.Text;
                // The combo text is saved to settings before the in-memory unit changes.
                FileUtil.WriteAppConfig(key, strValue, true);
                // Compared before ChargeUnit is overwritten, so open result windows get the
                // information notice only when the unit really changes.
                if (ToolMenuForm.ResultFormCount > 0 && !ToolMenuForm.ChargeUnit.Equals(strValue))
                {
                    MessageBox.Show(ResourceUtil.GetResourceString("Message_41", true), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                ToolMenuForm.ChargeUnit = strValue;
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                this.Close();
            }
            catch (Exception ex)
            {
                // An error before the assignment leaves ChargeUnit unchanged; the error is shown
                // as "1000" and the dialog closes.
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
                this.Close();
            }
        }

        /// <summary>
        /// Cancel button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButtonOriginal_Click(object sender, EventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            this.Close();
        }

        #endregion
    }
}

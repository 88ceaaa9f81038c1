namespace MidaRex
{
    partial class BaseChargeUnitForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support. Do not modify the contents of this method
        /// with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.UnitLabel = new System.Windows.Forms.Label();
            this.UnitComboBox = new System.Windows.Forms.ComboBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButtonOriginal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // UnitLabel
            // 
            this.UnitLabel.AutoSize = true;
            this.UnitLabel.Location = new System.Drawing.Point(12, 14);
            this.UnitLabel.Name = "UnitLabel";
            this.UnitLabel.Size = new System.Drawing.Size(71, 12);
            this.UnitLabel.TabIndex = 0;
            this.UnitLabel.Text = "Charge &unit:";
            // 
            // UnitComboBox
            // 
            this.UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.UnitComboBox.FormattingEnabled = true;
            this.UnitComboBox.Location = new System.Drawing.Point(12, 31);
            this.UnitComboBox.Name = "UnitComboBox";
            this.UnitComboBox.Size = new System.Drawing.Size(236, 20);
            this.UnitComboBox.TabIndex = 1;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(42, 69);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(100, 30);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // CancelButtonOriginal
            // 
            this.CancelButtonOriginal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButtonOriginal.Location = new System.Drawing.Point(148, 69);
            this.CancelButtonOriginal.Name = "CancelButtonOriginal";
            this.CancelButtonOriginal.Size = new System.Drawing.Size(100, 30);
            this.CancelButtonOriginal.TabIndex = 3;
            this.CancelButtonOriginal.Text = "Cancel";
            this.CancelButtonOriginal.UseVisualStyleBackColor = true;
            // 
            // BaseChargeUnitForm
            // 
            this.AcceptButton = this.OKButton;
            this.CancelButton = this.CancelButtonOriginal;
            this.ClientSize = new System.Drawing.Size(260, 111);
            this.Controls.Add(this.UnitLabel);
            this.Controls.Add(this.UnitComboBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.CancelButtonOriginal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseChargeUnitForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Charge Unit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Label UnitLabel;
        protected System.Windows.Forms.ComboBox UnitComboBox;
        protected System.Windows.Forms.Button OKButton;
        protected System.Windows.Forms.Button CancelButtonOriginal;
    }
}

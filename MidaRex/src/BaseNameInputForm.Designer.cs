namespace MidaRex
{
    partial class BaseNameInputForm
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
            this.NameLabel = new System.Windows.Forms.Label();
            this.NodeTextBox = new System.Windows.Forms.MaskedTextBox();
            this.NodeTextBox2 = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButtonOriginal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 14);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(37, 12);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "&Name:";
            // 
            // NodeTextBox
            // 
            this.NodeTextBox.Location = new System.Drawing.Point(12, 32);
            this.NodeTextBox.Name = "NodeTextBox";
            this.NodeTextBox.Size = new System.Drawing.Size(247, 19);
            this.NodeTextBox.TabIndex = 1;
            // 
            // NodeTextBox2
            // 
            this.NodeTextBox2.Location = new System.Drawing.Point(12, 32);
            this.NodeTextBox2.Name = "NodeTextBox2";
            this.NodeTextBox2.Size = new System.Drawing.Size(247, 19);
            this.NodeTextBox2.TabIndex = 2;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(52, 76);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(100, 30);
            this.OKButton.TabIndex = 3;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // CancelButtonOriginal
            // 
            this.CancelButtonOriginal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButtonOriginal.Location = new System.Drawing.Point(158, 76);
            this.CancelButtonOriginal.Name = "CancelButtonOriginal";
            this.CancelButtonOriginal.Size = new System.Drawing.Size(100, 30);
            this.CancelButtonOriginal.TabIndex = 4;
            this.CancelButtonOriginal.Text = "Cancel";
            this.CancelButtonOriginal.UseVisualStyleBackColor = true;
            // 
            // BaseNameInputForm
            // 
            this.AcceptButton = this.OKButton;
            this.CancelButton = this.CancelButtonOriginal;
            this.ClientSize = new System.Drawing.Size(270, 118);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NodeTextBox);
            this.Controls.Add(this.NodeTextBox2);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.CancelButtonOriginal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseNameInputForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Name";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Label NameLabel;
        protected System.Windows.Forms.MaskedTextBox NodeTextBox;
        protected System.Windows.Forms.TextBox NodeTextBox2;
        protected System.Windows.Forms.Button OKButton;
        protected System.Windows.Forms.Button CancelButtonOriginal;
    }
}

namespace VelleVik
{
    partial class NameInputForm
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.TabIndex = 2;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            this.OKButton.Click += new System.EventHandler(this.OKButton_Accept);
            // 
            // CancelButtonOriginal
            // 
            this.CancelButtonOriginal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButtonOriginal.TabIndex = 3;
            this.CancelButtonOriginal.Click += new System.EventHandler(this.CancelButtonOriginal_Click);
            // 
            // NameLabel
            // 
            this.NameLabel.TabIndex = 0;
            // 
            // NodeTextBox
            // 
            this.NodeTextBox.Size = new System.Drawing.Size(247, 19);
            this.NodeTextBox.TabIndex = 1;
            this.NodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NodeTextBox_KeyDown);
            this.NodeTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NodeTextBox_MouseUp);
            this.NodeTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NodeTextBox_MouseDown);
            this.NodeTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NodeTextBox_KeyUp);
            // 
            // NameInputForm
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 118);
            this.Name = "NameInputForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NameInputForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

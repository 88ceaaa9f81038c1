namespace MidaRex
{
    partial class BaseChangeLogFileFolderForm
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
            this.FolderLabel = new System.Windows.Forms.Label();
            this.FolderTextBox = new System.Windows.Forms.TextBox();
            this.FolderButton = new System.Windows.Forms.Button();
            this.SubfolderCheckBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButtonOriginal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // FolderLabel
            // 
            this.FolderLabel.AutoSize = true;
            this.FolderLabel.Location = new System.Drawing.Point(12, 12);
            this.FolderLabel.Name = "FolderLabel";
            this.FolderLabel.Size = new System.Drawing.Size(89, 12);
            this.FolderLabel.TabIndex = 0;
            this.FolderLabel.Text = "Log file &folder:";
            // 
            // FolderTextBox
            // 
            this.FolderTextBox.Location = new System.Drawing.Point(12, 29);
            this.FolderTextBox.Name = "FolderTextBox";
            this.FolderTextBox.Size = new System.Drawing.Size(277, 19);
            this.FolderTextBox.TabIndex = 1;
            // 
            // FolderButton
            // 
            this.FolderButton.Location = new System.Drawing.Point(295, 27);
            this.FolderButton.Name = "FolderButton";
            this.FolderButton.Size = new System.Drawing.Size(75, 23);
            this.FolderButton.TabIndex = 2;
            this.FolderButton.Text = "&Browse...";
            this.FolderButton.UseVisualStyleBackColor = true;
            // 
            // SubfolderCheckBox
            // 
            this.SubfolderCheckBox.AutoSize = true;
            this.SubfolderCheckBox.Location = new System.Drawing.Point(12, 56);
            this.SubfolderCheckBox.Name = "SubfolderCheckBox";
            this.SubfolderCheckBox.Size = new System.Drawing.Size(124, 16);
            this.SubfolderCheckBox.TabIndex = 3;
            this.SubfolderCheckBox.Text = "Include &subfolders";
            this.SubfolderCheckBox.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(164, 73);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(100, 30);
            this.OKButton.TabIndex = 4;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // CancelButtonOriginal
            // 
            this.CancelButtonOriginal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButtonOriginal.Location = new System.Drawing.Point(270, 73);
            this.CancelButtonOriginal.Name = "CancelButtonOriginal";
            this.CancelButtonOriginal.Size = new System.Drawing.Size(100, 30);
            this.CancelButtonOriginal.TabIndex = 5;
            this.CancelButtonOriginal.Text = "Cancel";
            this.CancelButtonOriginal.UseVisualStyleBackColor = true;
            // 
            // BaseChangeLogFileFolderForm
            // 
            this.AcceptButton = this.OKButton;
            this.CancelButton = this.CancelButtonOriginal;
            this.ClientSize = new System.Drawing.Size(382, 109);
            this.Controls.Add(this.FolderLabel);
            this.Controls.Add(this.FolderTextBox);
            this.Controls.Add(this.FolderButton);
            this.Controls.Add(this.SubfolderCheckBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.CancelButtonOriginal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseChangeLogFileFolderForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Log File Folder";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Label FolderLabel;
        protected System.Windows.Forms.TextBox FolderTextBox;
        protected System.Windows.Forms.Button FolderButton;
        protected System.Windows.Forms.CheckBox SubfolderCheckBox;
        protected System.Windows.Forms.Button OKButton;
        protected System.Windows.Forms.Button CancelButtonOriginal;
    }
}

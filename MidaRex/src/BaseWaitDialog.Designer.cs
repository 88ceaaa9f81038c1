namespace MidaRex
{
    partial class BaseWaitDialog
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
            this.MessageLabel = new System.Windows.Forms.Label();
            this.ProgressLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.CancelButtonOrg = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MessageLabel
            // 
            this.MessageLabel.Location = new System.Drawing.Point(12, 9);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(261, 16);
            this.MessageLabel.TabIndex = 0;
            this.MessageLabel.Text = "Tallying. Please wait...";
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.Location = new System.Drawing.Point(12, 27);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new System.Drawing.Size(261, 16);
            this.ProgressLabel.TabIndex = 1;
            this.ProgressLabel.Text = "0% (0/0)";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 46);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(261, 20);
            this.progressBar.TabIndex = 2;
            // 
            // CancelButtonOrg
            // 
            this.CancelButtonOrg.Location = new System.Drawing.Point(92, 80);
            this.CancelButtonOrg.Name = "CancelButtonOrg";
            this.CancelButtonOrg.Size = new System.Drawing.Size(100, 30);
            this.CancelButtonOrg.TabIndex = 3;
            this.CancelButtonOrg.Text = "Cancel";
            this.CancelButtonOrg.UseVisualStyleBackColor = true;
            // 
            // BaseWaitDialog
            // 
            this.ClientSize = new System.Drawing.Size(285, 122);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.ProgressLabel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.CancelButtonOrg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseWaitDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tally";
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Label MessageLabel;
        protected System.Windows.Forms.Label ProgressLabel;
        protected System.Windows.Forms.ProgressBar progressBar;
        protected System.Windows.Forms.Button CancelButtonOrg;
    }
}

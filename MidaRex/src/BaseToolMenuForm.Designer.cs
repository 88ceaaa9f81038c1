namespace MidaRex
{
    partial class BaseToolMenuForm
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
            this.ToolMenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DefineChangeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrinterGroupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UserGroupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeResultFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeLogFileFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PaperSizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.A4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LetterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChargeUnitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VersionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TotalButton = new System.Windows.Forms.Button();
            this.ExitButton = new System.Windows.Forms.Button();
            this.ToolMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolMenuStrip
            // 
            this.ToolMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.DefineChangeMenuItem,
            this.OptionMenuItem,
            this.HelpMenuItem});
            this.ToolMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolMenuStrip.Name = "ToolMenuStrip";
            this.ToolMenuStrip.Size = new System.Drawing.Size(291, 24);
            this.ToolMenuStrip.TabIndex = 2;
            this.ToolMenuStrip.Text = "ToolMenuStrip";
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExitMenuItem});
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.Size = new System.Drawing.Size(37, 20);
            this.FileMenuItem.Text = "&File";
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Name = "ExitMenuItem";
            this.ExitMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ExitMenuItem.Text = "E&xit";
            // 
            // DefineChangeMenuItem
            // 
            this.DefineChangeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrinterGroupMenuItem,
            this.UserGroupMenuItem,
            this.ChangeResultFormMenuItem});
            this.DefineChangeMenuItem.Name = "DefineChangeMenuItem";
            this.DefineChangeMenuItem.Size = new System.Drawing.Size(55, 20);
            this.DefineChangeMenuItem.Text = "&Define";
            // 
            // PrinterGroupMenuItem
            // 
            this.PrinterGroupMenuItem.Name = "PrinterGroupMenuItem";
            this.PrinterGroupMenuItem.Size = new System.Drawing.Size(180, 22);
            this.PrinterGroupMenuItem.Text = "&Printer Group...";
            // 
            // UserGroupMenuItem
            // 
            this.UserGroupMenuItem.Name = "UserGroupMenuItem";
            this.UserGroupMenuItem.Size = new System.Drawing.Size(180, 22);
            this.UserGroupMenuItem.Text = "&User Group...";
            // 
            // ChangeResultFormMenuItem
            // 
            this.ChangeResultFormMenuItem.Name = "ChangeResultFormMenuItem";
            this.ChangeResultFormMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ChangeResultFormMenuItem.Text = "&Result Settings...";
            // 
            // OptionMenuItem
            // 
            this.OptionMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChangeLogFileFolderMenuItem,
            this.PaperSizeMenuItem,
            this.ChargeUnitMenuItem});
            this.OptionMenuItem.Name = "OptionMenuItem";
            this.OptionMenuItem.Size = new System.Drawing.Size(56, 20);
            this.OptionMenuItem.Text = "&Option";
            // 
            // ChangeLogFileFolderMenuItem
            // 
            this.ChangeLogFileFolderMenuItem.Name = "ChangeLogFileFolderMenuItem";
            this.ChangeLogFileFolderMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ChangeLogFileFolderMenuItem.Text = "&Log File Folder...";
            // 
            // PaperSizeMenuItem
            // 
            this.PaperSizeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.A4ToolStripMenuItem,
            this.LetterToolStripMenuItem});
            this.PaperSizeMenuItem.Name = "PaperSizeMenuItem";
            this.PaperSizeMenuItem.Size = new System.Drawing.Size(180, 22);
            this.PaperSizeMenuItem.Text = "&Paper Size";
            // 
            // A4ToolStripMenuItem
            // 
            this.A4ToolStripMenuItem.Name = "A4ToolStripMenuItem";
            this.A4ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.A4ToolStripMenuItem.Text = "A4";
            // 
            // LetterToolStripMenuItem
            // 
            this.LetterToolStripMenuItem.Name = "LetterToolStripMenuItem";
            this.LetterToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.LetterToolStripMenuItem.Text = "Letter";
            // 
            // ChargeUnitMenuItem
            // 
            this.ChargeUnitMenuItem.Name = "ChargeUnitMenuItem";
            this.ChargeUnitMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ChargeUnitMenuItem.Text = "&Charge Unit...";
            // 
            // HelpMenuItem
            // 
            this.HelpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpShowToolStripMenuItem,
            this.VersionMenuItem});
            this.HelpMenuItem.Name = "HelpMenuItem";
            this.HelpMenuItem.Size = new System.Drawing.Size(44, 20);
            this.HelpMenuItem.Text = "&Help";
            // 
            // HelpShowToolStripMenuItem
            // 
            this.HelpShowToolStripMenuItem.Name = "HelpShowToolStripMenuItem";
            this.HelpShowToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.HelpShowToolStripMenuItem.Text = "&Help";
            // 
            // VersionMenuItem
            // 
            this.VersionMenuItem.Name = "VersionMenuItem";
            this.VersionMenuItem.Size = new System.Drawing.Size(152, 22);
            this.VersionMenuItem.Text = "&Version...";
            // 
            // TotalButton
            // 
            this.TotalButton.Location = new System.Drawing.Point(46, 38);
            this.TotalButton.Name = "TotalButton";
            this.TotalButton.Size = new System.Drawing.Size(200, 60);
            this.TotalButton.TabIndex = 0;
            this.TotalButton.Text = "&Tally";
            this.TotalButton.UseVisualStyleBackColor = true;
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(96, 116);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 30);
            this.ExitButton.TabIndex = 1;
            this.ExitButton.Text = "&Close";
            this.ExitButton.UseVisualStyleBackColor = true;
            // 
            // BaseToolMenuForm
            // 
            this.AcceptButton = this.TotalButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 164);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.TotalButton);
            this.Controls.Add(this.ToolMenuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.ToolMenuStrip;
            this.MaximizeBox = false;
            this.Name = "BaseToolMenuForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Job Accounting Tally Tool";
            this.ToolMenuStrip.ResumeLayout(false);
            this.ToolMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.MenuStrip ToolMenuStrip;
        protected System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem ExitMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem DefineChangeMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem PrinterGroupMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem UserGroupMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem ChangeResultFormMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem OptionMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem ChangeLogFileFolderMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem PaperSizeMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem A4ToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem LetterToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem ChargeUnitMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem HelpMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem HelpShowToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem VersionMenuItem;
        protected System.Windows.Forms.Button TotalButton;
        protected System.Windows.Forms.Button ExitButton;
    }
}

namespace MidaRex {
	partial class BaseTotalSetForm {
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.CancelButtonOriginal = new System.Windows.Forms.Button();
			this.TotalListGroup = new System.Windows.Forms.GroupBox();
			this.AllCheckedButton = new System.Windows.Forms.Button();
			this.AllNonCheckedButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.TotalListBox = new System.Windows.Forms.CheckedListBox();
			this.SelectRadioButton = new System.Windows.Forms.RadioButton();
			this.AllRadioButton = new System.Windows.Forms.RadioButton();
			this.TotalPeriodGroup = new System.Windows.Forms.GroupBox();
			this.EndDateLabel = new System.Windows.Forms.Label();
			this.StartDateLabel = new System.Windows.Forms.Label();
			this.EndDateTime = new System.Windows.Forms.DateTimePicker();
			this.StartDateTime = new System.Windows.Forms.DateTimePicker();
			this.OKButton = new System.Windows.Forms.Button();
			this.ViewGroup = new System.Windows.Forms.GroupBox();
			this.ListRadioButton = new System.Windows.Forms.RadioButton();
			this.GraphRadioButton = new System.Windows.Forms.RadioButton();
			this.GraphListRadioButton = new System.Windows.Forms.RadioButton();
			this.FileGroup = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.FileSetButton = new System.Windows.Forms.Button();
			this.PrinterTree = new System.Windows.Forms.TreeView();
			this.ClassGroup = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.ClassListBox = new System.Windows.Forms.CheckedListBox();
			this.GraphGroup = new System.Windows.Forms.GroupBox();
			this.GraphListJobs = new System.Windows.Forms.CheckedListBox();
			this.GraphListPages = new System.Windows.Forms.CheckedListBox();
			this.GraphListTime = new System.Windows.Forms.CheckedListBox();
			this.GraphListFees = new System.Windows.Forms.CheckedListBox();
			this.SheetsCheckBox = new System.Windows.Forms.CheckBox();
			this.JobsCheckBox = new System.Windows.Forms.CheckBox();
			this.PagesCheckBox = new System.Windows.Forms.CheckBox();
			this.TimeCheckBox = new System.Windows.Forms.CheckBox();
			this.FeesCheckBox = new System.Windows.Forms.CheckBox();
			this.GraphListSheets = new System.Windows.Forms.CheckedListBox();
			this.ChargeGroup = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.CustomComboBox = new System.Windows.Forms.ComboBox();
			this.CustomRadioButton = new System.Windows.Forms.RadioButton();
			this.JARadioButton = new System.Windows.Forms.RadioButton();
			this.TotalSetGroupBox = new System.Windows.Forms.GroupBox();
			this.ReadTotalSettingFileButton = new System.Windows.Forms.Button();
			this.TotalSetFileLabel = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.TotalTargetTabPage = new System.Windows.Forms.TabPage();
			this.TotalItemTabPage = new System.Windows.Forms.TabPage();
			this.TotalListGroup.SuspendLayout();
			this.TotalPeriodGroup.SuspendLayout();
			this.ViewGroup.SuspendLayout();
			this.FileGroup.SuspendLayout();
			this.ClassGroup.SuspendLayout();
			this.GraphGroup.SuspendLayout();
			this.ChargeGroup.SuspendLayout();
			this.TotalSetGroupBox.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.TotalTargetTabPage.SuspendLayout();
			this.TotalItemTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// CancelButtonOriginal
			// 
			this.CancelButtonOriginal.Location = new System.Drawing.Point(682, 535);
			this.CancelButtonOriginal.Name = "CancelButtonOriginal";
			this.CancelButtonOriginal.Size = new System.Drawing.Size(100, 30);
			this.CancelButtonOriginal.TabIndex = 26;
			this.CancelButtonOriginal.Text = "Cancel";
			this.CancelButtonOriginal.UseVisualStyleBackColor = true;
			// 
			// TotalListGroup
			// 
			this.TotalListGroup.Controls.Add(this.AllCheckedButton);
			this.TotalListGroup.Controls.Add(this.AllNonCheckedButton);
			this.TotalListGroup.Controls.Add(this.label2);
			this.TotalListGroup.Controls.Add(this.TotalListBox);
			this.TotalListGroup.Controls.Add(this.SelectRadioButton);
			this.TotalListGroup.Controls.Add(this.AllRadioButton);
			this.TotalListGroup.Location = new System.Drawing.Point(12, 6);
			this.TotalListGroup.Name = "TotalListGroup";
			this.TotalListGroup.Size = new System.Drawing.Size(260, 410);
			this.TotalListGroup.TabIndex = 7;
			this.TotalListGroup.TabStop = false;
			this.TotalListGroup.Text = "Item of Total List";
			// 
			// AllCheckedButton
			// 
			this.AllCheckedButton.Location = new System.Drawing.Point(17, 365);
			this.AllCheckedButton.Name = "AllCheckedButton";
			this.AllCheckedButton.Size = new System.Drawing.Size(110, 30);
			this.AllCheckedButton.TabIndex = 32;
			this.AllCheckedButton.Text = "All &Checked";
			this.AllCheckedButton.UseVisualStyleBackColor = true;
			// 
			// AllNonCheckedButton
			// 
			this.AllNonCheckedButton.Location = new System.Drawing.Point(136, 365);
			this.AllNonCheckedButton.Name = "AllNonCheckedButton";
			this.AllNonCheckedButton.Size = new System.Drawing.Size(110, 30);
			this.AllNonCheckedButton.TabIndex = 33;
			this.AllNonCheckedButton.Text = "All &Non Checked";
			this.AllNonCheckedButton.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(39, 12);
			this.label2.TabIndex = 30;
			this.label2.Text = "Ite&ms :";
			// 
			// TotalListBox
			// 
			this.TotalListBox.FormattingEnabled = true;
			this.TotalListBox.Location = new System.Drawing.Point(17, 55);
			this.TotalListBox.Name = "TotalListBox";
			this.TotalListBox.Size = new System.Drawing.Size(229, 298);
			this.TotalListBox.TabIndex = 31;
			// 
			// SelectRadioButton
			// 
			this.SelectRadioButton.AutoSize = true;
			this.SelectRadioButton.Location = new System.Drawing.Point(64, 18);
			this.SelectRadioButton.Name = "SelectRadioButton";
			this.SelectRadioButton.Size = new System.Drawing.Size(107, 16);
			this.SelectRadioButton.TabIndex = 29;
			this.SelectRadioButton.TabStop = true;
			this.SelectRadioButton.Text = "Select the &Items";
			this.SelectRadioButton.UseVisualStyleBackColor = true;
			// 
			// AllRadioButton
			// 
			this.AllRadioButton.AutoSize = true;
			this.AllRadioButton.Location = new System.Drawing.Point(17, 18);
			this.AllRadioButton.Name = "AllRadioButton";
			this.AllRadioButton.Size = new System.Drawing.Size(41, 16);
			this.AllRadioButton.TabIndex = 28;
			this.AllRadioButton.TabStop = true;
			this.AllRadioButton.Text = "&All ";
			this.AllRadioButton.UseVisualStyleBackColor = true;
			// 
			// TotalPeriodGroup
			// 
			this.TotalPeriodGroup.Controls.Add(this.EndDateLabel);
			this.TotalPeriodGroup.Controls.Add(this.StartDateLabel);
			this.TotalPeriodGroup.Controls.Add(this.EndDateTime);
			this.TotalPeriodGroup.Controls.Add(this.StartDateTime);
			this.TotalPeriodGroup.Location = new System.Drawing.Point(500, 6);
			this.TotalPeriodGroup.Name = "TotalPeriodGroup";
			this.TotalPeriodGroup.Size = new System.Drawing.Size(260, 94);
			this.TotalPeriodGroup.TabIndex = 8;
			this.TotalPeriodGroup.TabStop = false;
			this.TotalPeriodGroup.Text = "Total Period";
			// 
			// EndDateLabel
			// 
			this.EndDateLabel.AutoSize = true;
			this.EndDateLabel.Location = new System.Drawing.Point(7, 52);
			this.EndDateLabel.Name = "EndDateLabel";
			this.EndDateLabel.Size = new System.Drawing.Size(103, 12);
			this.EndDateLabel.TabIndex = 11;
			this.EndDateLabel.Text = "Total &Ending Date :";
			// 
			// StartDateLabel
			// 
			this.StartDateLabel.AutoSize = true;
			this.StartDateLabel.Location = new System.Drawing.Point(6, 15);
			this.StartDateLabel.Name = "StartDateLabel";
			this.StartDateLabel.Size = new System.Drawing.Size(119, 12);
			this.StartDateLabel.TabIndex = 9;
			this.StartDateLabel.Text = "Total &Beginning Date :";
			// 
			// EndDateTime
			// 
			this.EndDateTime.Location = new System.Drawing.Point(9, 67);
			this.EndDateTime.Name = "EndDateTime";
			this.EndDateTime.Size = new System.Drawing.Size(237, 19);
			this.EndDateTime.TabIndex = 12;
			// 
			// StartDateTime
			// 
			this.StartDateTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.StartDateTime.Location = new System.Drawing.Point(9, 30);
			this.StartDateTime.Name = "StartDateTime";
			this.StartDateTime.Size = new System.Drawing.Size(237, 19);
			this.StartDateTime.TabIndex = 10;
			this.StartDateTime.Value = new System.DateTime(2009, 2, 4, 0, 0, 0, 0);
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(576, 535);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(100, 30);
			this.OKButton.TabIndex = 25;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			// 
			// ViewGroup
			// 
			this.ViewGroup.Controls.Add(this.ListRadioButton);
			this.ViewGroup.Controls.Add(this.GraphRadioButton);
			this.ViewGroup.Controls.Add(this.GraphListRadioButton);
			this.ViewGroup.Location = new System.Drawing.Point(500, 343);
			this.ViewGroup.Name = "ViewGroup";
			this.ViewGroup.Size = new System.Drawing.Size(260, 84);
			this.ViewGroup.TabIndex = 21;
			this.ViewGroup.TabStop = false;
			this.ViewGroup.Text = "View";
			// 
			// ListRadioButton
			// 
			this.ListRadioButton.AutoSize = true;
			this.ListRadioButton.Location = new System.Drawing.Point(19, 62);
			this.ListRadioButton.Name = "ListRadioButton";
			this.ListRadioButton.Size = new System.Drawing.Size(129, 16);
			this.ListRadioButton.TabIndex = 24;
			this.ListRadioButton.TabStop = true;
			this.ListRadioButton.Text = "Display only the &List";
			this.ListRadioButton.UseVisualStyleBackColor = true;
			// 
			// GraphRadioButton
			// 
			this.GraphRadioButton.AutoSize = true;
			this.GraphRadioButton.Location = new System.Drawing.Point(19, 40);
			this.GraphRadioButton.Name = "GraphRadioButton";
			this.GraphRadioButton.Size = new System.Drawing.Size(140, 16);
			this.GraphRadioButton.TabIndex = 23;
			this.GraphRadioButton.TabStop = true;
			this.GraphRadioButton.Text = "Display only the &Graph";
			this.GraphRadioButton.UseVisualStyleBackColor = true;
			// 
			// GraphListRadioButton
			// 
			this.GraphListRadioButton.AutoSize = true;
			this.GraphListRadioButton.Location = new System.Drawing.Point(19, 18);
			this.GraphListRadioButton.Name = "GraphListRadioButton";
			this.GraphListRadioButton.Size = new System.Drawing.Size(233, 16);
			this.GraphListRadioButton.TabIndex = 22;
			this.GraphListRadioButton.TabStop = true;
			this.GraphListRadioButton.Text = "Display the Graph  and the List &Together";
			this.GraphListRadioButton.UseVisualStyleBackColor = true;
			// 
			// FileGroup
			// 
			this.FileGroup.Controls.Add(this.label5);
			this.FileGroup.Controls.Add(this.FileSetButton);
			this.FileGroup.Controls.Add(this.PrinterTree);
			this.FileGroup.Location = new System.Drawing.Point(15, 6);
			this.FileGroup.Name = "FileGroup";
			this.FileGroup.Size = new System.Drawing.Size(479, 421);
			this.FileGroup.TabIndex = 4;
			this.FileGroup.TabStop = false;
			this.FileGroup.Text = "Total Object";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 15);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(45, 12);
			this.label5.TabIndex = 5;
			this.label5.Text = "Pri&nter :";
			// 
			// FileSetButton
			// 
			this.FileSetButton.Location = new System.Drawing.Point(8, 385);
			this.FileSetButton.Name = "FileSetButton";
			this.FileSetButton.Size = new System.Drawing.Size(465, 30);
			this.FileSetButton.TabIndex = 7;
			this.FileSetButton.Text = "Set the Log Files to &Read...";
			this.FileSetButton.UseVisualStyleBackColor = true;
			// 
			// PrinterTree
			// 
			this.PrinterTree.CheckBoxes = true;
			this.PrinterTree.Location = new System.Drawing.Point(8, 30);
			this.PrinterTree.Name = "PrinterTree";
			this.PrinterTree.Size = new System.Drawing.Size(465, 349);
			this.PrinterTree.TabIndex = 6;
			// 
			// ClassGroup
			// 
			this.ClassGroup.Controls.Add(this.label3);
			this.ClassGroup.Controls.Add(this.ClassListBox);
			this.ClassGroup.Location = new System.Drawing.Point(500, 106);
			this.ClassGroup.Name = "ClassGroup";
			this.ClassGroup.Size = new System.Drawing.Size(260, 140);
			this.ClassGroup.TabIndex = 13;
			this.ClassGroup.TabStop = false;
			this.ClassGroup.Text = "Total Classification";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(15, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(81, 12);
			this.label3.TabIndex = 14;
			this.label3.Text = "&Classification :";
			// 
			// ClassListBox
			// 
			this.ClassListBox.FormattingEnabled = true;
			this.ClassListBox.Location = new System.Drawing.Point(17, 30);
			this.ClassListBox.Name = "ClassListBox";
			this.ClassListBox.Size = new System.Drawing.Size(228, 102);
			this.ClassListBox.TabIndex = 15;
			// 
			// GraphGroup
			// 
			this.GraphGroup.Controls.Add(this.GraphListJobs);
			this.GraphGroup.Controls.Add(this.GraphListPages);
			this.GraphGroup.Controls.Add(this.GraphListTime);
			this.GraphGroup.Controls.Add(this.GraphListFees);
			this.GraphGroup.Controls.Add(this.SheetsCheckBox);
			this.GraphGroup.Controls.Add(this.JobsCheckBox);
			this.GraphGroup.Controls.Add(this.PagesCheckBox);
			this.GraphGroup.Controls.Add(this.TimeCheckBox);
			this.GraphGroup.Controls.Add(this.FeesCheckBox);
			this.GraphGroup.Controls.Add(this.GraphListSheets);
			this.GraphGroup.Location = new System.Drawing.Point(278, 6);
			this.GraphGroup.Name = "GraphGroup";
			this.GraphGroup.Size = new System.Drawing.Size(482, 409);
			this.GraphGroup.TabIndex = 34;
			this.GraphGroup.TabStop = false;
			this.GraphGroup.Text = "Item Displayed in Graph ";
			// 
			// GraphListJobs
			// 
			this.GraphListJobs.FormattingEnabled = true;
			this.GraphListJobs.Location = new System.Drawing.Point(251, 251);
			this.GraphListJobs.Name = "GraphListJobs";
			this.GraphListJobs.Size = new System.Drawing.Size(225, 144);
			this.GraphListJobs.TabIndex = 44;
			// 
			// GraphListPages
			// 
			this.GraphListPages.FormattingEnabled = true;
			this.GraphListPages.Location = new System.Drawing.Point(251, 55);
			this.GraphListPages.Name = "GraphListPages";
			this.GraphListPages.Size = new System.Drawing.Size(225, 158);
			this.GraphListPages.TabIndex = 42;
			// 
			// GraphListTime
			// 
			this.GraphListTime.FormattingEnabled = true;
			this.GraphListTime.Location = new System.Drawing.Point(7, 349);
			this.GraphListTime.Name = "GraphListTime";
			this.GraphListTime.Size = new System.Drawing.Size(225, 46);
			this.GraphListTime.TabIndex = 40;
			// 
			// GraphListFees
			// 
			this.GraphListFees.FormattingEnabled = true;
			this.GraphListFees.Location = new System.Drawing.Point(7, 251);
			this.GraphListFees.Name = "GraphListFees";
			this.GraphListFees.Size = new System.Drawing.Size(225, 46);
			this.GraphListFees.TabIndex = 38;
			// 
			// SheetsCheckBox
			// 
			this.SheetsCheckBox.AutoSize = true;
			this.SheetsCheckBox.Location = new System.Drawing.Point(7, 33);
			this.SheetsCheckBox.Name = "SheetsCheckBox";
			this.SheetsCheckBox.Size = new System.Drawing.Size(65, 16);
			this.SheetsCheckBox.TabIndex = 35;
			this.SheetsCheckBox.Text = "&Sheets :";
			this.SheetsCheckBox.UseVisualStyleBackColor = true;
			// 
			// JobsCheckBox
			// 
			this.JobsCheckBox.AutoSize = true;
			this.JobsCheckBox.Location = new System.Drawing.Point(251, 229);
			this.JobsCheckBox.Name = "JobsCheckBox";
			this.JobsCheckBox.Size = new System.Drawing.Size(55, 16);
			this.JobsCheckBox.TabIndex = 43;
			this.JobsCheckBox.Text = "&Jobs :";
			this.JobsCheckBox.UseVisualStyleBackColor = true;
			// 
			// PagesCheckBox
			// 
			this.PagesCheckBox.AutoSize = true;
			this.PagesCheckBox.Location = new System.Drawing.Point(251, 33);
			this.PagesCheckBox.Name = "PagesCheckBox";
			this.PagesCheckBox.Size = new System.Drawing.Size(61, 16);
			this.PagesCheckBox.TabIndex = 41;
			this.PagesCheckBox.Text = "&Pages :";
			this.PagesCheckBox.UseVisualStyleBackColor = true;
			// 
			// TimeCheckBox
			// 
			this.TimeCheckBox.AutoSize = true;
			this.TimeCheckBox.Location = new System.Drawing.Point(7, 327);
			this.TimeCheckBox.Name = "TimeCheckBox";
			this.TimeCheckBox.Size = new System.Drawing.Size(55, 16);
			this.TimeCheckBox.TabIndex = 39;
			this.TimeCheckBox.Text = "&Time :";
			this.TimeCheckBox.UseVisualStyleBackColor = true;
			// 
			// FeesCheckBox
			// 
			this.FeesCheckBox.AutoSize = true;
			this.FeesCheckBox.Location = new System.Drawing.Point(7, 229);
			this.FeesCheckBox.Name = "FeesCheckBox";
			this.FeesCheckBox.Size = new System.Drawing.Size(55, 16);
			this.FeesCheckBox.TabIndex = 37;
			this.FeesCheckBox.Text = "F&ees :";
			this.FeesCheckBox.UseVisualStyleBackColor = true;
			// 
			// GraphListSheets
			// 
			this.GraphListSheets.FormattingEnabled = true;
			this.GraphListSheets.Location = new System.Drawing.Point(7, 55);
			this.GraphListSheets.Name = "GraphListSheets";
			this.GraphListSheets.Size = new System.Drawing.Size(225, 158);
			this.GraphListSheets.TabIndex = 36;
			// 
			// ChargeGroup
			// 
			this.ChargeGroup.Controls.Add(this.label4);
			this.ChargeGroup.Controls.Add(this.CustomComboBox);
			this.ChargeGroup.Controls.Add(this.CustomRadioButton);
			this.ChargeGroup.Controls.Add(this.JARadioButton);
			this.ChargeGroup.Location = new System.Drawing.Point(500, 252);
			this.ChargeGroup.Name = "ChargeGroup";
			this.ChargeGroup.Size = new System.Drawing.Size(260, 85);
			this.ChargeGroup.TabIndex = 16;
			this.ChargeGroup.TabStop = false;
			this.ChargeGroup.Text = "Fees";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(15, 64);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 12);
			this.label4.TabIndex = 19;
			this.label4.Text = "&Definition :";
			this.label4.Visible = false;
			// 
			// CustomComboBox
			// 
			this.CustomComboBox.FormattingEnabled = true;
			this.CustomComboBox.Location = new System.Drawing.Point(81, 59);
			this.CustomComboBox.Name = "CustomComboBox";
			this.CustomComboBox.Size = new System.Drawing.Size(165, 20);
			this.CustomComboBox.TabIndex = 20;
			this.CustomComboBox.Visible = false;
			// 
			// CustomRadioButton
			// 
			this.CustomRadioButton.AutoSize = true;
			this.CustomRadioButton.Location = new System.Drawing.Point(17, 40);
			this.CustomRadioButton.Name = "CustomRadioButton";
			this.CustomRadioButton.Size = new System.Drawing.Size(171, 16);
			this.CustomRadioButton.TabIndex = 18;
			this.CustomRadioButton.TabStop = true;
			this.CustomRadioButton.Text = "Select the Cust&om Definition";
			this.CustomRadioButton.UseVisualStyleBackColor = true;
			this.CustomRadioButton.Visible = false;
			// 
			// JARadioButton
			// 
			this.JARadioButton.AutoSize = true;
			this.JARadioButton.Location = new System.Drawing.Point(17, 18);
			this.JARadioButton.Name = "JARadioButton";
			this.JARadioButton.Size = new System.Drawing.Size(131, 16);
			this.JARadioButton.TabIndex = 17;
			this.JARadioButton.TabStop = true;
			this.JARadioButton.Text = "&Print Job Accounting";
			this.JARadioButton.UseVisualStyleBackColor = true;
			// 
			// TotalSetGroupBox
			// 
			this.TotalSetGroupBox.Controls.Add(this.ReadTotalSettingFileButton);
			this.TotalSetGroupBox.Controls.Add(this.TotalSetFileLabel);
			this.TotalSetGroupBox.Location = new System.Drawing.Point(9, 11);
			this.TotalSetGroupBox.Name = "TotalSetGroupBox";
			this.TotalSetGroupBox.Size = new System.Drawing.Size(778, 55);
			this.TotalSetGroupBox.TabIndex = 0;
			this.TotalSetGroupBox.TabStop = false;
			this.TotalSetGroupBox.Text = "Total Setting";
			// 
			// ReadTotalSettingFileButton
			// 
			this.ReadTotalSettingFileButton.Location = new System.Drawing.Point(594, 16);
			this.ReadTotalSettingFileButton.Name = "ReadTotalSettingFileButton";
			this.ReadTotalSettingFileButton.Size = new System.Drawing.Size(170, 30);
			this.ReadTotalSettingFileButton.TabIndex = 2;
			this.ReadTotalSettingFileButton.Text = "Read a Total Setting &File...";
			this.ReadTotalSettingFileButton.UseVisualStyleBackColor = true;
			// 
			// TotalSetFileLabel
			// 
			this.TotalSetFileLabel.AutoSize = true;
			this.TotalSetFileLabel.Location = new System.Drawing.Point(6, 25);
			this.TotalSetFileLabel.Name = "TotalSetFileLabel";
			this.TotalSetFileLabel.Size = new System.Drawing.Size(59, 12);
			this.TotalSetFileLabel.TabIndex = 1;
			this.TotalSetFileLabel.Text = "File Name:";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.TotalTargetTabPage);
			this.tabControl1.Controls.Add(this.TotalItemTabPage);
			this.tabControl1.Location = new System.Drawing.Point(9, 72);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(778, 457);
			this.tabControl1.TabIndex = 3;
			// 
			// TotalTargetTabPage
			// 
			this.TotalTargetTabPage.Controls.Add(this.FileGroup);
			this.TotalTargetTabPage.Controls.Add(this.TotalPeriodGroup);
			this.TotalTargetTabPage.Controls.Add(this.ChargeGroup);
			this.TotalTargetTabPage.Controls.Add(this.ClassGroup);
			this.TotalTargetTabPage.Controls.Add(this.ViewGroup);
			this.TotalTargetTabPage.Location = new System.Drawing.Point(4, 21);
			this.TotalTargetTabPage.Name = "TotalTargetTabPage";
			this.TotalTargetTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.TotalTargetTabPage.Size = new System.Drawing.Size(770, 432);
			this.TotalTargetTabPage.TabIndex = 0;
			this.TotalTargetTabPage.Text = "Total Object";
			this.TotalTargetTabPage.UseVisualStyleBackColor = true;
			// 
			// TotalItemTabPage
			// 
			this.TotalItemTabPage.Controls.Add(this.TotalListGroup);
			this.TotalItemTabPage.Controls.Add(this.GraphGroup);
			this.TotalItemTabPage.Location = new System.Drawing.Point(4, 21);
			this.TotalItemTabPage.Name = "TotalItemTabPage";
			this.TotalItemTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.TotalItemTabPage.Size = new System.Drawing.Size(770, 432);
			this.TotalItemTabPage.TabIndex = 1;
			this.TotalItemTabPage.Text = "Items";
			this.TotalItemTabPage.UseVisualStyleBackColor = true;
			// 
			// BaseTotalSetForm
			// 
			this.ClientSize = new System.Drawing.Size(794, 568);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.TotalSetGroupBox);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.CancelButtonOriginal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BaseTotalSetForm";
			this.Padding = new System.Windows.Forms.Padding(9, 8, 9, 8);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Total Setting";
			this.TotalListGroup.ResumeLayout(false);
			this.TotalListGroup.PerformLayout();
			this.TotalPeriodGroup.ResumeLayout(false);
			this.TotalPeriodGroup.PerformLayout();
			this.ViewGroup.ResumeLayout(false);
			this.ViewGroup.PerformLayout();
			this.FileGroup.ResumeLayout(false);
			this.FileGroup.PerformLayout();
			this.ClassGroup.ResumeLayout(false);
			this.ClassGroup.PerformLayout();
			this.GraphGroup.ResumeLayout(false);
			this.GraphGroup.PerformLayout();
			this.ChargeGroup.ResumeLayout(false);
			this.ChargeGroup.PerformLayout();
			this.TotalSetGroupBox.ResumeLayout(false);
			this.TotalSetGroupBox.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.TotalTargetTabPage.ResumeLayout(false);
			this.TotalItemTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		protected System.Windows.Forms.Button CancelButtonOriginal;
		protected System.Windows.Forms.GroupBox TotalListGroup;
		protected System.Windows.Forms.GroupBox TotalPeriodGroup;
		protected System.Windows.Forms.DateTimePicker StartDateTime;
		protected System.Windows.Forms.DateTimePicker EndDateTime;
		protected System.Windows.Forms.Label EndDateLabel;
		protected System.Windows.Forms.Label StartDateLabel;
		protected System.Windows.Forms.Button OKButton;
		protected System.Windows.Forms.GroupBox ViewGroup;
		protected System.Windows.Forms.RadioButton ListRadioButton;
		protected System.Windows.Forms.RadioButton GraphRadioButton;
		protected System.Windows.Forms.RadioButton GraphListRadioButton;
		protected System.Windows.Forms.RadioButton SelectRadioButton;
		protected System.Windows.Forms.RadioButton AllRadioButton;
		protected System.Windows.Forms.GroupBox FileGroup;
		protected System.Windows.Forms.CheckedListBox TotalListBox;
		protected System.Windows.Forms.TreeView PrinterTree;
		protected System.Windows.Forms.GroupBox GraphGroup;
		protected System.Windows.Forms.CheckedListBox GraphListSheets;
		protected System.Windows.Forms.GroupBox ClassGroup;
		protected System.Windows.Forms.CheckedListBox ClassListBox;
		protected System.Windows.Forms.GroupBox ChargeGroup;
		protected System.Windows.Forms.ComboBox CustomComboBox;
		protected System.Windows.Forms.RadioButton CustomRadioButton;
		protected System.Windows.Forms.RadioButton JARadioButton;
		protected System.Windows.Forms.Button FileSetButton;
		protected System.Windows.Forms.Label label2;
		protected System.Windows.Forms.Label label3;
		protected System.Windows.Forms.Label label4;
		protected System.Windows.Forms.Label label5;
		protected System.Windows.Forms.GroupBox TotalSetGroupBox;
		protected System.Windows.Forms.Button ReadTotalSettingFileButton;
		protected System.Windows.Forms.Label TotalSetFileLabel;
		protected System.Windows.Forms.TabControl tabControl1;
		protected System.Windows.Forms.TabPage TotalTargetTabPage;
		protected System.Windows.Forms.TabPage TotalItemTabPage;
		protected System.Windows.Forms.CheckBox PagesCheckBox;
		protected System.Windows.Forms.CheckBox FeesCheckBox;
		protected System.Windows.Forms.CheckBox TimeCheckBox;
		protected System.Windows.Forms.CheckBox JobsCheckBox;
		protected System.Windows.Forms.CheckBox SheetsCheckBox;
		protected System.Windows.Forms.CheckedListBox GraphListFees;
		protected System.Windows.Forms.CheckedListBox GraphListTime;
		protected System.Windows.Forms.CheckedListBox GraphListPages;
		protected System.Windows.Forms.CheckedListBox GraphListJobs;
		protected System.Windows.Forms.Button AllNonCheckedButton;
		protected System.Windows.Forms.Button AllCheckedButton;
	}
}

/*
 * Dialog for choosing the folder that holds the logs to tally and whether its subfolders are
 * included. The caller fills FolderTextBoxText and SubFolderCheckboxChecked before ShowDialog and
 * reads them back after an OK result. The OK and cancel buttons close the dialog through their
 * DialogResult values, so they need no click handlers. The folder button opens a folder browser
 * that starts at the current text and replaces it only when the user confirms.
 */
using System;
using System.Windows.Forms;
using VelleVik.Util;
using System.Diagnostics;

namespace VelleVik
{
    /// <summary>
    /// ログファイルのフォルダ変更画面
    /// </summary>
    public class ChangeLogFileFolderForm : MidaRex.BaseChangeLogFileFolderForm
    {
        #region Designerで文字列置換
        /// <summary>Designer挿入コード</summary>
        /// <remarks>
        /// 実行文字コードをシフトJISからUTF-8に修正するとDesignerによる画面変更が追従できないため
        /// 対処療法的な手段でプロパティの文字列を置換している。
        /// </remarks>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Disposes resources used by this control.</summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created; the base form's controls are
            // released by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designerサポートに必要なメソッドです。このメソッドの内容を
        /// コードエディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // CancelButton
            // 
            this.CancelButtonOriginal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FolderButton
            // 
            this.FolderButton.Click += new System.EventHandler(this.FolderButton_Click);
            // 
            // ChangeLogFileFolderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 109);
            this.Name = "ChangeLogFileFolderForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #region プロパティ
        /// <summary>フォルダ名テキストプロパティ</summary>
        public string FolderTextBoxText
        {
            get
            {
                // Returns the text as typed; no check is made that the folder exists or that the
                // text is not empty.
                return this.FolderTextBox.Text;
            }
            set
            {
                this.FolderTextBox.Text = value;
            }
        }
        /// <summary>サブフォルダチェックボックスチェック状態プロパティ</summary>
        public bool SubFolderCheckboxChecked
        {
            get
            {
                return this.SubfolderCheckBox.Checked;
            }
            set
            {
                this.SubfolderCheckBox.Checked = value;
            }
        }

        #endregion

        #region コンストラクタ
        /// <summary>コンストラクタ</summary>
        public ChangeLogFileFolderForm()
        {
            // Sets the button results and attaches the folder button handler on controls that the
            // base form creates.
            InitializeComponent();
        }
        #endregion

        #region メソッド

        private void FolderButton_Click(object sender, EventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            // The using block disposes the browser dialog whether or not a folder is chosen.
            using (FolderBrowserDialog fd = new FolderBrowserDialog())
            {
                //現在のフォルダパスを初期表示する。
                fd.SelectedPath = this.FolderTextBox.Text;

                // On Cancel the text box keeps its previous path.
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    //選択したフォルダパスを画面に表示する。
                    this.FolderTextBox.Text = fd.SelectedPath;
                }
            }
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        #endregion
    }
}

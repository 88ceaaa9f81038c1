/*
 * Progress dialog shown while a tally runs. The working code sets the bar range, step and labels
 * through the properties, calls PerformStep per unit of work, keeps FileCount up to date, and
 * polls CancelFlg. The cancel button and any close of the form both only set the flag and show the
 * cancel message; neither stops the work itself. The caller must check CancelFlg and, after a
 * cancel, report FileCount as the number of files processed. SetEnable lets the caller grey out
 * the cancel button during steps that cannot stop.
 */
using System;
using System.Windows.Forms;
using VelleVik.Util;
using System.Diagnostics;

namespace VelleVik
{
    /// <summary>
    /// 待機ダイアログフォーム
    /// </summary>
    public class WaitDialog : MidaRex.BaseWaitDialog
    {
        //ユーザ取消時には、処理を行ったファイル件数を返す必要がある。
        private bool cancelFlg = false;
        /// <summary>
        /// Only stored here; the caller writes it as files are processed and reads it back after a
        /// cancel.
        /// </summary>
        private int fileCount = 0;

        #region プロパティ
        /// <summary>ファイル件数プロパティ</summary>
        public int FileCount
        {
            get
            {
                // Holds whatever value the caller last set; the dialog never changes it itself.
                return this.fileCount;
            }
            set
            {
                this.fileCount = value;
            }
        }
        /// <summary>ユーザの取り消し状態プロパティ</summary>
        public bool CancelFlg
        {
            get
            {
                // Read-only from outside; only the cancel button and FormClosing set it.
                return this.cancelFlg;
            }
        }
        /// <summary>現在の処理中のメッセージ</summary>
        public string MessageLabelText
        {
            set
            {
                this.MessageLabel.Text = value;
            }
        }
        /// <summary>ファイル名</summary>
        public string ProgressLabelText
        {
            set
            {
                this.ProgressLabel.Text = value;
            }
        }
        /// <summary>進捗バーの値プロパティ</summary>
        public int ProgressValue
        {
            set
            {
                // ProgressBar throws ArgumentOutOfRangeException for a value outside Minimum to
                // Maximum, so set the range first.
                this.progressBar.Value = value;
            }
        }
        /// <summary>進捗バーの最大値プロパティ</summary>
        public int ProgressMax
        {
            get
            {
                return this.progressBar.Maximum;
            }
            set
            {
                // Set Maximum before values near the top of the range, or assigning ProgressValue
                // can throw.
                this.progressBar.Maximum = value;
            }
        }
        /// <summary>進捗バーの最小値プロパティ</summary>
        public int ProgressMin
        {
            set
            {
                this.progressBar.Minimum = value;
            }
        }
        /// <summary>進捗バーの加算ステップ数プロパティ</summary>
        public int ProgressStep
        {
            set
            {
                // Amount added by each PerformStep call.
                this.progressBar.Step = value;
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// プログレスバーの値を加算する
        /// </summary>
        public void PerformStep()
        {
            // Adds Step to the bar value, which stops at Maximum instead of passing it.
            this.progressBar.PerformStep();
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WaitDialog()
        {

            // Attaches the cancel click and FormClosing handlers to the base form's controls.
            InitializeComponent();
        }
        #endregion


        #region メソッド
        /// <summary>
        /// キャンセルボタンの活性状態を設定する
        /// </summary>
        /// <param name="flag">活性状態の設定値</param>
        public void SetEnable(bool flag)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            // CancelButtonOrg belongs to the base form; disabling it only blocks the button, not
            // closing the form.
            this.CancelButtonOrg.Enabled = flag;

            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

       /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        private void CancelButtonOrg_Click(object sender, EventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            // The flag is never cleared, so once set it stays true for the life of this dialog.
            cancelFlg = true;
            this.MessageLabel.Text = ResourceUtil.GetResourceString("WaitDialogCancel", true);
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }
        /// <summary>
        /// ダイアログクロージング時（タスクマネージャなどからExitの強制クローズ時）
        /// </summary>
        private void WaitDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            // e.Cancel is not set, so the form still closes; the flag lets the working code see
            // the close as a cancel.
            cancelFlg = true;
            this.MessageLabel.Text = ResourceUtil.GetResourceString("WaitDialogCancel", true);
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }
        #endregion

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
            // CancelButtonOrg
            // 
            this.CancelButtonOrg.Click += new System.EventHandler(this.CancelButtonOrg_Click);
            // 
            // WaitDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(285, 122);
            this.Name = "WaitDialog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WaitDialog_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}

/*
 * Main menu window of the tally tool. The constructor attaches the menu handlers, checks for the
 * administrator role, finds the executable folder and its config file, reads the subfolder
 * setting, and sets the group ini paths and logging. It then resolves the log folder from config,
 * the registry or the executable folder, and ticks the stored paper size. Any failure there is
 * shown and marks initErrFlag, and Load then closes the form. Menu handlers open modal dialogs,
 * keeping the open one in dialogForm so Activated can bring it to the front. Static settings
 * shared with other forms are kept in static fields and saved to the app config.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using VelleVik.Util;

namespace VelleVik
{
    /// <summary>
    /// ツールメニュー画面
    /// </summary>
    public class ToolMenuForm : MidaRex.BaseToolMenuForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolMenuForm));
            this.SuspendLayout();
            // 
            // TotalButton
            // 
            this.TotalButton.TabIndex = 0;
            this.TotalButton.Click += new System.EventHandler(this.TotalButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.TabIndex = 1;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ToolMenuForm
            // 
            this.AcceptButton = this.TotalButton;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(291, 164);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ToolMenuForm";
            this.Load += new System.EventHandler(this.ToolMenuForm_Load);
            this.Activated += new System.EventHandler(this.ToolMenuForm_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

        #region メンバ

        /// <summary>
        /// Set by the constructor, changed only by the folder dialog, and handed to TotalSetForm
        /// for each tally.
        /// </summary>
        private string logFileFolderPath; //処理実行時のログファイル出力先フォルダパス
        /// <summary>
        /// A constructor cannot stop the form from being shown, so failures are recorded here and
        /// Load closes the form.
        /// </summary>
        private bool initErrFlag; //初期化エラーフラグ
        /// <summary>
        /// Non-null only while a modal dialog opened from this form is showing.
        /// </summary>
        private Form dialogForm; //ダイアログ表示親Form(Activated時での前面表示のため)

        #endregion

        #region Staticなプロパティ・フィールド
        /// <summary>サブフォルダフラグ</summary>
        public static bool SubFolderFlag
        {
            // Read by other code when collecting log files; written only by the constructor and
            // the folder dialog.
            get { return subFolderFlag; }
        }
        private static bool subFolderFlag = false;     // 集計のサブフォルダフラグ

        /// <summary>用紙サイズ</summary>
        /// <value>ユーザー選択の用紙サイズ</value>
        public static string PaperSize
        {
            get
            {
                return paperSize;
            }
        }
        /// <summary>
        /// Static field initializers run before any instance constructor, so these config reads
        /// happen before the constructor checks that the config file exists.
        /// </summary>
        private static string paperSize = FileUtil.GetAppConfig("PrintPaperSize", true);

        /// <summary>集計設定書ファイル名</summary>
        public static string TotalSettingFile
        {
            get { return totalSettingFile; }
            set { totalSettingFile = value; }
        }
        /// <summary>
        /// Loaded from config at startup; other forms may replace it through the setter.
        /// </summary>
        private static string totalSettingFile = FileUtil.GetAppConfig("TotalSetFileName", true);

        /// <summary>プリンタ課金対象化単価</summary>
        public static string ChargeUnit
        {
            get { return chargeUnit; }
            set { chargeUnit = value; }
        }
        /// <summary>
        /// Loaded from config at startup; the setter lets other forms change the price unit shared
        /// here.
        /// </summary>
        private static string chargeUnit = FileUtil.GetAppConfig("SelectedUnit", true);

        /// <summary>レポートを格納するResourceDefine</summary>
        public static ResourceDefine resourceDefine = new ResourceDefine(true);

        /// <summary>表示されている集計結果画面のフォーム数</summary>
        /// <remarks>用紙サイズ記憶確認メッセージのために参照</remarks>
        public static int ResultFormCount
        {
            get { return resultFormCount; }
            set { resultFormCount = value; }
        }
        /// <summary>
        /// Kept up to date by other code as result forms open and close; the paper size handlers
        /// read it to decide whether to show a notice.
        /// </summary>
        private static int resultFormCount = 0;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ToolMenuForm()
        {
            try
            {
                // Creates the designer wiring before the menu handlers are attached.
                InitializeComponent();

                // 画面サイズ固定処理
                this.Size = this.Size;

                #region メニューイベントの紐付け
                // ﾒﾆｭｰのイベント紐付け
                ExitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
                // The menu items come from the base form, so their handlers are attached here,
                // once per form instance.
                PrinterGroupMenuItem.Click += new System.EventHandler(this.PrinterGroupMenuItem_Click);
                UserGroupMenuItem.Click += new System.EventHandler(this.UserGroupMenuItem_Click);
                ChangeResultFormMenuItem.Click += new System.EventHandler(this.ChangeResultFormMenuItem_Click);
                ChangeLogFileFolderMenuItem.Click += new System.EventHandler(this.ChangeLogFileFolderMenuItem_Click);
                HelpShowToolStripMenuItem.Click += new System.EventHandler(this.HelpShowToolStripMenuItem_Click);
                VersionMenuItem.Click += new System.EventHandler(this.VersionMenuItem_Click);
                A4ToolStripMenuItem.Click += new System.EventHandler(this.A4ToolStripMenuItem_Click);
                LetterToolStripMenuItem.Click += new System.EventHandler(this.LetterToolStripMenuItem_Click);
                ChargeUnitMenuItem.Click += new System.EventHandler(this.ChargeUnitMenuItem_Click);
                #endregion

                // 一般ユーザー権限で起動された場合は、通知する
                // プリンシパルポリシーの設定
                AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
                // ユーザー情報の取得
                WindowsPrincipal wp = (WindowsPrincipal)System.Threading.Thread.CurrentPrincipal;
                // 管理者権限を持っているか？
                bool isAdmin = wp.IsInRole(WindowsBuiltInRole.Administrator);

                // 設定変更メニューはAdmin権限の場合のみとする。
                if (!isAdmin == true)
                {
                    // Without the administrator role both settings menus are disabled and a
                    // warning shown, but startup goes on.
                    DefineChangeMenuItem.Enabled = false;
                    OptionMenuItem.Enabled = false;

                    string strMsg = ResourceUtil.GetResourceString("Message_1", false);
                    MessageBox.Show(strMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                Assembly myAssembly = Assembly.GetEntryAssembly();
                String exeFullPath = myAssembly.Location;
                // Other code builds file paths from FileUtil.ExePath, so it is set before any of
                // them are used below.
                FileUtil.ExePath = Path.GetDirectoryName(exeFullPath);

                // The config file must sit beside the executable, named after the main module plus
                // ".config"; when absent, the MyApplicationException is shown by the catch below
                // and the form closes on Load.
                if (!File.Exists(myAssembly.ManifestModule.FullyQualifiedName + ".config"))
                {
                    //CONFIGファイルがない時のエラー
                    throw new MyApplicationException("0001");
                }
                //SubFolder
                if (FileUtil.GetAppConfig("SubFolder", true).Equals("1"))
                {
                    // Only the exact value "1" turns subfolder search on; any other value,
                    // including empty, turns it off.
                    subFolderFlag = true;
                }
                else
                {
                    subFolderFlag = false;
                }
                //ツール内のiniファイルのパス設定
                FileUtil.PRINTER_GROUP_FILE_FULLPATH = FileUtil.ExePath + Path.DirectorySeparatorChar + FileUtil.PRINTER_GROUP_FILE;
                // The group and equivalent ini files are expected in the executable's folder.
                FileUtil.USER_GROUP_FILE_FULLPATH = FileUtil.ExePath + Path.DirectorySeparatorChar + FileUtil.USER_GROUP_FILE;
                FileUtil.EQUIVALENT_FILE_FULLPATH = FileUtil.ExePath + Path.DirectorySeparatorChar + FileUtil.EQUIVALENT_FILE;
                // ﾛｸﾞﾌｧｲﾙの設定
                TraceUtil.SetLog(isAdmin);
                //格納フォルダ
                logFileFolderPath = FileUtil.GetAppConfig("FolderBrowser", true);
                // An empty config value triggers a lookup of ExportPath in a key under
                // HKEY_LOCAL_MACHINE, falling back to the executable folder; the result is written
                // back to config, so later starts skip this lookup.
                if (String.IsNullOrEmpty(logFileFolderPath)==true)
                {
                    //レジストリから取得
                    RegistryKey reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Ralmevex\VELROTRO Print Job Accounting", false);
                    // A missing key or a missing ExportPath value both fall back to the executable
                    // folder.
                    if (reg == null || reg.GetValue("ExportPath") == null)
                    {
                        logFileFolderPath = FileUtil.ExePath;
                    }
                    else
                    {
                        // The cast expects a string value; any other registry type throws and is
                        // caught by the general catch below.
                        logFileFolderPath = (string)reg.GetValue("ExportPath");
                    }
                    //コンフィグへの設定
                    FileUtil.WriteAppConfig("FolderBrowser", logFileFolderPath, true);
                }
                // Compared with the same resource string the A4 handler stores; any other value,
                // including empty, ticks the Letter item.
                if (paperSize.Equals(ResourceUtil.GetResourceString("Item_39", true)))
                {
                    this.A4ToolStripMenuItem.Checked = true;
                }
                else
                {
                    this.LetterToolStripMenuItem.Checked = true;
                }
            }
            catch (MyApplicationException ex)
            {
                // Application exceptions carry their own code, so none is passed; other exceptions
                // are reported with "1000".
                MessageUtil.ShowMessage("Message_19", ex, null, this.Text, MessageBoxIcon.Error);
                // The form is closed later in Load, since it cannot be closed from the
                // constructor.
                initErrFlag = true;
            }
            catch (System.Exception ex)
            {
                MessageUtil.ShowMessage("Message_19", ex, "1000", this.Text, MessageBoxIcon.Error);
                initErrFlag = true;
            }
        }
        #endregion

        #region イベント

        private void HelpShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                Assembly myAssembly = Assembly.GetEntryAssembly();
                String exeFullPath = myAssembly.Location;
                // ExePath is worked out again here, so the help file is found beside the
                // executable.
                FileUtil.ExePath = Path.GetDirectoryName(exeFullPath);

                // Opens the help file that sits beside the executable.
                Help.ShowHelp(this, FileUtil.ExePath + "\\VelleVik.chm");

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

            }
            catch (System.Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "0012", Text, MessageBoxIcon.Stop);
            }
        }

        private void VersionMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                using (VersionForm form = new VersionForm())
                {
                    // dialogForm is set before ShowDialog so that Activated can bring this dialog
                    // forward while it is modal.
                    dialogForm = form;
                    form.ShowDialog();
                }

                // Cleared once the dialog is closed and disposed, so Activated stops redirecting
                // focus.
                dialogForm = null;

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (System.Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "0013", Text, MessageBoxIcon.Stop);
            }

        }

        /// <summary>
        /// ログ格納フォルダ
        /// </summary>
        private void ChangeLogFileFolderMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                using (ChangeLogFileFolderForm form = new ChangeLogFileFolderForm())
                {
                    // The dialog opens with the current folder and subfolder setting.
                    form.FolderTextBoxText = logFileFolderPath;
                    form.SubFolderCheckboxChecked = subFolderFlag;

                    dialogForm = form;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // On OK the folder and subfolder setting are saved to config at once; on
                        // Cancel nothing changes.
                        logFileFolderPath = form.FolderTextBoxText;
                        FileUtil.WriteAppConfig("FolderBrowser", logFileFolderPath, true);

                        if (form.SubFolderCheckboxChecked)
                        {
                            // Stored as "1" or "0", the same values the constructor reads at
                            // startup.
                            FileUtil.WriteAppConfig("SubFolder", "1", true);
                            subFolderFlag = true;
                        }
                        else
                        {
                            FileUtil.WriteAppConfig("SubFolder", "0", true);
                            subFolderFlag = false;
                        }
                    }
                    dialogForm = null;
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (System.Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "0014", Text, MessageBoxIcon.Stop);
            }

        }

        /// <summary>
        /// 集計設定書
        /// </summary>
        private void ChangeResultFormMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                using (DefaultSetForm form = new DefaultSetForm())
                {
                    dialogForm = form;
                    if (form != null)
                    {
                        form.ShowDialog();
                    }
                }

                dialogForm = null;

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (System.Exception ex)
            {
                // Unlike the help, version and folder menus, failures here are only logged and no
                // message is shown.
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// プリンタグループ
        /// </summary>
        private void PrinterGroupMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // プリンタグループ
                using (GroupForm form = new GroupForm(0))
                {
                    // The printer group menu passes 0 to GroupForm and the user group menu passes
                    // 1.
                    dialogForm = form;
                    if (form != null)
                    {
                        form.ShowDialog();
                    }
                }

                dialogForm = null;

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (System.Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// ユーザーグループ
        /// </summary>
        private void UserGroupMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // ユーザーグループ
                using (GroupForm form = new GroupForm(1))
                {
                    // Same form as the printer group menu, opened with argument 1.
                    dialogForm = form;
                    if (form != null)
                    {
                        form.ShowDialog();
                    }
                }

                dialogForm = null;

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (System.Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// プリンタの課金対象化単価設定
        /// </summary>
        private void ChargeUnitMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // プリンタ課金単価設定
                using (ChargeUnitForm form = new ChargeUnitForm())
                {
                    // As with the other dialogs, failures here are only logged.
                    dialogForm = form;
                    if (form != null)
                    {
                        form.ShowDialog();
                    }
                }

                dialogForm = null;

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (System.Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// 集計実行
        /// </summary>
        private void TotalButton_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // The current log folder is passed in. A result form left by the tally is brought
                // to the front after the dialog closes, and its reference is cleared.
                using (TotalSetForm form = new TotalSetForm(logFileFolderPath))
                {
                    dialogForm = form;
                    if (form != null)
                    {
                        form.ShowDialog();

                        if (form.ResultForm != null)
                        {
                            form.ResultForm.Activate();
                            form.ResultForm = null;
                        }
                    }
                }
                dialogForm = null;
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (MyApplicationException myEx)
            {
                // The message of an application exception is logged as its error code, and no
                // message box is shown.
                TraceUtil.WriteLog(TraceEventType.Error, "Errcode=" + myEx.Message);
            }
            catch (System.Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            }
        }
        
        /// <summary>
        /// 閉じるボタンクリック
        /// </summary>
        private void ExitButton_Click(object sender, EventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            // Disposing the form closes the main window.
            Dispose();
        }

        /// <summary>
        /// 開くメニュークリック
        /// </summary>
        private void OpenMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 終了メニュークリック
        /// </summary>
        private void ExitMenuItem_Click(object sender, EventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            // Same as the close button: disposing the form closes the window.
            Dispose();
        }

        /// <summary>
        /// A4を選択した場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            A4ToolStripMenuItem.Checked = true;
            LetterToolStripMenuItem.Checked = false;
            // The notice appears only when result forms are open and the size really changes; if
            // A4 is already chosen, no notice is shown. The new size is saved either way.
            if (ResultFormCount > 0 &&
                !PaperSize.Equals(ResourceUtil.GetResourceString("Item_39", true)))
            {
                MessageBox.Show(
                    ResourceUtil.GetResourceString("Message_41", true),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            paperSize = ResourceUtil.GetResourceString("Item_39", true);
            // Saved to config so the choice survives a restart.
            FileUtil.WriteAppConfig("PrintPaperSize", paperSize, true);
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// レターに変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LetterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            A4ToolStripMenuItem.Checked = false;
            LetterToolStripMenuItem.Checked = true;
            // Mirrors the A4 handler, using the resource string for Letter instead.
            if (ResultFormCount > 0 &&
                !PaperSize.Equals(ResourceUtil.GetResourceString("Item_44", true)))
            {
                MessageBox.Show(
                    ResourceUtil.GetResourceString("Message_41", true),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The same resource string is saved and later compared at startup.
            paperSize = ResourceUtil.GetResourceString("Item_44", true);
            FileUtil.WriteAppConfig("PrintPaperSize", paperSize, true);
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        #endregion


        #region 画面表示・終了時の制御オーバーライド

        /// <summary>
        /// アクティブされたとき
        /// </summary>
        private void ToolMenuForm_Activated(object sender, EventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            if (dialogForm != null)
            {
                // Clicking the main window while a dialog is open passes focus to that dialog
                // instead.
                dialogForm.Activate();
            }
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// ロード時
        /// </summary>
        private void ToolMenuForm_Load(object sender, EventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            // ロード時にエラーがあれば閉じる
            if (initErrFlag == true)
            {
                // Closing during Load ends the form before it is shown when startup failed.
                Close();
            }

            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        #endregion
    }
}

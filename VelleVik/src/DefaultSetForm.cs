/*
 * Edits and saves the program-wide default settings for summary reports, kept as INI sections and
 * keys in a file next to the executable. On load the form builds that default path, reads the
 * settings file the tool menu currently names, and sets radio buttons, checked list boxes and
 * chart-unit check boxes from it. The static Read* helpers each set one control from one key and
 * pass a format result along. Execute goes the other way and writes the version, classification,
 * list, chart, chart-unit, fee and view entries to the path held in iniFile. The menu handlers
 * briefly point iniFile at another file, and fileDefaultFlag with the inherited dataChangeFlag
 * decide whether the save button may write and whether it asks first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using VelleVik.Util;

namespace VelleVik
{
    /// <summary>
    /// クラス名 : DefaultSetForm
    /// クラス概要: デフォルト設定画面クラスです。
    /// </summary>
    public class DefaultSetForm : TotalSetForm
    {
        #region フィールド
        /// <summary>
        /// ファイルが見つからない場合
        /// </summary>
        private const int FILE_NOT_FOUND = -2;

        /// <summary>
        /// ファイルのフォーマットが不正な場合
        /// </summary>
        private const int FILE_FORMAT_ERROR = -1;

        private const int INT0 = 0;
        private const bool DEFAULT_FLAG_TRUE = true;
        private const int FORMAT_ERROR = -1;
        private const int FORMAT_SUCCESS = 0;
        private const string DEF_KEY_SELECT = "Select";

        /// <summary>
        /// Section and keys of the chart settings, as TotalSetForm reads them back
        /// </summary>
        private const string GRAPH_KEY = "Graph";
        private const string GRAPH_SHEETS_KEY = "Sheets";
        private const string GRAPH_FEES_KEY = "Fees";
        private const string GRAPH_TIME_KEY = "Time";
        private const string GRAPH_PAGES_KEY = "Pages";
        private const string GRAPH_JOBS_KEY = "Jobs";
        private const string DQ_SECT_GRAPH_UNIT = "GraphUnit";

        /// <summary>
        /// Classification section, its keys, and their ClassListBox positions
        /// </summary>
        private const string DQ_SECT_CLASS = "Classification";
        private const string DQ_KEY_P = "Printer";
        private const string DQ_KEY_PG = "PrinterGroup";
        private const string DQ_KEY_U = "User";
        private const string DQ_KEY_UI = "UserID";
        private const string DQ_KEY_UG = "UserGroup";
        private const string DQ_KEY_M = "Month";
        private const string DQ_KEY_D = "Day";
        private const int DQ_LIST_KEY_P = 0;
        private const int DQ_LIST_KEY_PG = 1;
        private const int DQ_LIST_KEY_U = 2;
        private const int DQ_LIST_KEY_UI = 3;
        private const int DQ_LIST_KEY_UG = 4;
        private const int DQ_LIST_KEY_M = 5;
        private const int DQ_LIST_KEY_D = 6;
        #endregion フィールド

        #region プライベート変数
        /// <summary>
        /// デフォルト設定ファイルのファイルパス
        /// </summary>
        private string defaultSettingFilePath = "";

        /// <summary>
        /// 現在指定されているファイルのファイルパス
        /// </summary>
        private string settingFilePath = "";

        /// <summary>
        /// デフォルト設定ファイル用フラグ
        /// </summary>
        private bool fileDefaultFlag = false;
        #endregion プライベート変数

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DefaultSetForm()
        {
            // Must run before the menu texts are set below, because it creates the menu strip and
            // its items; the inherited controls are only resized, moved or hidden by it.
            InitializeComponent();

            //タイトル表示
            this.Text = ResourceUtil.GetResourceString("DefaultSettingTitle", true);

            // Handlers for the inherited controls are attached here in code. The OK button's
            // handler is attached only in the Load handler, after the settings file has been read.
            SelectRadioButton.CheckedChanged += new EventHandler(SelectRadioButton_CheckedChanged);
            // SetItemChecked raises ItemCheck, so the reads in ReadDefaultGraphAndListItem also
            // run this handler for every item they set.
            TotalListBox.ItemCheck += new ItemCheckEventHandler(TotalListBox_ItemCheck);
            AllRadioButton.Click += new EventHandler(AllRadioButton_Click);
            SelectRadioButton.Click += new EventHandler(SelectRadioButton_Click);
            ClassListBox.ItemCheck += new ItemCheckEventHandler(ClassListBox_ItemCheck);
            JARadioButton.CheckedChanged += new EventHandler(JARadioButton_CheckedChanged);
            CustomComboBox.SelectedValueChanged += new EventHandler(CustomComboBox_SelectedValueChanged);
            GraphListRadioButton.CheckedChanged += new EventHandler(GraphListRadioButton_CheckedChanged);
            GraphRadioButton.CheckedChanged += new EventHandler(GraphRadioButton_CheckedChanged);
            ListRadioButton.CheckedChanged += new EventHandler(ListRadioButton_CheckedChanged);

            //初期状態を使用不可に設定
            GraphListSheets.Enabled = false;
            GraphListFees.Enabled = false;
            GraphListTime.Enabled = false;
            GraphListPages.Enabled = false;
            GraphListJobs.Enabled = false;

            //チェック状態が変わった時のイベント登録
            GraphListSheets.ItemCheck += new ItemCheckEventHandler(GraphListSheets_ItemCheck);
            // ReadDefaultGraphItem sets these lists through SetItemChecked, so these ItemCheck
            // handlers also run while a file is being read, not only on user clicks.
            GraphListFees.ItemCheck += new ItemCheckEventHandler(GraphListFees_ItemCheck);
            GraphListTime.ItemCheck += new ItemCheckEventHandler(GraphListTime_ItemCheck);
            GraphListPages.ItemCheck += new ItemCheckEventHandler(GraphListPages_ItemCheck);
            GraphListJobs.ItemCheck += new ItemCheckEventHandler(GraphListJobs_ItemCheck);

            // ReadWriteGraphUnitClassificaton sets Checked on these boxes while reading, and each
            // change of state raises the matching CheckedChanged handler.
            SheetsCheckBox.CheckedChanged += new EventHandler(SheetsCheckBox_CheckedChanged);
            FeesCheckBox.CheckedChanged += new EventHandler(FeesCheckBox_CheckedChanged);
            TimeCheckBox.CheckedChanged += new EventHandler(TimeCheckBox_CheckedChanged);
            PagesCheckBox.CheckedChanged += new EventHandler(PagesCheckBox_CheckedChanged);
            JobsCheckBox.CheckedChanged += new EventHandler(JobsCheckBox_CheckedChanged);

            // Bulk check and uncheck buttons for the item list; the Load handler disables both
            // when All output is selected.
            AllNonCheckedButton.Click += new EventHandler(AllNonCheckedButton_Click);
            AllCheckedButton.Click += new EventHandler(AllCheckedButton_Click);

            //menu text
            FileMenuItem.Text = ResourceUtil.GetResourceString("DefaultSettingMenuFile", true);
            // Resource strings replace the texts given in InitializeComponent, so the menu
            // captions shown at run time come from the resources, not the designer.
            EditMenuItem.Text = ResourceUtil.GetResourceString("DefaultSettingMenuEdit", true);
            ReadMenuItem.Text = ResourceUtil.GetResourceString("DefaultSettingMenuFileRead", true);
            SaveMenuItem.Text = ResourceUtil.GetResourceString("DefaultSettingMenuFileSaveAs", true);
            ChangeDefaultsMenuItem.Text = ResourceUtil.GetResourceString("DefaultSettingMenuChangeDefault", true);
            RestoreDefaultsMenuItem.Text = ResourceUtil.GetResourceString("DefaultSettingMenuRestoreDefault", true);

            //button text
            OKButton.Text = ResourceUtil.GetResourceString("DefaultSettingButtonSave", true);

            //リストボックスにアイテム値登録する。
            SetClassListBoxItems();
            // The lists must be filled here, before Load reads a file. The readers address items
            // by position, and ReadWriteGraphItem looks chart items up by their text in
            // TotalListBox.
            SetListBoxItems();
            SetFeesListBoxItems();
            SetSheetsListBoxItems();
            SetPagesListBoxItems();
            SetJobsListBoxItems();
            SetTimesListBoxItems();
        }

        #region publicメソッド
        /// <summary>
        /// OKボタン押下時の処理です。
        /// </summary>
        /// <param name="type">処理タイプ</param>
        /// <returns>処理結果</returns>
        public override int Execute(int type)
        {
            // Writes the state of all controls to the INI file named by iniFile. Type 0 is the
            // Save button: it may refuse, may ask before overwriting, and records iniFile as the
            // current summary settings file. Any other type, such as 1 from WriteSettingFile,
            // skips those steps and writes at once. Returns FORMAT_ERROR when the chart check
            // refuses and on an unexpected exception, INT0 otherwise. closeFlag is set false on
            // each refusal, on Cancel and on any exception.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                //総括帳票TOP画面グラフ情報取得チェック
                if (CheckGraphItem() == false)
                {
                    //総括帳票詳細情報設定画面のグラフ管理区分チェック処理をコールした処理
                    string message = ResourceUtil.GetResourceString("Message_15", true);
                    // The chart selection check comes before the type test, so it blocks Save As
                    // and Change Defaults as well as the Save button.
                    TraceUtil.WriteLog(TraceEventType.Warning, message);
                    MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    closeFlag = false;
                    TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                    return (FORMAT_ERROR);
                }

                //保存ボタン押下時にファイルデフォルトフラグを判定
                if (type == 0)
                {
                    // ReadSettingFile sets fileDefaultFlag when the named settings file was not
                    // found. While it is set, the Save button only shows a notice and writes
                    // nothing.
                    if (fileDefaultFlag == true)
                    {
                        //デフォルト設定ファイルを開いている状態では保存できない。
                        string message = ResourceUtil.GetResourceString("Message_34", true);
                        MessageBox.Show(message, this.Text
                            , MessageBoxButtons.OK, MessageBoxIcon.Information);
                        closeFlag = false;
                        TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                        return (INT0);
                    }
                    else
                    {
                        //データを編集した場合のみ保存確認メッセージをだす
                        if (dataChangeFlag == true)
                        {
                            //【「XXXX.ini」を上書き保存しますか？】というメッセージ
                            string message = ResourceUtil.GetResourceString("Message_33", true);
                            // string.Format receives the file name without its extension; for
                            // example, a path ending in Sales.ini is passed as Sales.
                            message = string.Format(message, Path.GetFileNameWithoutExtension(iniFile));
                            // The prompt appears only when dataChangeFlag is set; otherwise saving
                            // goes ahead without asking. Yes falls through to the writes below.
                            DialogResult messageResult = MessageBox.Show(message,
                                this.Text,
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question);
                            // Cancel stops here and keeps the dialog open by clearing closeFlag.
                            if (messageResult == DialogResult.Cancel)
                            {
                                //Cancelを押した場合、処理終了
                                closeFlag = false;
                                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                                return (INT0);
                            }
                            // No returns INT0 without writing and without touching closeFlag.
                            if (messageResult == DialogResult.No)
                            {
                                //Noを押した場合、書込み無し
                                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                                return (INT0);
                            }
                        }
                        //アプリケーション設定ファイルへの書き込み
                        FileUtil.WriteAppConfig("TotalSetFileName", iniFile, true);

                        // 総括設定ファイル名設定
                        ToolMenuForm.TotalSettingFile = iniFile;
                    }
                }

                //Versionを書き込む
                string version = "1.00";
                // Every write from here on targets iniFile: the default file on a Save, or the
                // path WriteSettingFile placed there. On a Save, the application config and
                // ToolMenuForm.TotalSettingFile were just pointed at the same path.
                FileUtil.WritePrivateProfileString("Common", "Version", version, iniFile);

                //分類チェック状態書き込み処理をコール
                ReadWriteClassificaton(ClassListBox, DEFAULT_FLAG_TRUE, iniFile, INT0);

                //デフォルトの総括設定値集計対象一覧をwrite。
                WriteDefaultListItem();

                //グラフ作表項目書き込み処理をコール
                ReadWriteGraphItem(TotalListBox, GraphListSheets, GRAPH_KEY, DEFAULT_FLAG_TRUE, iniFile, itemList, INT0);
                // All five chart lists write into the one GRAPH_KEY section. Their keys come from
                // each item's position in TotalListBox, so an item text present in two lists
                // shares one key, and the value from the later call stays in the file.
                ReadWriteGraphItem(TotalListBox, GraphListFees, GRAPH_KEY, DEFAULT_FLAG_TRUE, iniFile, itemList, INT0);
                ReadWriteGraphItem(TotalListBox, GraphListTime, GRAPH_KEY, DEFAULT_FLAG_TRUE, iniFile, itemList, INT0);
                ReadWriteGraphItem(TotalListBox, GraphListPages, GRAPH_KEY, DEFAULT_FLAG_TRUE, iniFile, itemList, INT0);
                ReadWriteGraphItem(TotalListBox, GraphListJobs, GRAPH_KEY, DEFAULT_FLAG_TRUE, iniFile, itemList, INT0);

                // This local is the ref checkCount of ReadWriteGraphUnitClassificaton, which the
                // write branch never changes; INT0 goes in as that method's format result.
                int checkCount = FORMAT_SUCCESS;
                //グラフ作成単位書き込み処理をコール
                ReadWriteGraphUnitClassificaton(SheetsCheckBox, GraphListSheets, GRAPH_SHEETS_KEY, DEFAULT_FLAG_TRUE, iniFile,
                                      INT0, ref checkCount);
                // Each chart unit is stored under its own key in DQ_SECT_GRAPH_UNIT as "1" or "0",
                // taken from the matching check box.
                ReadWriteGraphUnitClassificaton(FeesCheckBox, GraphListFees, GRAPH_FEES_KEY, DEFAULT_FLAG_TRUE, iniFile,
                                      INT0, ref checkCount);
                ReadWriteGraphUnitClassificaton(TimeCheckBox, GraphListTime, GRAPH_TIME_KEY, DEFAULT_FLAG_TRUE, iniFile,
                                      INT0, ref checkCount);
                ReadWriteGraphUnitClassificaton(PagesCheckBox, GraphListPages, GRAPH_PAGES_KEY, DEFAULT_FLAG_TRUE, iniFile,
                                      INT0, ref checkCount);
                ReadWriteGraphUnitClassificaton(JobsCheckBox, GraphListJobs, GRAPH_JOBS_KEY, DEFAULT_FLAG_TRUE, iniFile,
                                      INT0, ref checkCount);

                //デフォルトの料金を書く
                WriteDefaultFees();

                //デフォルトの総括設定値ビューを書く
                WriteDefaultView();

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return (INT0);
            }
            catch (MyApplicationException)
            {
                // Application exceptions keep the dialog open and reach the caller unchanged.
                closeFlag = false;
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure is logged, shown with code "0005" and reported as
                // FORMAT_ERROR. Nothing here undoes the INI entries already written before the
                // failure.
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "0005",
                    this.Text, MessageBoxIcon.Error);
                closeFlag = false;
                return (FORMAT_ERROR);
            }
        }
        #endregion

        #region イベントハンドラ

        /// <summary>
        /// DefaultSetForm読み込みイベントです。
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントデータ</param>
        private void DefaultSetForm_Load(object sender, System.EventArgs e)
        {
            // Builds the default file path, fills itemList, reads the current settings file into
            // the controls, then attaches the OK handler. Any failure shows an error and closes
            // the form.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                StringBuilder sb = new StringBuilder();
                // The default path is ExePath, a directory separator and a fixed file name, joined
                // as plain text.
                sb.Append(FileUtil.ExePath);
                sb.Append(Path.DirectorySeparatorChar);
                sb.Append(FileUtil.RESULT_DEFAULT_FILE);
                this.iniFile = sb.ToString();

                // iniFile, the target of the Save button, and defaultSettingFilePath both start as
                // this default path. settingFilePath takes the file the tool menu last recorded.
                // RestoreDefaults reads defaultSettingFilePath and ChangeDefaults writes to it.
                defaultSettingFilePath = iniFile;
                // itemList is filled before ReadSettingFile runs, because reading relies on the
                // item texts being present.
                settingFilePath = ToolMenuForm.TotalSettingFile;

                //アイテム値登録
                SetItemList(itemList);

                //総括設定ファイル読込処理をコール
                ReadSettingFile(settingFilePath, 1);

                sb = null;

                //総括出力選択が[全件出力]の場合
                if (AllRadioButton.Checked == true)
                {
                    //リストボックスをdisable
                    TotalListBox.Enabled = false;
                    // When the file read selects All output, the item list and both bulk check
                    // buttons start disabled.
                    AllCheckedButton.Enabled = false;
                    AllNonCheckedButton.Enabled = false;
                }

                // Attached only after reading, so the save path cannot run before iniFile and the
                // flags have their first values.
                OKButton.Click += new EventHandler(OKButton_Click);
                GraphListSheets.ItemCheck += new ItemCheckEventHandler(GraphListSheets_ItemCheck);

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (MyApplicationException mye)
            {
                // ログ
                TraceUtil.WriteLog(TraceEventType.Error, mye.ToString());
                // メッセージ
                MessageUtil.ShowMessage("Message_18", mye, mye.Message,
                    this.Text, MessageBoxIcon.Error);
                //総括詳細設定画面を終了
                this.Close();
                // An application exception's own message is passed where the other branch passes
                // code "0004"; either way the form closes right away.
                return;
            }
            catch (Exception ex)
            {
                // ログ
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                // メッセージ
                MessageUtil.ShowMessage("Message_18", ex, "0004",
                    this.Text, MessageBoxIcon.Error);
                //総括詳細設定画面を終了
                this.Close();
                return;
            }
        }
        #endregion

        #region デフォルト設定ファイル情報設定

        /// <summary>
        /// アイテム値をリストに保存する
        /// </summary>
        /// <param name="itemList">List</param>
        public static void SetItemList(List<string> itemList)
        {
            // Appends the text of each resource from "Item_7" through "Item_195" that is
            // non-empty. Ids without text are skipped, so the list can hold fewer than 189 entries
            // and positions need not match id numbers; for example, if only Item_7 and Item_9 have
            // text, they land at positions 0 and 1. The list is never cleared, so a second call
            // appends duplicates.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                for (int i = 7; i <= 195; i++)
                {
                    string id = "Item_" + i.ToString();
                    string resource = ResourceUtil.GetResourceString(id, true);
                    if (!string.IsNullOrEmpty(resource))
                    {
                        itemList.Add(resource);
                    }
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                // Failures are logged and rethrown as an Exception with message "1000" and the
                // original as inner exception; the other helpers follow the same pattern.
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);   //共通処理エラー
            }
        }

        /// <summary>
        /// ファイルから分類データを読み込む。
        /// </summary>
        /// <param name="classListBox">分類リストボックス</param>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="index">分類リストボックスのインデックス</param>
        /// <param name="iniFile">デフォルトファイルパス</param>
        /// <returns>読込チェック結果</returns>
        public static int ReadDefaultClassification(CheckedListBox classListBox,
          string section, string key, int index, string iniFile, int formatValue)
        {
            // Sets one classification item from an integer key; the item is checked only when the
            // value is exactly 1, so 2 or -1 leave it unchecked. A missing section or key changes
            // the result to FORMAT_ERROR but still applies the fallback, which is 1 for the
            // "Printer" key and 0 otherwise. For example, a file lacking Printer returns
            // FORMAT_ERROR and leaves that item checked.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                //ファイルフォーマット判定
                if (!FileUtil.CheckExistKeyAndSectionInt(section, key, iniFile))
                {
                    // formatValue is passed by value, so this error reaches the caller only
                    // through the return value. ReadWriteClassificaton carries it from item to
                    // item, and nothing here resets it once it is FORMAT_ERROR.
                    formatValue = FORMAT_ERROR;
                }

                int intDefaultValue = 0;

                //キーが「Printer」の場合、デフォルト値に1を代入する
                if (key.Equals("Printer"))
                {
                    intDefaultValue = 1;
                }

                int value = FileUtil.WrapperGetPrivateProfileInt(section, key, intDefaultValue, iniFile);


                if (value == 1)
                {
                    classListBox.SetItemChecked(index, true);
                }
                else
                {
                    classListBox.SetItemChecked(index, false);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return formatValue;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);  //共通処理エラー
            }
        }

        /// <summary>
        /// ファイルからリスト作表項目の値を読み込む。
        /// </summary>
        /// <param name="allRadioButton">全件ラジオボタン</param>
        /// <param name="selectRadioButton">選択ラジオボタン</param>
        /// <param name="iniFile">デフォルトファイルパス</param>
        /// <returns>読込チェック結果</returns>
        public static int ReadDefaultListItem(RadioButton allRadioButton, RadioButton selectRadioButton,
          string iniFile, int formatValue)
        {
            // Reads [List] with key DEF_KEY_SELECT. Only 0 selects All output; any other value,
            // including the fallback 1 used when the key is missing, selects Select.
            // WriteDefaultListItem writes the same 0/1 mapping. Checking a radio button raises its
            // CheckedChanged handler when the state changes.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                string section = "List";
                string key = DEF_KEY_SELECT;

                //ファイルフォーマット判定
                if (!FileUtil.CheckExistKeyAndSectionInt(section, key, iniFile))
                {
                    formatValue = FORMAT_ERROR;
                }

                int value = FileUtil.WrapperGetPrivateProfileInt(section, key, 1, iniFile);

                if (value == 0)
                {
                    allRadioButton.Checked = true;
                }
                else
                {
                    selectRadioButton.Checked = true;
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return formatValue;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);  //共通処理エラー
            }
        }

        /// <summary>
        /// ファイルからグラフ作表項目及び集計対象の値を読み込む。
        /// </summary>
        /// <param name="checkedListBox">グラフ作表項目リストボックス</param>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="index">リストボックスのインデックス</param>
        /// <param name="iniFile">デフォルトファイルパス</param>
        /// <returns>読込チェック結果</returns>
        public static int ReadDefaultGraphAndListItem(CheckedListBox checkedListBox,
          string section, string key, int index, string iniFile, int formatValue)
        {
            // A missing key falls back to ResourceUtil.ItemDefaultValue at the same index when the
            // section is "List", so list items can default to checked. Every other section falls
            // back to 0. The item is checked only when the value is 1; for example, if
            // ItemDefaultValue[3] is 1 and the key is absent, item 3 ends checked and FORMAT_ERROR
            // is returned.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, index.ToString());

                //ファイルフォーマット判定
                if (!FileUtil.CheckExistKeyAndSectionInt(section, key, iniFile))
                {
                    formatValue = FORMAT_ERROR;
                }

                int intDefaultValue = 0;
                if (section.Equals("List"))
                {
                    intDefaultValue = ResourceUtil.ItemDefaultValue[index];
                }

                int value = FileUtil.WrapperGetPrivateProfileInt(section, key, intDefaultValue, iniFile);


                if (value == 1)
                {
                    checkedListBox.SetItemChecked(index, true);
                }
                else
                {
                    checkedListBox.SetItemChecked(index, false);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return formatValue;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);  //共通処理エラー
            }
        }

        /// <summary>
        /// ファイルから料金の値を読み込む。
        /// </summary>
        /// <param name="jaRadioButton">総括料金リストボックス</param>
        /// <param name="iniFile">デフォルトファイルパス</param>
        /// <returns>読込チェック結果</returns>
        public static int ReadDefaultFees(RadioButton jaRadioButton, string iniFile, int formatValue)
        {
            // Reads [Fee] with a fallback of 0. A value of 0 checks JARadioButton; any other value
            // leaves the fee radio buttons as they were. WriteDefaultFees always writes 0, so a
            // file written by this form always selects that button.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                string section = "Fee";
                string key = DEF_KEY_SELECT;

                //ファイルフォーマット判定
                if (!FileUtil.CheckExistKeyAndSectionInt(section, key, iniFile))
                {
                    formatValue = FORMAT_ERROR;
                }

                int value = FileUtil.WrapperGetPrivateProfileInt(section, key, 0, iniFile);

                if (value == 0)
                {
                    jaRadioButton.Checked = true;
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return formatValue;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);  //共通処理エラー
            }
        }

        /// <summary>
        /// ファイルから総括設定値ビューの値を読み込む。
        /// </summary>
        /// <param name="graphListRadioButton">帳票+グラフラジオボタン</param>
        /// <param name="graphRadioButton">グラフのみラジオボタン</param>
        /// <param name="listRadioButton">一覧表ラジオボタン</param>
        /// <param name="iniFile">デフォルトファイルパス</param>
        /// <returns>読込チェック結果</returns>
        public static int ReadDefaultView(RadioButton graphListRadioButton, RadioButton graphRadioButton,
          RadioButton listRadioButton, string iniFile, int formatValue)
        {
            // Reads [View]: 0 selects report plus chart, 1 selects chart only, and any other value
            // selects the list view. That includes the fallback 2 used for a missing key.
            // WriteDefaultView writes the inverse of this mapping.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                string section = "View";
                string key = DEF_KEY_SELECT;

                //ファイルフォーマット判定
                if (!FileUtil.CheckExistKeyAndSectionInt(section, key, iniFile))
                {
                    formatValue = FORMAT_ERROR;
                }

                int value = FileUtil.WrapperGetPrivateProfileInt(section, key, 2, iniFile);

                if (value == 0)
                {
                    graphListRadioButton.Checked = true;
                }
                else if (value == 1)
                {
                    graphRadioButton.Checked = true;
                }
                else
                {
                    listRadioButton.Checked = true;
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return formatValue;

            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);  //共通処理エラー
            }
        }

        /// <summary>
        ///  総括分類データのReadもしくはWriteを行うメソッドです。
        /// </summary>
        /// <param name="classListBox">分類集計項目リストボックス</param>
        /// <param name="flag">Read/Whriteフラグ</param>
        /// <param name="iniFile">ファイルパス</param>
        /// <returns>処理結果</returns>
        public static int ReadWriteClassificaton(CheckedListBox classListBox, bool flag, string iniFile, int formatValue)
        {
            // Walks ClassListBox by position and maps each index to its INI key through the seven
            // DQ_LIST_KEY_* cases. An index matching none of them is logged and throws, and the
            // outer catch rewraps that as "1000". With flag true each item is written as "1" or
            // "0". With flag false each item is read through ReadDefaultClassification and
            // formatValue is carried forward.
            string section = DQ_SECT_CLASS;
            string key = null;
            string checkOnWrite = "0";
            bool isChecked = false;
            int i;
            string err;

            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam, "flag", flag.ToString());

                for (i = 0; i < classListBox.Items.Count; i++)
                {
                    //分類リストボックスの項目を比較する
                    switch (i)
                    {
                        case DQ_LIST_KEY_P:
                            key = DQ_KEY_P;
                            break;

                        case DQ_LIST_KEY_PG:
                            key = DQ_KEY_PG;
                            break;

                        case DQ_LIST_KEY_U:
                            key = DQ_KEY_U;
                            break;

                        case DQ_LIST_KEY_UI:
                            key = DQ_KEY_UI;
                            break;

                        case DQ_LIST_KEY_UG:
                            key = DQ_KEY_UG;
                            break;

                        case DQ_LIST_KEY_M:
                            key = DQ_KEY_M;
                            break;

                        case DQ_LIST_KEY_D:
                            key = DQ_KEY_D;
                            break;

                        default:
                            err = "Application Error, Total Classification index error, index = " + i;
                            TraceUtil.WriteLog(TraceEventType.Error, err);
                            throw new Exception();
                    }

                    //INIファイル書き込み
                    if (flag)
                    {
                        //チェック状態取得
                        isChecked = classListBox.GetItemChecked(i);
                        //1かどうか判定
                        if (isChecked)
                        {
                            checkOnWrite = "1";
                        }
                        FileUtil.WrapperWritePrivateProfileString(section, key, checkOnWrite, iniFile);
                        // checkOnWrite goes back to "0" after every write, so a checked item never
                        // carries "1" into the next item.
                        checkOnWrite = "0";
                    }
                    //INIファイル読み込み
                    else
                    {
                        // Each read may turn the carried result into FORMAT_ERROR, so one missing
                        // key marks the whole classification read.
                        formatValue = ReadDefaultClassification(classListBox, section, key, i,
                                                          iniFile, formatValue);
                    }
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return formatValue;

            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);  //共通処理エラー
            }
        }

        /// <summary>
        /// List（リスト作表項目）のデフォルトデータをiniFileに書込む処理
        /// [List]のSelect　を書き込む
        /// </summary>
        private void WriteDefaultListItem()
        {
            // Writes [List] Select as "0" for All output and "1" otherwise, matching
            // ReadDefaultListItem. It then writes every TotalListBox item's check state into the
            // List section. The item states are written even when All is chosen, so they survive a
            // later switch back to Select.
            try
            {
                string section = "List";
                string key = DEF_KEY_SELECT;
                string checkOnWrite = "1";

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                //全件がチェック済みかを判定
                if (AllRadioButton.Checked)
                {
                    checkOnWrite = "0";
                }

                FileUtil.WrapperWritePrivateProfileString(section, key, checkOnWrite, iniFile);

                //グラフ作表項目及び集計対象をwrite。
                ReadWriteGraphAndListItem(TotalListBox,
                        section, DEFAULT_FLAG_TRUE, iniFile, itemList, INT0);

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);  //共通処理エラー
            }
        }

        /// <summary>
        /// デフォルトの料金の値をiniファイルに書き込む
        /// [Fee]のSelect　を書き込む
        /// </summary>
        private void WriteDefaultFees()
        {
            // Writes "0" whichever fee radio button is checked; ReadDefaultFees maps 0 to
            // JARadioButton.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                string section = "Fee";
                string key = DEF_KEY_SELECT;
                string checkOnWrite = "0";

                FileUtil.WrapperWritePrivateProfileString(section, key, checkOnWrite, iniFile);

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);   //共通処理エラー
            }
        }

        /// <summary>
        /// デフォルトの総括設定値ビューをiniファイルに書き込む
        /// [View]のSelect　を書き込む
        /// </summary>
        private void WriteDefaultView()
        {
            // ListRadioButton gives "2", GraphRadioButton "1", and anything else, including
            // GraphListRadioButton, "0". This is the inverse of ReadDefaultView.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                string section = "View";
                string key = DEF_KEY_SELECT;
                string checkOnWrite = "0";

                if (ListRadioButton.Checked)
                {
                    checkOnWrite = "2";
                }
                else if (GraphRadioButton.Checked)
                {
                    checkOnWrite = "1";
                }

                FileUtil.WrapperWritePrivateProfileString(section, key, checkOnWrite, iniFile);

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);   //共通処理エラー
            }
        }
        #endregion

        #region グラフ作表項目及び集計対象のReadもしくはWrite

        /// <summary>
        /// グラフ作表項目及び集計対象のReadもしくはWrite
        /// </summary>
        /// <param name="checkedListBox">リストボックス</param>
        /// <param name="section">セクション名</param>
        /// <param name="flag">Read/Whriteフラグ</param>
        /// <param name="iniFile">ファイルのパス</param>
        /// <param name="itemList">項目のリスト</param>
        /// <returns>判定結果</returns>
        public static int ReadWriteGraphAndListItem(CheckedListBox checkedListBox, string section, bool flag,
                            string iniFile, List<string> itemList, int formatValue)
        {
            // Keys come from ResourceUtil.ItemKeyName by list position, so the list box items must
            // follow that key table's order and be no more numerous. Write mode stores "1" or "0"
            // per item under section. Read mode hands each item to ReadDefaultGraphAndListItem and
            // returns the combined format result. Application exceptions pass through unwrapped;
            // others become "1000".
            string key = null;
            string checkOnWrite = "0";

            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                //リストボックスの項目分処理を行う
                for (int i = 0; i < checkedListBox.Items.Count; i++)
                {
                    // 鍵の文字列を取得
                    key = ResourceUtil.ItemKeyName[i];
                    
                    // Write
                    if (flag)
                    {
                        bool isChecked = checkedListBox.GetItemChecked(i);
                        if (isChecked == true)
                        {
                            checkOnWrite = "1";
                        }

                        FileUtil.WrapperWritePrivateProfileString(section, key,
                                                            checkOnWrite, iniFile);
                        // Reset after each write so a checked item never carries "1" into the next
                        // one.
                        checkOnWrite = "0";
                    }

                    // Read
                    else
                    {
                        // The result returned by each read is passed into the next, so a single
                        // missing key makes the final result FORMAT_ERROR.
                        formatValue = ReadDefaultGraphAndListItem(checkedListBox,
                                            section, key, i, iniFile, formatValue);
                    }

                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return formatValue;
            }
            catch (MyApplicationException)
            {
                throw;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);   //共通処理エラー
            }
        }
        #endregion

        #region メニューバーイベントハンドラ
        /// <summary>
        /// 総括設定ファイルを読み込む
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントデータ</param>
        private void ReadMenuItem_Click(object sender, EventArgs e)
        {
            // On OK the chosen path becomes settingFilePath and is read with type 1, which shows a
            // warning on a format error. Cancelling the dialog changes nothing. Errors are shown
            // with code "0004" and the form stays open.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.FileName = "";
                    ofd.Filter = ResourceUtil.GetResourceString("FILTER_CONF", true);
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        settingFilePath = ofd.FileName;
                        ReadSettingFile(settingFilePath, 1);
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

            }
            catch (Exception ex)
            {
                /* ログ */
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //メッセージ
                MessageUtil.ShowMessage("Message_18", ex, "0004",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 集計対象情報読込処理
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        private int ReadSettingFile(string filePath, int type)
        {
            // Turns the result of the inherited CheckSettingFile into the two flags and returns
            // the result unchanged. Not found (-2) sets both fileDefaultFlag and dataChangeFlag,
            // so the Save button refuses. A format error (-1) marks the data as changed and, only
            // when type is not 0, shows a warning. Any other result clears both flags.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // 総括設定ファイル読込
                int result = this.CheckSettingFile(filePath, type);

                switch (result)
                {
                    // ファイルが見つからない
                    case FILE_NOT_FOUND:
                        // For example, a result of -2 sets fileDefaultFlag, so a later Execute(0)
                        // shows Message_34 and writes nothing.
                        fileDefaultFlag = true;
                        dataChangeFlag = true;
                        break;
                    // ファイルフォーマット不正
                    case FILE_FORMAT_ERROR:
                        fileDefaultFlag = false;
                        dataChangeFlag = true;
                        // RestoreDefaults passes type 0 so that reading the default file stays
                        // silent; Load and the Read menu pass 1.
                        if(type!=0)
                        {
                            MessageBox.Show(ResourceUtil.GetResourceString("Message_31", true), 
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        break;
                    default:
                        fileDefaultFlag = false;
                        dataChangeFlag = false;
                        break;
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, "ReadFile:" + filePath + ",ReadType:" + type + ",Result:" + result);

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return (result);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);   //共通処理エラー
            }
        }

        /// <summary>
        /// 総括設定情報を総括設定ファイルに書き込む
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="type">処理タイプ</param>
        private int WriteSettingFile(string filePath, int type)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // iniFile is shared with Execute and is left at filePath after a write.
                // ChangeDefaults puts the old value back itself; Save As does not, so later Save
                // button presses write to the Save As file and record it as current. A refused
                // or failed write puts the old value back here.
                string temp = iniFile;
                iniFile = filePath;
                // 総括設定ファイル書込
                int result = this.Execute(1);
                // Execute clears closeFlag when it refuses; only the Save button's own refusals
                // may keep the dialog open.
                closeFlag = true;
                if (result != INT0)
                {
                    iniFile = temp;
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, "WriteFile:" + filePath + ",ReadType:" + type + ",Result:" + "-");

                if (type == 1 && result == INT0)
                {
                    // When type is 1 and the result is INT0, the label shows the new file name
                    // without its extension and both flags are cleared. Type 0 from ChangeDefaults
                    // leaves label and flags alone.
                    TotalSetFileLabel.Text = ResourceUtil.GetResourceString("TotalSetLabelFileName", true) +
                        Path.GetFileNameWithoutExtension(filePath);
                    fileDefaultFlag = false;
                    dataChangeFlag = false;
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return (result);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);   //共通処理エラー
            }
        }

        /// <summary>
        /// Restore Defaultメニュークリック時イベント
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントデータ</param>
        private void RestoreDefaultsMenuItem_Click(object sender, EventArgs e)
        {
            // Loads the default file into the controls without changing where Save writes. iniFile
            // and fileDefaultFlag are saved before the read and restored after it, because
            // ReadSettingFile overwrites the flags. dataChangeFlag is then forced true, so the
            // next Save asks before overwriting.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                bool flag = fileDefaultFlag;
                string temp = iniFile;
                iniFile = defaultSettingFilePath;
                // 総括設定ファイル再読込処理
                ReadSettingFile(defaultSettingFilePath, 0);
                iniFile = temp;
                fileDefaultFlag = flag;
                dataChangeFlag = true;

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "0004",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Save Asメニュー クリック時イベント
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントデータ</param>
        private void SaveMenuItem_Click(object sender, EventArgs e)
        {
            // AddExtension with the resource default extension appends it when the user types a
            // bare name. settingFilePath changes only when the write returns 0; errors show code
            // "0005".
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.AddExtension = true;
                    sfd.DefaultExt = ResourceUtil.GetResourceString("EXTENSION_NAME", true);
                    sfd.Filter = ResourceUtil.GetResourceString("FILTER_CONF", true);

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // 総括設定ファイル作成処理
                        int result = this.WriteSettingFile(sfd.FileName, 1);
                        if (result == INT0)
                        {
                            settingFilePath = sfd.FileName;
                        }
                    }
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "0005",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Change Defaultsメニュークリック時イベント
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントデータ</param>
        private void ChangeDefaultsMenuItem_Click(object sender, EventArgs e)
        {
            // After Yes, the current controls are written to the default file with type 0, which
            // leaves the label and flags untouched. iniFile is restored afterwards, so Save still
            // targets its earlier file. No does nothing.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                string message = ResourceUtil.GetResourceString("Message_32", true);
                DialogResult yesNo = MessageBox.Show(message,
                    this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (yesNo == DialogResult.Yes)
                {
                    string temp = iniFile;
                    // 総括設定ファイル作成処理
                    this.WriteSettingFile(defaultSettingFilePath, 0);
                    iniFile = temp;
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "0005",
                    this.Text, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// グラフ作表項目及び集計対象のReadもしくはWrite
        /// </summary>
        /// <param name="totalListBox">総括対象のリストボックス</param>
        /// <param name="checkedListBox">総括対象のチェックボックス</param>
        /// <param name="section">セクション名</param>
        /// <param name="flag">Read/Whriteフラグ</param>
        /// <param name="iniFile">ファイルのパス</param>
        /// <param name="itemList">項目のリスト</param>
        /// <param name="formatValue">読み取り結果</param>
        /// <returns>Read/Whirte処理結果</returns>
        public static int ReadWriteGraphItem(CheckedListBox totalListBox, CheckedListBox checkedListBox, string section, 
            bool flag, string iniFile, List<string> itemList, int formatValue)
        {
            // Iterates the chart list but takes each key from the item's position in TotalListBox,
            // found by exact text without regard to case. An item found at TotalListBox index 12
            // uses ItemKeyName[12], whatever its index in the chart list, so every chart item's
            // text must also appear in TotalListBox. Reading passes the chart list index, not the
            // TotalListBox position, to ReadDefaultGraphItem.
            try
            {
                string key = null;
                string checkOnWrite = "0";

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                //リストボックスの項目分処理を行う
                for (int i = 0; i < checkedListBox.Items.Count; i++)
                {
                    int ix = totalListBox.FindStringExact(checkedListBox.Items[i].ToString());

                    // 鍵の文字列を取得
                    key = ResourceUtil.ItemKeyName[ix];

                    // Write
                    if (flag)
                    {
                        bool isChecked = checkedListBox.GetItemChecked(i);
                        if (isChecked == true)
                        {
                            checkOnWrite = "1";
                        }

                        FileUtil.WrapperWritePrivateProfileString(section, key,
                                                            checkOnWrite, iniFile);
                        // Reset so the next item starts from "0".
                        checkOnWrite = "0";
                    }

                    // Read
                    else
                    {
                        formatValue = ReadDefaultGraphItem(totalListBox, checkedListBox,
                                            section, key, i, iniFile, formatValue);
                    }

                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return formatValue;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);   //共通処理エラー
            }
        }

        /// <summary>
        /// グラフ作成単位のReadもしくはWriteを行うメソッド
        /// </summary>
        /// <param name="checkBox">総括設定項目チェックボックス</param>
        /// <param name="checkedListBox">総括設定項目リスト</param>
        /// <param name="key">キー値</param>
        /// <param name="flag">判定フラグ</param>
        /// <param name="iniFile">iniファイルフル名</param>
        /// <param name="formatValue">formatValue</param>
        /// <param name="checkCount">checkCount</param>
        /// <returns>判定値</returns>
        public static int ReadWriteGraphUnitClassificaton(CheckBox checkBox, CheckedListBox checkedListBox, string key,
            bool flag, string iniFile, int formatValue, ref int checkCount)
        {
            // Write mode stores the check box as "1" or "0" under DQ_SECT_GRAPH_UNIT. Read mode
            // only ever checks a box, never clears one. If the key exists, a value of 1 checks it;
            // if the key is missing, the box is checked when its chart list already has checked
            // items. checkCount counts boxes checked across the five calls, and a box is checked
            // only while the count is at most 3. The counts 0, 1, 2 and 3 pass and a fifth box
            // sees 4, so at most four get checked. formatValue is returned unchanged.
            string section = DQ_SECT_GRAPH_UNIT;
            string checkOnWrite = "0";
            bool isChecked = false;

            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                //INIファイル書き込み
                if (flag)
                {
                    //チェック状態取得
                    isChecked = checkBox.Checked;
                    //1かどうか判定
                    if (isChecked)
                    {
                        checkOnWrite = "1";
                    }
                    FileUtil.WrapperWritePrivateProfileString(section, key, 
                        checkOnWrite, iniFile);
                }
                //INIファイル読み込み
                else
                {
                    // When the key is missing, CheckedItems of the chart list decides, so the
                    // chart lists must be read before the units for that fallback to reflect the
                    // file.
                    if(FileUtil.CheckExistKeyAndSectionInt(section, key, iniFile))
                    {
                        int value = FileUtil.WrapperGetPrivateProfileInt(
                        section, key, 0, iniFile);


                        // The count is tested before it is incremented, so the limit is four
                        // boxes, not three.
                        if (value == 1 && checkCount <= 3)
                        {
                            checkBox.Checked = true;
                            checkCount++;
                        }
                    }
                    else if (checkedListBox.CheckedItems.Count > 0 && checkCount <= 3)
                    {
                        checkBox.Checked = true;
                        checkCount++;
                    }
                    
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return formatValue;

            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);  //共通処理エラー
            }
        }

        /// <summary>
        /// ファイルからグラフ作表項目の値を読み込む。
        /// </summary>
        /// <param name="totalListBox">集計対象リストボックス</param>
        /// <param name="checkedListBox">グラフ作表項目リストボックス</param>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="index">リストボックスのインデックス</param>
        /// <param name="iniFile">デフォルトファイルパス</param>
        /// <returns>読込チェック結果</returns>
        public static int ReadDefaultGraphItem(CheckedListBox totalListBox, CheckedListBox checkedListBox, string section,
            string key, int index, string iniFile, int formatValue)
        {
            // Reads one chart item. A missing key gives FORMAT_ERROR and reads as 0, which leaves
            // the item unchecked. A value of 1 checks it only if CheckItemCount on the same list
            // with 5 allows it; otherwise it is unchecked.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                //ファイルフォーマット判定
                if (!FileUtil.CheckExistKeyAndSectionInt(section, key, iniFile))
                {
                    formatValue = FORMAT_ERROR;
                }

                int intDefaultValue = 0;

                int value = FileUtil.WrapperGetPrivateProfileInt(section, key, intDefaultValue, iniFile);

                // グラフレイアウト管理区分
                if (value == 1 && CheckItemCount(checkedListBox, 5))
                {
                    // SetItemChecked raises the list's ItemCheck handler attached in the
                    // constructor, during reading as well.
                    checkedListBox.SetItemChecked(index, true);
                }
                else
                {
                    checkedListBox.SetItemChecked(index, false);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return formatValue;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);  //共通処理エラー
            }
        }


        #region Disposeメソッド

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
          // Disposes the designer container when disposing managed resources, then lets the base
          // form release the rest.
          if (disposing && (components != null))
          {
            components.Dispose();
          }
          base.Dispose(disposing);
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.ToolMenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeDefaultsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RestoreDefaultsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TotalListGroup.SuspendLayout();
            this.TotalPeriodGroup.SuspendLayout();
            this.ViewGroup.SuspendLayout();
            this.FileGroup.SuspendLayout();
            this.GraphGroup.SuspendLayout();
            this.ClassGroup.SuspendLayout();
            this.ChargeGroup.SuspendLayout();
            this.TotalSetGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.TotalTargetTabPage.SuspendLayout();
            this.TotalItemTabPage.SuspendLayout();
            this.ToolMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // CancelButtonOriginal
            // 
            this.CancelButtonOriginal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // TotalListGroup
            // 
            this.TotalListGroup.Size = new System.Drawing.Size(260, 404);
            // 
            // TotalPeriodGroup
            // 
            this.TotalPeriodGroup.Location = new System.Drawing.Point(269, 861);
            this.TotalPeriodGroup.Visible = false;
            // 
            // ViewGroup
            // 
            this.ViewGroup.Location = new System.Drawing.Point(6, 320);
            this.ViewGroup.Size = new System.Drawing.Size(758, 90);
            // 
            // FileGroup
            // 
            this.FileGroup.Location = new System.Drawing.Point(17, 861);
            this.FileGroup.Visible = false;
            // 
            // TotalListBox
            // 
            this.TotalListBox.CheckOnClick = true;
            // 
            // PrinterTree
            // 
            this.PrinterTree.LineColor = System.Drawing.Color.Black;
            this.PrinterTree.Visible = false;
            // 
            // GraphGroup
            // 
            this.GraphGroup.Size = new System.Drawing.Size(482, 404);
            // 
            // GraphListSheets
            // 
            this.GraphListSheets.CheckOnClick = true;
            // 
            // ClassGroup
            // 
            this.ClassGroup.Location = new System.Drawing.Point(6, 17);
            this.ClassGroup.Size = new System.Drawing.Size(758, 173);
            // 
            // ClassListBox
            // 
            this.ClassListBox.CheckOnClick = true;
            this.ClassListBox.Location = new System.Drawing.Point(10, 39);
            this.ClassListBox.Size = new System.Drawing.Size(742, 102);
            // 
            // ChargeGroup
            // 
            this.ChargeGroup.Location = new System.Drawing.Point(6, 211);
            this.ChargeGroup.Size = new System.Drawing.Size(758, 92);
            // 
            // CustomComboBox
            // 
            this.CustomComboBox.Enabled = false;
            // 
            // CustomRadioButton
            // 
            this.CustomRadioButton.Enabled = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 24);
            // 
            // label4
            // 
            this.label4.Enabled = false;
            // 
            // TotalSetGroupBox
            // 
            this.TotalSetGroupBox.Location = new System.Drawing.Point(9, 36);
            this.TotalSetGroupBox.Size = new System.Drawing.Size(778, 46);
            // 
            // ReadTotalSettingFileButton
            // 
            this.ReadTotalSettingFileButton.Visible = false;
            // 
            // TotalSetFileLabel
            // 
            this.TotalSetFileLabel.Location = new System.Drawing.Point(3, 21);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(9, 88);
            this.tabControl1.Size = new System.Drawing.Size(778, 441);
            // 
            // TotalTargetTabPage
            // 
            this.TotalTargetTabPage.Size = new System.Drawing.Size(770, 416);
            // 
            // TotalItemTabPage
            // 
            this.TotalItemTabPage.Size = new System.Drawing.Size(770, 416);
            // 
            // GraphListFees
            // 
            this.GraphListFees.CheckOnClick = true;
            // 
            // GraphListTime
            // 
            this.GraphListTime.CheckOnClick = true;
            // 
            // GraphListPages
            // 
            this.GraphListPages.CheckOnClick = true;
            // 
            // GraphListJobs
            // 
            this.GraphListJobs.CheckOnClick = true;
            // 
            // ToolMenuStrip
            // 
            this.ToolMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.EditMenuItem});
            this.ToolMenuStrip.Location = new System.Drawing.Point(9, 8);
            this.ToolMenuStrip.Name = "ToolMenuStrip";
            this.ToolMenuStrip.Size = new System.Drawing.Size(776, 24);
            this.ToolMenuStrip.TabIndex = 43;
            this.ToolMenuStrip.Text = "menuStrip1";
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReadMenuItem,
            this.SaveMenuItem});
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.Size = new System.Drawing.Size(36, 20);
            this.FileMenuItem.Text = "&File";
            // 
            // ReadMenuItem
            // 
            this.ReadMenuItem.Name = "ReadMenuItem";
            this.ReadMenuItem.Size = new System.Drawing.Size(205, 22);
            this.ReadMenuItem.Text = "&Read a Total Setting File...";
            this.ReadMenuItem.Click += new System.EventHandler(this.ReadMenuItem_Click);
            // 
            // SaveMenuItem
            // 
            this.SaveMenuItem.Name = "SaveMenuItem";
            this.SaveMenuItem.Size = new System.Drawing.Size(205, 22);
            this.SaveMenuItem.Text = "Save &As...";
            this.SaveMenuItem.Click += new System.EventHandler(this.SaveMenuItem_Click);
            // 
            // EditMenuItem
            // 
            this.EditMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChangeDefaultsMenuItem,
            this.RestoreDefaultsMenuItem});
            this.EditMenuItem.Name = "EditMenuItem";
            this.EditMenuItem.Size = new System.Drawing.Size(37, 20);
            this.EditMenuItem.Text = "E&dit";
            // 
            // ChangeDefaultsMenuItem
            // 
            this.ChangeDefaultsMenuItem.Name = "ChangeDefaultsMenuItem";
            this.ChangeDefaultsMenuItem.Size = new System.Drawing.Size(157, 22);
            this.ChangeDefaultsMenuItem.Text = "&Change Defaults";
            this.ChangeDefaultsMenuItem.Click += new System.EventHandler(this.ChangeDefaultsMenuItem_Click);
            // 
            // RestoreDefaultsMenuItem
            // 
            this.RestoreDefaultsMenuItem.Name = "RestoreDefaultsMenuItem";
            this.RestoreDefaultsMenuItem.Size = new System.Drawing.Size(157, 22);
            this.RestoreDefaultsMenuItem.Text = "&Restore Defaults";
            this.RestoreDefaultsMenuItem.Click += new System.EventHandler(this.RestoreDefaultsMenuItem_Click);
            // 
            // DefaultSetForm
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.CancelButtonOriginal;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.ToolMenuStrip);
            this.MainMenuStrip = this.ToolMenuStrip;
            this.Name = "DefaultSetForm";
            this.Text = "Total Result Default Setting";
            this.Load += new System.EventHandler(this.DefaultSetForm_Load);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.TotalSetGroupBox, 0);
            this.Controls.SetChildIndex(this.CancelButtonOriginal, 0);
            this.Controls.SetChildIndex(this.OKButton, 0);
            this.Controls.SetChildIndex(this.ToolMenuStrip, 0);
            this.TotalListGroup.ResumeLayout(false);
            this.TotalListGroup.PerformLayout();
            this.TotalPeriodGroup.ResumeLayout(false);
            this.TotalPeriodGroup.PerformLayout();
            this.ViewGroup.ResumeLayout(false);
            this.ViewGroup.PerformLayout();
            this.FileGroup.ResumeLayout(false);
            this.FileGroup.PerformLayout();
            this.GraphGroup.ResumeLayout(false);
            this.GraphGroup.PerformLayout();
            this.ClassGroup.ResumeLayout(false);
            this.ClassGroup.PerformLayout();
            this.ChargeGroup.ResumeLayout(false);
            this.ChargeGroup.PerformLayout();
            this.TotalSetGroupBox.ResumeLayout(false);
            this.TotalSetGroupBox.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.TotalTargetTabPage.ResumeLayout(false);
            this.TotalItemTabPage.ResumeLayout(false);
            this.ToolMenuStrip.ResumeLayout(false);
            this.ToolMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Only this form declares the menu strip and its items. InitializeComponent builds them
        /// and attaches their Click handlers, and the constructor replaces their texts with
        /// resource strings.
        /// </summary>
        private System.Windows.Forms.MenuStrip ToolMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChangeDefaultsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RestoreDefaultsMenuItem;
        #endregion

    }
}

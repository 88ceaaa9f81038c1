/*
 * Runs the report settings dialog. The constructor builds a printer tree from the group settings
 * file and fills the category, item and graph lists. It then reads every CSV log under a folder
 * into per-printer DataTables, which are hung on the tree nodes' Tags. Tree check events keep
 * treeFileList2, repetitionList and checkCount in step with the checked printer nodes, and
 * ItemCheck handlers keep the graph lists consistent with the item list through a pending
 * (Indeterminate) state. On OK, Execute validates the choices, turns them into log column names,
 * runs Total with a progress dialog and opens ResultForm. Load must follow the constructor: it
 * applies the settings file and reports CSV warnings gathered during construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using VelleVik.Util;

namespace VelleVik
{
    /// <summary>
    /// The controls used here (TotalListBox, PrinterTree, the graph lists, date pickers and radio
    /// buttons) come from the base form. InitializeComponent below only wires their events and sets
    /// a few properties.
    /// </summary>
    public class TotalSetForm : MidaRex.BaseTotalSetForm
    {
        #region フィールド

        /// <summary>
        /// Path of the settings file that ReadDefaultSettingFile applies. Load sets it from
        /// ToolMenuForm.TotalSettingFile and ReadTotalSettingFileButton_Click from the open dialog.
        /// SetIniFileToDefaultFile points it at the default file beside the executable when the
        /// named file is missing.
        /// </summary>
        protected string iniFile;           //集計設定ファイル
        /// <summary>
        /// Set by Execute to the ResultForm it opens, and exposed through the ResultForm property.
        /// </summary>
        private ResultForm resultForm;      //結果画面

        /// <summary>
        /// Number of checked printer nodes, meaning nodes with a non-null Tag.
        /// PrinterTree_AfterCheck adds one for each such check, and ChildrenCheck or ChildrenCheck2
        /// takes one away on uncheck. GetCheckItemMessage refuses to aggregate while it is not
        /// above zero.
        /// </summary>
        private int checkCount;             //集計フォルダまたはﾌﾟﾘﾝﾀｰにチェックが入っている数

        /// <summary>
        /// String-path list kept by UpdateTree and ChildrenCheck: paths chosen in the file dialog
        /// whose printer had no node in the group tree.
        /// </summary>
        private List<String> selectFileList = new List<string>(); //FileSetで展開されたすべてのファイル

        /// <summary>
        /// Paths collected by AddFileInCheck from comma-separated string Tags of checked nodes;
        /// ChildrenCheck removes a node's paths again when it is unchecked.
        /// </summary>
        private List<string> treeFileList = new List<string>();   //Printer下に展開されたファイル

        /// <summary>
        /// One entry per printer and file, written as key + newline + path, where key is the node
        /// Name printer(ip). UpdateTree2 and ChildrenCheck2 add entries for checked printers and
        /// ChildrenCheck2 drops them on uncheck. Execute derives the progress label's file count
        /// from it.
        /// </summary>
        List<string> repetitionList = new List<string>();         //result画面で重複の判定を行う

        /// <summary>
        /// Rebuilt by Execute as the distinct newline-plus-path tails of repetitionList, so that a
        /// file holding several printers is counted once.
        /// </summary>
        List<string> noRepetitionList = new List<string>();       //重複していないファイルのリスト

        /// <summary>
        /// Raised around code that sets a pending graph item to Checked. CheckListBox reads it and
        /// does not turn such a change back into Indeterminate.
        /// </summary>
        private bool selectFlag = false;   //ツリーと集計対象ﾘｽﾄﾎﾞｯｸｽ［select選択時］へのﾁｪｯｸ付け（双方向）抑制フラグ
        /// <summary>
        /// Field reset by UpdateTree2 at the start of each file and cleared by AddFileToTag2 and
        /// after NoGroup insertions; UpdateTree2 passes its value to AddFileToTag2.
        /// </summary>
        private bool checkFlag = false;    //ﾂﾘｰへのﾁｪｯｸ制御フラグ
        /// <summary>
        /// Set by every settings handler (radio buttons, list checks, category boxes, combo box) to
        /// record that the user changed the configuration; no method in this class clears it.
        /// </summary>
        protected bool dataChangeFlag = false;//dataSetに変更があるか保持

        /// <summary>
        /// Set by GetPrinterNameIPList2 when a header has neither the start-time nor the
        /// log-acquire-time column; ShowWarningMessage reports it once and resets it.
        /// </summary>
        private bool noDate = false;             //logfileに日付がないことを保持するフラグ
        /// <summary>
        /// Set when a header has no title ending in the LogNo column name; reported and reset by
        /// ShowWarningMessage in the same way as noDate.
        /// </summary>
        private bool noLogNo = false;            //logfileにlogNoがないことを保持するフラグ
        /// <summary>
        /// Set when reading a CSV throws, for example on a non-numeric LogNo, a row wider than the
        /// header or a repeated column title. ShowWarningMessage then reports only this error, with
        /// errFileName, and clears all three flags.
        /// </summary>
        private bool csvFormatErr = false;
        /// <summary>
        /// Path of the file that set csvFormatErr; it is shown in brackets in the warning and
        /// cleared with the flag.
        /// </summary>
        private string errFileName = null;

        /// <summary>
        /// Designer component container, disposed in Dispose when present.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// DataTables loaded through the file dialog for printers that ended up under NoGroup.
        /// Execute merges them into treeFileList2 before aggregating, and ChildrenCheck2 removes a
        /// node's tables when it is unchecked.
        /// </summary>
        private List<DataTable> selectFileList2 = new List<DataTable>(); //FileSetで展開されたすべてのファイル

        /// <summary>
        /// The per-printer log segments handed to Total. AddFileInCheck2 adds the tables hung on
        /// checked nodes and ChildrenCheck2 removes them on uncheck. List.Contains compares
        /// DataTable references, so the same file read twice yields two separate entries.
        /// </summary>
        private List<DataTable> treeFileList2 = new List<DataTable>();   //Printer下に展開されたファイル

        /// <summary>
        /// Filled by DefaultSetForm.SetItemList in Load and passed to the DefaultSetForm readers
        /// that apply the settings file to TotalListBox and the graph lists.
        /// </summary>
        protected List<string> itemList = new List<string>();

        /// <summary>
        /// Cleared by Execute when validation fails or the user cancels the wait dialog, so
        /// OKButton_Click keeps the form open; OKButton_Click sets it back to true afterwards.
        /// </summary>
        protected bool closeFlag = true;   //集計後にフォームを閉じるか

        #endregion

        #region プロパティ

        /// <summary>
        /// 結果画面
        /// </summary>
        public ResultForm ResultForm
        {
            get { return resultForm; }
            set { resultForm = value; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TotalSetForm()
            : base()
        {

        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="folder">フォルダパス</param>
        public TotalSetForm(string folder)
        {
            // Order matters here. The tree must exist before ReadCsv looks printer keys up in it,
            // and the lists must be filled before Load applies the settings file to them. Warnings
            // from reading the folder are only stored in flags at this point; TotalSetForm_Load
            // displays them.
            try
            {
                //Logの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                //画面の初期化
                InitializeComponent();
                //ツリーの構築
                CreateTreeView();
                // The custom combo box starts disabled, and Load disables CustomRadioButton as
                // well; its change handler still marks dataChangeFlag.
                CustomComboBox.Enabled = false;
                // Expands the group levels read from the settings file before any logs are
                // attached; UpdateTree2 later expands the parent of each printer node it fills.
                PrinterTree.ExpandAll();

                //集計用のプリンタ属性指定リストのデータセットを行う
                SetClassListBoxItems();
                //集計対象リストのセット
                SetListBoxItems();
                //グラフ用リストのセット
                SetFeesListBoxItems();
                // Each graph list receives a subset of the TotalListBox entries. The five index
                // sets do not overlap, so the first-match search in TotalListBox_ItemCheck finds
                // the only graph list that holds a given item.
                SetSheetsListBoxItems();
                SetPagesListBoxItems();
                SetJobsListBoxItems();
                SetTimesListBoxItems();

                //グラフのカテゴリにチェックが入るまで各グラフリストは使用不可
                GraphListSheets.Enabled = false;  //Copy_Sheets
                // Graph lists stay disabled until their category box is checked; CheckCheckBox
                // enables a list and disables it again when its box is cleared.
                GraphListFees.Enabled = false;    //Fees
                GraphListTime.Enabled = false;    //Time
                GraphListPages.Enabled = false;   //Copy_Page
                GraphListJobs.Enabled = false;    //Copy_Jop

                //指定フォルダ下のCSVを読み込む
                ReadCsv(folder);

                //Logの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (MyApplicationException appex)
            {
                //ログ出力
                TraceUtil.WriteLog(TraceEventType.Error, appex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", appex, appex.Message,
                    this.Text, MessageBoxIcon.Error);
                //フォームを閉じる
                this.Close();
            }
            catch (Exception ex)
            {
                //ログ出力
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "0015",
                    this.Text, MessageBoxIcon.Error);
                //フォームを閉じる
                this.Close();
            }
        }

        #endregion
        #region メソッド

        /// <summary>
        /// 設定をもとに集計処理を実行
        /// </summary>
        /// <param name="fromSaveButton">SaveButtonからのアクセスならば1をセットすること。他は０</param>
        /// <returns>0</returns>
        public virtual int Execute(int fromSaveButton)
        {
            // Validates the settings, gathers the checked log tables, runs Total with a WaitDialog
            // and opens ResultForm. The dialog is created outside the try so the finally block can
            // always close it. Every returning path gives 0; the outcome reaches OKButton_Click
            // through closeFlag, which is false after a validation failure or a cancel.
            WaitDialog wait = new WaitDialog();
            string message;    //メッセージ変数

            try
            {
                //logの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                //ﾁｪｯｸの確認
                message = GetCheckItemMessage();

                // A non-empty message means at least one rule in GetCheckItemMessage failed. The
                // message already lists every failed rule, and nothing is aggregated.
                if (!string.IsNullOrEmpty(message))   //messageが空でないならメッセージ表示し終了
                {
                    TraceUtil.WriteLog(TraceEventType.Warning, message);
                    MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Keeps the dialog open so the user can correct the settings; OKButton_Click
                    // restores the flag afterwards.
                    closeFlag = false;//フォームを閉じない
                    //logの記録終了
                    TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                    return 0;
                }

                DataTable dataTable;
                // Tables loaded through the file dialog for printers outside any group are
                // appended to treeFileList2 unless already present by reference, so they are
                // aggregated with the checked tree printers.
                for (int i = 0; i < selectFileList2.Count; i++)
                {
                    dataTable = selectFileList2[i];
                    if (!treeFileList2.Contains(dataTable))
                    {
                        treeFileList2.Add(dataTable);
                    }
                }

                //待機画面の情報を設定
                wait.Owner = this;
                // The bar advances one step per DataTable, that is per printer segment, while the
                // label counts distinct files. A file holding two printers therefore adds two
                // steps but counts as only one file.
                wait.ProgressMax = treeFileList2.Count;//ファイルの数
                wait.ProgressMin = 0;
                wait.ProgressStep = 1;
                wait.ProgressValue = 0;
                // Rebuilt on every run, so repeated OK presses do not add to an earlier count.
                noRepetitionList = new List<string>();
                string noRepetition = null;
                for (int i = 0; i < repetitionList.Count; i++)
                {
                    // Each entry is key + newline + path, and Substring from the newline keeps
                    // newline + path. Entries A(x)+newline+log.csv and B(y)+newline+log.csv both
                    // reduce to newline+log.csv, so log.csv counts once.
                    noRepetition = repetitionList[i].Substring(repetitionList[i].IndexOf("\n"));
                    if (!noRepetitionList.Contains(noRepetition))
                    {
                        noRepetitionList.Add(noRepetition);
                    }
                }
                // FileCount is the distinct file total shown in the label; with three files the
                // label starts as 0% (0/3).
                wait.FileCount = noRepetitionList.Count;
                if (treeFileList2.Count > 0)
                {
                    wait.ProgressLabelText = string.Format("0%  (0/{0})", wait.FileCount);
                }
                else
                {
                    // With no table to process, the bar is set to 1 of 1 so it shows full,
                    // labelled 100% (0/0).
                    wait.ProgressMax = 1;
                    wait.ProgressValue = 1;
                    wait.ProgressLabelText = String.Format("100%  (0/0)");
                }

                //待機画面起動
                wait.Show();
                //集計中は操作不可にする
                this.Enabled = false;

                //集計項目を作成
                bool[] printerFlag = new bool[7];
                //classListBoxのチェック情報を取得する
                List<int> checkedList = GetCheckedIndex(ClassListBox, false);
                int check;
                // printerFlag has one entry per ClassListBox item in list order, seven items for a
                // seven-entry array. Index 1, the entry added from the PrinterGroup resource,
                // turns on group collection below.
                for (int i = 0; i < checkedList.Count; i++)
                {
                    check = checkedList[i];
                    printerFlag[check] = true;
                }
                //printer属性を抜き出し
                List<List<string>> groupListList = null;
                List<string> groupAll = null;
                // Groups are collected only when the printer-group category is checked; otherwise
                // groupListList stays null for Total. Passing a null collection starts the walk at
                // the tree roots.
                if (printerFlag[1])
                {
                    groupListList = new List<List<string>>();
                    groupAll = new List<string>();
                    this.PrinterGroupTotalPrepare(ref groupListList, ref groupAll, null);
                }

                // selectListTemp receives the display names of the chosen aggregation items, and
                // graphList the display names of the chosen graph items.
                List<string> selectListTemp = new List<string>();
                List<string> graphList = new List<string>();
                if (SelectRadioButton.Checked)
                {
                    // In Select mode only checked items count. In All mode the else branch takes
                    // every TotalListBox index whatever its check state, and the list is disabled
                    // in that mode.
                    checkedList = GetCheckedIndex(TotalListBox, false);
                }
                else
                {
                    checkedList = GetCheckedIndex(TotalListBox, true);
                }
                for (int i = 0; i < checkedList.Count; i++)
                {
                    check = checkedList[i];
                    //集計対象リストを取得
                    selectListTemp.Add(TotalListBox.Items[check].ToString());
                }

                // Turns the same indices into log column names through LogItemList, one name per
                // chosen item.
                List<string> logTotalList = ChangeNameForLog(checkedList);

                //グラフタブのグラフのチェック
                if (SheetsCheckBox.Checked)
                {
                    // Only categories whose box is checked contribute, so checks left in a
                    // disabled list are ignored. Categories are appended in the fixed order
                    // Sheets, Fees, Time, Pages, Jobs, and pending (Indeterminate) items count as
                    // checked here.
                    graphList = AppendCheckedIndex(graphList, GraphListSheets);
                }
                if (FeesCheckBox.Checked)
                {
                    graphList = AppendCheckedIndex(graphList, GraphListFees);
                }
                if (TimeCheckBox.Checked)
                {
                    graphList = AppendCheckedIndex(graphList, GraphListTime);
                }
                if (PagesCheckBox.Checked)
                {
                    graphList = AppendCheckedIndex(graphList, GraphListPages);
                }
                if (JobsCheckBox.Checked)
                {
                    graphList = AppendCheckedIndex(graphList, GraphListJobs);
                }

                //グラフ対象の項目の集計対象リスト内のインデックスを取得
                checkedList = ChangeListForTotalList(graphList);

                // Graph names are mapped back to TotalListBox indices and then to log column
                // names, so logGraphList uses the same naming as logTotalList. A graph name that
                // TotalListBox lacks is dropped.
                List<string> logGraphList = ChangeNameForLog(checkedList);

                // Both period bounds are passed as strings in the current culture's default
                // DateTime format.
                string startTime = StartDateTime.Value.ToString();
                // The upper bound is the day after the picked end date. An end picker set to
                // midnight on the 31st becomes midnight on the following 1st.
                string endTime = EndDateTime.Value.AddDays(1).ToString();
                // Total receives the category flags, the column names for items and graphs, the
                // period, the segment tables and the group lists; groupListList is null unless
                // groups were collected above.
                Total total = new Total(printerFlag, logTotalList, logGraphList, startTime, endTime,
                                        treeFileList2, groupListList);
                // Total.Execute works against the wait dialog; whether the user cancelled is read
                // back through wait.CancelFlg below.
                total.Execute(wait, selectListTemp, graphList);

                //グラフ表示用の変数を取得
                int viewKind;
                // Maps the display choice to viewKind: 0 for GraphListRadioButton, 1 for
                // GraphRadioButton, and 2 otherwise, which is ListRadioButton.
                if (GraphListRadioButton.Checked)
                {
                    viewKind = 0;
                }
                else if (GraphRadioButton.Checked)
                {
                    viewKind = 1;
                }
                else
                {
                    viewKind = 2;
                }
                //ユーザーが集計を取り消していなければ
                if (!wait.CancelFlg)
                {
                    TraceUtil.WriteLog(TraceEventType.Information, "ResultForm Start");
                    //結果画面を起動
                    ResultForm result = new ResultForm(total, viewKind, ToolMenuForm.PaperSize);
                    resultForm = result; //結果の保持
                    result.Show();
                }
                else
                {
                    // After a cancel the form stays open and is re-enabled and brought to the
                    // front so the settings can be changed and run again.
                    closeFlag = false;
                    //フォームを操作可能にする処理
                    this.Enabled = true;
                    this.Activate();
                }
                TraceUtil.WriteLog(TraceEventType.Information, "ResultForm End");

                //logの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return 0;
            }
            catch (MyApplicationException)
            {
                // Application errors pass through unchanged so OKButton_Click can show their own
                // code; any other error is logged and wrapped with code 1000.
                throw;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
            finally
            {
                //待機画面を閉じる
                wait.Close();
            }
        }

        /// <summary>
        /// グラフの対象のアイテムがすべて集計対象ﾘｽﾄにあるかどうかを判定する
        /// </summary>
        /// <returns>ﾁｪｯｸ済みならtrue、まだならfalse</returns>
        protected bool CheckGraphItem()
        {
            // Returns true when, in Select mode, every checked or pending item of each enabled
            // graph category is also checked in TotalListBox. In All mode every item is
            // aggregated, so the result is always true. Categories are tested in order, and the
            // first failure skips the rest.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // This local hides the checkFlag field of the same name; the field is not touched
                // here.
                bool checkFlag = true;

                if (SelectRadioButton.Checked)
                {
                    if (SheetsCheckBox.Checked)
                    {
                        //集計対象ﾘｽﾄにあるか探し、ﾁｪｯｸ入ってるか
                        checkFlag = SearchTotalListBox(GraphListSheets);
                    }
                    if (checkFlag && FeesCheckBox.Checked)
                    {
                        checkFlag = SearchTotalListBox(GraphListFees);
                    }
                    if (checkFlag && TimeCheckBox.Checked)
                    {
                        checkFlag = SearchTotalListBox(GraphListTime);
                    }
                    if (checkFlag && PagesCheckBox.Checked)
                    {
                        checkFlag = SearchTotalListBox(GraphListPages);
                    }
                    if (checkFlag && JobsCheckBox.Checked)
                    {
                        checkFlag = SearchTotalListBox(GraphListJobs);
                    }
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Outparam + checkFlag);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return checkFlag;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// 集計対象ﾘｽﾄボックスからチェックを探す
        /// </summary>
        /// <param name="checkedListBox">検索するチェックボックス</param>
        /// <returns>ﾁｪｯｸした文字が集計対象ﾘｽﾄにあるならtrue,なければfalse</returns>
        private bool SearchTotalListBox(CheckedListBox checkedListBox)
        {
            // True when every entry of the graph list's CheckedItems is also in
            // TotalListBox.CheckedItems. CheckedItems includes Indeterminate entries, so a pending
            // graph item whose aggregation item is unchecked makes the result false. A graph list
            // with nothing checked gives true. Both lists hold the same resource strings, so
            // Contains matches them by string equality.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                bool checkFlag = true;
                for (int i = 0; i < checkedListBox.CheckedItems.Count; i++)
                {
                    if (!TotalListBox.CheckedItems.Contains(checkedListBox.CheckedItems[i]))
                    {
                        checkFlag = false;
                        break;
                    }
                }
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return checkFlag;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// 集計設定ファイルからの読み込み
        /// </summary>
        /// <returns>読込結果</returns>
        public int ReadDefaultSettingFile()
        {
            // Applies the file named by iniFile to every settings control through DefaultSetForm.
            // returnValue is handed to each reader and replaced by its result, so the value
            // returned is whatever the last reader yields. CheckSettingFile, Load and
            // ReadTotalSettingFileButton_Click treat -1 as a failed read.
            try
            {
                int returnValue = 0;
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                //集計ﾘｽﾄの読み込み
                returnValue =
                    DefaultSetForm.ReadWriteClassificaton(ClassListBox, false, iniFile, returnValue);

                returnValue = DefaultSetForm.ReadDefaultListItem(AllRadioButton, SelectRadioButton, iniFile,
                                                                 returnValue);

                returnValue = DefaultSetForm.ReadWriteGraphAndListItem(TotalListBox, "List", false, iniFile,
                                                                       itemList, returnValue);

                //グラフタブ用のチェック
                ClearCheckedListBox(GraphListSheets);
                // All graph lists are cleared before reading, so checks from an earlier settings
                // file do not survive. Each uncheck raises ItemCheck, which marks dataChangeFlag.
                ClearCheckedListBox(GraphListFees);
                ClearCheckedListBox(GraphListTime);
                ClearCheckedListBox(GraphListPages);
                ClearCheckedListBox(GraphListJobs);
                // Graph items are read after TotalListBox has been filled from the same file, and
                // with TotalListBox passed in.
                returnValue = DefaultSetForm.ReadWriteGraphItem(TotalListBox, GraphListSheets, "Graph",
                                                                        false, iniFile, itemList, returnValue);

                returnValue = DefaultSetForm.ReadWriteGraphItem(TotalListBox, GraphListFees, "Graph",
                                                                        false, iniFile, itemList, returnValue);

                returnValue = DefaultSetForm.ReadWriteGraphItem(TotalListBox, GraphListTime, "Graph",
                                                                        false, iniFile, itemList, returnValue);

                returnValue = DefaultSetForm.ReadWriteGraphItem(TotalListBox, GraphListPages, "Graph",
                                                                        false, iniFile, itemList, returnValue);

                returnValue = DefaultSetForm.ReadWriteGraphItem(TotalListBox, GraphListJobs, "Graph",
                                                                        false, iniFile, itemList, returnValue);

                #region グラフカテゴリのチェック
                // The five category readers report into this throwaway counter instead of
                // returnValue, so their outcome does not change the method's result.
                int zero = 0;
                // The boxes are unchecked first. Each change runs its CheckedChanged handler,
                // which disables the matching graph list until the file checks the box again.
                SheetsCheckBox.Checked = false;
                FeesCheckBox.Checked = false;
                TimeCheckBox.Checked = false;
                PagesCheckBox.Checked = false;
                JobsCheckBox.Checked = false;
                DefaultSetForm.ReadWriteGraphUnitClassificaton(SheetsCheckBox, GraphListSheets, "Sheets",
                                                                      false, iniFile, 0, ref zero);

                DefaultSetForm.ReadWriteGraphUnitClassificaton(FeesCheckBox, GraphListFees, "Fees",
                                                                     false, iniFile, 0, ref zero);

                DefaultSetForm.ReadWriteGraphUnitClassificaton(TimeCheckBox, GraphListTime, "Time",
                                                                     false, iniFile, 0, ref zero);

                DefaultSetForm.ReadWriteGraphUnitClassificaton(PagesCheckBox, GraphListPages, "Pages",
                                                                     false, iniFile, 0, ref zero);

                DefaultSetForm.ReadWriteGraphUnitClassificaton(JobsCheckBox, GraphListJobs, "Jobs",
                                                                     false, iniFile, 0, ref zero);
                #endregion

                // JARadioButton and the three view buttons are read last, and their results carry
                // returnValue on to the caller.
                returnValue = DefaultSetForm.ReadDefaultFees(JARadioButton, iniFile, returnValue);
                returnValue = DefaultSetForm.ReadDefaultView(GraphListRadioButton, GraphRadioButton, ListRadioButton,
                                                            iniFile, returnValue);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return returnValue;
            }
            catch (MyApplicationException)
            {
                // MyApplicationException keeps its own code for the caller; other errors are
                // logged and wrapped with code 1000.
                throw;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
            finally { }
        }

        /// <summary>
        /// ﾁｪｯｸの確認
        /// </summary>
        /// <returns>条件未充足項目のメッセージ。すべて充足しているときは空文字を戻す。</returns>
        private string GetCheckItemMessage()
        {
            // Builds one message that lists every failed rule instead of stopping at the first.
            // The rules are: no checked printer, start after end, no category checked, Select mode
            // with no aggregation item, and graph items outside the aggregation items. An empty
            // string means all rules pass.
            try
            {
                String message = null;
                StringBuilder stringBuilder = new StringBuilder();
                bool checkEmptyFlag = true;
                //ﾛｸﾞの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                //ツリーにチェックがなければ
                if (this.checkCount > 0)
                {
                    // checkCount counts checked printer nodes; zero means there is no log to
                    // aggregate.
                    checkEmptyFlag = false;
                }
                if (checkEmptyFlag)
                {
                    stringBuilder.Append(ResourceUtil.GetResourceString("Message_25"));
                    stringBuilder.Append("\n");
                }

                //日付の中身チェック
                if (StartDateTime.Value > EndDateTime.Value)
                {
                    // Compares the full picker values, time of day included. Equal values pass,
                    // which gives a one-day period.
                    stringBuilder.Append(ResourceUtil.GetResourceString("Message_4"));
                    stringBuilder.Append("\n");
                }

                //集計ﾘｽﾄの中身チェック
                if (ClassListBox.CheckedItems.Count == 0)
                {
                    // At least one category in ClassListBox must be checked, because printerFlag
                    // is built from those checks.
                    stringBuilder.Append(ResourceUtil.GetResourceString("Message_26"));
                    stringBuilder.Append("\n");
                }

                //選択時に集計対象ﾘｽﾄにチェックの入っているのがなければ
                if (SelectRadioButton.Checked && TotalListBox.CheckedItems.Count == 0)
                {
                    // Only Select mode needs explicit aggregation items, since All mode takes
                    // every entry.
                    stringBuilder.Append(ResourceUtil.GetResourceString("Message_27"));
                    stringBuilder.Append("\n");
                }

                //グラフタブの集計項目が集計対象ﾘｽﾄにチェックされていなければエラー
                if (!CheckGraphItem())
                {
                    // CheckGraphItem can only fail in Select mode, so this line is never reached
                    // in All mode.
                    stringBuilder.Append(ResourceUtil.GetResourceString("Message_15"));
                }

                //ﾛｸﾞの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Outparam + "message" + message);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                // The returned text is empty only when none of the blocks above appended anything.
                return stringBuilder.ToString();
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// チェックのインデックスを取得
        /// </summary>
        /// <param name="checkedListBox">チェックボックスのリスト</param>
        ///  <param name="allFlag">チェックのない項目もインデックスに必要な場合は「true」を指定すること。他は「false」</param>
        /// <returns>リスト中かつチェックがついたindex群</returns>
        private List<int> GetCheckedIndex(CheckedListBox checkedListBox, bool allFlag)
        {
            // Returns indices in ascending list order: every index when allFlag is true, otherwise
            // those for which GetItemChecked is true, which includes Indeterminate items. With
            // three items and only index 1 checked, the result is [1]; with allFlag it is [0, 1,
            // 2]. An empty list gives an empty result.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                List<int> checkedListIndex = new List<int>();
                for (int i = 0; i < checkedListBox.Items.Count; i++)
                {
                    if (allFlag)  //すべての項目をインデックスに必要な場合
                    {
                        checkedListIndex.Add(i);
                    }
                    else         //チェックされた項目のみ
                    {
                        if (checkedListBox.GetItemChecked(i))
                        {
                            checkedListIndex.Add(i);
                        }
                    }
                }
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return checkedListIndex;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// ツリーの更新
        /// </summary>
        private void UpdateTree(String[] files,bool select)
        {
            // Loads files into the tree using string Tags of the form ip,path1,path2. Each file's
            // first data row gives the printer and address, which form the node key printer(ip). A
            // known node gets the path added to its Tag and is checked, or has its paths collected
            // directly if it is already checked. An unknown printer gets a new node under NoGroup,
            // and files without the needed columns or rows are passed over.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                string printer = null;
                string ip = null;
                TreeNode[] printerKey;
                StringBuilder stringBuilder = new StringBuilder();

                for (int i = 0; i < files.Length; i++)                        //ﾌｧｲﾙ数だけ繰り返し
                {
                    if (GetPrinterNameIPList(files[i], ref printer, ref ip))  //csv読込
                    {
                        // The key is built as printer(ip), the same form used for node Names
                        // everywhere in this class.
                        stringBuilder.Append(printer);                        //プリンタ名＋ＩＰ＋Key作成
                        stringBuilder.Append("(");
                        stringBuilder.Append(ip);
                        stringBuilder.Append(")");
                        // Find with searchAllChildren true matches node Name, not Text, so the key
                        // still matches after months have been appended to the visible label.
                        printerKey = this.PrinterTree.Nodes.Find(stringBuilder.ToString(), true);
                        // The builder is emptied so the next file starts a fresh key.
                        stringBuilder.Remove(0, stringBuilder.Length);

                        if (printerKey.Length != 0)//集計フォルダにツリーが存在した時
                        {
                            // A node without a Tag first receives the bare address, which is the
                            // head of the comma-separated format that AddFileToTag extends.
                            if (printerKey[0].Tag == null)
                            {
                                //タグにIPを保持
                                printerKey[0].Tag = ip;
                            }
                            AddFileToTag(printerKey[0], files[i]);        //ファイル名を追加

                            // Checking an unchecked node goes through PrinterTree_AfterCheck,
                            // which collects its paths and counts it. For an already checked node,
                            // AddFileInCheck adds the new path directly.
                            if (!printerKey[0].Checked)
                            {
                                printerKey[0].Checked = true;
                            }
                            else
                            {
                                AddFileInCheck(printerKey[0]);
                            }
                        }
                        else
                        {
                            AddNoGroupPrinter(printer, ip, files[i]);
                            // Only file-dialog loads record the path in selectFileList, and only
                            // once.
                            if (select && !selectFileList.Contains(files[i]))
                            {
                                selectFileList.Add(files[i]);
                            }
                        }

                    }
                }
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);

            }
        }

        /// <summary>
        /// Csvファイルを読み込む
        /// </summary>
        private void ReadCsv(string folder)
        {
            // Lists the .csv files under folder, recursively when ToolMenuForm.SubFolderFlag is
            // set, and hands them to UpdateTree2 with select false, so none are tracked in
            // selectFileList2. A missing folder is only logged and leaves the tree without logs.
            // Any failure is rethrown as MyApplicationException 0016, which makes the constructor
            // show a message and close.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam, "folder", folder);
                string[] files;
                if (Directory.Exists(folder))
                {
                    if (ToolMenuForm.SubFolderFlag)        //サブフォルダがtrueならサブフォルダ下にあるログファイルデータも読込み
                    {
                        // With a three-letter extension pattern, Directory.GetFiles also matches
                        // longer extensions that begin with csv.
                        files = Directory.GetFiles(folder, "*.csv", System.IO.SearchOption.AllDirectories);
                    }
                    else
                    {
                        files = Directory.GetFiles(folder, "*.csv", System.IO.SearchOption.TopDirectoryOnly);
                    }
                    //csv読込２
                    UpdateTree2(files, false);
                }
                else
                {
                    //ログの記録
                    TraceUtil.WriteLog(TraceEventType.Warning, "LogFileFolder not Exist");
                }
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new MyApplicationException("0016", ex);
            }
        }

        /// <summary>
        /// ツリーの初期化
        /// </summary>
        private void CreateTreeView()
        {
            // Builds the group tree from PrnGrp.ini in the executable's folder. The root's key and
            // text are the RootAllPrinter resource, the root gets a NoGroup child, and each
            // section adds its group and printers. A missing file throws MyApplicationException
            // 0019 to the constructor. Sections whose Series value is empty or equals the NoGroup
            // text put their printers under NoGroup.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                string group, key, value;
                int printerCount;
                StringBuilder stringBuilder = new StringBuilder();
                string iniPath;
                // Key in each section giving how many Printer_n entries it lists.
                string numKey = "PrinterNum";
                //所属なしを取得
                string nonGroup = ResourceUtil.GetResourceString("NoGroup");
                TreeNode groupNode = null;
                // The builder keeps the prefix Printer_; only the counter suffix is appended and
                // removed for each key.
                stringBuilder.Append("Printer_");
                string rootAll;
                rootAll = ResourceUtil.GetResourceString("RootAllPrinter");

                // The root is added with the same string as key and text, so it can be found under
                // either.
                PrinterTree.Nodes.Add(rootAll, rootAll);
                // NoGroup is created first so printers can be placed in it while the sections are
                // read; it is moved to the end afterwards.
                PrinterTree.Nodes[0].Nodes.Add("NoGroup", nonGroup);
                //所属のあるプリンタはその所属の下に、所属なしのプリンタは最後に表示される

                //iniFile内のすべてのsectionNameを取得する
                iniPath = FileUtil.PRINTER_GROUP_FILE_FULLPATH;
                // Without the group settings file the dialog cannot be built, so construction
                // stops with code 0019.
                if (!File.Exists(iniPath)) { TraceUtil.WriteLog(TraceEventType.Error, "ErrorCode=0019"); throw new MyApplicationException("0019"); }
                string[] sectionNames = FileUtil.WrapperGetPrivateProfileStringA(iniPath);
                // j starts at 1, so the first name returned by the section reader is not read as a
                // group section.
                if (sectionNames != null)
                {
                    for (int j = 1; j < sectionNames.Length; j++)
                    {
                        //groupを取得
                        key = "Series";
                        // Series names the group that the section's printers belong to.
                        group = FileUtil.WrapperGetPrivateProfileString(sectionNames[j], key, null, iniPath);
                        //groupの存在判定
                        if (!group.Equals(nonGroup) && !group.Equals(""))
                        {
                            // AddGroup returns the group name to use and sets groupNode through
                            // ref; both are passed to AddChild for each printer of the section.
                            group = GroupForm.AddGroup(group, PrinterTree, ref groupNode);
                        }
                        else
                        {
                            group = nonGroup;
                            // Printers of ungrouped sections go under the NoGroup node, which is
                            // looked up by its key.
                            groupNode = PrinterTree.Nodes[0].Nodes["NoGroup"];
                        }
                        //プリンタ数を取得
                        printerCount = FileUtil.WrapperGetPrivateProfileInt(sectionNames[j], numKey, 0, iniPath); //指定キーの値（数字）を読み込む
                        for (int i = 0; i < printerCount; i++)
                        {
                            string number = (i + 1).ToString();
                            // Builds the keys Printer_1, Printer_2 and so on from the prefix kept
                            // in the builder.
                            stringBuilder.Append(number);	                       //ループカウント＋１をつなげる
                            //iniファイルから値を取得
                            value = FileUtil.WrapperGetPrivateProfileString(sectionNames[j], stringBuilder.ToString(), null, iniPath);
                            //対象グループに子プリンターを登録
                            GroupForm.AddChild(group, value, 0, PrinterTree, groupNode);
                            // Removing number.Length characters also strips multi-digit suffixes:
                            // Printer_10 loses two characters and returns to Printer_.
                            stringBuilder.Remove(stringBuilder.Length - number.Length, number.Length);             //付けた番号を削除
                        }
                    }
                }
                // Cloning, removing and re-adding moves NoGroup, together with the printers placed
                // in it, behind the groups added during the loop, so it is listed last under the
                // root.
                TreeNode noNameNode = (TreeNode)PrinterTree.Nodes[0].Nodes["NoGroup"].Clone();
                PrinterTree.Nodes[0].Nodes["NoGroup"].Remove();
                PrinterTree.Nodes[0].Nodes.Add(noNameNode);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (MyApplicationException)
            {
                // Rethrows the 0019 error unchanged so the constructor's handler shows its code.
                throw;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
            finally { }
        }

        /// <summary>
        /// OKボタンを押下
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void OKButton_Click(object sender, EventArgs e)
        {
            // Runs Execute and closes the form unless Execute cleared closeFlag; in that case the
            // flag is restored for the next OK press. Errors are shown to the user instead of
            // propagating, and finally re-enables the form that Execute disabled during
            // aggregation.
            try
            {
                //logの記録
                TraceUtil.WriteLog(TraceEventType.Information, "Total All Time Start");
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // The argument 0 marks a call that does not come from a save button.
                this.Execute(0);					//集計処理実行
                if (closeFlag)                          //エラーが発生していなければフォームは閉じる
                {
                    // Execute leaves the form disabled after a tally, and Mono does not close a
                    // disabled form.
                    this.Enabled = true;
                    this.Close();
                }
                else
                {
                    // Resets the flag so that a later successful run closes the form again.
                    closeFlag = true;
                }
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                //logの記録
                TraceUtil.WriteLog(TraceEventType.Information, "Total All Time End");
            }
            catch (MyApplicationException ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, ex.Message,
                    this.Text, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
            finally
            {
                //フォームを操作可能にする
                this.Enabled = true;
            }
        }

        /// <summary>
        /// 取り消しボタンを押下
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        private void CancelButtonOriginal_Click(object sender, EventArgs e)
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

            // Closes without aggregating. The button is also the form's CancelButton, so Esc takes
            // the same path.
            this.Close();
        }

        /// <summary>
        /// プリンタキーにファイルを追加
        /// </summary>
        /// <param name="printerKey">プリンタキー</param>
        /// <param name="fileName">ファイル名</param>
        private void AddFileToTag(TreeNode printerKey, string fileName)
        {
            // Adds fileName to a string Tag of the form ip,path,... The new path is inserted right
            // after the address, so paths appear newest first. A path whose text already occurs in
            // the Tag is not added again, and a null Tag is left alone.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                if (printerKey.Tag != null)
                {
                    if (!printerKey.Tag.ToString().Contains(fileName))
                    {
                        StringBuilder stringBuilder;
                        string tagStrTemp = printerKey.Tag.ToString();
                        //IPアドレス部分を取得（Tagに「IP,ファイル名」の形式で保持）
                        string[] tagParts = tagStrTemp.Split(',');
                        stringBuilder = new StringBuilder();
                        stringBuilder.Append(tagParts[0]);
                        stringBuilder.Append(',');
                        stringBuilder.Append(fileName);
                        // Substring from the address length keeps the comma and all older paths.
                        // Example: Tag ip,a.csv plus b.csv gives ip + ,b.csv + ,a.csv, that is
                        // ip,b.csv,a.csv.
                        stringBuilder.Append(tagStrTemp.Substring(tagParts[0].Length));

                        printerKey.Tag = stringBuilder.ToString();
                    }
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// ファイル選択ボタンを押下
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        private void FileSetButton_Click(object sender, EventArgs e)
        {
            // Lets the user pick several CSV files and loads them with select true, so tables for
            // printers outside the tree are also kept in selectFileList2. Warnings raised while
            // reading are shown right afterwards; the builder starts empty, so only CSV warnings
            // appear.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                using (System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog())
                {
                    dlg.Multiselect = true;
                    dlg.Filter = ResourceUtil.GetResourceString("FILTER_CSV");

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // Files are added to what is already in the tree, not replacing it.
                        this.UpdateTree2(dlg.FileNames, true);

                        StringBuilder stringBuilder = new StringBuilder();
                        //読込時の警告があれば表示
                        this.ShowWarningMessage(stringBuilder);
                    }
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// nogroupにプリンタを追加する
        /// </summary>
        /// <param name="printer">プリンタ名</param>
        /// <param name="ip">アドレス</param>
        /// <param name="fileName">ファイル名</param>
        private void AddNoGroupPrinter(string printer, string ip, string fileName)
        {
            // Creates a NoGroup child whose key and label are printer(ip), gives it the Tag
            // ip,path and checks it. The Tag is set before the check, so PrinterTree_AfterCheck
            // sees a printer node and counts it.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam, "printer", printer, "ip", ip, "fileName", fileName);

                StringBuilder stringBuilder = new StringBuilder();
                //リストに追加
                stringBuilder.Append(printer);
                stringBuilder.Append("(");
                stringBuilder.Append(ip);
                stringBuilder.Append(")");

                // Nodes.Add(key, text) sets both Name and Text to printer(ip); the Name is what
                // later lookups match.
                this.PrinterTree.Nodes[0].Nodes["NoGroup"].Nodes.Add(stringBuilder.ToString(), stringBuilder.ToString());
                //IP,Pathの形でタグに情報保持させる
                string key = stringBuilder.ToString();

                stringBuilder.Remove(0, stringBuilder.Length);
                stringBuilder.Append(ip);
                stringBuilder.Append(',');
                stringBuilder.Append(fileName);
                // Nodes[key] returns the first child with that Name, which is the node just added
                // unless the same key already existed.
                this.PrinterTree.Nodes[0].Nodes["NoGroup"].Nodes[key].Tag = stringBuilder.ToString();
                this.PrinterTree.Nodes[0].Nodes["NoGroup"].Nodes[key].Checked = true;

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// CSVファイルからの読込
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="printer">プリンタ名</param>
        /// <param name="ip">IPアドレス</param>
        /// <returns>プリンタ名とIPが取得できた場合はtrue,できない場合はfalse</returns>
        private bool GetPrinterNameIPList(string fileName, ref string printer, ref string ip)
        {
            // Reads the header to find the printer and address columns by their exported names,
            // then takes the values from the first data row only. The header scan stops as soon as
            // both columns are found. Returns false, leaving printer and ip unchanged, when either
            // column is missing or the file has no data row.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam, "fileName", fileName);

                bool returnValue = false;

                string printerColumn = ResourceUtil.GetResourceString("ExportPrinter");
                string ipColumn = ResourceUtil.GetResourceString("ExportAddress");

                int printerColumnIndex = -1;                        //列のインデックス(０起算)
                int ipColumnIndex = -1;
                //日本語か英語かで取得するファイルエンコードを変更
                string language = ResourceUtil.GetResourceString("Language");
                TextFieldParser csvParser;
                // Files are read with the parser's default encoding for the English resource set,
                // and as Shift_JIS otherwise.
                if (language.Equals("English"))
                {
                    csvParser = new TextFieldParser(fileName);
                }
                else
                {
                    csvParser = new TextFieldParser(fileName, Encoding.GetEncoding("Shift_JIS"));
                }
                // The using block disposes the parser, and with it the file, on every exit
                // including the return inside it.
                using (csvParser)
                {
                    //区切り文字で区切られていることを明示
                    csvParser.TextFieldType = FieldType.Delimited;
                    //区切り文字としてｶﾝﾏ（,）を指定
                    csvParser.SetDelimiters(",");

                    string[] column = csvParser.ReadFields();
                    for (int i = 0; i < column.Length; i++)
                    {
                        if (column[i].Equals(printerColumn))            //PrinterNameの列のインデックスを取得
                        {
                            printerColumnIndex = i;
                        }

                        if (column[i].Equals(ipColumn))                 //IPNum列のインデックスを取得
                        {
                            ipColumnIndex = i;
                        }

                        if (printerColumnIndex != -1 && ipColumnIndex != -1)
                        {
                            returnValue = true;
                            break;
                        }
                    }
                    //プリンタ名、IP列が列挙されていたら
                    if (returnValue)
                    {
                        // The second line of the file is the first data row, and only it is used.
                        column = csvParser.ReadFields();
                        if (column != null)
                        {
                            printer = column[printerColumnIndex];
                            ip = column[ipColumnIndex];
                        }
                        else
                        {
                            TraceUtil.WriteLog(TraceEventType.Warning, "This csv File is No Row:" + fileName);
                            returnValue = false;
                        }
                    }
                    //プリンタ名、IP列がなかった場合
                    else
                    {
                        TraceUtil.WriteLog(TraceEventType.Warning, "No Printer or IPAddress column is exported");
                    }

                    //ログの記録終了
                    TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Outparam + returnValue);
                    TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                    //終了
                    return returnValue;
                }

            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// ツリーのチェック変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        private void PrinterTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Runs for every check change in the tree, including those set from code, so checking
            // a group cascades down level by level through ChildrenCheck2. Only nodes with a Tag,
            // the printer nodes, raise checkCount here; the matching decrement happens inside
            // ChildrenCheck2.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                if (e.Node.Checked)
                {
                    this.ChildrenCheck2(e.Node, true);
                    if (e.Node.Tag != null)
                    {
                        checkCount++;
                    }
                }
                else
                {
                    this.ChildrenCheck2(e.Node, false);
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// 子ノード全てのチェックを行う
        /// </summary>
        /// <param name="node">対象ノード</param>
        /// <param name="check">チェックするか否か</param>
        private void ChildrenCheck(TreeNode node, bool check)
        {
            // Counterpart of ChildrenCheck2 for string Tags of the form ip,path,... Unchecking a
            // printer removes its paths from selectFileList and treeFileList and lowers
            // checkCount. Checking a printer collects its paths, and checking a group checks each
            // direct child, whose own AfterCheck continues the cascade.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam, "node.Text", node.Text, "check", check.ToString());

                if (!check)
                {//チェックを外した時
                    if (node.Tag != null)//タグが存在したら
                    {
                        string listStrTemp = node.Tag.ToString();   //CSVファイルパスの保持
                        string[] fileName = listStrTemp.Split(','); //ファイルパスの分離
                        // Index 0 is the address, so file paths start at 1.
                        for (int j = 1; j < fileName.Length; j++)   //ファイルの数だけ繰り返し
                        {
                            selectFileList.Remove(fileName[j]);
                            treeFileList.Remove(fileName[j]);
                        }
                        checkCount--;
                    }
                }
                else
                {//チェックする時
                    if (node.Tag != null)
                    {
                        this.AddFileInCheck(node);
                    }
                    else
                    {
                        //子ノードをすべてチェックする
                        node = node.FirstNode;
                        // Only checking cascades; unchecking a group leaves its children checked.
                        if (node != null)
                        {
                            node.Checked = true;
                            while ((node = node.NextNode) != null)
                            {
                                node.Checked = true;
                            }
                        }
                    }
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// ノードのﾁｪｯｸが'付ける'になった時
        /// </summary>
        /// <param name="node">ファイル情報をタグに持つプリンターノード</param>
        private void AddFileInCheck(TreeNode node)
        {
            // Adds each path from a string Tag ip,path,... to treeFileList once. A Tag holding
            // only an address adds nothing, and the Tag must not be null.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                string listStrTemp = node.Tag.ToString();
                string[] fileName = listStrTemp.Split(',');
                for (int j = 1; j < fileName.Length; j++)
                {
                    if (!treeFileList.Contains(fileName[j]))
                    {
                        treeFileList.Add(fileName[j]);
                    }
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }

        private void TotalSetForm_Load(object sender, EventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // itemList must be filled before the settings readers called below use it.
                DefaultSetForm.SetItemList(itemList);

                //集計設定ファイル
                iniFile = ToolMenuForm.TotalSettingFile;

                //集計設定ファイルの読み込み
                StringBuilder stringBuilder = new StringBuilder();
                // With defaultSetting 1, a missing file shows its own warning and falls back to
                // the default file. A read result of -1 adds Message_31 to the combined warning.
                if (this.CheckSettingFile(iniFile, 1) == -1)
                {
                    stringBuilder.Append(ResourceUtil.GetResourceString("Message_31"));
                    stringBuilder.Append("\n");
                }
                // Also flushes the noDate, noLogNo and csvFormatErr flags set while the
                // constructor loaded the folder.
                this.ShowWarningMessage(stringBuilder);

                DateTime temp = DateTime.Today;
                int year = temp.Year;
                int month = temp.Month;
                // The period starts on the first day of the current month; opened on the 20th, it
                // runs from the 1st to the 20th.
                this.StartDateTime.Value = new DateTime(year, month, 1);
                // DateTime.Today carries a midnight time, so the end picker starts at midnight of
                // today.
                this.EndDateTime.Value = temp;

                this.CustomRadioButton.Enabled = false;
                this.label4.Enabled = false;

                // Matches TotalListBox's Enabled state to whichever radio button the settings file
                // selected.
                this.SelectedRadioButtonChangedListItem();

                //デフォルトのチェック状態
                if (this.AllRadioButton.Checked)
                {
                    // In All mode the check-all buttons stay disabled, as AllRadioButton_Click
                    // also leaves them.
                    this.AllCheckedButton.Enabled = false;
                    this.AllNonCheckedButton.Enabled = false;
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (MyApplicationException appex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, appex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", appex, appex.Message,
                    this.Text, MessageBoxIcon.Error);
                //フォームを閉じる
                this.Close();
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "0015",
                    this.Text, MessageBoxIcon.Error);
                //フォームを閉じる
                this.Close();
            }
            finally { }
        }

        /// <summary>
        /// 集計するプリンターグループを出力します。
        /// 再帰呼び出しを行う
        /// </summary>
        /// <param name="groupListList">集計するプリンターグループ</param>
        /// <param name="groupList">プリンタグループ</param>
        /// <param name="treeNodes">対象ﾉｰﾄﾞのﾘｽﾄ（再帰呼び出し用）</param>
        private void PrinterGroupTotalPrepare(ref List<List<string>> groupListList, ref List<string> groupList,
                                                TreeNodeCollection treeNodes)
        {
            //メソッド開始時ログ出力
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            //並列判定に使用するﾌﾗｸﾞ
            bool evenFlag = false;
            // Walks the tree recursively. For each checked node without a Tag (the root or a
            // group) it builds a list whose first entry is the group path and whose further
            // entries are the Names of checked printers found below it, and adds each non-empty
            // list to groupListList. Every node is recursed into, checked or not, so nested
            // checked groups get their own lists.
            int count = 0;
            bool firstPrinterChecked = false;
            TreeNode printerKey = null;
            // count and hierarchical are declared once per call, so they carry over from one node
            // of treeNodes to the next; each recursive call starts them at zero.
            int hierarchical = 0;
            try
            {
                // Holds the root's text and is used to recognise the root while climbing parents.
                string rootAll = ResourceUtil.GetResourceString("RootAllPrinter");
                //親ノード名保持配列
                List<string> parentNames = new List<string>();

                StringBuilder stringBuilder = new StringBuilder();

                // A null collection marks the top-level call, which starts at the tree roots.
                if (treeNodes == null) //treeNodes==nullの時はツリービューのノードを取得
                {
                    treeNodes = this.PrinterTree.Nodes;
                }
                foreach (TreeNode treeNode in treeNodes)
                {
                    firstPrinterChecked = false;
                    if (treeNode.Checked)
                    {
                        if (treeNode.Tag == null)
                        {
                            TreeNode nowNode = treeNode;
                            // The root itself has no ancestors to list, so its group name is just
                            // its own text.
                            if (!nowNode.Text.Equals(rootAll))
                            {

                                // Climbs until the parent is the root, collecting ancestor texts
                                // from nearest to farthest. A direct child of the root collects
                                // nothing.
                                while (!nowNode.Parent.Text.Equals(rootAll))
                                {
                                    nowNode = nowNode.Parent;
                                    parentNames.Add(nowNode.Text);
                                }
                            }
                            //グループ名の文字列を作成
                            for (int i = 0; i < parentNames.Count; i++)
                            {
                                // Reverses the collected texts and joins them with a dash
                                // separator. A group Sub under Floor under the root gives Floor -
                                // Sub.
                                stringBuilder.Append(parentNames[parentNames.Count - 1 - i]);
                                stringBuilder.Append(" - ");
                            }
                            stringBuilder.Append(treeNode.Text);
                            groupList.Add(stringBuilder.ToString());
                            stringBuilder.Remove(0, stringBuilder.Length);
                            // Both buffers are emptied so the next group's name starts fresh.
                            parentNames.Clear();

                            TreeNode preNode = treeNode;
                            // Descends along first children until it reaches a level whose nodes
                            // carry Tags, which are printers; hierarchical counts the levels
                            // passed. At that level it adds every checked printer, and the first
                            // printer being checked sets firstPrinterChecked.
                            while (!evenFlag)
                            {
                                if (preNode.FirstNode != null)
                                {
                                    printerKey = preNode.FirstNode;
                                }
                                else
                                {
                                    // For a node without children, printerKey stays on the node
                                    // itself.
                                    printerKey = preNode;
                                }
                                preNode = preNode.FirstNode;
                                if (preNode != null)
                                {
                                    hierarchical++;
                                    if (preNode.Tag == null)//プリンタノードでない
                                    {
                                        // Group levels without a Tag are passed through toward the
                                        // first printer level.
                                        continue;
                                    }
                                    else
                                    {
                                        if (preNode.Checked)//１つ目がﾁｪｯｸされていたら
                                        {
                                            groupList = AddPrinterName(preNode, groupList);
                                            firstPrinterChecked = true;
                                            printerKey = preNode;
                                        }
                                    }
                                    while ((preNode = preNode.NextNode) != null)//２つ目以降
                                    {
                                        if (preNode.Checked)
                                        {
                                            groupList = AddPrinterName(preNode, groupList);
                                        }
                                    }
                                    evenFlag = true;
                                }
                                else//printerが存在しなかったら解析終了
                                {
                                    evenFlag = true;
                                }
                            }
                            // When the first printer was checked, the walk below starts from its
                            // parent with count 1; otherwise it starts at the printer level with
                            // count 0.
                            if (firstPrinterChecked)
                            {
                                printerKey = printerKey.Parent;
                                count++;
                            }

                            //同じグループ配下の他の階層のプリンタを取得
                            while (true)
                            {
                                // Walks forward through siblings and up through parents. Each
                                // climb raises count, and the walk stops once count reaches
                                // hierarchical, keeping it within the levels the first descent
                                // covered. A group without children stops at once: count becomes
                                // 1, which reaches hierarchical 0, so its list holds only its
                                // name.
                                if (printerKey.NextNode == null)
                                {
                                    printerKey = printerKey.Parent;
                                    count++;
                                    if (count >= hierarchical)
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    if (count < hierarchical)
                                    {
                                        // For each next sibling, it descends through untagged
                                        // first children to the first printer level below,
                                        // lowering count per level, and then adds that level's
                                        // checked printers.
                                        printerKey = printerKey.NextNode;
                                        TreeNode printerKey2 = null;
                                        TreeNode printerKey3 = printerKey.FirstNode;
                                        while (true)
                                        {
                                            if (printerKey3 == null)
                                            {
                                                break;
                                            }
                                            if (printerKey3.Tag != null)
                                            {
                                                break;
                                            }
                                            else
                                            {
                                                printerKey = printerKey3;
                                                count--;
                                                printerKey3 = printerKey.FirstNode;
                                            }
                                        }
                                        printerKey2 = printerKey3;
                                        if (printerKey2 != null)
                                        {
                                            if (printerKey2.Tag != null)
                                            {
                                                if (printerKey2.Checked)
                                                {
                                                    groupList = AddPrinterName(printerKey2, groupList);
                                                }
                                                while ((printerKey2 = printerKey2.NextNode) != null)
                                                {
                                                    if (printerKey2.Checked)
                                                    {
                                                        groupList = AddPrinterName(printerKey2, groupList);
                                                    }
                                                }
                                            }
                                        }

                                    }
                                    else
                                    {
                                        break;
                                    }

                                }
                            }
                            evenFlag = false;
                        }
                        // Contains compares list references, so only the same list object is
                        // skipped. The list is added only if it has at least the group name.
                        if (groupList.Count != 0 && !groupListList.Contains(groupList))
                        {
                            groupListList.Add(groupList);//グループごとのPrinterリストの保持
                        }

                        // The fresh list starts the next group and is passed by ref into the
                        // recursion, which may replace it again.
                        groupList = new List<string>();
                    }
                    //子ノードのチェック
                    this.PrinterGroupTotalPrepare(ref groupListList, ref groupList, treeNode.Nodes);
                }

            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
            finally
            {
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
        }

        private List<string> AddPrinterName(TreeNode node, List<string> groupList)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                if (groupList != null)
                {
                    groupList.Add(node.Name);

                }
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return groupList;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        #region 集計設定 ListBoxの制御に関するイベント

        /// <summary>
        ///  ラジオボタンのチェックに応じて集計対象リストの使用可否を切り替える
        /// </summary>
        private void SelectedRadioButtonChangedListItem()
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            // TotalListBox is enabled only in Select mode; in All mode Execute takes every entry,
            // so the list is disabled.
            if (SelectRadioButton.Checked)
            {
                TotalListBox.Enabled = true;//リストチェックボックス使用可能に
            }
            else//SelectRadioButtonにチェックない時
            {
                TotalListBox.Enabled = false;//リストチェックボックス使用不可能に
            }
            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// selectラジオボタンのチェック変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void SelectRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            // CheckedChanged fires both when the button is checked and when it is cleared, so
            // switching to All also passes here and disables the list.
            dataChangeFlag = true;
            this.SelectedRadioButtonChangedListItem();

            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// シートグラフリストのチェック変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void GraphListSheets_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Applies the shared rules in CheckListBox: the five-item limit and the pending
                // state for items not yet aggregated.
                this.CheckListBox(GraphListSheets, e);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Allﾗｼﾞｵﾎﾞﾀﾝクリック時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void AllRadioButton_Click(object sender, EventArgs e)
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            // In All mode every item is aggregated, so each graph list's pending items are
            // promoted to Checked.
            this.ChangeCheckedState(GraphListSheets);
            this.ChangeCheckedState(GraphListFees);
            this.ChangeCheckedState(GraphListTime);
            this.ChangeCheckedState(GraphListPages);
            this.ChangeCheckedState(GraphListJobs);

            // The check-all buttons act on TotalListBox only, which is disabled in All mode.
            this.AllCheckedButton.Enabled = false;
            this.AllNonCheckedButton.Enabled = false;
            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// 保留状態のチェックをチェック済みに変更(Allラジオボタン選択時)
        /// </summary>
        /// <param name="checkedListBox">チェックリストボックス</param>
        private void ChangeCheckedState(CheckedListBox checkedListBox)
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            try
            {
                // Promotes every Indeterminate item to Checked, with selectFlag raised around the
                // change. The resulting ItemCheck has CurrentValue Indeterminate, so CheckListBox
                // applies neither the limit nor the pending rule to it.
                for (int i = 0; i < checkedListBox.Items.Count; i++)
                {
                    if (checkedListBox.GetItemCheckState(i) == CheckState.Indeterminate)
                    {
                        this.selectFlag = true;
                        checkedListBox.SetItemCheckState(i, CheckState.Checked);
                        this.selectFlag = false;
                    }
                }
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// Selectラジオボタン押下時の処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void SelectRadioButton_Click(object sender, EventArgs e)
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            // Entering Select mode marks each graph item as pending when its aggregation item is
            // unchecked, then enables the check-all buttons.
            this.CheckIndeterminate(TotalListBox, GraphListSheets);
            this.CheckIndeterminate(TotalListBox, GraphListFees);
            this.CheckIndeterminate(TotalListBox, GraphListTime);
            this.CheckIndeterminate(TotalListBox, GraphListPages);
            this.CheckIndeterminate(TotalListBox, GraphListJobs);

            this.AllCheckedButton.Enabled = true;
            this.AllNonCheckedButton.Enabled = true;

            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// ２つのリストボックスから項目を見て保留の設定
        /// </summary>
        /// <param name="BaseCheckedListBox">集計対象リストボックス</param>
        /// <param name="TargetCheckedListBox">各グラフ対象リストボックス</param>
        private void CheckIndeterminate(CheckedListBox BaseCheckedListBox, CheckedListBox TargetCheckedListBox)
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            try
            {
                // Each graph item that is checked or pending becomes Indeterminate when
                // BaseCheckedListBox does not have it checked; items whose base item is checked
                // keep their state. The ItemCheck this raises has NewValue Indeterminate, which
                // CheckListBox leaves alone.
                for (int i = 0; i < TargetCheckedListBox.Items.Count; i++)
                {
                    if (TargetCheckedListBox.GetItemChecked(i))
                    {
                        if (!BaseCheckedListBox.CheckedItems.Contains(TargetCheckedListBox.Items[i]))
                        {
                            TargetCheckedListBox.SetItemCheckState(i, CheckState.Indeterminate);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// 集計対象リストボックスチェック変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void TotalListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            // ItemCheck fires before the change is applied, so e.NewValue is the state the item is
            // about to take.
            dataChangeFlag = true;

            // The item's text is looked up in the graph lists in the order Sheets, Fees, Time,
            // Pages, Jobs, and the change is mirrored into the first match. TotalListBox index i
            // shows LocalItemList entry i + 6, and entries 111 to 117 are in no graph list, so
            // they mirror nothing.
            String totalItemcheck = TotalListBox.Items[e.Index].ToString();

            //同じ項目を持つグラフリストのチェック状態を連動させる
            int index;
            // FindStringExact returns ListBox.NoMatches when no item matches; its comparison ignores
            // case.
            index = GraphListSheets.FindStringExact(totalItemcheck);
            if (index != ListBox.NoMatches)
            {
                CheckGraphListBox(GraphListSheets, e, index);
            }
            else
            {
                index = GraphListFees.FindStringExact(totalItemcheck);
                if (index != ListBox.NoMatches)
                {
                    CheckGraphListBox(GraphListFees, e, index);
                }
                else
                {
                    index = GraphListTime.FindStringExact(totalItemcheck);
                    if (index != ListBox.NoMatches)
                    {
                        this.CheckGraphListBox(GraphListTime, e, index);
                    }
                    else
                    {
                        index = GraphListPages.FindStringExact(totalItemcheck);
                        if (index != ListBox.NoMatches)
                        {
                            this.CheckGraphListBox(GraphListPages, e, index);
                        }
                        else
                        {
                            index = GraphListJobs.FindStringExact(totalItemcheck);
                            if (index != ListBox.NoMatches)
                            {
                                this.CheckGraphListBox(GraphListJobs, e, index);
                            }
                        }
                    }
                }
            }

            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }
        #endregion 

        #region 集計フォルダによるツリーの初期化

        /// <summary>
        /// CSVファイルを読み込みツリーを更新する
        /// </summary>
        /// <param name="files">ファイル一覧</param>
        /// <param name="select">ファイル選択からの読込か</param>
        private void UpdateTree2(String[] files, bool select)
        {
            // Loads CSV files into the tree with ArrayList Tags. GetPrinterNameIPList2 splits each
            // file into one DataTable per printer segment, and each segment is attached to the
            // node whose Name is printer(ip), or to a new NoGroup node. Tables reach treeFileList2
            // through the check logic. A file that throws while being read is skipped and the
            // later files are still loaded; the reader's flags report the error.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                String printer;
                String ip;
                DataTable logData = null;
                TreeNode[] printerKey;
                StringBuilder stringBuilder = new StringBuilder();
                List<DateTime> dateList = null; 
                // Reset once per call, then set again for each file before it is read.
                checkFlag = false;

                for (int i = 0; i < files.Length; i++)
                {
                    List<String> printerList = new List<String>();				
                    List<String> ipList = new List<String>();					
                    List<DataTable> dataList = new List<DataTable>();				

                    checkFlag = true;
                    // A file lacking the required columns returns false and adds nothing; its
                    // missing-column flags stay set for the warning box. A file with a format
                    // error sets csvFormatErr for that box and the next file is read.
                    bool readable;
                    try
                    {
                        readable = GetPrinterNameIPList2(files[i], ref printerList, ref ipList, ref dataList);  //csv読込み
                    }
                    catch (MyApplicationException)
                    {
                        continue;
                    }
                    if (readable)
                    {
                        for (int j = 0; j < printerList.Count; j++)
                        {
                            printer = printerList[j];                                    //プリンタ名＋ＩＰ＋Key作成
                            ip = ipList[j];
                            stringBuilder.Append(printer);
                            stringBuilder.Append("(");
                            stringBuilder.Append(ip);
                            stringBuilder.Append(")");
                            logData = dataList[j];
                            // Records the printer and file before the node lookup, skipping
                            // duplicates, so the progress label counts this file.
                            if (!repetitionList.Contains(stringBuilder.ToString()+"\n"+files[i]))
                            {
                                this.repetitionList.Add(stringBuilder.ToString() + "\n" + files[i]);
                            }
                            // Find matches node Names across all levels; the builder is emptied
                            // right after so the next segment builds its own key.
                            printerKey = this.PrinterTree.Nodes.Find(stringBuilder.ToString(), true);
                            stringBuilder.Remove(0, stringBuilder.Length);
                            if (printerKey.Length != 0)//集計フォルダにツリーが存在した時
                            {

                                // Months are computed and shown before AddFileToTag2 attaches the
                                // table. SetDateListToNode therefore merges them with the months
                                // of tables already on the node and replaces the old month text
                                // after the last colon; on a node's first file it appends :months
                                // instead.
                                dateList = GetDateListNode(logData);
                                SetDateListToNode(printerKey[0], dateList, false);
                                // Expands the printer's group so the loaded printer is visible.
                                printerKey[0].Parent.Expand();

                                // Attaches the file name and its table to the node's ArrayList
                                // Tag.
                                AddFileToTag2(printerKey[0], files[i], logData,checkFlag);        //ファイル名を追加

                                // Checking an unchecked node, through PrinterTree_AfterCheck and
                                // ChildrenCheck2, adds all its tables to treeFileList2 and counts
                                // it. An already checked node only needs the new table added.
                                if (!printerKey[0].Checked)
                                {
                                    printerKey[0].Checked = true;
                                }
                                else
                                {
                                    AddFileInCheck2(printerKey[0]);
                                }
                            }
                            else
                            {
                                // Printers missing from the group tree get a new NoGroup node
                                // carrying this table.
                                AddNoGroupPrinter2(printer, ip, files[i], logData);
                                checkFlag = false;
                                // Only file-dialog loads keep the NoGroup table in
                                // selectFileList2, which Execute merges into treeFileList2.
                                if (select && !selectFileList2.Contains(logData))
                                {
                                    selectFileList2.Add(logData);
                                }
                            }

                        }
                    }
                }
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (MyApplicationException)
            {
                //CSVの形式エラーはフラグに保持し、警告メッセージで通知する
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// CSVファイルからの読込2
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="printer">プリンタ名</param>
        /// <param name="ip">IPアドレス</param>
        /// <param name="logData">プリンタごとのログデータ</param>
        /// <returns>必要な列が存在した場合はtrue,存在しない場合はfalse</returns>
        private bool GetPrinterNameIPList2(string fileName, ref List<String> printer, ref List<String> ip, 
                                                    ref List<DataTable> logData)
        {
            // Splits one CSV into consecutive segments. Each segment is returned as a string-typed
            // DataTable with the header's columns, together with the printer and address of its
            // first row, in three index-aligned lists. Required columns are printer, address, a
            // title ending in the LogNo name, and at least one date column; without them it
            // returns false and flags the missing LogNo or date columns. Read errors set
            // csvFormatErr and rethrow.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam, "fileName", fileName);

                bool returnValue = false;

                // Column titles come from the resource definition, matching exported headers in
                // the active language.
                string printerColumn = ToolMenuForm.resourceDefine.ExportPrinter;
                string ipColumn = ToolMenuForm.resourceDefine.ExportAddress;
                string startDateColumn = ToolMenuForm.resourceDefine.ExportStartTime;
                string logAcDateColumn = ToolMenuForm.resourceDefine.ExportLogAcquireTime;
                string logNoColumn = ToolMenuForm.resourceDefine.ExportLogNo;

                int printerColumnIndex = -1;                        //列のインデックス(０起算)
                int ipColumnIndex = -1;
                int logNoColumnIndex = -1;
                int startDateColumnIndex = -1;
                int logAcDateColumnIndex = -1;
                // Index of the segment being filled; it also indexes logData.
                int segmentIndex = 0;
                //日本語か英語かで取得するファイルエンコードを変更
                string language = ToolMenuForm.resourceDefine.Language;

                TextFieldParser csvParser;
                // Files are read with the parser's default encoding for the English resources and
                // as Shift_JIS otherwise.
                if (language.Equals("English"))
                {
                    csvParser = new TextFieldParser(fileName);
                }
                else
                {
                    csvParser = new TextFieldParser(fileName, Encoding.GetEncoding("Shift_JIS"));
                }
                using (csvParser)
                {
                    //区切り文字で区切られていることを明示
                    csvParser.TextFieldType = FieldType.Delimited;
                    //区切り文字としてｶﾝﾏ（,）を指定
                    csvParser.SetDelimiters(",");

                    string[] columnTitles = csvParser.ReadFields();
                    // A file with no lines yields null here and is treated as lacking every
                    // column.
                    if(columnTitles != null)
                    {
                        // The scan runs over every title without stopping, so when a title
                        // repeats, the last matching column wins.
                        for (int i = 0; i < columnTitles.Length; i++)
                        {

                            if (columnTitles[i].Equals(startDateColumn))
                            {
                                startDateColumnIndex = i;
                            }
                            if (columnTitles[i].Equals(logAcDateColumn))
                            {
                                logAcDateColumnIndex = i;
                            }
                            if (columnTitles[i].Equals(printerColumn))            //PrinterNameの列のインデックスを取得
                            {
                                printerColumnIndex = i;
                            }
                            if (columnTitles[i].Equals(ipColumn))                 //IPNum列のインデックスを取得
                            {
                                ipColumnIndex = i;
                            }
                            // LogNo matches any title ending in the LogNo text, whereas the other
                            // columns need an exact match.
                            if (columnTitles[i].EndsWith(logNoColumn))            //LogNo列のインデックスを取得
                            {
                                logNoColumnIndex = i;
                            }

                            if (printerColumnIndex != -1 && ipColumnIndex != -1 && logNoColumnIndex != -1)
                            {
                                // Either date column is enough, since GetDateListNode can use the
                                // start time or the log-acquire time.
                                if (startDateColumnIndex != -1 || logAcDateColumnIndex != -1)
                                {
                                    returnValue = true;
                                }
                            }
                        }
                    }
                    //必要な列が列挙されていたら
                    if (returnValue)
                    {
                        string[] columns = csvParser.ReadFields();
                        // column holds the row that last started or continued a segment by number;
                        // each following row is compared with it.
                        string[] column = columns;
                        if (columns != null)
                        {
                            // segmentIndex is still 0 here, so the first data row always opens
                            // segment 0.
                            if (segmentIndex == 0)
                            {
                                printer.Add(columns[printerColumnIndex]);
                                ip.Add(columns[ipColumnIndex]);
                                DataTable newLogData = new DataTable();
                                newLogData = AddColumns(columnTitles, newLogData);
                                logData.Add(newLogData);
                                // Rows.Add fills columns by position. A row with more fields than
                                // the header throws, which is reported as a CSV format error.
                                logData[0].Rows.Add(columns);
                            }
                            while ((columns = csvParser.ReadFields()) != null)
                            {
                                string logNoBeforeTemp = column[logNoColumnIndex];
                                string logNAfterTemp = columns[logNoColumnIndex];
                                int logNoBefore = 0;
                                int logNoAfter = 0;
                                // An empty LogNo counts as 0; a non-numeric one makes int.Parse
                                // throw, which ends in the CSV format warning.
                                if (!String.IsNullOrEmpty(logNoBeforeTemp))
                                {
                                    logNoBefore = int.Parse(logNoBeforeTemp);
                                }
                                if (!String.IsNullOrEmpty(logNAfterTemp))
                                {
                                    logNoAfter = int.Parse(logNAfterTemp);
                                }

                                // A row continues the segment when printer and address match and
                                // its LogNo is one more than the reference row's. Example: rows
                                // (A,x,5), (A,x,6), (blank,blank,6), (A,x,8). Row 6 continues and
                                // becomes the reference, and the blank row numbered 6 joins
                                // without moving it. Row 8 skips 7, so it opens segment 1 for A
                                // even though the printer is unchanged.
                                if (column[printerColumnIndex].Equals(columns[printerColumnIndex]) &&
                                    column[ipColumnIndex].Equals(columns[ipColumnIndex]) &&
                                    logNoAfter == logNoBefore + 1)
                                {
                                    logData[segmentIndex].Rows.Add(columns);
                                    column = columns;
                                }
                                else if (String.IsNullOrEmpty(columns[printerColumnIndex]) &&
                                    String.IsNullOrEmpty(columns[ipColumnIndex]) &&
                                    column[logNoColumnIndex].Equals(columns[logNoColumnIndex]))
                                {
                                    // Rows with blank printer and address and the same LogNo stay
                                    // with the current segment; column is not advanced, so
                                    // numbering keeps following the last numbered row.
                                    logData[segmentIndex].Rows.Add(columns);
                                }
                                else
                                {
                                    // Any other row opens a new segment with its own printer,
                                    // address and table.
                                    printer.Add(columns[printerColumnIndex]);
                                    ip.Add(columns[ipColumnIndex]);
                                    DataTable newLogData = new DataTable();
                                    newLogData = AddColumns(columnTitles, newLogData);
                                    logData.Add(newLogData);
                                    segmentIndex++;
                                    logData[segmentIndex].Rows.Add(columns);
                                    column = columns;
                                }
                            }
                        }
                    }
                    //必要な列がなかった場合
                    else
                    {
                        // Records which required columns were missing so ShowWarningMessage can
                        // name them; a file missing only the printer or address column sets
                        // neither flag.
                        if (logNoColumnIndex == -1)
                        {
                            noLogNo = true;
                        }
                        if (startDateColumnIndex == -1 && logAcDateColumnIndex == -1)
                        {
                            noDate = true;
                        }
                    }

                    //ログの記録終了
                    TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Outparam + returnValue);
                    TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                    //終了
                    return returnValue;
                }

            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                // Stored before rethrowing so that ShowWarningMessage can still name the file
                // after UpdateTree2 catches the exception.
                csvFormatErr = true;
                errFileName = fileName;
                throw new MyApplicationException("1000", ex);
            }
        }

        /// <summary>
        /// ノードのﾁｪｯｸが'付ける'になった時実施関数２
        /// </summary>
        /// <param name="node">ログデータをタグに持つプリンターノード</param>
        private void AddFileInCheck2(TreeNode node)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // A Tag still holding a string is replaced by an empty ArrayList, which adds no
                // tables. The Tag must not be null: callers check it or have just set it.
                if (  node.Tag is string  )
                {
                    node.Tag = new ArrayList();
                }
                ArrayList list = (ArrayList)node.Tag;
                // ary[0] is the file-name list, so tables start at index 1.
                for( int j = 1 ; j < list.Count ; j++ )
                {
                    if (!this.treeFileList2.Contains((DataTable)list[j]))
                    {
                        this.treeFileList2.Add((DataTable)list[j]);
                    }
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// 子ノード全てのチェックを行う２
        /// </summary>
        /// <param name="node">対象ノード</param>
        /// <param name="check">チェックするか否か</param>
        private void ChildrenCheck2(TreeNode node, bool check)
        {
            // Keeps the collections in step with a node's check. Unchecking a printer removes its
            // repetition entries and tables and lowers checkCount. Checking a printer adds its
            // tables and repetition entries. Checking a group checks its direct children, whose
            // own AfterCheck continues downward.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam, "node.Text", node.Text, "check", check.ToString());

                if (!check)
                {//チェックを外した時
                    if (node.Tag != null)//タグが存在したら
                    {
                        // Tag layout, as written by AddFileToTag2 and AddNoGroupPrinter2: ary[0]
                        // is a List<string> of file paths and ary[1..] the DataTables in load
                        // order, one per path entry, so paths[i] belongs to ary[i + 1].
                        ArrayList ary = (ArrayList)node.Tag;

                        if (ary.Count > 0)
                        {
                            // Removes one key + newline + path entry per file, so those files no
                            // longer count in the progress label.
                            for (int i = 0; i < ((List<String>)ary[0]).Count; i++)
                            {
                                this.repetitionList.Remove(node.Name + "\n" + ((List<String>)ary[0])[i]);
                            }
                        }

                         for (int j = 1; j < ary.Count; j++)   //ファイルの数だけ繰り返し
                        {
                            selectFileList2.Remove((DataTable)ary[j]);
                            treeFileList2.Remove((DataTable)ary[j]);
                        }
                        // Mirrors the increment that PrinterTree_AfterCheck made when this printer
                        // was checked.
                        checkCount--;
                    }
                }
                else
                {//チェックする時
                    if (node.Tag != null)
                    {
                        // Tables are added first, then the repetition entries are restored without
                        // duplicates.
                        this.AddFileInCheck2(node);
                        ArrayList ary = (ArrayList)node.Tag;
                        if (ary.Count > 0)
                        {
                            for (int i = 0; i < ((List<String>)ary[0]).Count; i++)
                            {
                                if (!this.repetitionList.Contains(node.Name + "\n" + ((List<String>)ary[0])[i]))
                                {
                                    this.repetitionList.Add(node.Name + "\n" + ((List<String>)ary[0])[i]);
                                }
                                
                            }
                        }
                            
                    }
                    else
                    {
                        //子ノードをすべてチェックする
                        node = node.FirstNode;
                        // Checking a group checks every direct child. Unchecking a group, in the
                        // branch above, does not cascade.
                        if (node != null)
                        {
                            if (node.Tag == null)
                            {
                                node.Checked = true;
                            }
                            else
                            {
                                // An already checked printer is not set again, so checkCount,
                                // which PrinterTree_AfterCheck raises for each tagged node it sees
                                // checked, is not raised twice for one printer.
                                if (!node.Checked)
                                {
                                    node.Checked = true;
                                }
                            }
                            while ((node = node.NextNode) != null)
                            {
                                if (node.Tag == null)
                                {
                                    node.Checked = true;
                                }
                                else
                                {
                                    if (!node.Checked)
                                    {
                                        node.Checked = true;
                                    }
                                }
                            }
                        }
                    }
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// プリンタキーにファイルを追加２
        /// </summary>
        /// <param name="printerKey">プリンタキー</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="logData">ログデータ</param>
        /// <param name="checkFlag">チェック制御フラグ</param>
        private void AddFileToTag2(TreeNode printerKey, string fileName, DataTable logData, bool checkFlag)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Appends fileName to ary[0] and logData to the end, keeping paths and tables
                // aligned. Example: an empty ArrayList plus a.csv/T1 gives [[a.csv], T1]; adding
                // b.csv/T2 then gives [[a.csv, b.csv], T1, T2].
                if (printerKey.Tag is string)
                {
                    printerKey.Tag = new ArrayList();
                }
                ArrayList ary = (ArrayList)printerKey.Tag;
                if (ary.Count > 0)
                {
                    ((List<String>)ary[0]).Add(fileName);
                    ary.Add(logData);
                    printerKey.Tag = ary;
                }
                else
                {
                    // The first attach creates the path list that occupies slot 0.
                    List<string> fileNameList = new List<string>();
                    fileNameList.Add(fileName);
                    ary.Add(fileNameList);
                    ary.Add(logData);
                    printerKey.Tag = ary;
                    // On the first attach, the checkFlag field is also cleared.
                    this.checkFlag = false;
                }
                

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// nogroupにプリンタをログデータ付きで追加する２
        /// </summary>
        /// <param name="printer">プリンタ名</param>
        /// <param name="ip">アドレス</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="dataTable">ログデータ</param>
        private void AddNoGroupPrinter2(string printer, string ip, string fileName, DataTable dataTable)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Adds a NoGroup printer for a segment whose key is not in the tree. It carries
                // the same ArrayList Tag layout as grouped nodes, is checked, and is labelled with
                // its months.
                StringBuilder stringBuilder = new StringBuilder();
                //リストに追加
                stringBuilder.Append(printer);
                stringBuilder.Append("(");
                stringBuilder.Append(ip);
                stringBuilder.Append(")");

                // Nodes.Add(key, text) gives the node the Name printer(ip), used as the lookup and
                // repetition key; the Text gets months appended below.
                this.PrinterTree.Nodes[0].Nodes["NoGroup"].Nodes.Add(stringBuilder.ToString(), stringBuilder.ToString());
                String key = stringBuilder.ToString();

                //ファイル名リストとログデータをタグに保持させる
                ArrayList ary = new ArrayList();
                List<String> fileNameList = new List<string>();
                fileNameList.Add(fileName);
                ary.Add(fileNameList);
                ary.Add(dataTable);
                // The Tag is set before Checked, so the check handlers see a printer node:
                // checkCount rises and the table enters treeFileList2.
                this.PrinterTree.Nodes[0].Nodes["NoGroup"].Nodes[key].Tag = ary;
                this.PrinterTree.Nodes[0].Nodes["NoGroup"].Nodes[key].Checked = true;

                //ログの年月をノードに表示する
                List<DateTime> dateList = GetDateListNode(dataTable);
                // noGroupFlag true skips the merge with other tables, since this table is the only
                // one; the months are appended after a colon.
                this.SetDateListToNode(this.PrinterTree.Nodes[0].Nodes["NoGroup"].Nodes[key], dateList,true);
                this.PrinterTree.Nodes[0].Nodes["NoGroup"].Expand();
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        private DataTable AddColumns(string[] row, DataTable dataTable)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            for (int i = 0; i < row.Length; i++)
            {
                dataTable.Columns.Add(row[i], System.Type.GetType("System.String"));
            }
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            return dataTable;
        }
        #endregion


        /// <summary>
        /// 集計設定ファイルの確認と読込
        /// </summary>
        /// <param name="fileName">集計設定ファイルのPath</param>
        /// <param name="defaultSetting">デフォルトの設定か</param>
        /// <returns>読込結果。ファイルがなければ-2</returns>
        protected int CheckSettingFile(string fileName, int defaultSetting)
        {
            // Applies a settings file, or the default file if it is missing. The return is -2
            // after falling back; otherwise it is the result of ReadDefaultSettingFile, whose -1
            // callers report with Message_31.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam, "fileName", fileName);
                int returnValue = 0;

                if (!this.CheckSettingFileExist(fileName, defaultSetting))//ファイルがなかったら実行
                {
                    // -2 only reports the fallback; the result of reading the default file is not
                    // returned.
                    returnValue = -2;
                    TotalSetFileLabel.Text = ResourceUtil.GetResourceString("FileNameDefault");
                    // iniFile is redirected before the read, because ReadDefaultSettingFile reads
                    // whatever iniFile names.
                    SetIniFileToDefaultFile();
                    ReadDefaultSettingFile();
                }
                else
                {
                    // Only with defaultSetting 1 does the label show the file name and iniFile
                    // point to it.
                    if (defaultSetting == 1)
                    {
                        TotalSetFileLabel.Text = ResourceUtil.GetResourceString("TotalSetLabelFileName")
                                                 + Path.GetFileNameWithoutExtension(fileName);
                        iniFile = fileName;
                    }
                    returnValue = ReadDefaultSettingFile();							//読込む
                }
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Outparam, "returnValue", returnValue.ToString());

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return returnValue;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }

        }

        /// <summary>
        /// 集計設定ファイルをデフォルトの設定ファイルにする
        /// </summary>
        protected void SetIniFileToDefaultFile()
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // Points iniFile at the default settings file in the executable's folder without
                // checking that it exists.
                StringBuilder sb = new StringBuilder();
                sb.Append(FileUtil.ExePath);
                sb.Append(Path.DirectorySeparatorChar);
                sb.Append(FileUtil.RESULT_DEFAULT_FILE);
                iniFile = sb.ToString();

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// 集計設定ファイルの存在確認
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="type">0以外ならファイルがない時に警告を表示</param>
        /// <returns>存在が確認できればtrue、なければfalse</returns>
        protected bool CheckSettingFileExist(string fileName, int type)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam, "fileName", fileName);

                // Returns File.Exists for the path; with type other than 0, a missing file is also
                // announced at once with Message_30.
                bool exist = true;
                StringBuilder stringBuilder = new StringBuilder();
                if (!File.Exists(fileName))
                {
                    if (type != 0)
                    {
                        String warnMessage = ResourceUtil.GetResourceString("Message_30");
                        stringBuilder.Append(warnMessage);
                        stringBuilder.Append("\n");
                        // 警告メッセージのダイアログを表示
                        ShowWarningMessage(stringBuilder);
                    }
                    exist = false;
                }
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Outparam, "returnValue", exist.ToString());

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return exist;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }

        private List<DateTime> GetDateListNode(DataTable dataTable)
        {
            List<DateTime> dateList=null;
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                if (dataTable.Columns.Contains(ToolMenuForm.resourceDefine.ExportStartTime))
                {
                    dateList = GetDateListFromColumn(dataTable, ToolMenuForm.resourceDefine.ExportStartTime, ToolMenuForm.resourceDefine.ExportLogAcquireTime);

                }
                else
                {
                    dateList = GetDateListFromColumn(dataTable, ToolMenuForm.resourceDefine.ExportLogAcquireTime);
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return dateList;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        private List<DateTime> GetDateListFromColumn(DataTable dataTable, string columnName)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam, "columnName", columnName);

                string str = null;
                DateTime temp;
                List<DateTime> dateList = new List<DateTime>();

                for (int i = 0; i < dataTable.Rows.Count; i++)                    //ログの行数だけ操作
                {
                    str = dataTable.Rows[i][columnName].ToString();
                    try
                    {
                        temp = DateTime.Parse(str);
                        // Formatting as yyyy/MM and parsing back drops the day and time. The slash
                        // stands for the culture's date separator, and both steps use the current
                        // culture.
                        str = temp.ToString("yyyy/MM");
                        temp = DateTime.Parse(str);
                        if (!dateList.Contains(temp))
                        {
                            dateList.Add(temp);
                        }
                    }
                    catch (Exception ex)
                    {
                        TraceUtil.WriteLog(TraceEventType.Information, ex.ToString()); 
                    }
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return dateList;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        private List<DateTime> GetDateListFromColumn(DataTable dataTable, string columnName1, string columnName2)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                string dateTemp = null;
                DateTime temp;
                List<DateTime> dateList = new List<DateTime>();
                
                for (int i = 0; i < dataTable.Rows.Count; i++)                    //ログの行数だけ操作
                {
                    dateTemp = dataTable.Rows[i][columnName1].ToString();
                    if (String.IsNullOrEmpty(dateTemp) && dataTable.Columns.Contains(columnName2))
                    {
                        dateTemp = dataTable.Rows[i][columnName2].ToString();
                    }
                    try
                    {
                        temp = DateTime.Parse(dateTemp);
                        // Normalises to the first of the month, as in the one-column overload, so
                        // equal months compare equal.
                        dateTemp = temp.ToString("yyyy/MM");
                        temp = DateTime.Parse(dateTemp);
                        if (!dateList.Contains(temp))
                        {
                            dateList.Add(temp);
                        }
                    }
                    catch (Exception ex)
                    {
                        TraceUtil.WriteLog(TraceEventType.Information, ex.ToString());
                    }
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return dateList;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// Treeに日付を保持させる
        /// </summary>
        /// <param name="node">対象ノード</param>
        /// <param name="dateList">日付リスト</param>
        /// <param name="noGroupFlag">所属なしに追加したノードか</param>
        private void SetDateListToNode(TreeNode node, List<DateTime> dateList, bool noGroupFlag)
        {
            // Updates a printer node's label with the months covered by all its tables. It merges
            // the new months with those of tables already on the node, sorts them, compresses them
            // into text and rewrites the label.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                List<DateTime> lastDateList = null;
                string setDate=null;
                bool dataTableExistFlag = false;
                if (node.Tag is String)
                {
                    node.Tag = new ArrayList();
                }
                ArrayList ary = (ArrayList)node.Tag;
                if (!noGroupFlag)
                {
                    // Slot 0 holds the file names, so existing tables start at index 1; finding
                    // any table sets dataTableExistFlag.
                    for (int i = 1; i < ary.Count; i++)
                    {
                        dataTableExistFlag = true;
                        lastDateList = GetDateListNode((DataTable)ary[i]);
                        for (int j = 0; j < lastDateList.Count; j++)
                        {
                            if (!dateList.Contains(lastDateList[j]))
                            {
                                dateList.Add(lastDateList[j]);
                            }
                        }
                    }
                }
                // Sorting is needed because EditSetDate detects runs by comparing neighbours.
                dateList.Sort();
                setDate=EditSetDate(dateList);
                
                // The flag decides whether old month text is replaced or new text appended.
                SetDateStringToNode(node,setDate,dataTableExistFlag);
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        private void ReadTotalSettingFileButton_Click(object sender, EventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                using (OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog())
                {
                    dlg.Filter = ResourceUtil.GetResourceString("FILTER_CONF");
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        iniFile = dlg.FileName;
                        if (this.CheckSettingFile(dlg.FileName, 1) == -1)
                        {
                            MessageBox.Show(ResourceUtil.GetResourceString("Message_31"), this.Text, 
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        private string EditSetDate(List<DateTime> dateList)
        {
            StringBuilder sb;
            bool continueFlag;
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                sb = new StringBuilder();
                continueFlag = false;
                if (dateList != null && dateList.Count > 0)
                {
                    sb.Append(dateList[0].ToString("yyyy/MM"));
                    for (int i = 0; i < dateList.Count - 1; i++)
                    {
                        // AddMonths(1).Equals relies on values normalised to the first of the
                        // month at midnight, as GetDateListFromColumn produces.
                        if (dateList[i].AddMonths(1).Equals(dateList[i + 1]))//連続する月
                        {
                            continueFlag = true;
                        }
                        else
                        {
                            sb = EditString(sb, continueFlag, dateList[i], dateList[i + 1]);
                            continueFlag = false;
                        }
                    }
                }
                // Closes a run that lasts to the final month.
                if (continueFlag)
                {
                    sb.Append("~");
                    sb.Append(dateList[dateList.Count - 1].ToString("yyyy/MM"));
                }
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return sb.ToString();
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        private StringBuilder EditString(StringBuilder sb, bool continueFlag, DateTime preDateTime, DateTime dateTime)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                if (continueFlag)
                {
                    sb.Append("~");
                    sb.Append(preDateTime.ToString("yyyy/MM"));
                }
                sb.Append(",");
                sb.Append(dateTime.ToString("yyyy/MM"));
                
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return sb;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        private void SetDateStringToNode(TreeNode node, string setString, bool dataTableExistFlag)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                if (!String.IsNullOrEmpty(setString))
                {
                    if (dataTableExistFlag)
                    {
                        node.Text = node.Text.Substring(0, node.Text.LastIndexOf(':') + 1) + setString;
                    }
                    else
                    {
                        node.Text = node.Text + ":" + setString;
                    }
                }
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// 集計リストボックス変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void ClassListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            // Any category change marks the configuration as changed.
            dataChangeFlag = true;

            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }         

        /// <summary>
        /// JAラジオボタン変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void JARadioButton_CheckedChanged(object sender, EventArgs e)
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            // A change of the JA radio button marks the configuration as changed.
            dataChangeFlag = true;

            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }        

        /// <summary>
        /// カスタムコンボボックス変更時
        /// </summary>
        protected void CustomComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            // Combo box changes mark the configuration as changed.
            dataChangeFlag = true;
            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// GraphListRadioButton変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void GraphListRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            // View mode changes mark the configuration as changed; this handler runs both when the
            // button is checked and when it is cleared.
            dataChangeFlag = true;

            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// GraphRadioButton変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void GraphRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            // Same change tracking as the other view buttons.
            dataChangeFlag = true;

            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// ListRadioButton変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void ListRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            // Same change tracking as the other view buttons.
            dataChangeFlag = true;
            
            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// CSV読込時の警告を追加し、警告メッセージボックスを表示する
        /// </summary>
        /// <param name="sb">表示するメッセージ</param>
        private void ShowWarningMessage(StringBuilder sb)
        {
            //ログの記録開始
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            // Appends CSV warnings to whatever the caller put in sb, then shows one box if there
            // is any text. A format error is reported alone, naming its file, and clears all three
            // flags. Otherwise the missing-date and missing-LogNo warnings are added, and each
            // flag is reset once reported.
            if (!csvFormatErr)
            {
                if (noDate)
                {
                    sb.Append(ResourceUtil.GetResourceString("Message_22"));
                    sb.Append("\n");
                    noDate = false;
                }
                if (noLogNo)
                {
                    sb.Append(ResourceUtil.GetResourceString("Message_21"));
                    sb.Append("\n");
                    noLogNo = false;
                }
            }
            if (csvFormatErr)
            {
                sb.Append(ResourceUtil.GetResourceString("Message_40"));
                sb.Append("\n");
                sb.Append("(");
                sb.Append(errFileName);
                sb.Append(")");
                sb.Append("\n");
                csvFormatErr = false;
                noDate = false;
                noLogNo = false;
                errFileName = null;
            }

            // Nothing is shown when neither the caller nor the CSV flags supplied text.
            if (sb.Length > 0)
            {
                // 警告メッセージのダイアログを表示
                MessageBox.Show(sb.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            //ログの記録終了
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        #endregion

        #region リストボックスにアイテムを追加する
        /// <summary>
        /// 集計対象リストボックスにアイテムを追加する
        /// </summary>
        protected void SetListBoxItems()
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // TotalListBox gets LocalItemList entries 6 to 190 in order, 185 items, so index i
                // shows entry i + 6. The graph lists draw on the same entries, and Execute uses
                // these positions as indices.
                this.TotalListBox.Items.Clear();
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[6]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[7]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[8]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[9]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[10]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[11]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[12]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[13]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[14]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[15]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[16]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[17]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[18]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[19]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[20]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[21]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[22]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[23]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[24]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[25]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[26]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[27]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[28]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[29]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[30]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[31]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[32]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[33]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[34]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[35]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[36]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[37]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[38]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[39]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[40]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[41]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[42]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[43]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[44]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[45]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[46]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[47]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[48]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[49]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[50]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[51]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[52]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[53]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[54]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[55]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[56]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[57]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[58]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[59]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[60]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[61]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[62]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[63]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[64]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[65]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[66]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[67]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[68]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[69]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[70]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[71]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[72]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[73]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[74]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[75]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[76]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[77]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[78]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[79]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[80]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[81]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[82]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[83]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[84]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[85]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[86]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[87]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[88]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[89]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[90]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[91]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[92]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[93]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[94]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[95]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[96]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[97]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[98]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[99]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[100]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[101]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[102]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[103]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[104]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[105]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[106]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[107]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[108]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[109]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[110]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[111]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[112]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[113]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[114]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[115]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[116]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[117]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[118]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[119]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[120]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[121]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[122]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[123]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[124]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[125]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[126]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[127]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[128]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[129]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[130]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[131]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[132]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[133]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[134]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[135]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[136]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[137]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[138]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[139]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[140]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[141]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[142]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[143]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[144]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[145]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[146]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[147]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[148]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[149]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[150]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[151]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[152]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[153]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[154]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[155]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[156]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[157]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[158]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[159]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[160]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[161]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[162]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[163]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[164]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[165]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[166]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[167]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[168]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[169]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[170]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[171]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[172]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[173]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[174]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[175]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[176]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[177]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[178]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[179]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[180]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[181]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[182]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[183]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[184]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[185]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[186]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[187]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[188]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[189]);
                this.TotalListBox.Items.Add(ResourceUtil.LocalItemList[190]);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
            finally { }
        }

        /// <summary>
        /// 費用グラフリストボックスにアイテムを追加する
        /// </summary>
        protected void SetFeesListBoxItems()
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // The fee list holds only entry 6, which is TotalListBox index 0.
                this.GraphListFees.Items.Clear();
                this.GraphListFees.Items.Add(ResourceUtil.LocalItemList[6]);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
            finally { }
        }

        /// <summary>
        /// ページグラフリストボックスにアイテムを追加する
        /// </summary>
        protected void SetPagesListBoxItems()
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // The page list holds 30 entries: 23 to 25, 87 to 110, 154, 155 and 190.
                this.GraphListPages.Items.Clear();
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[23]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[24]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[25]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[87]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[88]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[89]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[90]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[91]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[92]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[93]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[94]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[95]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[96]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[97]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[98]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[99]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[100]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[101]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[102]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[103]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[104]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[105]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[106]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[107]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[108]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[109]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[110]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[154]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[155]);
                this.GraphListPages.Items.Add(ResourceUtil.LocalItemList[190]);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
            finally { }
        }

        /// <summary>
        /// シートグラフリストボックスにアイテムを追加する
        /// </summary>
        protected void SetSheetsListBoxItems()
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // The sheet list holds 94 entries: 7 to 20, 22, 37 to 79 and 118 to 153. Entry 21
                // belongs to the job list instead.
                this.GraphListSheets.Items.Clear();
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[7]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[8]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[9]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[10]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[11]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[12]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[13]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[14]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[15]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[16]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[17]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[18]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[19]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[20]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[22]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[37]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[38]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[39]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[40]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[41]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[42]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[43]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[44]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[45]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[46]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[47]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[48]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[49]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[50]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[51]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[52]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[53]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[54]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[55]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[56]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[57]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[58]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[59]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[60]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[61]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[62]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[63]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[64]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[65]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[66]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[67]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[68]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[69]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[70]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[71]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[72]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[73]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[74]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[75]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[76]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[77]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[78]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[79]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[118]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[119]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[120]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[121]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[122]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[123]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[124]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[125]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[126]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[127]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[128]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[129]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[130]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[131]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[132]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[133]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[134]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[135]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[136]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[137]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[138]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[139]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[140]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[141]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[142]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[143]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[144]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[145]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[146]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[147]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[148]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[149]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[150]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[151]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[152]);
                this.GraphListSheets.Items.Add(ResourceUtil.LocalItemList[153]);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
            finally { }
        }

        /// <summary>
        /// ＪＯＢグラフリストボックスにアイテムを追加する
        /// </summary>
        protected void SetJobsListBoxItems()
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // The job list holds 51 entries: 21, 27 to 36, 80 to 86, 156 to 180 and 182 to
                // 189. Entry 181 belongs to the time list.
                this.GraphListJobs.Items.Clear();
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[21]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[27]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[28]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[29]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[30]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[31]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[32]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[33]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[34]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[35]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[36]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[80]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[81]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[82]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[83]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[84]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[85]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[86]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[156]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[157]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[158]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[159]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[160]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[161]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[162]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[163]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[164]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[165]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[166]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[167]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[168]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[169]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[170]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[171]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[172]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[173]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[174]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[175]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[176]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[177]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[178]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[179]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[180]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[182]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[183]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[184]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[185]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[186]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[187]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[188]);
                this.GraphListJobs.Items.Add(ResourceUtil.LocalItemList[189]);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
            finally { }
        }

        /// <summary>
        /// 時間グラフリストボックスにアイテムを追加する
        /// </summary>
        protected void SetTimesListBoxItems()
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // The time list holds entries 26 and 181.
                this.GraphListTime.Items.Clear();

                this.GraphListTime.Items.Add(ResourceUtil.LocalItemList[26]);
                this.GraphListTime.Items.Add(ResourceUtil.LocalItemList[181]);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
            finally { }
        }

        /// <summary>
        /// ClassListBoxにアイテムを追加する
        /// </summary>
        protected void SetClassListBoxItems()
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Order matters: Execute sets printerFlag by position, and position 1, the
                // PrinterGroup resource string, triggers group collection. LocalItemList entries 2
                // and 1 go to positions 2 and 3, and the UserGroup resource string goes to
                // position 4.
                this.ClassListBox.Items.Clear();
                this.ClassListBox.Items.Add(ResourceUtil.LocalItemList[0]);
                this.ClassListBox.Items.Add(ResourceUtil.GetResourceString("PrinterGroup", false));
                this.ClassListBox.Items.Add(ResourceUtil.LocalItemList[2]);
                this.ClassListBox.Items.Add(ResourceUtil.LocalItemList[1]);
                this.ClassListBox.Items.Add(ResourceUtil.GetResourceString("UserGroup", false));
                this.ClassListBox.Items.Add(ResourceUtil.LocalItemList[3]);
                this.ClassListBox.Items.Add(ResourceUtil.LocalItemList[4]);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
            finally { }
        }
        #endregion

        #region 集計に使用する項目名の変換
        /// <summary>
        /// ログ表内の名称を取得
        /// </summary>
        /// <param name="indexList">リストのインデックスリスト</param>
        /// <returns>リストの対象表項目名リスト</returns>
        protected List<string> ChangeNameForLog(List<int> indexList)
        {
            // Maps each index to the entry at the same position in ResourceUtil.LogItemList,
            // keeping input order and duplicates. An index past the end throws and is wrapped with
            // code 1000.
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                List<string> nameList = new List<string>();
                for (int i = 0; i < indexList.Count; i++)
                {
                    nameList.Add(ResourceUtil.LogItemList[indexList[i]]);
                }
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return nameList;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
            finally { }
        }

        /// <summary>
        /// 選択されているグラフ項目をリストにつなげる
        /// </summary>
        /// <param name="graphList">グラフ項目リスト</param>
        /// <param name="checkedTargetListBox">グラフ対象リストボックス</param>
        private List<string> AppendCheckedIndex(List<string> graphList, CheckedListBox checkedTargetListBox)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Appends the display text of each checked or pending item, in list order, to
                // graphList and returns the same list object.
                List<int> tempArrayList = new List<int>();
                tempArrayList = GetCheckedIndex(checkedTargetListBox, false);
                //グラフリストボックスの項目をgraphListにコピーする
                int indexTemp = 0;
                for (int i = 0; i < tempArrayList.Count; i++)
                {
                    indexTemp = tempArrayList[i];
                    graphList.Add(checkedTargetListBox.Items[indexTemp].ToString());
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return graphList;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// グラフ対象項目の集計対象リスト内のインデックスを取得する
        /// </summary>
        /// <param name="graphList">グラフ対象リスト</param>
        /// <returns>集計対象リストに存在する項目のインデックス</returns>
        private List<int> ChangeListForTotalList(List<string> graphList)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Returns the TotalListBox index of each graph name in graphList order, skipping
                // names not found. Names shown at indices 3 and 7 plus one absent name give [3,
                // 7].
                List<int> index = new List<int>();
                int indexTemp = 0;
                for (int i = 0; i < graphList.Count; i++)
                {
                    indexTemp = TotalListBox.FindStringExact(graphList[i]);
                    if (indexTemp != ListBox.NoMatches)
                    {
                        index.Add(indexTemp);
                    }
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return index;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }
        #endregion

        /// <summary>
        /// 集計対象リストのチェックに合わせてグラフリストの項目のチェック状態を変更する
        /// </summary>
        /// <param name="checkedListBox">リストボックスの制御対象</param>
        /// <param name="e">ItemCheckEventArgs</param>
        /// <param name="index">対象番号</param>
        protected void CheckGraphListBox(CheckedListBox checkedListBox, ItemCheckEventArgs e, int index)
        {
            // Mirrors a TotalListBox change into one graph item. When the aggregation item is
            // checked, a pending graph item becomes Checked.
            if (e.NewValue == CheckState.Checked)
            {
                if (checkedListBox.GetItemCheckState(index) == CheckState.Indeterminate)
                {
                    // selectFlag is raised around the promotion, which CheckListBox reads.
                    this.selectFlag = true;
                    checkedListBox.SetItemCheckState(index, CheckState.Checked);
                    this.selectFlag = false;
                    // Returns so that a promoted item is not handled again.
                    return;
                }
            }
            else
            {
                // Unchecking an aggregation item turns its checked graph item into pending rather
                // than unchecked, so the graph choice is kept and is promoted again if the item is
                // rechecked.
                if (checkedListBox.GetItemCheckState(index) == CheckState.Checked)
                {
                    checkedListBox.SetItemCheckState(index, CheckState.Indeterminate);
                }
            }
        }

        /// <summary>
        /// GraphListPages変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void GraphListPages_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Applies the shared rules in CheckListBox.
                this.CheckListBox(GraphListPages, e);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///  GraphListFees変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void GraphListFees_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Applies the shared rules in CheckListBox.
                this.CheckListBox(GraphListFees, e);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// GraphListTime変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void GraphListTime_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Applies the shared rules in CheckListBox.
                this.CheckListBox(GraphListTime, e);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// GraphListJobs変更時
        /// </summary>
        /// <param name="sender">GraphListJobs</param>
        /// <param name="e">EventArgs</param>
        protected void GraphListJobs_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Applies the shared rules in CheckListBox.
                this.CheckListBox(GraphListJobs, e);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// グラフリストボックスのチェックを判定する
        /// </summary>
        /// <param name="checkedListBox">チェックリストボックス</param>
        /// <param name="e">ItemCheckEventArgs</param>
        protected void CheckListBox(CheckedListBox checkedListBox, ItemCheckEventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                dataChangeFlag = true;

                // Only fresh checks are vetted: a change from Indeterminate to Checked is a
                // promotion done by code and passes unchanged.
                if (e.NewValue == CheckState.Checked && e.CurrentValue != CheckState.Indeterminate)
                {
                    // Refuses the check when the list already has five checked or pending items.
                    if (!CheckItemCount(checkedListBox, 5))//上限を超えたらはじく
                    {
                        MessageBox.Show(ResourceUtil.GetResourceString("Message_36"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Changing e.NewValue inside ItemCheck replaces the state the list is
                        // about to apply, so the item stays unchecked.
                        e.NewValue = CheckState.Unchecked;
                    }
                    else
                    {
                        string itemText = checkedListBox.GetItemText(checkedListBox.Items[e.Index]);
                        int index = TotalListBox.FindStringExact(itemText);
                        //集計対象リストにチェックがなければ保留にする
                        if (!AllRadioButton.Checked && !TotalListBox.GetItemChecked(index) && !selectFlag)
                        {
                            e.NewValue = CheckState.Indeterminate;
                            selectFlag = false;
                        }
                    }
                }
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// ﾁｪｯｸの項目数確認
        /// </summary>
        /// <param name="targetListBox">項目数確認を行うリストボックス</param>
        /// <param name="limmitCount">項目数の上限</param>
        /// <returns>新たにチェックできるならtrue、上限に達していればfalse</returns>
        protected static bool CheckItemCount(CheckedListBox targetListBox, int limmitCount)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                bool returnValue = true;
                // During ItemCheck, CheckedItems does not yet include the item being checked, and
                // it also counts pending items. With limmitCount 5, five items already checked or
                // pending give 5 > 4, so the sixth is refused.
                if (targetListBox.CheckedItems.Count > limmitCount - 1)
                {
                    returnValue = false;
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return returnValue;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// シート数チェックＢＯＸ変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void SheetsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                dataChangeFlag = true;
                // Enables or disables the sheet list according to the box and enforces the
                // category limit.
                this.CheckCheckBox(SheetsCheckBox, GraphListSheets, e);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 費用チェックＢＯＸ変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void FeesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                dataChangeFlag = true;
                // Enables or disables the fee list and enforces the category limit.
                this.CheckCheckBox(FeesCheckBox, GraphListFees, e);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 時間チェックＢＯＸ変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void TimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                dataChangeFlag = true;
                // Enables or disables the time list and enforces the category limit.
                this.CheckCheckBox(TimeCheckBox, GraphListTime, e);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ページチェックＢＯＸ変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void PagesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                dataChangeFlag = true;
                // Enables or disables the page list and enforces the category limit.
                this.CheckCheckBox(PagesCheckBox, GraphListPages, e);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// JOBチェックＢＯＸ変更時
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void JobsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                dataChangeFlag = true;
                // Enables or disables the job list and enforces the category limit.
                this.CheckCheckBox(JobsCheckBox, GraphListJobs, e);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ﾁｪｯｸﾎﾞｯｸｽのﾁｪｯｸ状態の確認
        /// </summary>
        /// <param name="checkedCheckBox">対象のチェックボックス</param>
        /// <param name="checkedListBox">チェックボックスのリストボックス</param>
        /// <param name="e">EventArgs</param>
        protected void CheckCheckBox(CheckBox checkedCheckBox, CheckedListBox checkedListBox, EventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Clearing a category disables its list. Checking one enables the list if at most
                // four categories are checked. Otherwise the box is cleared again and a warning is
                // shown: with four categories on, checking the fifth is refused.
                if (!checkedCheckBox.Checked)
                {
                    checkedListBox.Enabled = false;
                }
                else if (this.CheckCategoryCount(4))
                {
                    checkedListBox.Enabled = true;
                }
                else
                {
                    // Clearing the box raises CheckedChanged again, which takes the first branch
                    // and disables the list.
                    checkedCheckBox.Checked = false;
                    MessageBox.Show(ResourceUtil.GetResourceString("Message_35"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }
        /// <summary>
        /// グラフカテゴリの選択数確認
        /// </summary>
        /// <param name="limmitCount">選択数の上限</param>
        /// <returns>選択数が上限を超えればfalse、超えなければtrue</returns>
        protected virtual bool CheckCategoryCount(int limmitCount)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Counts the checked category boxes, including one just checked, because the count
                // runs from CheckedChanged. With limit 4, the fifth of the five boxes is refused.
                // The method is virtual, so an override replaces this count.
                bool returnValue = true;
                int categories = 0;                 //グラフタブで現在チェックされている項目数
                if (SheetsCheckBox.Checked)
                {
                    categories++;
                }
                if (FeesCheckBox.Checked)
                {
                    categories++;
                }
                if (TimeCheckBox.Checked)
                {
                    categories++;
                }
                if (PagesCheckBox.Checked)
                {
                    categories++;
                }
                if (JobsCheckBox.Checked)
                {
                    categories++;
                }
                if (categories > limmitCount)      //チェックされている項目数が、上限値を超える場合
                {
                    returnValue = false;
                }
                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return returnValue;
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// リストボックス項目の全解除
        /// </summary>
        /// <param name="checkedListBox">クリアを行うチェックボックス</param>
        protected void ClearCheckedListBox(CheckedListBox checkedListBox)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Unchecks every item one by one. Each SetItemChecked raises ItemCheck, so on
                // TotalListBox the mirroring turns checked graph items into pending ones.
                for (int i = 0; i < checkedListBox.Items.Count; i++)            //リストボックスの項目数分だけ繰り返し
                {
                    checkedListBox.SetItemChecked(i, false);
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// リストチェックボックスのチェック全解除
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void AllNonCheckedButton_Click(object sender, EventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Clearing TotalListBox leaves graph choices as pending instead of removing them.
                this.ClearCheckedListBox(TotalListBox);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// リストチェックボックスのチェック全選択
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        protected void AllCheckedButton_Click(object sender, EventArgs e)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Checking every aggregation item promotes all pending graph items back to
                // Checked.
                AllCheckCheckedListBox(TotalListBox);

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //ユーザー向けメッセージ
                MessageUtil.ShowMessage("Message_18", ex, "1000",
                    this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// リストボックス項目の全選択
        /// </summary>
        /// <param name="checkedListBox">全選択を行うチェックボックス</param>
        protected void AllCheckCheckedListBox(CheckedListBox checkedListBox)
        {
            try
            {
                //ログの記録開始
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
               
                // Checks every item. On TotalListBox each check raises ItemCheck and promotes the
                // matching pending graph item.
                for (int i = 0; i < checkedListBox.Items.Count; i++)            //リストボックスの項目数分だけ繰り返し
                {
                    checkedListBox.SetItemChecked(i, true);
                }

                //ログの記録終了
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                //ログの記録
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                //例外を上位に投げる
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when it exists and disposal is explicit,
            // then the base form disposes its own controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
#region Windows Form Designer 生成のコード

        /// <summary>
        /// 基底クラスのコントロールにイベントと設定を追加する
        /// </summary>
        private void InitializeComponent()
        {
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
            this.SuspendLayout();
            // 
            // CancelButtonOriginal
            // 
            this.CancelButtonOriginal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButtonOriginal.Click += new System.EventHandler(this.CancelButtonOriginal_Click);

            // OKButton
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);

            // ListRadioButton
            this.ListRadioButton.CheckedChanged += new System.EventHandler(ListRadioButton_CheckedChanged);

            // GraphRadioButton
            this.GraphRadioButton.CheckedChanged += new System.EventHandler(this.GraphRadioButton_CheckedChanged);

            // GraphListRadioButton
            this.GraphListRadioButton.CheckedChanged += new System.EventHandler(this.GraphListRadioButton_CheckedChanged);

            // SelectRadioButton
            this.SelectRadioButton.Click += new System.EventHandler(this.SelectRadioButton_Click);
            this.SelectRadioButton.CheckedChanged += new System.EventHandler(this.SelectRadioButton_CheckedChanged);

            // AllRadioButton
            this.AllRadioButton.Click += new System.EventHandler(this.AllRadioButton_Click);

            // totalListBox
            this.TotalListBox.CheckOnClick = true;
            this.TotalListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.TotalListBox_ItemCheck);
               
            // printerTree
            this.PrinterTree.LineColor = System.Drawing.Color.Black;
            this.PrinterTree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.PrinterTree_AfterCheck);
            
            // graphListSheets
            this.GraphListSheets.CheckOnClick = true;
            this.GraphListSheets.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.GraphListSheets_ItemCheck);
            
            // classListBox
            this.ClassListBox.CheckOnClick = true;
            this.ClassListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ClassListBox_ItemCheck);
            
            //custom
            this.CustomComboBox.SelectedValueChanged += new EventHandler(CustomComboBox_SelectedValueChanged);

            // JARadioButton
            this.JARadioButton.CheckedChanged += new System.EventHandler(this.JARadioButton_CheckedChanged);

            // FileSetButton
            this.FileSetButton.Click += new System.EventHandler(this.FileSetButton_Click);

            // ReadTotalSettingFileButton
            this.ReadTotalSettingFileButton.Click += new System.EventHandler(this.ReadTotalSettingFileButton_Click);

            // pagesBox
            this.PagesCheckBox.CheckedChanged += new System.EventHandler(this.PagesCheckBox_CheckedChanged);
            
            // FeesBox
            this.FeesCheckBox.CheckedChanged += new System.EventHandler(this.FeesCheckBox_CheckedChanged);
            
            // timeBox
            this.TimeCheckBox.CheckedChanged += new System.EventHandler(this.TimeCheckBox_CheckedChanged);
            
            // jobsBox
            this.JobsCheckBox.CheckedChanged += new System.EventHandler(this.JobsCheckBox_CheckedChanged);
            
            // sheetsBox
            this.SheetsCheckBox.CheckedChanged += new System.EventHandler(this.SheetsCheckBox_CheckedChanged);
            
            // graphListFees
            this.GraphListFees.CheckOnClick = true;
            this.GraphListFees.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.GraphListFees_ItemCheck);
            
            // graphListTime
            this.GraphListTime.CheckOnClick = true;
            this.GraphListTime.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.GraphListTime_ItemCheck);
            
            // graphListPages
            this.GraphListPages.CheckOnClick = true;
            this.GraphListPages.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.GraphListPages_ItemCheck);
            
            // graphListJobs
            this.GraphListJobs.CheckOnClick = true;
            this.GraphListJobs.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.GraphListJobs_ItemCheck);
            
     
            //AllNonCheckedButton
            this.AllNonCheckedButton.Click += new System.EventHandler(this.AllNonCheckedButton_Click);
            
            //AllcheckedButton
            this.AllCheckedButton.Click += new System.EventHandler(this.AllCheckedButton_Click);
            // 
            // TotalSetForm
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelButtonOriginal;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "TotalSetForm";
            this.Load += new System.EventHandler(this.TotalSetForm_Load);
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
            this.ResumeLayout(false);
        }
        #endregion

    }
}

/*
 * Lets the user choose which result items appear in the totals list and in each of the five
 * graphs, then writes those choices back to a ResultForm. The constructor fills ListViewListBox
 * from resultForm.Total.ItemList and puts each item into a graph box only when the matching
 * inherited GraphList box also holds it. Checks are restored from resultForm.EditTotal and the
 * CheckBoxState arrays. While the dialog is open, the ItemCheck handlers hold the totals list near
 * 20 checked items and pass each graph box through CheckListBoxSet. ListViewListBox_ItemCheck sets
 * itemOverMessageFlg, and CheckMessage reads it when OK is pressed. Only after CheckMessage passes
 * does ItemSetOKButton_Click build the removed and kept lists, store them on resultForm, call
 * UpdateForm and close.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.Reporting.WinForms;
using VelleVik.Util;

namespace VelleVik
{
    /// 集計項目設定画面クラス
    public class ItemSettingForm : TotalSetForm
    {
        /// 結果画面インスタンス
        private ResultForm resultForm;
        /// 課金アイテム文字列
        private string chargeString;
        /// 集計リスト最大超過確認フラグ
        private bool itemOverMessageFlg = false;
        /// チェックボックス確認フラグ
        private bool checkOKButtonFlg = true;
        /// <summary>
        /// Designer container; Dispose releases it only when disposing is true and it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region コントロール宣言
        /// <summary>
        /// Graph item box for sheets. Like the Fees, Time, Pages and Jobs boxes below, it is
        /// created disabled, gets only items also found in its inherited GraphList counterpart, and
        /// sends every ItemCheck through CheckListBoxSet.
        /// </summary>
        private System.Windows.Forms.CheckedListBox SheetsListBox;
        /// <summary>
        /// Totals-list box. It gets every entry of resultForm.Total.ItemList in the same order, so
        /// index i here matches index i of that list, and its own ItemCheck handler enforces the
        /// 20-item count.
        /// </summary>
        private System.Windows.Forms.CheckedListBox ListViewListBox;
        private System.Windows.Forms.CheckedListBox FeesListBox;
        private System.Windows.Forms.CheckedListBox TimeListBox;
        private System.Windows.Forms.CheckedListBox PagesListBox;
        private System.Windows.Forms.CheckedListBox JobsListBox;
        private System.Windows.Forms.GroupBox TotalListGroupSet;
        private System.Windows.Forms.GroupBox GraphGroupSet;
        #region チェックボックス
        /// <summary>
        /// Per-graph toggles. Checked is read from and saved to element 0 of resultForm's matching
        /// CheckBoxState array, and each toggle is disabled when its list box ends up with no
        /// items.
        /// </summary>
        private System.Windows.Forms.CheckBox JobsCheckBoxSet;
        private System.Windows.Forms.CheckBox PagesCheckBoxSet;
        private System.Windows.Forms.CheckBox TimeCheckBoxSet;
        private System.Windows.Forms.CheckBox FeesCheckBoxSet;
        private System.Windows.Forms.CheckBox SheetsCheckBoxSet;
        #endregion
        #region ラベル
        private System.Windows.Forms.Label LabelItems;
        #endregion
        /// <summary>
        /// Set as the form's AcceptButton, so Enter runs ItemSetOKButton_Click; the inherited
        /// OKButton is hidden and disabled in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Button ItemSetOKButton;
        #region チェックボタン
        /// <summary>
        /// These two buttons act only on ListViewListBox, never on the graph boxes.
        /// </summary>
        private System.Windows.Forms.Button AllNonCheckedButton2;
        private System.Windows.Forms.Button AllCheckedButton2;
        #endregion
        #endregion

        /// 集計項目設定画面クラスのデフォルトコンストラクタ
        public ItemSettingForm()
            : base()
        {

        }
        /// 集計項目設定画面クラスのコンストラクタ
        /// 結果画面インスタンス
        /// 課金アイテム文字列
        public ItemSettingForm(ResultForm resultForm, string chargeString)
            : base()
        {

            // Must run first, because every later statement uses controls this call creates and
            // the ItemCheck handlers it wires.
            this.InitializeComponent();

            #region リソースデータ読込み
            // The title comes from the resource key ItemSettingTitle. The captions that follow are
            // copied from the inherited controls, so these duplicate controls show the same text
            // as the base form.
            this.Text = Util.ResourceUtil.GetResourceString("ItemSettingTitle", true);
            this.chargeString = chargeString;
            this.TotalListGroupSet.Text = this.TotalListGroup.Text;
            this.GraphGroupSet.Text = this.GraphGroup.Text;
            this.LabelItems.Text = this.label2.Text;
            this.SheetsCheckBoxSet.Text = this.SheetsCheckBox.Text;
            this.FeesCheckBoxSet.Text = this.FeesCheckBox.Text;
            this.TimeCheckBoxSet.Text = this.TimeCheckBox.Text;
            this.PagesCheckBoxSet.Text = this.PagesCheckBox.Text;
            this.JobsCheckBoxSet.Text = this.JobsCheckBox.Text;
            this.ItemSetOKButton.Text = this.OKButton.Text;
            this.AllCheckedButton2.Text = this.AllCheckedButton.Text;
            this.AllNonCheckedButton2.Text = this.AllNonCheckedButton.Text;
            #endregion

            // The base-class fill calls run before the loop, which tests every item against
            // GraphListSheets, GraphListFees, GraphListTime, GraphListPages and GraphListJobs.
            SetSheetsListBoxItems();
            SetFeesListBoxItems();
            SetTimesListBoxItems();
            SetPagesListBoxItems();
            SetJobsListBoxItems();

            SetListBoxItems();

            // Makes one pass over the stored totals, filling the totals list and all five graph
            // boxes item by item. An empty ItemList leaves every box empty, which later disables
            // all five graph toggles.
            for (int i = 0; i < resultForm.Total.ItemList.Count; i++)
            {
                string items = resultForm.Total.ItemList[i];
                this.ListViewListBox.Items.Add(items);
                // チェックボックスにチェックをつける
                if (resultForm.EditTotal.ItemList.Contains(items))
                {
                    // Index i is valid because the item was just appended to a box that starts
                    // empty in this class. This call raises ListViewListBox_ItemCheck even during
                    // construction.
                    this.ListViewListBox.SetItemChecked(i, true);
                }

                // Each call adds the item to one graph box only if the base list holds it, then
                // restores its check from EditTotal.GraphItemList. For example, an item found only
                // in GraphListFees ends up in FeesListBox alone.
                AddGraphListBox(this.SheetsListBox, GraphListSheets, items, resultForm);
                AddGraphListBox(this.FeesListBox, GraphListFees, items, resultForm);
                AddGraphListBox(this.TimeListBox, GraphListTime, items, resultForm);
                AddGraphListBox(this.PagesListBox, GraphListPages, items, resultForm);
                AddGraphListBox(this.JobsListBox, GraphListJobs, items, resultForm);
            }
            // チェックボックスにチェックをつける
            if (resultForm.SheetsCheckBoxState[0])
            {
                // Setting CheckState raises SheetsCheckBoxSet_CheckedChanged, so CheckCheckBox
                // runs now that SheetsListBox is filled. A false stored state leaves the box at
                // its designer default, unchecked, and raises nothing.
                this.SheetsCheckBoxSet.CheckState = CheckState.Checked;
            }
            if (resultForm.FeesCheckBoxState[0])
            {
                this.FeesCheckBoxSet.CheckState = CheckState.Checked;
            }
            if (resultForm.TimeCheckBoxState[0])
            {
                this.TimeCheckBoxSet.CheckState = CheckState.Checked;
            }
            if (resultForm.PagesCheckBoxState[0])
            {
                this.PagesCheckBoxSet.CheckState = CheckState.Checked;
            }
            if (resultForm.JobsCheckBoxState[0])
            {
                this.JobsCheckBoxSet.CheckState = CheckState.Checked;
            }


            // 集計対象が0件の場合はグラフ項目を選択不可にする
            if (this.SheetsListBox.Items.Count == 0)
            {
                // This runs after the restore above. A toggle restored as checked therefore stays
                // checked even when disabled here, and it still counts in CheckCategoryCount.
                this.SheetsCheckBoxSet.Enabled = false;
            }
            if (this.FeesListBox.Items.Count == 0)
            {
                this.FeesCheckBoxSet.Enabled = false;
            }
            if (this.TimeListBox.Items.Count == 0)
            {
                this.TimeCheckBoxSet.Enabled = false;
            }
            if (this.PagesListBox.Items.Count == 0)
            {
                this.PagesCheckBoxSet.Enabled = false;
            }
            if (this.JobsListBox.Items.Count == 0)
            {
                this.JobsCheckBoxSet.Enabled = false;
            }

            // Stored only at the end; ItemSetOKButton_Click is the member that reads it later.
            this.resultForm = resultForm;
        }
        #region 状態遷移
        /// AddGraphListBox
        /// グラフ一覧
        /// グラフ比較一覧
        /// グラフ項目
        /// 結果データ
        private void AddGraphListBox(CheckedListBox checkedListBox, CheckedListBox checkedListBoxCmp, string item,
            ResultForm resultForm)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // This is the filter step. The item is added only when checkedListBoxCmp has an
                // entry that FindStringExact matches; otherwise the target box is left unchanged.
                if (checkedListBoxCmp.FindStringExact(item) != System.Windows.Forms.ListBox.NoMatches)
                {
                    checkedListBox.Items.Add(item);

                    // When GraphItemList is null, the added item stays unchecked.
                    if (resultForm.EditTotal.GraphItemList != null)
                    {
                        int selectIndex = 0;
                        // Every entry equal to item re-checks the same row. FindStringExact
                        // returns the first match, so if Total.ItemList holds the item twice, only
                        // the first copy in this box is checked.
                        for (int i = 0; i < resultForm.EditTotal.GraphItemList.Count; i++)
                        {
                            if (resultForm.EditTotal.GraphItemList[i].Equals(item))
                            {
                                selectIndex = checkedListBox.FindStringExact(item);
                                // SetItemChecked raises this box's ItemCheck, which goes through
                                // CheckListBoxSet. That handler may refuse the check and show a
                                // warning while the dialog is still being built.
                                checkedListBox.SetItemChecked(selectIndex, true);
                            }
                        }
                    }
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                // Failures are logged, then rethrown with message "1000" and the original
                // exception as InnerException, leaving the constructor's caller to report them.
                throw new Exception("1000", ex);
            }
        }
        #endregion
        #region チェックボックスイベント
        /// 「件数」チェックボックスのチェックイベント
        private void SheetsCheckBoxSet_CheckedChanged(object sender, EventArgs e)
        {
            // Event handlers log start and end, delegate to a shared helper, and turn any
            // exception into a Message_18 error box instead of letting it leave the event. The
            // other toggle and list-box handlers below follow this same shape.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // チェック処理
                CheckCheckBox(this.SheetsCheckBoxSet, this.SheetsListBox, e);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        /// 「課金」チェックボックスのチェックイベント
        private void FeesCheckBoxSet_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // チェック処理
                CheckCheckBox(this.FeesCheckBoxSet, this.FeesListBox, e);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        /// 「時間」チェックボックスのチェックイベント
        private void TimeCheckBoxSet_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // チェック処理
                CheckCheckBox(this.TimeCheckBoxSet, this.TimeListBox, e);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        /// 「ページ」チェックボックスのチェックイベント
        private void PagesCheckBoxSet_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // チェック処理
                CheckCheckBox(this.PagesCheckBoxSet, this.PagesListBox, e);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        /// 「ジョブ数」チェックボックスのチェックイベント
        private void JobsCheckBoxSet_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // チェック処理
                CheckCheckBox(this.JobsCheckBoxSet, this.JobsListBox, e);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region チェックボックス確認
        /// CheckCategoryCount
        /// 表示最大件数
        /// bool
        protected override bool CheckCategoryCount(int limmitCount)
        {
            // Counts how many of the five graph toggles are checked and reports whether that count
            // is within limmitCount. Disabled toggles that are checked still count.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                bool valid = true;
                int checkCount = 0;

                if (this.SheetsCheckBoxSet.Checked)
                {
                    checkCount++;
                }
                if (this.FeesCheckBoxSet.Checked)
                {
                    checkCount++;
                }
                if (this.TimeCheckBoxSet.Checked)
                {
                    checkCount++;
                }
                if (this.PagesCheckBoxSet.Checked)
                {
                    checkCount++;
                }
                if (this.JobsCheckBoxSet.Checked)
                {
                    checkCount++;
                }

                // 既にチェックされている区分の数が表示最大件数を超えた場合。
                if (checkCount > limmitCount)
                {
                    // The check is strict: with limmitCount 3, four checked toggles give false,
                    // while three give true.
                    valid = false;
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return valid;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }
        #endregion
        #region リストボックスチェックイベント
        /// 「件数」リストボックスのチェックイベント
        private void SheetsListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the state changes, so CheckListBoxSet can still rewrite
            // e.NewValue to refuse the check.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // チェック処理
                CheckListBoxSet(this.SheetsListBox, e);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        /// 「課金」リストボックスのチェックイベント
        private void FeesListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // チェック処理
                CheckListBoxSet(this.FeesListBox, e);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        /// 「時間」リストボックスのチェックイベント
        private void TimeListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // チェック処理
                CheckListBoxSet(this.TimeListBox, e);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        /// 「ページ数」リストボックスのチェックイベント
        private void PagesListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // チェック処理
                CheckListBoxSet(this.PagesListBox, e);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        /// 「ジョブ数」リストボックスのチェックイベント
        private void JobsListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // チェック処理
                CheckListBoxSet(this.JobsListBox, e);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        /// 「集計対象」リストボックスのチェックイベント
        private void ListViewListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                // checkOKButtonFlg is false only while this handler is re-setting rows itself, so
                // the nested ItemCheck events raised by those calls skip all the logic below.
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // checkOKButtonFlgで本処理の再起を回避する。
                if (this.checkOKButtonFlg)
                {
                    // CheckedItems.Count still reflects the state before this change, because
                    // ItemCheck fires first. Below 20 the walk is skipped and the over-limit flag
                    // is cleared.
                    if (this.ListViewListBox.CheckedItems.Count >= 20)
                    {
                        int checkedListBoxCount = 0;

                        // Walks rows in index order with a running count of checked rows, so the
                        // first 20 checked rows keep Checked and any later ones are set to
                        // Indeterminate. The row being changed is judged by e.NewValue, because
                        // its real state has not changed yet.
                        for (int count = 0; count < this.ListViewListBox.Items.Count; count++)
                        {
                            if (e.Index == count)
                            {
                                // The changed row is turned Indeterminate only when 20 earlier
                                // rows were already counted. For example, with rows 0 to 19
                                // checked and row 25 being checked, the count is 20 here, so row
                                // 25 becomes Indeterminate and the count rises to 21.
                                if (checkedListBoxCount >= 20 && e.NewValue == CheckState.Checked)
                                {
                                    this.checkOKButtonFlg = false;
                                    // 選択項目を戻す。
                                    e.NewValue = CheckState.Indeterminate;
                                    this.checkOKButtonFlg = true;
                                    checkedListBoxCount++;
                                }
                                else if (e.NewValue == CheckState.Checked)
                                {
                                    // An uncheck of the changed row adds nothing to the count, so
                                    // it can free a slot for later rows in this same walk.
                                    checkedListBoxCount++;
                                }
                            }
                            else
                            {
                                // For every other row, the state is re-applied according to where
                                // it falls in the running count.
                                if (this.ListViewListBox.GetItemChecked(count))
                                {
                                    if (checkedListBoxCount >= 20)
                                    {
                                        this.checkOKButtonFlg = false;
                                        // Setting a row's state raises ItemCheck again. The flag
                                        // is set false just before so that nested call does
                                        // nothing, and it is restored right after.
                                        this.ListViewListBox.SetItemCheckState(count, CheckState.Indeterminate);
                                        this.checkOKButtonFlg = true;
                                    }
                                    else
                                    {
                                        this.checkOKButtonFlg = false;
                                        this.ListViewListBox.SetItemCheckState(count, CheckState.Checked);
                                        this.checkOKButtonFlg = true;
                                    }
                                    checkedListBoxCount++;
                                }
                            }
                        }
                        // With the example above the final count is 21, so the flag becomes true
                        // and CheckMessage will warn with Message_37. The flag does not block OK.
                        if (checkedListBoxCount > 20)
                        {
                            this.itemOverMessageFlg = true;
                        }
                        else
                        {
                            this.itemOverMessageFlg = false;
                        }
                    }
                    else
                    {
                        this.itemOverMessageFlg = false;
                    }
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        /// CheckListBoxSet
        /// リストボックス
        /// イベント情報
        private void CheckListBoxSet(CheckedListBox checkedListBox, ItemCheckEventArgs e)
        {
            // Refuses a new check on a graph box when TotalSetForm.CheckItemCount with 5 returns
            // false. An item leaving the Indeterminate state and any uncheck are never tested.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // 選択件数が規定値を超えた場合。
                if (e.NewValue == CheckState.Checked && e.CurrentValue != CheckState.Indeterminate &&
                    !TotalSetForm.CheckItemCount(checkedListBox, 5))
                {
                    // メッセージ表示。
                    MessageBox.Show(
                        Util.ResourceUtil.GetResourceString("Message_36", true), this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // After the Message_36 warning, the pending change is replaced with Unchecked,
                    // so the item never becomes checked.
                    e.NewValue = CheckState.Unchecked;
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }
        #endregion
        #region OKボタン押下
        /// 「OK」ボタン押下時の処理
        private void ItemSetOKButton_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // 入力チェック
                if (CheckMessage())
                {
                    #region データ格納
                    // Reached only when CheckMessage returned true; otherwise nothing is written
                    // to resultForm and the dialog stays open. This list holds totals-list items
                    // that are present in the box but left unchecked.
                    List<string> deleteItemList = new List<string>();
                    // 集計対象の削除リスト取得
                    deleteItemList = SetDeleteList(this.ListViewListBox, resultForm.Total.ItemList, deleteItemList);
                    List<string> deleteGraphList = new List<string>();
                    // グラフ項目の削除リスト取得
                    deleteGraphList = SetDeleteListGraph(this.SheetsListBox, deleteGraphList);
                    // Unchecked items from all five graph boxes are appended into one list in the
                    // order Sheets, Fees, Time, Pages, Jobs. An item shown in two boxes and
                    // unchecked in both appears twice.
                    deleteGraphList = SetDeleteListGraph(this.FeesListBox, deleteGraphList);
                    deleteGraphList = SetDeleteListGraph(this.TimeListBox, deleteGraphList);
                    deleteGraphList = SetDeleteListGraph(this.PagesListBox, deleteGraphList);
                    deleteGraphList = SetDeleteListGraph(this.JobsListBox, deleteGraphList);

                    #region 課金アイテム名に設定する。
                    // 課金アイテム名に設定する。
                    // 課金アイテム名が取得できているか。
                    if (!String.IsNullOrEmpty(this.chargeString))
                    {
                        // 課金アイテム項目チェック(グラフ)
                        int chargeIndex = deleteGraphList.IndexOf(ResourceUtil.LocalItemList[6]);
                        // 課金アイテム項目がある。
                        if (chargeIndex != -1)
                        {
                            // Only the first occurrence found by IndexOf of entry 6 of
                            // ResourceUtil.LocalItemList is renamed to chargeString. The step is
                            // skipped when chargeString is null or empty.
                            deleteGraphList[chargeIndex] = this.chargeString;
                        }
                        // 課金アイテム項目チェック(集計対象)
                        chargeIndex = deleteItemList.IndexOf(ResourceUtil.LocalItemList[6]);
                        // 課金アイテム項目がある。
                        if (chargeIndex != -1)
                        {
                            // The same rename is applied to the totals delete list. The checked
                            // lists built below are never renamed.
                            deleteItemList[chargeIndex] = this.chargeString;
                        }
                    }
                    #endregion

                    // グラフ項目のチェックフラグ格納
                    resultForm.SheetsCheckBoxState[0] = this.SheetsCheckBoxSet.Checked;
                    // Element 0 records the toggle itself, which the constructor reads back next
                    // time. Element 1, set below, records whether the graph box has any checked
                    // item at all.
                    resultForm.FeesCheckBoxState[0] = this.FeesCheckBoxSet.Checked;
                    resultForm.TimeCheckBoxState[0] = this.TimeCheckBoxSet.Checked;
                    resultForm.PagesCheckBoxState[0] = this.PagesCheckBoxSet.Checked;
                    resultForm.JobsCheckBoxState[0] = this.JobsCheckBoxSet.Checked;
                    resultForm.SheetsCheckBoxState[1] = this.SheetsListBox.CheckedItems.Count != 0;
                    resultForm.FeesCheckBoxState[1] = this.FeesListBox.CheckedItems.Count != 0;
                    resultForm.TimeCheckBoxState[1] = this.TimeListBox.CheckedItems.Count != 0;
                    resultForm.PagesCheckBoxState[1] = this.PagesListBox.CheckedItems.Count != 0;
                    resultForm.JobsCheckBoxState[1] = this.JobsListBox.CheckedItems.Count != 0;

                    // Checked items are collected in index order: the totals list alone, then the
                    // five graph boxes merged into one list.
                    List<string> checkedListBoxItemList = new List<string>();
                    // 集計対象
                    checkedListBoxItemList = GetCheckedGraphList(this.ListViewListBox, checkedListBoxItemList);
                    List<string> checkedGraphListBoxItemList = new List<string>();
                    // グラフ項目リスト取得
                    checkedGraphListBoxItemList = GetCheckedGraphList(this.SheetsListBox, checkedGraphListBoxItemList);
                    checkedGraphListBoxItemList = GetCheckedGraphList(this.FeesListBox, checkedGraphListBoxItemList);
                    checkedGraphListBoxItemList = GetCheckedGraphList(this.TimeListBox, checkedGraphListBoxItemList);
                    checkedGraphListBoxItemList = GetCheckedGraphList(this.PagesListBox, checkedGraphListBoxItemList);
                    checkedGraphListBoxItemList = GetCheckedGraphList(this.JobsListBox, checkedGraphListBoxItemList);

                    // 編集対象格納
                    resultForm.EditTotal.ItemList = checkedListBoxItemList;
                    // These new lists replace EditTotal's old ones. The constructor reads them on
                    // the next opening to restore checks.
                    resultForm.EditTotal.GraphItemList = checkedGraphListBoxItemList;

                    // 課金アイテム名変更済みの集計対象削除リスト格納
                    resultForm.deleteItemList = deleteItemList;
                    // 課金アイテム名変更済みのグラフ項目削除リスト格納
                    resultForm.deleteGraphList = deleteGraphList;
                    #endregion

                    // 描画更新
                    resultForm.UpdateForm(deleteItemList, deleteGraphList);
                    // Closes only after UpdateForm returns. If that call throws, the catch below
                    // shows Message_18 and the dialog stays open.
                    this.Close();
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        /// CheckMessage
        /// bool
        private bool CheckMessage()
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // Gathers every applicable warning into one dialog. Only an empty totals list
                // makes the result false; the over-limit and empty-graph notices are shown but
                // still let OK proceed.
                StringBuilder message = new StringBuilder();
                bool valid = true;

                // 集計リストの最大超過確認フラグがtrueの場合
                if (this.itemOverMessageFlg)
                {
                    // 警告ダイアログ表示
                    message.Append(Util.ResourceUtil.GetResourceString("Message_37", true));
                    // Each message is followed by a newline so that several notices stack in the
                    // one box.
                    message.Append("\n");
                }
                

                // 集計対象が0件の場合
                if (this.ListViewListBox.CheckedItems.Count == 0)
                {

                    // 集計対象が0件です。メッセージ表示
                    message.Append(Util.ResourceUtil.GetResourceString("Message_27", true));
                    message.Append("\n");
                    // For example, if the over-limit flag is set and nothing is checked, both
                    // Message_37 and Message_27 are shown and false is returned.
                    valid = false;
                }


                // Warns when any enabled-or-not toggle that is checked has a graph box with no
                // checked item. Toggles left unchecked are ignored whatever their boxes hold.
                if ((this.SheetsCheckBoxSet.Checked && this.SheetsListBox.CheckedItems.Count == 0) || 
                    (this.FeesCheckBoxSet.Checked && this.FeesListBox.CheckedItems.Count == 0) ||
                    (this.TimeCheckBoxSet.Checked && this.TimeListBox.CheckedItems.Count == 0) ||
                    (this.PagesCheckBoxSet.Checked && this.PagesListBox.CheckedItems.Count == 0) ||
                    (this.JobsCheckBoxSet.Checked && this.JobsListBox.CheckedItems.Count == 0))
                {
                    // グラフ項目が0件です。メッセージ表示
                    message.Append(Util.ResourceUtil.GetResourceString("Message_38", true));
                }
                
                // No dialog appears when nothing was collected.
                if (message.ToString().Length > 0)
                {
                    MessageBox.Show(
                        message.ToString(), this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return valid;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }

        /// 「キャンセル」ボタン押下時の処理
        private void CancelButtonOriginal_Click(object sender, EventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            // Closes without touching resultForm, so all changes made in this dialog are
            // discarded. As the form's CancelButton, it is also triggered by Esc.
            this.Close();
        }
        #endregion
        #region フォームを閉じ直前
        /// SetDeleteList
        /// データリスト
        /// 削除リスト
        /// List
        private List<string> SetDeleteList(CheckedListBox checkedListBox, List<string> itemList, List<string> deleteList)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // Walks the supplied list, not the box, so the result keeps itemList order.
                // Entries that never reached the box are ignored.
                for (int i = 0; i < itemList.Count; i++)
                {
                    // リストボックスに選択項目が存在し、チェックがついてない場合
                    if (checkedListBox.Items.Contains(itemList[i]))
                    {
                        // An item is recorded as removed only when it is shown but unchecked.
                        if (!checkedListBox.CheckedItems.Contains(itemList[i]))
                        {
                            deleteList.Add(itemList[i]);
                        }
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return deleteList;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }
        /// SetDeleteListGraph
        /// データリスト
        /// List
        private List<string> SetDeleteListGraph(CheckedListBox checkedListBox, List<string> deleteList)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Records every shown but unchecked row in display order. Entries are added to the
                // passed list itself, and that same instance is returned.
                for (int i = 0; i < checkedListBox.Items.Count; i++)
                {
                    // リストボックスに選択項目が存在し、チェックがついてない場合
                    if (checkedListBox.Items.Contains(checkedListBox.Items[i]))
                    {
                        if (!checkedListBox.CheckedItems.Contains(checkedListBox.Items[i]))
                        {
                            deleteList.Add(checkedListBox.Items[i].ToString());
                        }
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                // The returned reference is the caller's list, which lets the OK handler chain
                // five calls into one accumulated list.
                return deleteList;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }
        /// GetCheckedGraphList
        /// データリスト
        /// List
        private List<string> GetCheckedGraphList(CheckedListBox checkedListBox, List<string> itemList)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Appends the text of every checked row in index order to the caller's list and
                // returns that same list.
                for (int i = 0; i < checkedListBox.CheckedItems.Count; i++)
                {
                    itemList.Add(checkedListBox.CheckedItems[i].ToString());
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return itemList;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }
        #endregion
        #region チェックボタンイベント
        /// 「すべてチェック」ボタン押下時の処理
        private void AllCheckedButton2_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Delegates to the base helper for the totals list only; the graph boxes keep
                // their current checks.
                AllCheckCheckedListBox(this.ListViewListBox);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        /// 「すべてチェック外し」ボタン押下時の処理
        private void AllNonCheckedButton2_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Delegates to the base helper for the totals list only. An empty totals list then
                // blocks OK through CheckMessage.
                ClearCheckedListBox(this.ListViewListBox);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region フォーム固有処理
        /// フォーム固有処理
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose and only when one exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the inherited form releases its own resources on both dispose
            // paths.
            base.Dispose(disposing);
        }

        #region デザイナで生成されたコード
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.SheetsListBox = new System.Windows.Forms.CheckedListBox();
            this.ListViewListBox = new System.Windows.Forms.CheckedListBox();
            this.FeesListBox = new System.Windows.Forms.CheckedListBox();
            this.TimeListBox = new System.Windows.Forms.CheckedListBox();
            this.PagesListBox = new System.Windows.Forms.CheckedListBox();
            this.JobsListBox = new System.Windows.Forms.CheckedListBox();
            this.TotalListGroupSet = new System.Windows.Forms.GroupBox();
            this.AllCheckedButton2 = new System.Windows.Forms.Button();
            this.AllNonCheckedButton2 = new System.Windows.Forms.Button();
            this.LabelItems = new System.Windows.Forms.Label();
            this.GraphGroupSet = new System.Windows.Forms.GroupBox();
            this.JobsCheckBoxSet = new System.Windows.Forms.CheckBox();
            this.PagesCheckBoxSet = new System.Windows.Forms.CheckBox();
            this.TimeCheckBoxSet = new System.Windows.Forms.CheckBox();
            this.FeesCheckBoxSet = new System.Windows.Forms.CheckBox();
            this.SheetsCheckBoxSet = new System.Windows.Forms.CheckBox();
            this.ItemSetOKButton = new System.Windows.Forms.Button();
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
            this.TotalListGroupSet.SuspendLayout();
            this.GraphGroupSet.SuspendLayout();
            this.SuspendLayout();
            // CancelButtonOriginal
            this.CancelButtonOriginal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButtonOriginal.TabIndex = 18;
            this.CancelButtonOriginal.Click += new System.EventHandler(this.CancelButtonOriginal_Click);
            // TotalListGroup
            this.TotalListGroup.Location = new System.Drawing.Point(12, 7);
            // OKButton
            this.OKButton.Enabled = false;
            this.OKButton.Location = new System.Drawing.Point(248, 535);
            this.OKButton.Visible = false;
            // FileGroup
            this.FileGroup.Location = new System.Drawing.Point(15, 8);
            // PrinterTree
            this.PrinterTree.LineColor = System.Drawing.Color.Black;
            this.PrinterTree.Location = new System.Drawing.Point(8, 28);
            // GraphGroup
            this.GraphGroup.Location = new System.Drawing.Point(284, 16);
            this.GraphGroup.Size = new System.Drawing.Size(482, 528);
            // GraphListSheets
            this.GraphListSheets.Location = new System.Drawing.Point(7, 65);
            // TotalSetGroupBox
            this.TotalSetGroupBox.Enabled = false;
            this.TotalSetGroupBox.Location = new System.Drawing.Point(6, 520);
            this.TotalSetGroupBox.Size = new System.Drawing.Size(87, 45);
            this.TotalSetGroupBox.Visible = false;
            // ReadTotalSettingFileButton
            this.ReadTotalSettingFileButton.Location = new System.Drawing.Point(597, 16);
            // tabControl1
            this.tabControl1.Enabled = false;
            this.tabControl1.Location = new System.Drawing.Point(99, 515);
            this.tabControl1.Size = new System.Drawing.Size(143, 51);
            this.tabControl1.Visible = false;
            // TotalTargetTabPage
            this.TotalTargetTabPage.Size = new System.Drawing.Size(135, 26);
            // TotalItemTabPage
            this.TotalItemTabPage.Size = new System.Drawing.Size(135, 26);
            // SheetsListBox
            this.SheetsListBox.CheckOnClick = true;
            this.SheetsListBox.Enabled = false;
            this.SheetsListBox.FormattingEnabled = true;
            this.SheetsListBox.Location = new System.Drawing.Point(15, 69);
            this.SheetsListBox.Name = "SheetsListBox";
            this.SheetsListBox.Size = new System.Drawing.Size(225, 172);
            this.SheetsListBox.TabIndex = 8;
            this.SheetsListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.SheetsListBox_ItemCheck);
            // ListViewListBox
            this.ListViewListBox.CheckOnClick = true;
            this.ListViewListBox.FormattingEnabled = true;
            this.ListViewListBox.Location = new System.Drawing.Point(17, 69);
            this.ListViewListBox.Name = "ListViewListBox";
            this.ListViewListBox.Size = new System.Drawing.Size(227, 354);
            this.ListViewListBox.TabIndex = 3;
            this.ListViewListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ListViewListBox_ItemCheck);
            // FeesListBox
            this.FeesListBox.CheckOnClick = true;
            this.FeesListBox.Enabled = false;
            this.FeesListBox.FormattingEnabled = true;
            this.FeesListBox.Location = new System.Drawing.Point(15, 293);
            this.FeesListBox.Name = "FeesListBox";
            this.FeesListBox.Size = new System.Drawing.Size(225, 46);
            this.FeesListBox.TabIndex = 10;
            this.FeesListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.FeesListBox_ItemCheck);
            // TimeListBox
            this.TimeListBox.CheckOnClick = true;
            this.TimeListBox.Enabled = false;
            this.TimeListBox.FormattingEnabled = true;
            this.TimeListBox.Location = new System.Drawing.Point(15, 419);
            this.TimeListBox.Name = "TimeListBox";
            this.TimeListBox.Size = new System.Drawing.Size(225, 46);
            this.TimeListBox.TabIndex = 12;
            this.TimeListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.TimeListBox_ItemCheck);
            // PagesListBox
            this.PagesListBox.CheckOnClick = true;
            this.PagesListBox.Enabled = false;
            this.PagesListBox.FormattingEnabled = true;
            this.PagesListBox.Location = new System.Drawing.Point(255, 69);
            this.PagesListBox.Name = "PagesListBox";
            this.PagesListBox.Size = new System.Drawing.Size(225, 172);
            this.PagesListBox.TabIndex = 14;
            this.PagesListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.PagesListBox_ItemCheck);
            // JobsListBox
            this.JobsListBox.CheckOnClick = true;
            this.JobsListBox.Enabled = false;
            this.JobsListBox.FormattingEnabled = true;
            this.JobsListBox.Location = new System.Drawing.Point(255, 293);
            this.JobsListBox.Name = "JobsListBox";
            this.JobsListBox.Size = new System.Drawing.Size(225, 172);
            this.JobsListBox.TabIndex = 16;
            this.JobsListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.JobsListBox_ItemCheck);
            // TotalListGroupSet
            this.TotalListGroupSet.Controls.Add(this.AllCheckedButton2);
            this.TotalListGroupSet.Controls.Add(this.AllNonCheckedButton2);
            this.TotalListGroupSet.Controls.Add(this.LabelItems);
            this.TotalListGroupSet.Controls.Add(this.ListViewListBox);
            this.TotalListGroupSet.Location = new System.Drawing.Point(14, 27);
            this.TotalListGroupSet.Name = "TotalListGroupSet";
            this.TotalListGroupSet.Size = new System.Drawing.Size(260, 487);
            this.TotalListGroupSet.TabIndex = 1;
            this.TotalListGroupSet.TabStop = false;
            this.TotalListGroupSet.Text = "Item of Total List";
            // AllCheckedButton2
            this.AllCheckedButton2.Location = new System.Drawing.Point(17, 435);
            this.AllCheckedButton2.Name = "AllCheckedButton2";
            this.AllCheckedButton2.Size = new System.Drawing.Size(110, 30);
            this.AllCheckedButton2.TabIndex = 4;
            this.AllCheckedButton2.Text = "All &Checked";
            this.AllCheckedButton2.UseVisualStyleBackColor = true;
            this.AllCheckedButton2.Click += new System.EventHandler(this.AllCheckedButton2_Click);
            // AllNonCheckedButton2
            this.AllNonCheckedButton2.Location = new System.Drawing.Point(134, 435);
            this.AllNonCheckedButton2.Name = "AllNonCheckedButton2";
            this.AllNonCheckedButton2.Size = new System.Drawing.Size(110, 30);
            this.AllNonCheckedButton2.TabIndex = 5;
            this.AllNonCheckedButton2.Text = "All &Non Checked";
            this.AllNonCheckedButton2.UseVisualStyleBackColor = true;
            this.AllNonCheckedButton2.Click += new System.EventHandler(this.AllNonCheckedButton2_Click);
            // LabelItems
            this.LabelItems.AutoSize = true;
            this.LabelItems.Location = new System.Drawing.Point(18, 43);
            this.LabelItems.Name = "LabelItems";
            this.LabelItems.Size = new System.Drawing.Size(39, 12);
            this.LabelItems.TabIndex = 2;
            this.LabelItems.Text = "Ite&ms :";
            // GraphGroupSet
            this.GraphGroupSet.Controls.Add(this.JobsCheckBoxSet);
            this.GraphGroupSet.Controls.Add(this.PagesCheckBoxSet);
            this.GraphGroupSet.Controls.Add(this.TimeCheckBoxSet);
            this.GraphGroupSet.Controls.Add(this.FeesCheckBoxSet);
            this.GraphGroupSet.Controls.Add(this.SheetsCheckBoxSet);
            this.GraphGroupSet.Controls.Add(this.FeesListBox);
            this.GraphGroupSet.Controls.Add(this.SheetsListBox);
            this.GraphGroupSet.Controls.Add(this.JobsListBox);
            this.GraphGroupSet.Controls.Add(this.TimeListBox);
            this.GraphGroupSet.Controls.Add(this.PagesListBox);
            this.GraphGroupSet.Location = new System.Drawing.Point(291, 27);
            this.GraphGroupSet.Name = "GraphGroupSet";
            this.GraphGroupSet.Size = new System.Drawing.Size(491, 488);
            this.GraphGroupSet.TabIndex = 6;
            this.GraphGroupSet.TabStop = false;
            this.GraphGroupSet.Text = "Item Displayed in Graph";
            // JobsCheckBoxSet
            this.JobsCheckBoxSet.AutoSize = true;
            this.JobsCheckBoxSet.Location = new System.Drawing.Point(255, 271);
            this.JobsCheckBoxSet.Name = "JobsCheckBoxSet";
            this.JobsCheckBoxSet.Size = new System.Drawing.Size(55, 16);
            this.JobsCheckBoxSet.TabIndex = 15;
            this.JobsCheckBoxSet.Text = "&Jobs :";
            this.JobsCheckBoxSet.UseVisualStyleBackColor = true;
            this.JobsCheckBoxSet.CheckedChanged += new System.EventHandler(this.JobsCheckBoxSet_CheckedChanged);
            // PagesCheckBoxSet
            this.PagesCheckBoxSet.AutoSize = true;
            this.PagesCheckBoxSet.Location = new System.Drawing.Point(255, 39);
            this.PagesCheckBoxSet.Name = "PagesCheckBoxSet";
            this.PagesCheckBoxSet.Size = new System.Drawing.Size(61, 16);
            this.PagesCheckBoxSet.TabIndex = 13;
            this.PagesCheckBoxSet.Text = "&Pages :";
            this.PagesCheckBoxSet.UseVisualStyleBackColor = true;
            this.PagesCheckBoxSet.CheckedChanged += new System.EventHandler(this.PagesCheckBoxSet_CheckedChanged);
            // TimeCheckBoxSet
            this.TimeCheckBoxSet.AutoSize = true;
            this.TimeCheckBoxSet.Location = new System.Drawing.Point(15, 397);
            this.TimeCheckBoxSet.Name = "TimeCheckBoxSet";
            this.TimeCheckBoxSet.Size = new System.Drawing.Size(55, 16);
            this.TimeCheckBoxSet.TabIndex = 11;
            this.TimeCheckBoxSet.Text = "&Time :";
            this.TimeCheckBoxSet.UseVisualStyleBackColor = true;
            this.TimeCheckBoxSet.CheckedChanged += new System.EventHandler(this.TimeCheckBoxSet_CheckedChanged);
            // FeesCheckBoxSet
            this.FeesCheckBoxSet.AutoSize = true;
            this.FeesCheckBoxSet.Location = new System.Drawing.Point(15, 271);
            this.FeesCheckBoxSet.Name = "FeesCheckBoxSet";
            this.FeesCheckBoxSet.Size = new System.Drawing.Size(55, 16);
            this.FeesCheckBoxSet.TabIndex = 9;
            this.FeesCheckBoxSet.Text = "F&ees :";
            this.FeesCheckBoxSet.UseVisualStyleBackColor = true;
            this.FeesCheckBoxSet.CheckedChanged += new System.EventHandler(this.FeesCheckBoxSet_CheckedChanged);
            // SheetsCheckBoxSet
            this.SheetsCheckBoxSet.AutoSize = true;
            this.SheetsCheckBoxSet.Location = new System.Drawing.Point(15, 39);
            this.SheetsCheckBoxSet.Name = "SheetsCheckBoxSet";
            this.SheetsCheckBoxSet.Size = new System.Drawing.Size(65, 16);
            this.SheetsCheckBoxSet.TabIndex = 7;
            this.SheetsCheckBoxSet.Text = "&Sheets :";
            this.SheetsCheckBoxSet.UseVisualStyleBackColor = true;
            this.SheetsCheckBoxSet.CheckedChanged += new System.EventHandler(this.SheetsCheckBoxSet_CheckedChanged);
            // ItemSetOKButton
            this.ItemSetOKButton.Location = new System.Drawing.Point(576, 535);
            this.ItemSetOKButton.Name = "ItemSetOKButton";
            this.ItemSetOKButton.Size = new System.Drawing.Size(100, 30);
            this.ItemSetOKButton.TabIndex = 17;
            this.ItemSetOKButton.Text = "OK";
            this.ItemSetOKButton.UseVisualStyleBackColor = true;
            this.ItemSetOKButton.Click += new System.EventHandler(this.ItemSetOKButton_Click);
            // ItemSettingForm
            this.AcceptButton = this.ItemSetOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelButtonOriginal;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.TotalListGroupSet);
            this.Controls.Add(this.GraphGroupSet);
            this.Controls.Add(this.ItemSetOKButton);
            this.Name = "ItemSettingForm";
            this.Text = "ItemSettingForm";
            this.Controls.SetChildIndex(this.ItemSetOKButton, 0);
            this.Controls.SetChildIndex(this.GraphGroupSet, 0);
            this.Controls.SetChildIndex(this.TotalListGroupSet, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.OKButton, 0);
            this.Controls.SetChildIndex(this.TotalSetGroupBox, 0);
            this.Controls.SetChildIndex(this.CancelButtonOriginal, 0);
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
            this.TotalListGroupSet.ResumeLayout(false);
            this.TotalListGroupSet.PerformLayout();
            this.GraphGroupSet.ResumeLayout(false);
            this.GraphGroupSet.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}

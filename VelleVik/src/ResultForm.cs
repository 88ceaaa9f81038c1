/*
 * The result window of a tally, opened without a modal loop by TotalSetForm. It has one tab per
 * classification table that Total filled (printer, printer group, user, user ID, user group,
 * month, day). By viewKind (0 list and graph, 1 graph only, 2 list only) a tab shows the table as
 * a list with a total row and its graph tables through a ReportViewer, whose layout is chosen by
 * viewKind and paper size; a table without rows shows the NoData text. A click on a list header
 * sorts the rows with ListViewItemCompare, the total row kept last. The fee column is shown under
 * the charge unit. The item-settings button opens ItemSettingForm on EditTotal; on OK it writes
 * the choices back and calls UpdateForm, which draws the tabs again without the removed items
 * and graphs. ToolMenuForm.ResultFormCount counts the open result windows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using VelleVik.Util;

namespace VelleVik
{
    /// <summary>
    /// 集計結果画面
    /// </summary>
    public class ResultForm : Form
    {
        /// <summary>The tally shown; its tables are never changed here.</summary>
        public Total Total;
        /// <summary>Items and graph items chosen in ItemSettingForm, at first those of Total.</summary>
        public Total EditTotal;
        /// <summary>
        /// Per graph category: [0] the category is shown, [1] it has graph items.
        /// </summary>
        public bool[] SheetsCheckBoxState;
        public bool[] FeesCheckBoxState;
        public bool[] TimeCheckBoxState;
        public bool[] PagesCheckBoxState;
        public bool[] JobsCheckBoxState;
        /// <summary>Items and graph items left out of the tables, the fee under chargeString.</summary>
        public List<string> deleteItemList = new List<string>();
        public List<string> deleteGraphList = new List<string>();

        /// <summary>表示種別 (0 list and graph, 1 graph, 2 list)</summary>
        private int viewKind;
        /// <summary>ReportViewer layout, chosen by viewKind and paper size</summary>
        private string reportLayout;
        /// <summary>Name the fee item is shown under: its name and the charge unit</summary>
        private string chargeString;
        /// <summary>One page per table; each page's Tag is its TotalData</summary>
        private TabControl tabControl = new TabControl { Dock = DockStyle.Fill };
        /// <summary>項目設定ボタン</summary>
        private Button ItemSettingButton = new Button { Dock = DockStyle.Bottom };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResultForm(Total total, int viewKind, string paperSize)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                Total = total;
                EditTotal = new Total { ItemList = new List<string>(total.ItemList), GraphItemList = new List<string>(total.GraphItemList) };
                this.viewKind = viewKind;
                ReportDefine define = new ReportDefine(true);
                bool a4 = paperSize.Equals(ResourceUtil.GetResourceString("Item_39", true));
                reportLayout = viewKind == 0 ? (a4 ? define.BAR1LIST_A4 : define.BAR1LIST_LETTER) : (a4 ? define.BAR1_A4 : define.BAR1_LETTER);
                chargeString = ResourceUtil.LocalItemList[6] + " (" + ToolMenuForm.ChargeUnit + ")";
                SheetsCheckBoxState = GraphState(data => data.GraphTablePaper);
                FeesCheckBoxState = GraphState(data => data.GraphTableFee);
                TimeCheckBoxState = GraphState(data => data.GraphTableTime);
                PagesCheckBoxState = GraphState(data => data.GraphTablePage);
                JobsCheckBoxState = GraphState(data => data.GraphTableJob);

                foreach (TotalData data in Tables())
                {
                    tabControl.TabPages.Add(new TabPage(data.ListTable.Columns[0].ColumnName) { Tag = data });
                }
                ItemSettingButton.Text = ResourceUtil.GetResourceString("ItemSettingTitle", true);
                ItemSettingButton.Click += new EventHandler(ItemSettingButton_Click);
                Controls.Add(tabControl);
                Controls.Add(ItemSettingButton);
                Text = ResourceUtil.GetResourceString("ReportToolTitle", true);
                Size = new Size(900, 700);
                FormClosed += new FormClosedEventHandler(ResultForm_FormClosed);
                ShowTables();
                ToolMenuForm.ResultFormCount++;
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// Leaves out the removed items and graphs (chosen in ItemSettingForm) and draws the tables again.
        /// </summary>
        public void UpdateForm(List<string> deleteItemList, List<string> deleteGraphList)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // ItemSettingForm lists all of Total's items, so these lists name every item left
                // out so far, and the tables are drawn again from Total's.
                this.deleteItemList = deleteItemList;
                this.deleteGraphList = deleteGraphList;
                ShowTables();
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// A category's starting state: shown, and with graph items, when the view has graphs and
        /// a table has its graph table.
        /// </summary>
        private bool[] GraphState(Func<TotalData, DataTable> graphTable)
        {
            bool shown = viewKind != 2 && Tables().Any(data => graphTable(data) != null);
            return new bool[] { shown, shown };
        }

        /// <summary>The tables Total filled, in the order of the classifications.</summary>
        private IEnumerable<TotalData> Tables()
        {
            return new[] { Total.PrinterData, Total.PrinterGroupData, Total.UserData, Total.UserIDData,
                Total.UserGroupData, Total.MonthData, Total.DateData }.Where(data => data != null);
        }

        /// <summary>The name an item is shown under: the fee under chargeString.</summary>
        private string ShownName(string item)
        {
            return item == ResourceUtil.LocalItemList[6] ? chargeString : item;
        }

        /// <summary>
        /// Fills each page from its table: the NoData text, or by viewKind the list and the graphs.
        /// </summary>
        private void ShowTables()
        {
            foreach (TabPage page in tabControl.TabPages)
            {
                while (page.Controls.Count > 0)
                {
                    page.Controls[0].Dispose();
                }
                TotalData data = (TotalData)page.Tag;
                if (data.ListTable.Rows.Count == 0)
                {
                    page.Controls.Add(new Label { Dock = DockStyle.Fill, Text = ResourceUtil.GetResourceString("NoData", true) });
                    continue;
                }
                // The viewer fills what the list, docked at the top, leaves.
                if (viewKind != 2)
                {
                    page.Controls.Add(CreateReportViewer(data));
                }
                if (viewKind != 1)
                {
                    page.Controls.Add(CreateListView(data.ListTable));
                }
            }
        }

        /// <summary>
        /// The table's rows and a total row, without the removed items.
        /// </summary>
        private ListView CreateListView(DataTable table)
        {
            ListView listView = new ListView { View = View.Details, FullRowSelect = true, GridLines = true, Height = 250,
                Dock = viewKind == 0 ? DockStyle.Top : DockStyle.Fill };
            List<DataColumn> columns = table.Columns.Cast<DataColumn>().Where(column => !deleteItemList.Contains(ShownName(column.ColumnName))).ToList();
            foreach (DataColumn column in columns)
            {
                listView.Columns.Add(ShownName(column.ColumnName), 120);
            }
            foreach (DataRow row in table.Rows)
            {
                listView.Items.Add(new ListViewItem(columns.Select(column => row[column].ToString()).ToArray()));
            }
            // 合計行
            listView.Items.Add(new ListViewItem(columns.Select((column, i) => i == 0 ? ResourceUtil.GetResourceString("Total", true)
                : table.Rows.Cast<DataRow>().Sum(row => Convert.ToDecimal(row[column])).ToString()).ToArray()));
            // The first header click sorts ascending: the rows come in ascending key order but
            // are not marked as sorted.
            listView.Tag = new ListViewItemCompare { Order = SortOrder.None, ColumnModes = columns.Select((column, i) =>
                i == 0 ? ListViewItemCompare.CompareMode.String : ListViewItemCompare.CompareMode.Interger).ToArray() };
            listView.ColumnClick += new ColumnClickEventHandler(ListView_ColumnClick);
            return listView;
        }

        /// <summary>
        /// A viewer of the table's graph tables, each without the removed graph items.
        /// </summary>
        private ReportViewer CreateReportViewer(TotalData data)
        {
            ReportViewer viewer = new ReportViewer { Dock = DockStyle.Fill };
            viewer.LocalReport.ReportEmbeddedResource = reportLayout;
            AddGraph(viewer, "ReportGraphTitle_Sheet", data.GraphTablePaper, SheetsCheckBoxState);
            AddGraph(viewer, "ReportGraphTitle_Fee", data.GraphTableFee, FeesCheckBoxState);
            AddGraph(viewer, "ReportGraphTitle_Time", data.GraphTableTime, TimeCheckBoxState);
            AddGraph(viewer, "ReportGraphTitle_Page", data.GraphTablePage, PagesCheckBoxState);
            AddGraph(viewer, "ReportGraphTitle_Job", data.GraphTableJob, JobsCheckBoxState);
            viewer.RefreshReport();
            return viewer;
        }

        /// <summary>
        /// Adds a graph table, if its category is shown and has graph items, without the removed
        /// graph items (its columns are "Graph" and the item's name).
        /// </summary>
        private void AddGraph(ReportViewer viewer, string titleKey, DataTable graphTable, bool[] state)
        {
            if (graphTable != null && state[0] && state[1])
            {
                DataTable table = graphTable.Copy();
                foreach (DataColumn column in graphTable.Columns)
                {
                    if (deleteGraphList.Contains(ShownName(column.ColumnName.Substring("Graph".Length))))
                    {
                        table.Columns.Remove(column.ColumnName);
                    }
                }
                viewer.LocalReport.DataSources.Add(new ReportDataSource(ResourceUtil.GetResourceString(titleKey, true), table));
            }
        }

        /// <summary>
        /// 列ヘッダークリック: sorts by the column, turning the order round on a second click.
        /// </summary>
        private void ListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                ListView listView = (ListView)sender;
                ListViewItemCompare sorter = (ListViewItemCompare)listView.Tag;
                sorter.Order = sorter.Column == e.Column && sorter.Order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
                sorter.Column = e.Column;
                // The comparer ranks the total row equal to any row, which a sort need not keep
                // last, so it is taken out for the sort and put back last.
                ListViewItem[] rows = listView.Items.Cast<ListViewItem>().ToArray();
                ListViewItem totalRow = rows[rows.Length - 1];
                Array.Resize(ref rows, rows.Length - 1);
                ListViewItemCompare.SortOK = true;
                Array.Sort(rows, sorter);
                listView.BeginUpdate();
                listView.Items.Clear();
                listView.Items.AddRange(rows);
                listView.Items.Add(totalRow);
                listView.EndUpdate();
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", Text, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// 項目設定ボタンクリック: ItemSettingForm writes its choices back and calls UpdateForm on OK.
        /// </summary>
        private void ItemSettingButton_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                using (ItemSettingForm form = new ItemSettingForm(this, chargeString))
                {
                    form.ShowDialog(this);
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "1000", Text, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// 画面を閉じた時
        /// </summary>
        private void ResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            ToolMenuForm.ResultFormCount--;
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }
    }
}

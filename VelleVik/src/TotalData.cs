/*
 * Accumulates printer usage totals into a DataTable whose first column is the report key and whose
 * other columns are the chosen output items, then builds per-measure chart tables from it. The
 * constructor fixes the key column from the report classification. Callers then add values either
 * to one row already chosen in Total.CurrentDataRow (UpdateListTable, UpdateListTableFees) or to
 * every row named in Total.PrinterGroupList or Total.UserGroupList (the Group variants), with
 * separate integer and decimal paths for fees. Each update is committed with AcceptChanges, and
 * UpdateGraphTable must run after the list table is filled because it copies that table's rows
 * into the five chart tables.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Diagnostics;
using VelleVik.Util;

namespace VelleVik
{
    /// <summary>
    /// 集計データ保持クラス
    /// </summary>
    public class TotalData
    {
        /// <summary>
        /// 一覧表用テーブル
        /// </summary>
        public DataTable listTable;
        /// <summary>
        /// グラフ表用テーブル枚数
        /// </summary>
        private DataTable graphTablePaper;
        /// <summary>
        /// グラフ表用テーブルジョブ数
        /// </summary>
        private DataTable graphTableJob;
        /// <summary>
        /// グラフ表用テーブル金額
        /// </summary>
        private DataTable graphTableFee;
        /// <summary>
        /// グラフ表用テーブルページ数
        /// </summary>
        private DataTable graphTablePage;
        /// <summary>
        /// グラフ表用テーブル時間数
        /// </summary>
        private DataTable graphTableTime;
        /// <summary>
        /// ヘッダー名
        /// </summary>
        private string headerName;

        #region プロパティ

        /// <summary>
        /// グラフ用テーブルを取得します。
        /// </summary>
        public DataTable GraphTableTime
        {
            get
            {
                return graphTableTime;
            }
            set
            {
                graphTableTime = value;
            }
        }

        /// <summary>
        /// 一覧表用テーブルを取得します。
        /// </summary>
        public DataTable ListTable
        {
            get
            {
                return listTable;
            }
            // Replacing the table redirects every later update and chart build to the new table,
            // and UpdateGraphTable takes that table's first column as the key column.
            set
            {
                listTable = value;
            }
        }

        /// <summary>
        /// グラフ表用テーブル枚数を取得します。
        /// </summary>
        public DataTable GraphTablePaper
        {
            get
            {
                return graphTablePaper;
            }
            set
            {
                graphTablePaper = value;
            }
        }

        /// <summary>
        /// グラフ表用テーブルジョブ数を取得します。
        /// </summary>
        public DataTable GraphTableJob
        {
            get
            {
                return graphTableJob;
            }
            set
            {
                graphTableJob = value;
            }
        }

        /// <summary>
        /// グラフ表用テーブル金額を取得します。
        /// </summary>
        public DataTable GraphTableFee
        {
            get
            {
                return graphTableFee;
            }
            set
            {
                graphTableFee = value;
            }
        }

        /// <summary>
        /// グラフ表用テーブルページ数を取得します。
        /// </summary>
        public DataTable GraphTablePage
        {
            get
            {
                return graphTablePage;
            }
            set
            {
                graphTablePage = value;
            }
        }

        /// <summary>
        /// ヘッダー名を取得します。
        /// </summary>
        public string HeaderName
        {
            get
            {
                // Only the constructor sets this. For the two date classifications it holds the
                // display label, while the real key column is tempDateColumn.
                return headerName;
            }
        }

        /// <summary>
        /// 出力項目：プリンタグループ
        /// </summary>
        public string printerGroupColumn
            = ToolMenuForm.resourceDefine.NoSpacePrinterGroup;

        /// <summary>
        /// 出力項目：ユーザーグループ
        /// </summary>
        public string userGroupColumn
            = ToolMenuForm.resourceDefine.NoSpaceUserGroup;

        /// <summary>
        /// 出力項目：アカウントID
        /// </summary>
        public string accountIdColumn
            = ToolMenuForm.resourceDefine.RootUserID;

        /// <summary>
        /// 出力項目：集計取得日
        /// </summary>
        public string tempDateColumn = "dateTempColumn";

        /// <summary>
        /// グループのユーザー格納リスト
        /// </summary>
        private List<string> groupCheckUserID = new List<string>();

        /// <summary>
        /// ユーザーグループ　ユーザーIDの一覧
        /// </summary>
        private List<List<string>> userGroupListList = new List<List<string>>();

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 集計データ保持クラスのコンストラクタです。
        /// 親コンストラクタ(なにもしない)
        /// </summary>
        public TotalData()
        {
        }

        /// <summary>
        /// 集計データ保持クラスのコンストラクタです。
        /// 一覧表用テーブルのセット
        /// </summary>
        public TotalData(List<string> itemList, int classification)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            // Column types are resolved from type-name strings through Type.GetType, so these
            // names must be fully qualified.
            string stringType = "System.String";
            string header; // ヘッダー名の列項目。
            string decimalType = "System.Decimal";
            string intType = "System.Int32";

            //一覧表
            listTable = new DataTable();

            // ReportGroupの値に従って、header、headerNameを決定する。
            switch (classification)
            {
                //プリンタ
                case (int)ReportGroup.printer:
                    // Printer and user reports use the resource labels directly as both the key
                    // column name and the display header.
                    header = ToolMenuForm.resourceDefine.Item1;
                    headerName = header;
                    break;

                //プリンタグループ
                case (int)ReportGroup.printerGroup:
                    // The group and account cases read fields whose initializers have already run
                    // before this constructor body, so those values are already set.
                    header = printerGroupColumn;
                    headerName = header;
                    break;

                //ユーザー
                case (int)ReportGroup.user:
                    header = ToolMenuForm.resourceDefine.Item3;
                    headerName = header;
                    break;

                //アカウントID
                case (int)ReportGroup.userID:
                    header = accountIdColumn;
                    headerName = header;
                    break;

                //ユーザーグループ
                case (int)ReportGroup.userGroup:
                    header = userGroupColumn;
                    headerName = header;
                    break;

                //集計開始日
                case (int)ReportGroup.currentTime:
                    // Both date classifications key on the same internal column, so the update
                    // methods map either date header name to tempDateColumn. Only the displayed
                    // headerName differs between them.
                    header = tempDateColumn; // 集計取得日時で取得した値を保持しておく。
                    headerName = ToolMenuForm.resourceDefine.Item4;// ヘッダーには、集計開始日で表示する.
                    break;
                // ログ取得日付
                case (int)ReportGroup.logAcquireTime:
                    header = tempDateColumn; // ログ取得日時で取得した値を保持しておく。
                    headerName = ToolMenuForm.resourceDefine.Item5; // ヘッダーには、ログ取得日で表示する。
                    break;
                default:
                    TraceUtil.WriteLog(TraceEventType.Error,
                        "classification index Error");
                    // An unknown classification is logged and construction is aborted with a bare
                    // exception.
                    throw new Exception();
            }
            // The key column is always added first and typed as string, and UpdateGraphTable later
            // relies on it being Columns[0].
            listTable.Columns.Add(header,
                System.Type.GetType(stringType));

            //出力項目毎
            string exportFees = ToolMenuForm.resourceDefine.ExportFees;
            // Each output item becomes its own column, in list order. Adding the same name twice,
            // or a name equal to the key column, makes DataTable throw a DuplicateNameException.
            for (int i = 0; i < itemList.Count; i++)
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    "itemList[" + i.ToString() + "]", itemList[i]);
                // Only the fee item holds money, so only it is typed Decimal and every other
                // measure is a whole-number Int32 column. For example, itemList {fee label, sheets
                // label} yields the columns key (String), fee (Decimal) and sheets (Int32).
                if (itemList[i].Equals(exportFees))
                {
                    listTable.Columns.Add(itemList[i],
                        System.Type.GetType(decimalType));
                }
                else
                {
                    listTable.Columns.Add(itemList[i],
                        System.Type.GetType(intType));
                }
            }
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

        }
        #endregion

        #region プリンタグループ、ユーザーグループ出力でない場合のテーブル更新

        /// <summary>
        /// 一覧表用テーブルの更新(プリンタグループ、ユーザーグループ出力でない場合)
        /// </summary>
        /// <param name="headerName">集計項目</param>
        /// <param name="headerValue">ヘッダー項目値</param>
        /// <param name="item">出力項目</param>
        /// <param name="value">項目値</param>
        /// <param name="ipAddress">ＩＰアドレス</param>
        /// <param name="printerGroupListList">プリンターグループリスト</param>
        public void UpdateListTable(string headerName, string headerValue, string item, int value, string ipAddress, List<List<string>> printerGroupListList)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    "headerName", headerName, "item", item,
                    "value", value.ToString(), "ipAddress", ipAddress);

                // Maps the display header names that callers pass to the internal column names the
                // constructor created: the account ID label becomes accountIdColumn, and either
                // date label becomes tempDateColumn. Any other name passes through unchanged.
                if (headerName.Equals(ToolMenuForm.resourceDefine.Item2))
                {
                    headerName = accountIdColumn;
                }
                else if (headerName.Equals(ToolMenuForm.resourceDefine.ExportStartTime)
                || headerName.Equals(ToolMenuForm.resourceDefine.ExportLogAcquireTime))
                {
                    headerName = tempDateColumn;
                }

                // The row to update is taken from Total.CurrentDataRow rather than searched for
                // here, so the caller's earlier selection there decides which row receives the
                // value.
                DataRow[] dataRow = Total.CurrentDataRow;

                // Adds value to the item column of the first row in that array.
                ChangeTableData(dataRow, headerName, headerValue, item, value, ipAddress);
                //更新を保存
                listTable.AcceptChanges();
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                // Every method here follows this pattern: the failure is logged in full and
                // rethrown as a plain Exception with message 1000 that wraps the original.
                throw new Exception("1000", ex);
            }
        }
        #endregion

        #region プリンタグループ、ユーザーグループ出力時のテーブル更新

        /// <summary>
        /// 一覧表用テーブルの更新
        /// </summary>
        /// <param name="headerName">集計項目</param>
        /// <param name="headerValue">ヘッダー項目値</param>
        /// <param name="item">出力項目</param>
        /// <param name="value">項目値</param>
        /// <param name="ipAddress">ＩＰアドレス</param>
        /// <param name="printerGroupListList">プリンターグループリスト</param>
        public void UpdateListTableGroup(string headerName, string headerValue,
            string item, int value, string ipAddress, List<List<string>> printerGroupListList)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    "headerName", headerName, "item", item,
                    "value", value.ToString(), "ipAddress", ipAddress);

                // When the report is by printer, the target rows are the printer group rows; any
                // other header name is treated as a user-group report.
                string printer = ToolMenuForm.resourceDefine.ExportPrinter;

                // プリンタグループの出力
                if (headerName.Equals(printer))
                {
                    headerName = printerGroupColumn;
                    // ChangeTableDataGroup adds the same value to the row of every group listed in
                    // Total.PrinterGroupList.
                    ChangeTableDataGroup(headerName, Total.PrinterGroupList, item, value);
                }
                else // ユーザーグループの出力
                {
                    headerName = userGroupColumn;
                    // When no user group list is set, the value is added nowhere, but the
                    // AcceptChanges below still runs.
                    if (Total.UserGroupList != null)
                    {
                        ChangeTableDataGroup(headerName, Total.UserGroupList, item, value);
                    }
                }
                //更新を保存
                listTable.AcceptChanges();
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }


        /// <summary>
        /// 一覧表用テーブルの更新
        /// </summary>
        /// <param name="headerName">集計項目</param>
        /// <param name="groupList">グループリスト</param>
        /// <param name="item">出力項目</param>
        /// <param name="value">項目値</param>
        private void ChangeTableDataGroup(string headerName, List<string> groupList, string item, int value)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                DataRow[] dataRow;
                // One builder is reused for every group's filter and is cleared at the end of each
                // pass.
                StringBuilder nameBuilder = new StringBuilder();

                int now = 0;
                // Example: groupList {"A", "A - B"} with value 3 adds 3 to the item column of both
                // the A row and the A - B row.
                for (int i = 0; i < groupList.Count; i++)
                {
                    nameBuilder.Append(headerName);
                    nameBuilder.Append(" = '");
                    nameBuilder.Append(EscapeFilterValue(groupList[i]));
                    nameBuilder.Append("'");
                    // Select uses DataTable expression syntax, and the name is quoted and escaped
                    // so a group name containing an apostrophe still compares as a literal. Only
                    // the first matching row is updated; if none matches, indexing dataRow[0]
                    // throws and the call fails with the wrapped exception.
                    dataRow = listTable.Select(nameBuilder.ToString());
                    now = 0;
                    // An unset cell is DBNull, whose text is empty, so it counts as zero;
                    // otherwise the stored Int32 is parsed back from its text. Example: a cell
                    // holding 5 plus value 3 gives 8, and an empty cell plus value 3 gives 3.
                    if (!string.IsNullOrEmpty(dataRow[0][item].ToString()))
                    {
                        now = int.Parse(dataRow[0][item].ToString());
                    }
                    now += value;
                    dataRow[0][item] = now;
                    // Clearing is required because each pass appends a complete new filter to the
                    // same builder.
                    nameBuilder.Remove(0, nameBuilder.Length);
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

        /// <summary>
        /// 一覧表用テーブルの更新
        /// </summary>
        /// <param name="headerName">集計項目</param>
        /// <param name="groupList">グループリスト</param>
        /// <param name="item">出力項目</param>
        /// <param name="value">項目値</param>
        private void ChangeTableDataFeesGroup(string headerName, List<string> groupList, string item, decimal value)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                DataRow[] dataRow;
                StringBuilder nameBuilder = new StringBuilder();

                decimal fee = new decimal();
                for (int i = 0; i < groupList.Count; i++)
                {
                    nameBuilder.Append(headerName);
                    nameBuilder.Append(" = '");
                    nameBuilder.Append(EscapeFilterValue(groupList[i]));
                    nameBuilder.Append("'");
                    // The filter is built the same way as in ChangeTableDataGroup, and only the
                    // first matching row is changed.
                    dataRow = listTable.Select(nameBuilder.ToString());
                    // Same accumulation as ChangeTableDataGroup, but on Decimal so fractional
                    // amounts are kept. Example: 120.5 already stored plus 30.25 gives 150.75; an
                    // empty cell starts from 0.
                    fee = 0;
                    if (!string.IsNullOrEmpty(dataRow[0][item].ToString()))
                    {
                        fee = decimal.Parse(dataRow[0][item].ToString());
                    }
                    fee += value;
                    dataRow[0][item] = fee;
                    nameBuilder.Remove(0, nameBuilder.Length);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }


        #region 費用を更新する一覧表用テーブルの更新(プリンタグループ、ユーザーグループ出力時)

        /// <summary>
        /// 一覧表用テーブルの更新(プリンタグループ、ユーザーグループ出力時の費用)
        /// </summary>
        /// <param name="headerName">集計項目</param>
        /// <param name="headerValue">ヘッダー項目値</param>
        /// <param name="item">出力項目</param>
        /// <param name="value">項目値</param>
        /// <param name="ipAddress">ＩＰアドレス</param>
        /// <param name="printerGroupListList">プリンターグループリスト</param>
        public void UpdateListTableGroupFees(string headerName, string headerValue,
            string item, decimal value, string ipAddress, List<List<string>> printerGroupListList)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    "headerName", headerName, "item", item,
                    "value", value.ToString(), "ipAddress", ipAddress);

                // Decimal counterpart of UpdateListTableGroup, with the same choice between
                // printer groups and user groups and the same skip when no user group list is set.
                string printer = ToolMenuForm.resourceDefine.ExportPrinter;

                // プリンタグループの出力
                if (headerName.Equals(printer))
                {
                    headerName = printerGroupColumn;
                    ChangeTableDataFeesGroup(headerName, Total.PrinterGroupList, item, value);
                }
                else // ユーザーグループの出力
                {
                    headerName = userGroupColumn;
                    if (Total.UserGroupList != null)
                    {
                        ChangeTableDataFeesGroup(headerName, Total.UserGroupList, item, value);
                    }
                }
                //更新を保存
                listTable.AcceptChanges();
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }
        #endregion

        /// <summary>
        /// 一覧表用テーブルの更新(費用出力の場合)
        /// </summary>
        /// <param name="headerName">集計項目</param>
        /// <param name="headerValue">ヘッダー項目値</param>
        /// <param name="item">出力項目</param>
        /// <param name="value">項目値</param>
        /// <param name="ipAddress">ＩＰアドレス</param>
        /// <param name="printerGroupListList">プリンターグループリスト</param>
        public void UpdateListTableFees(string headerName, string headerValue,
            string item, decimal value, string ipAddress, List<List<string>> printerGroupListList)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    "headerName", headerName, "item", item,
                    "value", value.ToString(), "ipAddress", ipAddress);

                // Same header-name mapping as UpdateListTable; the decimal value is then added to
                // the row held in Total.CurrentDataRow.
                if (headerName.Equals(ToolMenuForm.resourceDefine.Item2))
                {
                    headerName = accountIdColumn;
                }
                else if (headerName.Equals(ToolMenuForm.resourceDefine.ExportStartTime)
                || headerName.Equals(ToolMenuForm.resourceDefine.ExportLogAcquireTime))
                {
                    headerName = tempDateColumn;
                }

                DataRow[] dataRow = Total.CurrentDataRow;

                ChangeTableDataFees(dataRow, headerName, headerValue, item, value, ipAddress);
                //更新を保存
                listTable.AcceptChanges();
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }

        #region 費用を更新するユーザーグループ
        /// <summary>
        /// ユーザーグループのなかのアカウントＩＤを用いたユーザーグループの作成
        /// </summary>
        /// <param name="headerValue">ヘッダー項目値</param>
        /// <returns>ユーザーグループ</returns>
        private List<string> GetUserGroupList(string headerValue)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                int groupCount = 1; // ユーザーグループファイルのこの項目を検索
                int withinGroupCount = 1; // ユーザーグループファイルのこの項目を検索

                // ユーザーグループの属性を入れる文字列
                // 一つの属性は、
                // UserIDSeries_1
                // UserID_1
                // の組み合わせで成り立っており、2行必要だから。
                // まずは、最初の属性名を作成
                StringBuilder seriesLine = new StringBuilder();
                // UserIDSeries_変数　の変数部分だけ変更していけば良い。
                StringBuilder idLine = new StringBuilder();
                // Section names are formed by appending the group number to UserIDSeries_, and key
                // names by appending the member number to UserID_. For example, group 2, member 3
                // reads section UserIDSeries_2, key UserID_3.
                seriesLine.Append("UserIDSeries_");
                idLine.Append("UserID_");



                // ユーザーグループのリスト
                List<string> nowUserGroupList = new List<string>();

                // ユーザーID
                string nowUserID;

                // The only way out of this loop, apart from an exception, is the break taken when
                // a group section has neither a first member nor a Series key.
                while (true)
                {
                    // この辺は、最初の属性名をつける動作
                    seriesLine.Append(groupCount);
                    idLine.Append(withinGroupCount);


                    // Reads the member ID from the user group file through the profile-string
                    // wrapper with no default, so a missing key comes back empty.
                    nowUserID = FileUtil.WrapperGetPrivateProfileString(
                        seriesLine.ToString(), idLine.ToString(), null,
                        FileUtil.USER_GROUP_FILE_FULLPATH);

                    // listIDが無い場合
                    if (string.IsNullOrEmpty(nowUserID))
                    {
                        // A missing first member is checked against the section's Series key; if
                        // that is missing too, there are no more groups and the scan ends.
                        // Otherwise, as with a missing later member, the scan moves on to the next
                        // group and restarts at member 1.
                        if (withinGroupCount == 1)
                        {
                            nowUserID = FileUtil.WrapperGetPrivateProfileString(
                                 seriesLine.ToString(), "Series", null,
                                FileUtil.USER_GROUP_FILE_FULLPATH);
                            if (string.IsNullOrEmpty(nowUserID))
                            {
                                break;
                            }
                        }
                        groupCount++;
                        withinGroupCount = 1;
                    }
                    // name.grpのIDとraw.csvのIDが一緒
                    else if (nowUserID.Equals(headerValue))
                    {
                        // ユーザーグループ化されているユーザーIDリスト作成
                        if (!groupCheckUserID.Contains(nowUserID))
                        {
                            // groupCheckUserID is a field, so it keeps every matched ID once,
                            // across all calls on the same object.
                            groupCheckUserID.Add(nowUserID);
                        }

                        // The matched member's group name comes from the Series key of its
                        // section; when that key is absent, the NoGroup resource text is used
                        // instead.
                        string name = FileUtil.WrapperGetPrivateProfileString(
                            seriesLine.ToString(), "Series", null,
                            FileUtil.USER_GROUP_FILE_FULLPATH);
                        if (string.IsNullOrEmpty(name))
                        {
                            name = ResourceUtil.GetResourceString("NoGroup", true);
                        }
                        // ","区切りで分割する。
                        string[] seriesName = GroupForm.SplitCustom(name).ToArray();
                        StringBuilder nameBuilder = new StringBuilder();
                        // The Series value is a path of quoted names, split as the group editor
                        // splits it, so a name may contain a comma. For each depth the prefix up
                        // to that part is joined with " - ". Example: "Sales","East" adds Sales
                        // and then Sales - East to the result.
                        for (int i = 0; i < seriesName.Length; i++)
                        {
                            if (seriesName[i][0].Equals('"'))
                            {
                                seriesName[i] = seriesName[i].Remove(0, 1);
                            }
                            if (seriesName[i][seriesName[i].Length - 1].Equals('"'))
                            {
                                seriesName[i] = seriesName[i].Remove(seriesName[i].Length - 1, 1);
                            }
                            for (int j = 0; j <= i; j++)
                            {
                                nameBuilder.Append(seriesName[j]);
                                nameBuilder.Append(" - ");
                            }
                            // 末尾の" - "を削除する。
                            nameBuilder.Remove(nameBuilder.Length - 3, 3);
                            nowUserGroupList.Add(nameBuilder.ToString());

                            nameBuilder.Remove(0, nameBuilder.Length);
                        }
                        withinGroupCount++;
                    }
                    else
                    {
                        withinGroupCount++;
                    }

                    // Cuts the appended numbers off each builder, leaving the prefixes for the next
                    // pass to append fresh numbers.
                    seriesLine.Length = "UserIDSeries_".Length;
                    idLine.Length = "UserID_".Length;

                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                // Names are returned in the order the file was scanned. If headerValue matches no
                // member, the list is empty.
                return nowUserGroupList;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }

        }
        #endregion

        /// <summary>
        /// 対象行の抽出
        /// </summary>
        /// <param name="headerName">ヘッダー名</param>
        /// <param name="headerValue">ヘッダー内容</param>
        /// <param name="ipAddress">ＩＰアドレス</param>
        /// <returns>検索された行</returns>
        public DataRow[] SearchHeaderRow(string headerName, string headerValue, string ipAddress)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                DataRow[] dataRow;
                StringBuilder headerBuilder = new StringBuilder();

                // Builds the filter headerName = 'value(address)'. For the value Laser and the
                // address A1 it compares against Laser(A1), the same text SetHeaderPrinterNameIP
                // produces; with no address, the bare value is compared.
                headerBuilder.Append(headerName);
                //プリンタ名(IP)がプリンタ名または、アカウントID
                headerBuilder.Append(" = '");
                // The value and the address are each escaped before they go inside the quoted
                // literal; the column name is inserted as given.
                headerBuilder.Append(EscapeFilterValue(headerValue));
                if (!string.IsNullOrEmpty(ipAddress))
                {
                    headerBuilder.Append("(");
                    headerBuilder.Append(EscapeFilterValue(ipAddress));
                    headerBuilder.Append(")");
                }
                headerBuilder.Append("'");

                // Returns every matching row, possibly none, so a caller that reads index 0 needs
                // at least one match.
                dataRow = listTable.Select(headerBuilder.ToString());
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return dataRow;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// 抽出条件に埋め込む値のエスケープ
        /// </summary>
        /// <param name="value">埋め込む値</param>
        /// <returns>エスケープした値</returns>
        private static string EscapeFilterValue(string value)
        {
            if (value == null)
            {
                return null;
            }
            // Doubling a single quote is how DataTable expressions write a quote inside a string
            // literal, so Kid's Room becomes Kid''s Room. A null stays null, and
            // StringBuilder.Append adds nothing for a null string.
            return value.Replace("'", "''");
        }

        #region テーブルの更新

        /// <summary>
        /// テーブルの更新
        /// </summary>
        /// <param name="dataRow">対象行</param>
        /// <param name="headerName">ヘッダー名</param>
        /// <param name="headerValue">ヘッダー項目</param>
        /// <param name="item">出力項目</param>
        /// <param name="value">項目値</param>
        /// <param name="ipAddress">ＩＰアドレス</param>
        private void ChangeTableData(DataRow[] dataRow, string headerName,
            string headerValue, string item, int value, string ipAddress)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // Reads the current total as text so an unset DBNull cell (empty text) counts as
                // zero, then stores the new Int32 sum in the first row of the array. Example: 12
                // stored plus value 4 leaves 16.
                int now = 0;
                if (!string.IsNullOrEmpty(dataRow[0][item].ToString()))
                {
                    now = int.Parse(dataRow[0][item].ToString());
                }
                // Integer addition is unchecked by default in C#, so a total past Int32.MaxValue
                // wraps to a negative number instead of throwing.
                now += value;
                dataRow[0][item] = now;

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }
        #endregion

        #region ヘッダープリンタ名の作成

        /// <summary>
        /// プリンタ名(ＩＰ/アドレス)
        /// </summary>
        /// <param name="headerValue">プリンタ名</param>
        /// <param name="ipAddress">ＩＰアドレス</param>
        /// <returns>プリンタ名(ＩＰアドレス)</returns>
        public string SetHeaderPrinterNameIP(string headerValue, string ipAddress)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            StringBuilder matchHeaderBuilder = new StringBuilder();

            // Puts the address in parentheses directly after the name, with no space: Laser and A1
            // give Laser(A1). A null or empty address returns the name alone, and this text is the
            // key form that SearchHeaderRow compares against.
            matchHeaderBuilder.Append(headerValue);
            if (!string.IsNullOrEmpty(ipAddress))
            {
                matchHeaderBuilder.Append("(");
                matchHeaderBuilder.Append(ipAddress);
                matchHeaderBuilder.Append(")");
            }
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Outparam + matchHeaderBuilder.ToString());
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            return matchHeaderBuilder.ToString();
        }
        #endregion

        #region 費用を更新するテーブルの更新
        /// <summary>
        /// テーブルの更新
        /// </summary>
        /// <param name="dataRow">対象行</param>
        /// <param name="headerName">ヘッダー名</param>
        /// <param name="headerValue">ヘッダー項目</param>
        /// <param name="item">出力項目</param>
        /// <param name="value">項目値</param>
        /// <param name="ipAddress">ＩＰアドレス</param>
        private void ChangeTableDataFees(DataRow[] dataRow, string headerName,
            string headerValue, string item, decimal value, string ipAddress)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                decimal fee;
                // Decimal counterpart of ChangeTableData: empty text counts as zero, otherwise the
                // stored amount is parsed and value is added. Example: 99.90 plus 0.10 gives
                // 100.00.
                if (!string.IsNullOrEmpty(dataRow[0][item].ToString()))
                {
                    fee = decimal.Parse(dataRow[0][item].ToString());
                }
                else
                {
                    fee = 0;
                }
                fee += value;
                dataRow[0][item] = fee;

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }
        #endregion

        /// <summary>
        /// グラフ用データの作成
        /// </summary>
        /// <param name="graphItemList">グラフ用出力項目</param>
        /// <param name="feeList">グラフ用出力項目一覧出力項目</param>
        /// <param name="sheetList">グラフ用出力項目一覧出力項目</param>
        /// <param name="jobList">グラフ用出力項目一覧出力項目</param>
        /// <param name="pageList">グラフ用出力項目一覧出力項目</param>
        /// <param name="timeList">グラフ用出力項目一覧出力項目</param>
        public void UpdateGraphTable(List<string> graphItemList, List<string> feeList,
            List<string> sheetList, List<string> jobList, List<string> pageList,
            List<string> timeList)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Chart columns reuse the list table's typing: Decimal for fees and Int32 for
                // every other measure.
                string decimalType = "System.Decimal";
                string intType = "System.Int32";
                //選択がある場合、グラフ用データ作成
                if (graphItemList != null && graphItemList.Count != 0)
                {
                    //ヘッダー列
                    DataColumn headerColumn = listTable.Columns[0];
                    // Only when at least one chart item is selected, each of the five chart tables
                    // is built from the same key column (listTable.Columns[0]) plus its own
                    // measure's items. With no selection, nothing is built and the chart tables
                    // keep whatever they held.
                    CreateGraphTable(ref graphTableFee, headerColumn, graphItemList, feeList, decimalType);
                    CreateGraphTable(ref graphTablePaper, headerColumn, graphItemList, sheetList, intType);
                    CreateGraphTable(ref graphTableJob, headerColumn, graphItemList, jobList, intType);
                    CreateGraphTable(ref graphTablePage, headerColumn, graphItemList, pageList, intType);
                    CreateGraphTable(ref graphTableTime, headerColumn, graphItemList, timeList, intType);
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }

        #region グラフ用データの作成
        /// <summary>
        /// グラフ用データの作成
        /// </summary>
        /// <param name="graphTable">作成対象テーブル</param>
        /// <param name="headerColumn">ヘッダー列</param>
        /// <param name="graphItemList">グラフ用出力項目</param>
        /// <param name="itemList">グラフ用出力項目一覧出力項目</param>
        /// <param name="type">グラフ用出力項目一覧出力項目一覧の型</param>
        private void CreateGraphTable(ref DataTable graphTable, DataColumn headerColumn,
            List<string> graphItemList, List<string> itemList, string type)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                DataRow[] collection;

                // Chart columns carry the Graph prefix, so their names never equal the list
                // table's column names.
                string graph = "Graph";

                bool removeColumn = true;

                // For each item of this measure that was selected for charting, the loop makes
                // sure the table exists and has the prefixed key column and a prefixed item column
                // of the given type. The Contains checks keep repeated calls from adding duplicate
                // columns.
                for (int i = 0; i < itemList.Count; i++)
                {
                    //選択している場合
                    if (graphItemList.Contains(itemList[i]))
                    {
                        if (graphTable == null)
                        {
                            graphTable = new DataTable();
                        }
                        //ヘッダー列
                        if (!graphTable.Columns.Contains(graph + headerColumn))
                        {
                            graphTable.Columns.Add(graph + headerColumn, System.Type.GetType("System.String"));
                        }
                        //出力項目列追加
                        if (!graphTable.Columns.Contains(graph + itemList[i]))
                        {
                            graphTable.Columns.Add(graph + itemList[i], System.Type.GetType(type));
                        }
                    }
                }

                // Rows are copied only when this measure has items at all.
                if (itemList.Count > 0)
                {
                    // Works on a copy so that removing columns leaves listTable untouched.
                    DataTable copyTable = listTable.Copy();
                    // Starting at index 1 keeps the key column. Any later column whose name is not
                    // one of this measure's items is removed, and i steps back because the next
                    // column shifts into the removed slot. Example: key, fee, sheets, jobs with
                    // itemList {sheets} leaves key, sheets.
                    for (int i = 1; i < copyTable.Columns.Count; i++)
                    {
                        for (int j = 0; j < itemList.Count; j++)
                        {
                            if (copyTable.Columns[i].ColumnName.Equals(itemList[j]))
                            {
                                removeColumn = false;
                                break;
                            }
                        }
                        if (removeColumn)
                        {
                            copyTable.Columns.RemoveAt(i);
                            i--;
                        }
                        removeColumn = true;
                    }

                    collection = copyTable.Select();
                    for (int i = 0; i < collection.Length; i++)
                    {
                        // ImportRow matches columns by name, and because of the Graph prefix none
                        // match, so each imported row starts empty. The inner loop then fills it
                        // by position: column j of the chart table takes column j of the trimmed
                        // copy.
                        graphTable.ImportRow(collection[i]);
                        for (int j = 0; j < graphTable.Columns.Count; j++)
                        {
                            // Rows[i] is the row just imported only when the chart table held no
                            // rows at the start of this call.
                            graphTable.Rows[i][j] = collection[i][j];
                        }
                    }
                    // Commits the imported and filled rows so the chart table holds no pending
                    // changes.
                    graphTable.AcceptChanges();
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
    }
}

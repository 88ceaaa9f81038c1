/*
 * Totals printer job logs over a date range into per-printer, printer group, user, user ID, user
 * group, month and day tables, then prepares those tables for display and charts. The constructor
 * creates one TotalData per enabled classification. Execute builds two multicast chains, the
 * classification passes from SetDelegate and the per-item handlers from SetItemDelegate, and runs
 * the pass chain once for each log table. Each pass points updateTableDelegate and feesDelegate at
 * its target tables and calls ReadByJob, which walks the log job by job, places the job's rows in
 * the shared dataRow field and invokes the item handlers. After the last log, Execute renames
 * columns to localized names, drops all-zero columns and filters the chart item lists for each
 * table. The handlers depend on instance and static fields set earlier in this sequence, so the
 * calls only work in this order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using VelleVik;
using VelleVik.Util;
using System.Diagnostics;
using Microsoft.VisualBasic.FileIO;
using System.Text;
using System.Threading;
using System.Globalization;

namespace VelleVik
{
	/// <summary>
	/// 集計クラスです。
	/// </summary>
	public class Total
	{
		#region 定数の定義

		/// <summary>
		/// Set from the address column of each job in the printer pass of ReadByJob. Because it is
		/// static, every instance shares it. It is combined with the printer name into the
		/// "name(address)" text that is matched against the printer group member lists.
		/// </summary>
		public static string TOTALIP;

		#endregion

		#region メンバの定義

        // 印刷集計
        private TotalData printerData;
        /// <summary>
        /// Each of these TotalData objects stays null unless its flag index was true in the
        /// constructor. Later steps check for null before use. The user, month and day passes skip
        /// that check, because SetDelegate only chains them when their object exists.
        /// </summary>
        private TotalData printerGroupData;
        // ユーザ集計
        private TotalData userData;
        private TotalData userIDData;
        private TotalData userGroupData;
        // 月集計
        private TotalData monthData;
        // 日集計
        private TotalData dateData;

        /// <summary>
        /// Holds the items to total. The constructor sets it, and Execute replaces it with the
        /// localized list only after every log is read, so the item handlers always match against
        /// the list given to the constructor.
        /// </summary>
        private List<string> itemList;
        /// <summary>
        /// Holds the items chosen for charts. GetGraphSelectedItemByUnit filters resource IDs
        /// against it, and UpdateGraphTable receives it whole.
        /// </summary>
        private List<string> graphItemList;
        /// <summary>
        /// startDate and endDate form a half-open range: a job counts when its time is at or after
        /// startDate and strictly before endDate.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        /// <summary>
        /// Holds one DataTable per log. Execute makes each one the current tempDataTable in turn,
        /// and the tables are used by reference, so the renaming of the LogNo column in ReadByJob
        /// shows up in the caller's tables.
        /// </summary>
        private List<DataTable> logFileList;

        /// <summary>
        /// Holds the log table being totalled. CreateLogTable2 or CreateLogTable fills it, and
        /// Execute sets it back to null after each log so no pass can reuse a finished table.
        /// </summary>
        private DataTable tempDataTable;
        private TotalData viewData;

        /// <summary>
        /// A multicast chain of classification passes built by SetDelegate. One invocation runs
        /// every enabled pass over the current tempDataTable, in the order the passes were added.
        /// </summary>
        private TotalClassDelegate totalClassDelegate;
        /// <summary>
        /// Each pass rebinds this delegate to its own target tables. As a result, the same integer
        /// handlers write to the printer and printer group tables in the printer pass and to the
        /// user ID and user group tables in the user ID pass.
        /// </summary>
        private UpdateTableDelegate updateTableDelegate;
        /// <summary>
        /// The decimal counterpart of updateTableDelegate. ItemFees uses it, and each pass rebinds
        /// it together with updateTableDelegate.
        /// </summary>
        private FeesDelegate feesDelegate;
        /// <summary>
        /// Holds the per-item handlers, which SetItemDelegate chooses once from itemList. ReadByJob
        /// invokes the whole chain once per job in every pass.
        /// </summary>
        private ItemDelegate itemDelegate;

        /// <summary>
        /// These hold the column positions of the job start time and the log acquire time in the
        /// current log table, or -1 when a column is absent. CreateLogTable2 refreshes them for
        /// every log, and ReadByJob uses them to date-check each job.
        /// </summary>
        private int startTimeIndex = -1;
        private int logTimeIndex = -1;
        /// <summary>
        /// Set when the cost item is selected. ReadByJob then calls ItemFees directly instead of
        /// through itemDelegate.
        /// </summary>
        private bool feesFlag = false;
        /// <summary>
        /// Holds the rows of the job being processed and is shared by every item handler. The
        /// handlers read dataRow[0] for job-level values and loop over all rows for per-row counts,
        /// so they can only run while ReadByJob has set it.
        /// </summary>
        private DataRow[] dataRow;
        /// <summary>
        /// Holds the selected items that no dedicated handler takes. ReadByJob passes each one to
        /// ItemSimpleAdd, which sums its column.
        /// </summary>
        private List<string> simpleAddList;
        /// <summary>
        /// Holds offsets 0 to 12 of the selected items in resource range 9 to 21. SetCutEnable
        /// fills it, and ItemPaperCutEnable uses each offset to pick a divisor.
        /// </summary>
        private List<int> cutEnableList;
        /// <summary>
        /// Set by GetPrintCount, ItemPaperCut and ItemPaperCutEnable when a column they need is
        /// missing. Execute then adds a warning to the message box shown after totalling.
        /// </summary>
        private bool essentialNG = false;
        /// <summary>
        /// Set by CreateLogTable when a log has neither the start time column nor the log acquire
        /// time column.
        /// </summary>
        private bool dateNG = false;
        /// <summary>
        /// Set by ReadByJob when the current log has no log number column. In that case every row
        /// is treated as a separate job.
        /// </summary>
        private bool logNoNG = false;
        /// <summary>
        /// Each inner list describes one printer group. Element 0 is used as the group name, and
        /// membership is tested with Contains against the text "printer(address)".
        /// </summary>
        private List<List<string>> printerGroupListList;
        /// <summary>
        /// True when the current log has a job start time column. The month and day passes then
        /// group by that column; otherwise they group by the log acquire time.
        /// </summary>
        private bool startDateFlag = false;
        /// <summary>
        /// Holds seven slots, one per classification index, and is exposed through the NoData
        /// property.
        /// </summary>
        private bool[] noData = new bool[7];
        /// <summary>
        /// These localized headers are read once when the instance is created. ReadByJob compares
        /// its header name against them to choose the user branch or the user ID branch.
        /// </summary>
        private string headerUser = ToolMenuForm.resourceDefine.ExportUser;
        private string headerAccountID = ToolMenuForm.resourceDefine.ExportAccountID;

        /// <summary>
        /// Static, so all instances share it. It holds the header-row lookup result for the latest
        /// job, and InsertTableData makes it the dtSelect array when it adds a row to a non-group
        /// table.
        /// </summary>
        public static DataRow[] CurrentDataRow;
        /// <summary>
        /// Static. ReadByJob sets it to the group paths of the user ID it last processed, or to
        /// null when that ID was not found in the user group file.
        /// </summary>
        public static List<string> UserGroupList;
        /// <summary>
        /// Chooses month or day grouping in ReadByJob's date branch. TotalMonth sets it to true and
        /// TotalDate sets it to false immediately before calling ReadByJob, so the two passes never
        /// disturb each other.
        /// </summary>
        private bool monthFlag = false;
        /// <summary>
        /// Holds the header-row lookup result for the printer group or user group currently being
        /// ensured.
        /// </summary>
        private DataRow[] groupRow;

        /// <summary>
        /// Holds the user IDs found in the user group file, in the order they were found. Their
        /// positions line up with userGroupListList, which holds each ID's group paths. An ID that
        /// was found is read from the file only once per instance; an ID that was not found is
        /// looked up again for every job.
        /// </summary>
        private List<string> groupCheckUserID = new List<string>();
        /// <summary>
        /// Entry k holds the hierarchical group paths of groupCheckUserID[k], as returned by
        /// GetUserGroupList.
        /// </summary>
        private List<List<string>> userGroupListList = new List<List<string>>();
        /// <summary>
        /// Static list of the printer group names matched so far. Execute replaces it with an empty
        /// list before each log.
        /// </summary>
        public static List<string> PrinterGroupList;

        /// <summary>
        /// The signature of a classification pass. The printer group lists are passed to every
        /// pass, but only the printer pass uses them.
        /// </summary>
        private delegate void TotalClassDelegate(List<List<string>> printerGroupListList);
        /// <summary>
        /// Bound to TotalData.UpdateListTable or UpdateListTableGroup. Handlers pass the
        /// classification header column, the job's header value, the item column, an integer value,
        /// the printer address, and the group lists.
        /// </summary>
        private delegate void UpdateTableDelegate(string headerName, string headerValue, string item,
            int value,string ipAddress, List<List<string>> printerGroupListList);
        /// <summary>
        /// The same signature as UpdateTableDelegate but with a decimal value. It is bound to the
        /// Fees variants of the TotalData update methods.
        /// </summary>
        private delegate void FeesDelegate(string headerName, string headerValue, string item,
            decimal value ,string ipAddress, List<List<string>> printerGroupListList);
        /// <summary>
        /// The signature of an item handler. A handler reads the current job from the dataRow field
        /// and receives only the header context.
        /// </summary>
        private delegate void ItemDelegate(string headerName, string headerValue,
            string ipAddress, List<List<string>> printerGroupListList);

        #endregion

		#region プロパティの定義

		/// <summary>
		/// Returns null between logs, because Execute clears the field after each one.
		/// </summary>
		public DataTable TempDataTable
		{
			get { return tempDataTable; }
		}

		/// <summary>
		/// Execute replaces this list with the localized list it receives, once reading has
		/// finished.
		/// </summary>
		public List<string> ItemList
		{
			get { return itemList; }
            set { itemList = value; }
		}

		public List<string> GraphItemList
		{
			get { return graphItemList; }
            set { graphItemList = value; }
		}

        /// <summary>
        /// Scans the user group file for sections named "UserIDSeries_" plus a number, each holding
        /// keys named "UserID_" plus a number and a "Series" key. For every key whose value equals
        /// headerValue, it adds that section's Series value as a list of hierarchical paths. The
        /// scan ends at a section where the first user ID key is empty and no Series key exists. It
        /// returns an empty list when the ID appears nowhere.
        /// </summary>
        private List<string> GetUserGroupList(string headerValue)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Both counters start at 1, and their digits are appended to the fixed prefixes on
                // each pass to form the section name and key name being read.
                int seriesNumber = 1;
                int userIDNumber = 1;
                StringBuilder seriestring = new StringBuilder();
                StringBuilder useridstring = new StringBuilder();
                seriestring.Append("UserIDSeries_");
                useridstring.Append("UserID_");

                List<string> userGroupList = new List<string>();

                // The only way out of this loop is the break, which happens when a section has
                // neither its first UserID key nor a Series key.
                while (true)
                {
                    seriestring.Append(seriesNumber);
                    useridstring.Append(userIDNumber);

                    // A missing key comes back null or empty; both cases mean the current section
                    // has no more user IDs.
                    string userIDName = FileUtil.WrapperGetPrivateProfileString(seriestring.ToString(),
                        useridstring.ToString(), null, FileUtil.USER_GROUP_FILE_FULLPATH);

                    //上記、対象セクションのUserIDが取得できない場合、次のセクションへ進む
                    if (string.IsNullOrEmpty(userIDName))
                    {
                        //1つ目のキーでSeriesキーも存在しない場合は、処理を終了する
                        if (userIDNumber == 1)
                        {
                            // The Series key is checked only for the first key of a section: a
                            // section with no user IDs but with a Series value is passed over,
                            // while a section with neither ends the scan.
                            string seriesValue = FileUtil.WrapperGetPrivateProfileString(seriestring.ToString(), "Series",
                                null, FileUtil.USER_GROUP_FILE_FULLPATH);

                            if (string.IsNullOrEmpty(seriesValue))
                            {
                                break;
                            }
                        }

                        // Moves on to the next section and restarts the key numbering there.
                        seriesNumber++;
                        userIDNumber = 1;
                    }
                    //ログ集計のひとつのユーザIDの行の絞り込み
                    //ユーザIDの取得
                    else if (userIDName.Equals(headerValue))
                    {
                        // Recording the ID here is what lets ReadByJob find this user's paths
                        // later by position, and skip reading the file again for the same ID.
                        if (!groupCheckUserID.Contains(userIDName))
                        {
                            groupCheckUserID.Add(userIDName);
                        }

                        // An empty Series value puts the user under the localized "no group" name,
                        // so every matched user produces at least one path.
                        string groupString = FileUtil.WrapperGetPrivateProfileString(seriestring.ToString(),
                            "Series", null, FileUtil.USER_GROUP_FILE_FULLPATH);

                        if (string.IsNullOrEmpty(groupString))
                        {
                            groupString = ToolMenuForm.resourceDefine.NoGroup;
                        }

                        //階層の分割
                        string[] group = GroupForm.SplitCustom(groupString).ToArray();

                        // The Series value holds quoted names from the top level downward, split
                        // as the group editor splits them, so a name may contain a comma. For
                        // example, "A","B,C" yields "A" and "A - B,C", each path ending one level
                        // deeper.
                        StringBuilder groupBuilder = new StringBuilder();

                        //集計時にGroup名を表示する際に、前後に「"」を含んで表示しないように調整
                        for (int j = 0; j < group.Length; j++)
                        {
                            // SplitCustom has already removed the quotes around each name; a
                            // name that itself starts or ends with a quote loses that one too.
                            // Earlier elements were already cleaned, so the prefix loop below
                            // reuses the cleaned names.
                            if (group[j][0].Equals('\"')) group[j] = group[j].Remove(0, 1);
                            if (group[j][group[j].Length - 1].Equals('\"')) group[j] = group[j].Remove(group[j].Length - 1, 1);

                            //ユーザグループに追加
                            for (int k = 0; k <= j; k++)
                            {
                                groupBuilder.Append(group[k]);
                                groupBuilder.Append(" - ");
                            }
                            // Removes the trailing " - " added after the last level.
                            groupBuilder.Remove(groupBuilder.Length - 3, 3);

                            // A user listed in several sections collects the paths of all of them,
                            // in file order.
                            userGroupList.Add(groupBuilder.ToString());
                            groupBuilder.Remove(0, groupBuilder.Length);
                        }

                        userIDNumber++;
                    }
                    else
                    {
                        userIDNumber++;
                    }

                    //ループに入ってseries番号を送ってしまっているので、
                    // The numbers appended at the top of the loop are cut off again, leaving the two
                    // prefixes for the next pass.
                    seriestring.Length = "UserIDSeries_".Length;
                    useridstring.Length = "UserID_".Length;
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return userGroupList;
            }
            catch (Exception e)
            {
                TraceUtil.WriteLog(TraceEventType.Error, e.ToString());
                // As everywhere in this class, the error is logged and rethrown as a new Exception
                // whose message is "1000", with the original as the inner exception.
                throw new Exception("1000", e);
            }
        }

        public bool[] NoData
        {
            get { return noData; }
        }

        public DateTime StartDate
        {
            get { return startDate; }
        }

        /// <summary>
        /// Changing EndDate after construction moves the upper bound used by the date checks in
        /// ReadByJob and DateRestriction.
        /// </summary>
        public DateTime EndDate
        {
            get { return endDate; }
			set { endDate = value; }
        }

		public TotalData PrinterData
		{
			get { return printerData; }
			set { printerData = value; }
		}

		public TotalData PrinterGroupData
		{
			get { return printerGroupData; }
			set { printerGroupData = value; }
		}

		public TotalData UserData
		{
			get { return userData; }
			set { userData = value; }
		}

		public TotalData UserIDData
		{
			get { return userIDData; }
			set { userIDData = value; }
		}

		public TotalData UserGroupData
		{
			get { return userGroupData; }
			set { userGroupData = value; }
		}

		public TotalData MonthData
		{
			get { return monthData; }
			set { monthData = value; }
		}

		public TotalData DateData
		{
			get { return dateData; }
			set { dateData = value; }
		}

		public TotalData ViewData
		{
			get { return viewData; }
			set { viewData = value; }
		}


		#endregion

		#region コンストラクタの定義

		/// <summary>
		/// Totalクラスコンストラクタ
		/// </summary>
		public Total()
		{
		}

		/// <summary>
		/// Totalクラスコンストラクタ
		/// </summary>
        /// <param name="totalFlag">表示集計フラグ</param>
        /// <param name="totalList">表示項目リスト</param>
		/// <param name="graphList">グラフ項目リスト</param>
		/// <param name="startDate">開始時間</param>
		/// <param name="endDate">終了時間</param>
		/// <param name="logFileList">ログデータリスト</param>
		/// <param name="printerGroupListList">プリンターグループ情報</param>
        public Total(bool[] totalFlag, List<string> totalList, List<string> graphList,
                string startDate, string endDate, List<DataTable> logFileList, 
                List<List<string>> printerGroupListList)
		{
			// The constructor only prepares the empty result tables; nothing is read until Execute
			// runs.
			try
			{
				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

				// 表示項目のリストにコピー
				itemList = totalList;
				// Both lists are kept by reference, so changes the caller makes later are visible
				// to this instance.
				graphItemList = graphList;

				// Both dates are parsed with the current culture. Unparsable text throws and
				// surfaces as the wrapped "1000" exception.
				this.startDate = DateTime.Parse(startDate);
				this.endDate = DateTime.Parse(endDate);

				this.logFileList = logFileList;

                // The list is kept by reference and is passed unchanged to every pass that Execute
                // runs.
                this.printerGroupListList = printerGroupListList;

				// Index i of totalFlag selects the classification: 0 printer, 1 printer group, 2
				// user, 3 user ID, 4 user group, 5 month and 6 day, and that index is also given
				// to TotalData. A false flag leaves the object null, and an array longer than
				// seven reaches the default case at index 7 and throws.
				for (int i = 0; i < totalFlag.Length; i++)
				{
					TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
						new string[] {"totalFlag[" + i.ToString() + "]",totalFlag[i].ToString()});

					if (totalFlag[i] == true)
					{
						switch (i)
						{
							case 0:
								printerData = new TotalData(itemList, 0);
								break;
							case 1:
								printerGroupData = new TotalData(itemList, 1);
                                // Both group classifications also replace the static name lists,
                                // discarding whatever an earlier instance left in them.
                                PrinterGroupList = new System.Collections.Generic.List<string>();
								break;
							case 2:
								userData = new TotalData(itemList, 2);
								break;
							case 3:
								userIDData = new TotalData(itemList, 3);
								break;
							case 4:
								userGroupData = new TotalData(itemList, 4);
								UserGroupList = new System.Collections.Generic.List<string>();
								break;
							case 5:
								monthData = new TotalData(itemList, 5);
								break;
							case 6:
								dateData = new TotalData(itemList, 6);
								break;
							default: // どれにも入らなかったら
								TraceUtil.WriteLog(TraceEventType.Error,"totalData index Error");
								throw new Exception("TotalFlag Index Error"); // 例外処理
						}
					}
				}
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "startDate", startDate, "endDate", endDate});
				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
			}
			catch (Exception exception)
			{
				TraceUtil.WriteLog(TraceEventType.Error,exception.ToString());
				throw new Exception("1000",exception);
			}
		}


		#endregion

		#region メソッドの定義

		/// <summary>
		/// 集計処理
		/// </summary>
        /// <param name="waitDialog">プログレスバー画面</param>
        /// <param name="itemList">表示項目リスト</param>
		/// <param name="graphList">グラフ項目リスト</param>
		public void Execute(WaitDialog waitDialog, List<string> itemList, List<string> graphList)
		{
			try
			{
				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                string caption;
                // Collects the warnings to show once at the end. SetDelegate and SetItemDelegate
                // must run before the loop, because the loop invokes totalClassDelegate and
                // ReadByJob invokes itemDelegate. Both methods add with +=, so a second Execute
                // call on the same instance chains every pass and handler a second time.
                StringBuilder message = new StringBuilder();
                
                // デリゲートのセット
                SetDelegate();
                // 印刷設定
                SetItemDelegate();

				TraceUtil.WriteLog(TraceEventType.Information, "ReadLogAndTotal Start");

				// ログ開始
				for (int i = 0; i < logFileList.Count; i++)
				{
					// キャンセル処理
					if (waitDialog.CancelFlg)
					{
						// Cancelling returns before the rename, column-drop and chart steps,
						// leaving the result tables only partly filled.
						TraceUtil.WriteLog(TraceEventType.Information, "Total Cancel");
						return;
					}

					// 集計が集計されていなくても、進捗バーを進めさせて100％にする
                    CreateLogTable2(logFileList[i]);
						// totalData を　tempDataTable から
                        PrinterGroupList = new System.Collections.Generic.List<string>();
						// The passes run only for a log that has rows; the null check also covers
						// a table that was never set. Every enabled pass walks the same table in
						// turn.
						if (tempDataTable != null && tempDataTable.Rows.Count != 0)
						{
                            totalClassDelegate(printerGroupListList);
						}
						// tempDataTable を　空に戻す（次の集計の準備）
						tempDataTable = null;

					// プログレスバーを進める
					waitDialog.PerformStep();
					// プログレスバーを"x %(x件/y件)"の表示にする。
					int count = ((i + 1) * 100) / waitDialog.ProgressMax;
					// For example, with ProgressMax 4 and FileCount 4, after the second log count
					// = 2 * 100 / 4 = 50 and the label reads "50%  (2/4)". Integer division
					// truncates, so with 3 logs the first step shows 33% and 3 * 33 / 100 = 0
					// files.
					waitDialog.ProgressLabelText = string.Format("{0}%  ({1}/{2})", count,
						(waitDialog.FileCount * count) / 100, waitDialog.FileCount);
				}
                // プログレスバーを非表示にする
                waitDialog.SetEnable(false);
                // 進捗バーを100％にして非表示にすると、LoD時にMainメインフォームが アクティブ にならないので時間を開ける
                System.Threading.Thread.Sleep(500);
                // DoEvents processes the messages queued while the dialog was hiding, before the
                // editing work below holds the UI thread.
                Application.DoEvents();

				TraceUtil.WriteLog(TraceEventType.Information, "ReadLogAndTotal End");

				// 項目の編集
				TraceUtil.WriteLog(TraceEventType.Information, "TotalDataEdit Start");

				// LocalizeされているのでここでColumnsに使われる。
				this.itemList = itemList;
				// From this point column names are the localized item names.
				// ChangeColumnNameForLocalize depends on this list having the same count and order
				// as the item columns of every table.
				this.graphItemList = graphList;

				// プリンタ集計
				ChangeColumnNameForLocalize(printerData, ResourceUtil.LocalItemList[0]);
				// プリンターグループ集計
				ChangeColumnNameForLocalize(printerGroupData, VelleVik.Util.ResourceUtil.GetResourceString("PrinterGroup",false));
				// ユーザ集計
				ChangeColumnNameForLocalize(userData, ResourceUtil.LocalItemList[2]);
				// ユーザID集計
				ChangeColumnNameForLocalize(userIDData, ResourceUtil.LocalItemList[1]);
				// ユーザグループ集計
				ChangeColumnNameForLocalize(userGroupData, VelleVik.Util.ResourceUtil.GetResourceString("UserGroup",false));
				// 月集計
				ChangeColumnNameForLocalize(monthData, ResourceUtil.LocalItemList[3]);
				// 日集計
				ChangeColumnNameForLocalize(dateData, ResourceUtil.LocalItemList[4]);

				// 情報なしのデータを削る
				DeleteNodataColumn(printerData);
				// Columns are dropped only after renaming, because DeleteNodataColumn decides
				// which all-zero columns to keep by comparing against localized LocalItemList
				// names.
				DeleteNodataColumn(printerGroupData);
				DeleteNodataColumn(userData);
				DeleteNodataColumn(userGroupData); 
                DeleteNodataColumn(userIDData);
				DeleteNodataColumn(monthData);
				DeleteNodataColumn(dateData);

				// グラフ項目リストの生成

				List<string> feeList = null, sheetList = null, jobList = null, pageList = null ,timeList = null ;

				// Builds the five unit lists once from graphItemList. If that list is null or
				// empty, all five stay null.
				CreateGraphItemByUnit(ref feeList, ref sheetList,ref jobList, ref pageList,ref timeList);

				// Each table gets fresh copies, because DeleteGraphItemList removes entries in
				// place and an item missing from one table must not disappear for the next.
				// CreateGraphItemByUnit sets all five lists or none, so either every copy is fresh
				// or every copy stays null.
				List<string> tempFeeList = null, tempSheetList = null,
                    tempJobList = null, tempPageList = null, tempTimeList = null
					;

				// プリンター集計
				CreateTempListAll(ref tempFeeList, ref tempSheetList, ref tempJobList,
                    ref tempPageList, ref tempTimeList, feeList, sheetList,
                    jobList, pageList, timeList);
				// A classification that was not enabled passes a null TotalData and is skipped
				// inside the call.
				UpdateGraphTableByClassification(printerData, tempFeeList, tempSheetList,
					tempJobList, tempPageList, tempTimeList);

				// プリンターグループ集計
				CreateTempListAll(ref tempFeeList, ref tempSheetList, ref tempJobList,
                    ref tempPageList, ref tempTimeList, feeList, sheetList,
					jobList, pageList, timeList);
				UpdateGraphTableByClassification(printerGroupData, tempFeeList, tempSheetList,
					tempJobList, tempPageList, tempTimeList);

				// ユーザ集計
				CreateTempListAll(ref tempFeeList, ref tempSheetList, ref tempJobList, ref tempPageList, ref tempTimeList,
					feeList, sheetList, jobList, pageList, timeList);
				UpdateGraphTableByClassification(userData, tempFeeList, tempSheetList, tempJobList, tempPageList, tempTimeList);

				// ユーザID集計
				CreateTempListAll(ref tempFeeList, ref tempSheetList, ref tempJobList, ref tempPageList, ref tempTimeList,
					feeList, sheetList, jobList, pageList, timeList);
				UpdateGraphTableByClassification(userIDData, tempFeeList, tempSheetList, tempJobList, tempPageList, tempTimeList);

				// ユーザグループ集計
				CreateTempListAll(ref tempFeeList, ref tempSheetList, ref tempJobList, ref tempPageList, ref tempTimeList,
					feeList, sheetList, jobList, pageList, timeList);
				UpdateGraphTableByClassification(userGroupData, tempFeeList, tempSheetList, tempJobList, tempPageList, tempTimeList);

				// 月集計
				CreateTempListAll(ref tempFeeList, ref tempSheetList, ref tempJobList, ref tempPageList,ref tempTimeList,
					feeList, sheetList, jobList, pageList, timeList);
				UpdateGraphTableByClassification(monthData, tempFeeList, tempSheetList, tempJobList, tempPageList, tempTimeList);

				// 日集計
				CreateTempListAll(ref tempFeeList, ref tempSheetList, ref tempJobList, ref tempPageList, ref tempTimeList,
					feeList, sheetList, jobList, pageList, timeList);
				UpdateGraphTableByClassification(dateData, tempFeeList, tempSheetList, tempJobList, tempPageList, tempTimeList);

				// essentialNG collects a missing-column condition from any log and any pass, so
				// one warning covers them all.
				if (essentialNG == true)
				{
					message.Append(ResourceUtil.GetResourceString("Message_20", true));
					message.Append("\n");
				}

				// 情報を表示
				// 用紙サイズ等不足時のメッセージ
				if (message.Length != 0)
                {
                    // The message box appears only when at least one warning was collected.
                    caption = ResourceUtil.GetResourceString("TotalSetTitle", true);

					MessageBox.Show(message.ToString(), caption,
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				TraceUtil.WriteLog(TraceEventType.Information, "TotalDataEdit End");

				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
			}
			catch (Exception exception)
			{
				TraceUtil.WriteLog(TraceEventType.Error,exception.ToString());
				throw new Exception("1000",exception);
			}
		}

		/// <summary>
		/// Trims each unit list to the columns present in this table, then gives the full
		/// graphItemList and the trimmed lists to TotalData.UpdateGraphTable. A null totalData is
		/// skipped.
		/// </summary>
		private void UpdateGraphTableByClassification(TotalData totalData,
			List<string> feeList, List<string> sheetList, List<string> jobList, List<string> pageList, List<string> timeList)
		{
			TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

			// 集計クラスNULLじゃない時　料金・用紙枚数・ジョブ件数
			if (totalData != null)
			{
                // DeleteGraphItemList returns null for a null list, so UpdateGraphTable can
                // receive null unit lists.
                feeList = DeleteGraphItemList(totalData, feeList);
                sheetList = DeleteGraphItemList(totalData, sheetList);
                jobList = DeleteGraphItemList(totalData, jobList);
                pageList = DeleteGraphItemList(totalData, pageList);
				timeList = DeleteGraphItemList(totalData, timeList);

				totalData.UpdateGraphTable(graphItemList, feeList, sheetList, jobList, pageList, timeList);
			}

			TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
		}

		/// <summary>
		/// Removes, in place, every item whose column is not in totalData.ListTable, then returns
		/// the same list. For example, [A, B, C] with only B present: A is removed and i steps back
		/// to 0, B stays, then C is removed, leaving [B].
		/// </summary>
		private List<string> DeleteGraphItemList(TotalData totalData, List<string> graphItem)
		{
			TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

			// 対象リストがnullじゃない時、
			if (graphItem != null)
			{
				for (int i = 0; i < graphItem.Count; i++)
				{
					// さらに テーブルにそのフィールドが含まれていないとき
					if (totalData.ListTable.Columns.Contains(graphItem[i]) == false)
					{
						// 削除リストから削除する
						graphItem.RemoveAt(i);

						// Stepping back is needed because RemoveAt shifts the next item into slot
						// i; without it, every item that follows a removed one would go unchecked.
						i--;
					}
				}
			}

			TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

			// Returns the list it was given, trimmed, or null when null was passed in.
			return graphItem;
		}

        #region レソース対応することでリストから除去された集計対象リストの再生成
        /// <summary>
        /// 用紙数対象項目ID生成
        /// </summary>
        public List<int> GetResourceNoListSheet()
        {
            // Returns a fixed list of resource IDs for items measured in sheets.
            // GetGraphSelectedItemByUnit turns each ID n into LocalItemList[n - 1].
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            List<int> resultNoList = new List<int>();

            // 用紙数が対象ののリスト
            int[] arrayData = {
                8,9,10,11,12,13,14,15,16,17,18,19,20,21,23,
                38,39,40,41,42,43,44,45,46,47,48,49,50,51,
                52,53,54,55,56,57,58,59,60,61,62,63,64,65,66,67,68,69,70,71,72,73,74,75,
                76,77,78,79,80,119,120,121,122,123,124,125,126,127,128,129,130,131,132,
                133,134,135,136,137,138,139,140,141,142,143,144,145,146,147,148,149,150,
                151,152,153,154
            };

            for (int i = 0; i < arrayData.Length; i++)
            {
                resultNoList.Add(arrayData[i]);
            }

            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

            return resultNoList;
        }
        /// <summary>
        /// ジョブ件数対象項目ID生成
        /// </summary>
        public List<int> GetResourceNoListJob()
        {
            // Returns a fixed list of resource IDs for items measured in job counts. A new list is
            // built on every call, so callers may change it freely.
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            List<int> resultNoList = new List<int>();

            // ジョブ件数が対象のリスト
            int[] arrayData = {
                22,28,29,30,31,32,33,34,35,36,37,81,82,83,84,85,86,87,157,158,159,160,161,162,163,164,165,166,
                167,168,169,170,171,172,173,174,175,176,177,178,179,180,181,183,184,
                185,186,187,188,189,190
            };

            for (int i = 0; i < arrayData.Length; i++)
            {
                resultNoList.Add(arrayData[i]);
            }

            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

            return resultNoList;
        }
        /// <summary>
        /// かかるコストが対象項目ID生成
        /// </summary>
        public List<int> GetResourceNoListPage()
        {
            // Returns a fixed list of resource IDs that CreateGraphItemByUnit uses for the page
            // unit list.
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            List<int> resultNoList = new List<int>();

            // かかるコストが対象のリスト
            int[] arrayData = {
                24,25,26,88,89,90,91,92,93,94,95,96,97,98,99,100,101,102,103,104,105,
                106,107,108,109,110,111,155,156,191
            };

            for (int i = 0; i < arrayData.Length; i++)
            {
                resultNoList.Add(arrayData[i]);
            }

            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

            return resultNoList;
        }
        /// <summary>
        /// リソース考慮した集計対象リスト生成
        /// </summary>
        /// <param name="resourceNo">リソースIDリスト</param>
        /// <returns>集計対象リスト</returns>
        private List<string> GetGraphSelectedItemByUnit(List<int> resourceNo)
        {
            // Maps each 1-based resource ID to its localized name and keeps only the names chosen
            // for charts, in ID order. For example, IDs [24, 25] where only LocalItemList[24] is
            // in graphItemList give a one-element list. An ID greater than LocalItemList.Count
            // throws.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                List<string> printList = new List<string>();

                string resultItemString;

                for (int i = 0; i < resourceNo.Count; i++)    // かかるコストに属するリソースIDを合わせたIDの数だけループ
                {
                    // Resource IDs start at 1 and LocalItemList starts at 0, hence the -1.
                    resultItemString = ResourceUtil.LocalItemList[resourceNo[i] - 1];   // プログラム上の行番号は配列のインデックスに合わせて-1する

                    if (graphItemList.Contains(resultItemString) == true) // 選択されたトータル項目であるか問い合わせ
                    {
                        printList.Add(resultItemString);                 // 集計項目選択リストに追加
                    }

                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return printList;
            }
            catch (Exception e)
            {
                TraceUtil.WriteLog(TraceEventType.Error, e.ToString());
                throw new Exception("1000", e);
            }
        }
        #endregion


        
		/// <summary>
		/// グラフ項目ごとのなかに、ジョブ件数等が含まれているか判定して作って、それを渡す
		/// </summary>
		private void CreateGraphItemByUnit(
            ref List<string> feeList, ref List<string> sheetList,ref List<string> jobList,ref List<string> pageList,ref List<string> timeList)
		{
			// Fills the five ref lists with the chart items of each unit. When graphItemList is
			// null or empty, all five stay as they were passed in, which is null when called from
			// Execute.
			try
			{
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                if (graphItemList != null && graphItemList.Count != 0)
                {
                    //かかるコストの追加
                    List<int> costResourceNoList = new List<int>();
                    List<int> sheetResourceNoList = new List<int>();
                    List<int> jobResourceNoList = new List<int>();
                    List<int> pageResourceNoList = new List<int>();
                    List<int> timeResourceNoList = new List<int>();

                    // The cost unit has a single resource ID, so its list is built inline rather
                    // than by a GetResourceNoList method.
                    costResourceNoList.Add(7);   // かかるコストに属するリソースID追加
                    feeList = GetGraphSelectedItemByUnit(costResourceNoList);    // リソース考慮した集計対象リスト生成

                    //用紙枚数
                    sheetResourceNoList = GetResourceNoListSheet(); // 枚数が対象のリソースID取得
                    sheetList = GetGraphSelectedItemByUnit(sheetResourceNoList);    // リソース考慮した集計対象リスト生成

                    //ジョブ件数
                    jobResourceNoList = GetResourceNoListJob();    // 件数が対象のリソースID取得
                    jobList = GetGraphSelectedItemByUnit(jobResourceNoList);    // リソース考慮した集計対象リスト生成

                    //印刷ページ数
                    pageResourceNoList = GetResourceNoListPage();  // ページが対象のリソースID取得
                    pageList = GetGraphSelectedItemByUnit(pageResourceNoList);  // リソース考慮した集計対象リスト生成

                    //かかる時間
                    timeResourceNoList = GetResourceNoListTime();  // 時間が対象のリソースID取得
                    timeList = GetGraphSelectedItemByUnit(timeResourceNoList);  // リソース考慮した集計対象リスト生成
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
			}
			catch (Exception exception)
			{
				TraceUtil.WriteLog(TraceEventType.Error,exception.ToString());
				throw new Exception("1000",exception);
			}
		}

		/// <summary>
		/// Reads a comma-separated log file into a new tempDataTable. The first record gives the
		/// column names, and each later record goes through DateRestriction, which keeps it only if
		/// its time is in range or if it continues the last kept job.
		/// </summary>
		private void CreateLogTable(string logFile, DateTime startDate, DateTime endDate)
		{
			try
			{
				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
					new string[] {"logFile", logFile,"startDate", startDate.ToString(),"endDate",endDate.ToString()});

				// 各項目の場所は固定でないから場所を探す
				int startIndex = -1;
				int logIndex = -1;
				int logNoIndex = -1;

				string startString = ToolMenuForm.resourceDefine.ExportStartTime;   // ジョブ開始時間
				string logString = ToolMenuForm.resourceDefine.ExportLogAcquireTime;    // ログ取得時間
				string logNoString = ToolMenuForm.resourceDefine.ExportLogNo;   // ログNo.
				string language =  ToolMenuForm.resourceDefine.Language;

                TextFieldParser parser;

				// With English resources the file is read with TextFieldParser's default encoding;
				// with any other language it is read as Shift_JIS.
				if (language.Equals("English"))
				{
					parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(logFile);
				}
				else
				{
					// カンマ区切りファイルの解析用のパーサ初期化
					parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(logFile, System.Text.Encoding.GetEncoding("Shift_JIS"));
				}

				parser.TextFieldType = FieldType.Delimited;
				parser.Delimiters = new String[] { "," };
				// Quoted fields may contain commas. TrimWhiteSpace is off so header text is
				// compared exactly as written.
				parser.HasFieldsEnclosedInQuotes = true;
				parser.TrimWhiteSpace = false;

				string[] row = parser.ReadFields();

				// When a header name appears more than once, the last match wins. The log number
				// column is matched with EndsWith, so a header that only ends with that text also
				// counts.
				for (int i = 0; i < row.Length; i++)
				{
					if (row[i].Equals(startString))
					{
						startIndex = i;

						//ジョブ開始項目が存在するときのフラグ立て用
						startDateFlag = true;
					}

					if (row[i].Equals(logString))
					{
						logIndex = i;
					}

					if (row[i].EndsWith(logNoString))
					{
						logNoIndex = i;
					}
				}

				// Without either time column, no record can be dated, so only log-number
				// continuation can keep rows. dateNG records this and the file name is logged.
				if (startIndex == -1 && logIndex == -1)
				{
					dateNG = true;

					TraceUtil.WriteLog(TraceEventType.Warning,"TotalDateTime is nothing:FileName=" + logFile);
				}

				// A fresh table replaces whatever the previous log left, and AddColumns defines
				// its columns from the header record.
				tempDataTable = new DataTable();

				// 列名列にデータテーブルのカラムを追加
				AddColumns(row);

				// ログを取得していたらデータに日付を見て開始日と終了日の間に入っていたら追加
				while (parser.EndOfData == false)
				{
					// Each data record is judged on its own against the rows already kept.
					row = parser.ReadFields();

					// データの日付をみる
					DateRestriction(parser, row, startIndex, logIndex, logFile, logNoIndex);
				}

				parser.Dispose();

				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
			}
			catch (Exception exception)
			{
				TraceUtil.WriteLog(TraceEventType.Error,exception.ToString());
				throw new Exception("1000",exception);
			}
		}

		/// <summary>
		/// 日付制限
		/// </summary>
		/// <param name="row"></param>
		private void DateRestriction(Microsoft.VisualBasic.FileIO.TextFieldParser parser, string[] row, int index, int logIndex,
            string logFile, int logNoIndex)
		{
			// Decides whether one parsed record is kept. With a usable start or log time, it is
			// added only when that time is in [startDate, endDate). With neither, it is added only
			// when its log number equals that of the last kept row. For example, a row with log
			// number 5 timed in range is kept, a following row with empty times and log number 5
			// is kept too, and one with log number 6 is dropped.
			try
			{
				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

				DateTime temp = new DateTime();
				bool flag = false;

				// 簡易チェック
				if ((index - 1) > row.Length || (logIndex - 1) > row.Length)
				{
					TraceUtil.WriteLog(TraceEventType.Error,"csv file is Error");
					return;
				}

				// 作成日を探しに行く
				if (index != -1 && !string.IsNullOrEmpty(row[index]))
				{
					// The start time wins; the log time is used only when the start cell is empty
					// or its column is missing. Unparsable text throws and ends the file with the
					// wrapped exception.
					temp = DateTime.Parse(row[index]);
					flag = true;
				}
				else if (logIndex != -1 && !string.IsNullOrEmpty(row[logIndex]))
				{
					temp = DateTime.Parse(row[logIndex]);
					flag = true;
				}

				// 存在する場合は、抽出時刻範囲を取得
				if (flag == true)
				{
					// The end bound is exclusive, so a job timed exactly at endDate is left out.
					if (temp >= this.startDate && temp < this.endDate)
					{
						tempDataTable.Rows.Add(row);
					}
				}
				else
				{
					// ログを取得していない場合で、対象時間より前に開始したジョブの場合は
					// ジョブ開始時刻が対象外のため集計に入れない
					// 考え方としては、DataTableの行の最後と、ログNOが同じだったら並んでいるのだから同じジョブである
					// ので、それは集計に入れる、そのために dataTable側では探す
					if (logNoIndex != -1 && tempDataTable.Rows.Count > 0
						&& row[logNoIndex] == (string)(tempDataTable.Rows[tempDataTable.Rows.Count - 1][logNoIndex]))
					{
						tempDataTable.Rows.Add(row);
					}
				}

				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
			}
			catch (Exception exception)
			{
				TraceUtil.WriteLog(TraceEventType.Error,exception.ToString());
				throw new Exception("1000",exception);
			}
		}

		/// <summary>
		/// データベースの列に行の名前をつける
		/// </summary>
		/// <param name="row">列名の配列</param>
		private void AddColumns(string[] row)
		{
			// Every column is a string column named after the header text. A header name that
			// appears twice makes Columns.Add throw a DuplicateNameException.
			TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

			// 列名列にデータテーブルのカラムを作る
			for (int i = 0; i < row.Length; i++)
			{
				tempDataTable.Columns.Add(row[i], System.Type.GetType("System.String"));
			}

			TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
		}

		/// <summary>
		/// Makes sure the target table has a row for the header value. When the lookup result
		/// dataRow is null or empty, a new row with only the header cell set is inserted before the
		/// first row whose header compares greater under DataTable.Select, or appended when there
		/// is none, which keeps rows in header order. For example, with rows A and C, inserting B
		/// selects C at index 1, giving A, B, C.
		/// </summary>
		private void InsertTableData(DataRow[] dataRow, string headerName, string headerValue,
            string ipAddress, TotalData totalData,DataRow[] dtSelect,bool groupFlag)
		{
			try
			{
				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

				if (dataRow == null || dataRow.Length <= 0)
				{
					// The header text comes from TotalData.SetHeaderPrinterNameIP, which receives
					// the address as well as the value, so the stored header can differ from the
					// raw log value.
					string value = totalData.SetHeaderPrinterNameIP(headerValue, ipAddress);
                    StringBuilder selectString = new StringBuilder();
                    selectString.Append(headerName);
                    selectString.Append(">");
                    selectString.Append("'");
                    // Single quotes are doubled so that a name containing an apostrophe does not
                    // break the Select filter expression.
                    selectString.Append(value == null ? null : value.Replace("'", "''"));
                    selectString.Append("'");

					DataRow[] insertRow = totalData.listTable.Select(selectString.ToString());

					DataRow rowNew = totalData.listTable.NewRow();
					rowNew[headerName] = value;

					//プリンターグループ集計のときは当てはまらない
					if (!groupFlag)
					{
						// Only non-group tables expose the new row through CurrentDataRow and
						// dtSelect[0]; group inserts leave CurrentDataRow as it was.
						CurrentDataRow = dtSelect;
						CurrentDataRow[0] = rowNew;
					}

					// When a row already exists, nothing is added; the item handlers then update
					// that row.
					if (insertRow.Length > 0)
					{
						int index = totalData.listTable.Rows.IndexOf(insertRow[0]);
						totalData.listTable.Rows.InsertAt(rowNew, index);
					}
					else
					{
						totalData.listTable.Rows.Add(rowNew);
					}
				}

				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
			}
			catch (Exception exception)
			{
				TraceUtil.WriteLog(TraceEventType.Error,exception.ToString());
				throw new Exception("1000",exception);
			}
		}

        /// <summary>
        /// ジョブ単位の絞り込み、集計値の算出
        /// </summary>
        /// <param name="headerName">ヘッダー名（プリンターＩＤ、ユーザ名等）</param>
        /// <param name="printerGroupListList"></param>
		private void ReadByJob(string headerName, List<List<string>> printerGroupListList)
		{
			// Walks the current log one job at a time for the classification column headerName.
			// With a log number column, a job is every row with LogNo equal to a counter that
			// starts at the first row's number and goes up by one. A job whose first row is timed
			// outside the range is skipped; the walk stops at the first number that has no rows, or
			// whose first row has no time. Without a log number column, each row is its own job.
			// For example, numbers 7, 7, 8 in range with no 9: job 7 (two rows) and job 8 are
			// totalled, then the lookup for 9 is empty and the walk ends.
			try
			{
			// The inner try wraps errors, and the outer finally writes the end trace on every
			// exit, including the early return when the column is absent.
			try
			{
				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

				// Stays at 1 when the log has no rows; otherwise it is replaced by the first row's
				// log number below.
				int logNo = 1;
                //絞込
                StringBuilder printerIp = new StringBuilder();
                // Position in tempDataRow, used only when there is no log number column.
                int j = 0;

                string tempLogNoString = ToolMenuForm.resourceDefine.ExportLogNo;

                // Both names are accepted because the first pass renames the localized column to
                // "LogNo" in the shared table, and the passes that follow see only the new name.
                bool logNoFlag = tempDataTable.Columns.Contains(tempLogNoString)
                    || tempDataTable.Columns.Contains("LogNo");

				//絞込みの例　LogNo='1'

				DataRow[] tempDataRow = tempDataTable.Select();

				// Also kept local, so the address is null in every pass except the printer pass.
				string name;
				string ipAdd = null;
                string ipAddKey = ToolMenuForm.resourceDefine.ExportAddress;
                string printerKey = ToolMenuForm.resourceDefine.ExportPrinter;

				// 1行分の作業用配列を用意する
				DataTable tempTable = new DataTable();
                // A one-row scratch table. rowBuffer and dtSelect are separate one-element DataRow
                // arrays: the path without log numbers reuses rowBuffer as dataRow by swapping its
                // element, and InsertTableData writes new header rows into dtSelect[0].
                tempTable.Rows.Add(tempTable.NewRow());
                DataRow[] rowBuffer = tempTable.Select();

				// 一時配列に、RowDataを突っ込む
                DataRow[] dtSelect = tempTable.Select();

				// 集計を実施しているかどうかの判定用
				if (!tempDataTable.Columns.Contains(headerName))
				{
					// Returns without totalling when this log lacks the classification column,
					// leaving the result tables unchanged for this log.
					return;
				}

				// 開始日時の絞込
				if (logNoFlag)
				{
					if (tempDataTable.Columns.Contains(tempLogNoString))
					{
						// The fixed name lets the Select filter below work the same way in every
						// language.
						tempDataTable.Columns[tempLogNoString].ColumnName = "LogNo";
					}

					if (tempDataTable.Rows != null && tempDataTable.Rows.Count > 0)
					{
						// The counter starts at the first row's number, so rows numbered below it
						// are never totalled. Text that is not an integer throws.
						logNo = int.Parse(tempDataTable.Rows[0]["LogNo"].ToString());
					}
				}
				else
				{
					logNoNG = true;
				}

                // Each pass through the loop handles one job and ends with logNo and j advanced.
                while (true)
				{
					// Lets the window process messages between jobs, so a long log does not freeze
					// the UI.
					Application.DoEvents();

					//ログ取得時のスコープ（ログNo、開始時刻、取得時刻）で絞込を行っている理由は、開始時刻を絞込、印刷単位の絞込を行うと
					//印刷中のジョブが絞込から外れ、印刷中のジョブおよび続く行が反映されなくなってしまうため
					if (logNoFlag)
					{
						//ネットワーク印刷対応：印刷単位での絞込（ログNo）
						tempDataRow = null;

						// Builds the filter that selects every row belonging to job logNo.
						string selectCommand = "LogNo='" + logNo.ToString() + "'" ;

						// ログNoで絞ります。
						dataRow = tempDataTable.Select(selectCommand);

						// のちに日付が丸めて変わっても判断ができるように日付格納地用意
						string dateString = null;

						bool flag = false;
						DateTime date = new DateTime();

						// The job's date comes from its first row only: the start time, falling
						// back to the log acquire time when the start cell is empty, or the log
						// acquire time when there is no start column.
						if (dataRow.Length > 0)				// 該当行があるかどうか
						{
							// 開始時刻が存在するか
							if (this.startTimeIndex != -1)
							{
								dateString = dataRow[0][startTimeIndex].ToString();

								// 開始時間の記録がなければ
								if (string.IsNullOrEmpty(dateString) && logTimeIndex != -1)
								{
									dateString = dataRow[0][logTimeIndex].ToString();
								}
							}
							else if (logTimeIndex != -1)
							{
								dateString = dataRow[0][logTimeIndex].ToString();
							}

							if (string.IsNullOrEmpty(dateString) == false)
							{
								date = DateTime.Parse(dateString);
								flag = true;
							}
						}

						if (flag == true)
						{
							// A job before the start or at or after the end is skipped and the walk
							// goes on with the next number. An undated job clears dataRow, which
							// reaches the break below and ends the walk.
							if (!(date >= startDate && date < endDate))
							{
								logNo++;
								continue;
							}
						}
						else
						{
							dataRow = null;
						}
						//絞込み文字列をクリア(他の絞込み検索を行うため)
                        selectCommand = null;
					}
					else
					{
						// 一時列に 絞込み情報を突っ込む
						dataRow = rowBuffer;
						// すべて集計対象の行を処理し終わったら処理を終了
						if (j >= tempDataRow.Length)
						{
							// Ends after the last row, because in this mode every row has been one
							// job.
							break;
						}
						// rowBuffer は1要素の配列 index = 0
						dataRow[0] = tempDataRow[j];
					}

					// Stops on the first missing job.
					if (dataRow == null || dataRow.Length == 0)
					{
						break;
					}

					// 集計の事前処理
					name = dataRow[0][headerName].ToString();

					// 絞込み
                    // プリンター集計 or グループ集計
					if (headerName.Equals(printerKey))
					{
                        // The printer header is stored together with its address, so printers that
                        // share a name but have different addresses are totalled separately.
                        ipAdd = dataRow[0][ipAddKey].ToString();
                        TOTALIP = dataRow[0][ipAddKey].ToString();

                        //プリンター集計
                        if (printerData != null)
                        {
                            // The printer row is ensured before any group row, so the printer
                            // table is filled even when the printer belongs to no group.
                            CurrentDataRow = printerData.SearchHeaderRow(headerName, name, ipAdd);
                            //DataRowのnullはInsertTableData関数内で判断
                            InsertTableData(CurrentDataRow, headerName, name, ipAdd, printerData, dtSelect,false);
                        }

                        //プリンターグループ集計
                        if (printerGroupData != null && printerGroupListList != null && printerGroupListList.Count != 0)
                        {
                            // For example, printer P1 with address value X forms "P1(X)". Every
                            // group list that contains exactly that text has its name recorded
                            // once in PrinterGroupList and gets a header row. A printer in several
                            // groups counts in each of them.
                            for (int num = 0; num < printerGroupListList.Count; num++)
                            {
                                printerIp.Remove(0, printerIp.Length);
                                printerIp.Append(name);
                                printerIp.Append("(");
                                printerIp.Append(TOTALIP);
                                printerIp.Append(")");

                                if (printerGroupListList[num].Contains(printerIp.ToString()))
                                {
                                    if (!PrinterGroupList.Contains(printerGroupListList[num][0]))
                                    {
                                        PrinterGroupList.Add(printerGroupListList[num][0]);
                                    }
                                    groupRow = printerGroupData.SearchHeaderRow(printerGroupData.printerGroupColumn,
                                        printerGroupListList[num][0], null);

                                    InsertTableData(groupRow, printerGroupData.printerGroupColumn,
                                        printerGroupListList[num][0], null, printerGroupData, dtSelect, true);
                                }
                            }

                            printerIp.Remove(0, printerIp.Length);
                        }
					}
                    //ユーザ集計
                    else if (headerName.Equals(headerUser))
                    {
                        //ユーザ集計
                        CurrentDataRow = userData.SearchHeaderRow(headerName, name, ipAdd);
                        // userData is used without a null check; SetDelegate chains the user pass
                        // only when userData exists.
                        InsertTableData(CurrentDataRow, headerName, name, ipAdd, userData, dtSelect, false);
                    }
                    //ユーザID、ユーザグループ集計
                    else if (headerName.Equals(headerAccountID))
                    {
                        if (userIDData != null)
                        {
                            // The user ID table uses its own header column, accountIdColumn,
                            // rather than the log's header name.
                            CurrentDataRow = userIDData.SearchHeaderRow(userIDData.accountIdColumn, name, ipAdd);
                            InsertTableData(CurrentDataRow, userIDData.accountIdColumn, name, ipAdd, userIDData, dtSelect, false);
                        }

                        if (userGroupData != null)
                        {
                            if (!groupCheckUserID.Contains(name))
                            {
                                // The user group file is read only for an ID not yet found. IDs
                                // that are found get cached paths, while IDs that are not found
                                // are read again on the next job.
                                List<string> groupTempList = GetUserGroupList(name);
                                if (groupTempList.Count != 0)
                                {
                                    userGroupListList.Add(groupTempList);
                                }
                            }

                            // Positions line up because an ID is added to groupCheckUserID only
                            // when it is found, and a found ID always yields at least one path.
                            int index = groupCheckUserID.IndexOf(name);

                            if (index != -1)
                            {
                                // Every path of the user gets a header row, so a job counts for
                                // each level of the user's group hierarchy.
                                UserGroupList = userGroupListList[index];

                                for (int i = 0; i < userGroupListList[index].Count; i++)
                                {
                                    groupRow = userGroupData.SearchHeaderRow(userGroupData.userGroupColumn,
                                        userGroupListList[index][i], null);

                                    InsertTableData(groupRow, userGroupData.userGroupColumn,
                                        userGroupListList[index][i], null, userGroupData, dtSelect, true);
                                }
                            }
                            else
                            {
                                UserGroupList = null;
                            }
                        }
                    }
                    //日別月別集計（yyyy/mm/dd）
                    else
                    {
                        //開始時刻が空の場合は、ログ取得時刻を使用する
                        if (String.IsNullOrEmpty(name))
                        {
                            // An empty start-time cell falls back to the log acquire time, the
                            // same way the date check above does.
                            name = dataRow[0][ToolMenuForm.resourceDefine.ExportLogAcquireTime].ToString();
                        }

                        // Normalizes the header to year, month and day. A "/" in a custom format
                        // is the current culture's date separator, and taking the first 7
                        // characters for months keeps year and month when that separator is one
                        // character.
                        name = DateTime.Parse(name).ToString("yyyy/MM/dd");

                        if (!monthFlag)
                        {
                            CurrentDataRow = dateData.SearchHeaderRow(dateData.tempDateColumn, name, ipAdd);
                            InsertTableData(CurrentDataRow, dateData.tempDateColumn, name, ipAdd, dateData, dtSelect, false);
                        }
                        else
                        {
                            name = name.Substring(0, 7);

                            CurrentDataRow = monthData.SearchHeaderRow(monthData.tempDateColumn, name, ipAdd);
                            InsertTableData(CurrentDataRow, monthData.tempDateColumn, name, ipAdd, monthData, dtSelect, false);
                        }
                    }

                    //印刷イベント
                    if (itemDelegate != null)
                    {
                        // The handlers receive name as the header value, so the month and day
                        // tables are updated under the normalized date text, not the raw log
                        // value.
                        itemDelegate(headerName, name, ipAdd, printerGroupListList);
                    }

                    //料金計算
					if (feesFlag)
					{
                        // Cost goes through its own method because it is added as a decimal
                        // through feesDelegate.
                        ItemFees(headerName, name, ipAdd, printerGroupListList);
					}

                    //単純加算項目
                    for (int i = 0; i < simpleAddList.Count; i++)
                    {
                        // Each remaining selected item is summed from its column across all rows
                        // of the job.
                        ItemSimpleAdd(headerName, name, simpleAddList[i], ipAdd, printerGroupListList);
                    }

					// Both counters advance on every job: j matters only without log numbers, and
					// logNo only with them.
					j++;
					logNo++;

                    // Cleared so the next job starts from a fresh lookup.
                    dataRow = null;
				}

                // The scratch table is disposed only on a normal exit.
                tempTable.Dispose();
			}
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
			}
			finally
			{
				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
			}
		}

		/// <summary>
		/// プリンター集計
		/// </summary>
		/// <param name="printerGroupListList">プリンターグループ情報</param>
        private void TotalPrinterAndGroup(List<List<string>> printerGroupListList)
		{
			// Points the update delegates at the printer and printer group tables, in that order,
			// so one ReadByJob walk over the printer column fills both. The group methods also
			// receive printerGroupListList on every call.
			try
			{
				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

				// Both delegates are reset first so the targets of the previous pass are no longer
				// called.
				updateTableDelegate = null;
				feesDelegate = null;

				// 作られていたらデリゲートを実装
				if (printerData != null)
				{
					// プリンター集計のところのデータを集計して、一つの DataTable に要求2つ分を突っ込みます
					updateTableDelegate += new UpdateTableDelegate(printerData.UpdateListTable);
					feesDelegate += new FeesDelegate(printerData.UpdateListTableFees);
				}
				if (printerGroupData != null)
				{
					updateTableDelegate += new UpdateTableDelegate(printerGroupData.UpdateListTableGroup);
					feesDelegate += new FeesDelegate(printerGroupData.UpdateListTableGroupFees);
				}

                string tableHeadString = ToolMenuForm.resourceDefine.ExportPrinter;  // インポートしたPrinter
				ReadByJob(tableHeadString, printerGroupListList);

				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
			}
			catch (Exception exception)
			{
				TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
				throw new Exception("1000", exception);
			}
		}

        /// <summary>
		/// ユーザID,ユーザグループ集計
		/// </summary>
		/// <param name="printerGroupListList">プリンターグループ情報</param>
		private void TotalUserIDAndGroup(List<List<string>> printerGroupListList)
		{
            // Targets the user ID and user group tables in one walk over the account ID column. No
            // printer group lists are passed, because only the printer pass uses them.
            try
			{
				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

				updateTableDelegate = null;
				feesDelegate = null;

				// 作られていたらデリゲートを実装
				if (userIDData != null)
				{
					updateTableDelegate += new UpdateTableDelegate(userIDData.UpdateListTable);
					feesDelegate += new FeesDelegate(userIDData.UpdateListTableFees);
				}
                if (userGroupData != null)
                {
                    updateTableDelegate += new UpdateTableDelegate(userGroupData.UpdateListTableGroup);
                    feesDelegate += new FeesDelegate(userGroupData.UpdateListTableGroupFees);
                }

				string tableHeadString = ToolMenuForm.resourceDefine.ExportAccountID;  // インポートしたAccount ID

                ReadByJob(tableHeadString, null);

				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
			}
			catch (Exception exception)
			{
				TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
				throw new Exception("1000", exception);
			}
		}
        /// <summary>
        /// ユーザ集計
        /// </summary>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void TotalUser(List<List<string>> printerGroupListList)
        {
            // Targets only the user table and walks the user column of the current log.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                SetUpdateDelegate(userData);

				string tableHeadString = ToolMenuForm.resourceDefine.ExportUser;  // インポートしたUser名

                ReadByJob(tableHeadString, null);

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }
        /// <summary>
        /// 月別集計
        /// </summary>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void TotalMonth(List<List<string>> printerGroupListList)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Targets only the month table. The header column depends on startDateFlag, which
                // CreateLogTable2 set for this log.
                SetUpdateDelegate(monthData);

                string tableHeadString = null;

                //開始時間がある
                if (startDateFlag)
                {
                    //ジョブ開始時間=>_シェル情報を参照
					tableHeadString = ToolMenuForm.resourceDefine.ExportStartTime;  // インポートしたジョブ開始時間
                }
                else
                {
                    //ログ取得時間=>印刷単位を参照
					tableHeadString = ToolMenuForm.resourceDefine.ExportLogAcquireTime;  // インポートしたログ取得時間
                }

                // Must be set before ReadByJob so the date branch groups rows by month.
                monthFlag = true;

                ReadByJob(tableHeadString, null);

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }
        /// <summary>
        /// 日別集計
        /// </summary>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void TotalDate(List<List<string>> printerGroupListList)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Targets only the day table, using the same choice of time column as TotalMonth.
                SetUpdateDelegate(dateData);

                string tableHeadString = null;

                //開始時間がある
                if (startDateFlag)
                {
                    //ジョブ開始時間=>_シェル情報を参照
					tableHeadString = ToolMenuForm.resourceDefine.ExportStartTime;  // インポートしたジョブ開始時間
                }
                else
                {
                    //ログ取得時間=>印刷単位を参照
					tableHeadString = ToolMenuForm.resourceDefine.ExportLogAcquireTime;  // インポートしたログ取得時間
                }

                // Reset here because TotalMonth, which runs earlier in the chain, leaves the flag
                // set to true.
                monthFlag = false;

                ReadByJob(tableHeadString, null);

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// Rebinds both delegates to a single table, clearing any earlier targets.
        /// </summary>
        private void SetUpdateDelegate(TotalData totalData)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            updateTableDelegate = null;
            feesDelegate = null;

            updateTableDelegate += new UpdateTableDelegate(totalData.UpdateListTable);
            feesDelegate += new FeesDelegate(totalData.UpdateListTableFees);

            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// Chains the passes in the order printer, user, user ID, month, day, and each log is
        /// walked in that order. A pair of classifications shares one pass when either table of the
        /// pair exists.
        /// </summary>
        private void SetDelegate()
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                if (printerData != null || printerGroupData != null)
                {
                    totalClassDelegate += new TotalClassDelegate(TotalPrinterAndGroup);
                }
                if (userData != null)
                {
                    totalClassDelegate += new TotalClassDelegate(TotalUser);
                }
                if (userIDData != null || userGroupData != null)
                {
                    totalClassDelegate += new TotalClassDelegate(TotalUserIDAndGroup);
                }
                if (monthData != null)
                {
                    totalClassDelegate += new TotalClassDelegate(TotalMonth);
                }
                if (dateData != null)
                {
                    totalClassDelegate += new TotalClassDelegate(TotalDate);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// Removes from simpleAddList the items of an inclusive resource range. List.Remove ignores
        /// items that are not in the list, so unselected items do no harm.
        /// </summary>
        private void DeleteSimpleAdd(int startIndex, int endIndex)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "startIndex", startIndex.ToString(), "endIndex", endIndex.ToString() });

                for (int i = startIndex; i <= endIndex; i++)
                {
                    string deleteItem = ToolMenuForm.resourceDefine.GetItemResource(i);
                    simpleAddList.Remove(deleteItem);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// Returns true when any item in the inclusive resource range is selected, stopping at the
        /// first match.
        /// </summary>
        private bool CheckTotalItemExist(int startIndex, int endIndex)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "startIndex", startIndex.ToString(), "endIndex", endIndex.ToString() });

                string item;
                bool returnValue = false;

                for (int i = startIndex; i <= endIndex; i++)
                {
                    item = ToolMenuForm.resourceDefine.GetItemResource(i);

                    if (itemList.Contains(item))
                    {
                        returnValue= true;
                        break;
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Outparam + returnValue.ToString());
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return returnValue;
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// Records offset i - 9 for each selected item in resource range 9 to 21. For example,
        /// items 9 and 12 selected give [0, 3]. ItemPaperCutEnable maps each offset to a divisor.
        /// </summary>
        private void SetCutEnable()
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                cutEnableList = new List<int>();

                string item;

                for (int i = 9; i <= 21; i++)
                {
                    item = ToolMenuForm.resourceDefine.GetItemResource(i);

                    if (itemList.Contains(item))
                    {
                        cutEnableList.Add((i - 9));
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// Builds the handler chain from the selected items and removes every handled item from
        /// simpleAddList, so a handled item is not also summed as a plain column. Handlers run per
        /// job in the order they are added here.
        /// </summary>
        private void SetItemDelegate()
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Starts as a full copy of the selection; each branch below removes what it takes
                // over.
                simpleAddList = new List<string>(itemList);

                string item = ToolMenuForm.resourceDefine.Item22;   //ジョブ件数

                if (itemList.Contains(item))
                {
                    // デリゲートに集計項目を直接追加する
                    itemDelegate += new ItemDelegate(ItemJobAdd);

                    simpleAddList.Remove(item);
                }

                item = ToolMenuForm.resourceDefine.Item7;   // かかるコスト
                
                if(itemList.Contains(item))
                {
                    // Cost has no handler in the chain; the flag makes ReadByJob call ItemFees
                    // directly.
                    feesFlag = true;

                    simpleAddList.Remove(item);
                }

                item = ToolMenuForm.resourceDefine.Item8;   // 紙削減枚数

                if (itemList.Contains(item))
                {
                    itemDelegate += new ItemDelegate(ItemPaperCut);

                    simpleAddList.Remove(item);
                }

                // One handler covers the whole range; SetCutEnable records which items in the
                // range are selected.
                if (CheckTotalItemExist(9, 21))
                {
                    itemDelegate += new ItemDelegate(ItemPaperCutEnable);
                    DeleteSimpleAdd(9, 21);
                    SetCutEnable();
                }

                item = ToolMenuForm.resourceDefine.Item27;   // かかる時間

                if (itemList.Contains(item))
                {
                    itemDelegate += new ItemDelegate(ItemPossessionTime);
                    simpleAddList.Remove(item);
                }

                // From here on each range gets one handler, added when any item in the range is
                // selected, and the whole range is removed from simple addition.
                if (CheckTotalItemExist(28, 31))
                {
                    itemDelegate += new ItemDelegate(ItemStatus);
                    DeleteSimpleAdd(28, 31);
                }

                if (CheckTotalItemExist(32, 37))
                {
                    itemDelegate += new ItemDelegate(ItemDetailedStatus);
                    DeleteSimpleAdd(32, 37);
                }

                if (CheckTotalItemExist(38, 78))
                {
                    itemDelegate += new ItemDelegate(ItemPaperSize);
                    DeleteSimpleAdd(38, 78);
                }

                if (CheckTotalItemExist(79, 80))
                {
                    itemDelegate += new ItemDelegate(ItemDuplex);
                    DeleteSimpleAdd(79, 80);
                }

                if (CheckTotalItemExist(81, 87))
                {
                    itemDelegate += new ItemDelegate(ItemMultiPage);
                    DeleteSimpleAdd(81, 87);
                }

                if (CheckTotalItemExist(170, 175))
                {
                    itemDelegate += new ItemDelegate(ItemTonerC);
                    DeleteSimpleAdd(170, 175);
                }

                if (CheckTotalItemExist(176, 181))
                {
                    itemDelegate += new ItemDelegate(ItemTonerM);
                    DeleteSimpleAdd(176, 181);
                }

                if (CheckTotalItemExist(182, 187))
                {
                    itemDelegate += new ItemDelegate(ItemTonerY);
                    DeleteSimpleAdd(182, 187);
                }

                if (CheckTotalItemExist(188, 193))
                {
                    itemDelegate += new ItemDelegate(ItemTonerK);
                    DeleteSimpleAdd(188, 193);
                }

                if (CheckTotalItemExist(99, 111))
                {
                    itemDelegate += new ItemDelegate(ItemMediaType);
                    DeleteSimpleAdd(99, 111);
                }

                if (CheckTotalItemExist(112, 122))
                {
                    itemDelegate += new ItemDelegate(ItemMediaWeight);
                    DeleteSimpleAdd(112, 122);
                }

                //スキャン部数
                if (CheckTotalItemExist(137, 138))
                {
                    itemDelegate += new ItemDelegate(ItemScan);
                    DeleteSimpleAdd(137, 138);
                }

                //機能
                if (CheckTotalItemExist(139, 152))
                {
                    itemDelegate += new ItemDelegate(ItemFunction);
                    DeleteSimpleAdd(139, 152);
                }

                //サービス、ポート
                if (CheckTotalItemExist(153, 160))
                {
                    itemDelegate += new ItemDelegate(ItemService);
                    DeleteSimpleAdd(153, 160);
                }

                //通信方式
                if (CheckTotalItemExist(162, 168) || CheckTotalItemExist(194, 194))
                {
                    // Either range switches the handler on, and both ranges are removed, because
                    // ItemCommunicationMode matches against both.
                    itemDelegate += new ItemDelegate(ItemCommunicationMode);
                    DeleteSimpleAdd(162, 168);
                    DeleteSimpleAdd(194, 194);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// Adds 1 to the item among resources 28 to 31 whose name equals the job's status text,
        /// taken from the first row only. Nothing is added when the column is missing or no item
        /// matches.
        /// </summary>
        private void ItemStatus(string headerName, string headerValue, 
            string ipAddress, List<List<string>> printerGroupListList)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue, "ipAddress", ipAddress});

                List<string> conditionList = GetResourceItemList(28, 31);
                int value = 1;

                // ステータス情報
                string statusKey = ToolMenuForm.resourceDefine.ExportStatus;

                // Every row of dataRow comes from the same table, so checking the first row's
                // table checks them all.
                if (dataRow[0].Table.Columns.Contains(statusKey))
                {
                    string status = dataRow[0][statusKey].ToString();

                    TraceUtil.WriteLog(TraceEventType.Verbose, "Status Value = " + status);

                    CompareByJobRow(headerName, headerValue, status, conditionList, value,ipAddress, printerGroupListList);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// Works like ItemStatus but with the detailed status column and resources 32 to 37.
        /// </summary>
        private void ItemDetailedStatus(string headerName, string headerValue, 
            string ipAddress, List<List<string>> printerGroupListList)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                     new string[] { "headerName", headerName, "headerValue", headerValue, "ipAddress", ipAddress });

                List<string> conditionList = GetResourceItemList(32,37);
                int value = 1;

                // ステータス情報
                string statusKey = ToolMenuForm.resourceDefine.ExportDetailedStatus;

                if (dataRow[0].Table.Columns.Contains(statusKey))
                {
					string status = dataRow[0][statusKey].ToString();

					TraceUtil.WriteLog(TraceEventType.Verbose, "Detailed Status = " + status);

                    CompareByJobRow(headerName, headerValue, status, conditionList, value,ipAddress, printerGroupListList);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

		/// <summary>
		/// Adds 1 per job to the item among resources 81 to 87 equal to the first row's multi-page
		/// value.
		/// </summary>
		private void ItemMultiPage(string headerName, string headerValue, 
            string ipAddress, List<List<string>> printerGroupListList)
		{
			try
			{
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue, "ipAddress", ipAddress });

				List<string> conditionList = GetResourceItemList(81, 87);
				int value = 1;

				// ステータス情報
				string nupKey = ToolMenuForm.resourceDefine.ExportNup;

				if (dataRow[0].Table.Columns.Contains(nupKey))
				{
					string nup = dataRow[0][nupKey].ToString();

					TraceUtil.WriteLog(TraceEventType.Verbose, "MultiPage Value = " + nup);

					CompareByJobRow(headerName, headerValue, nup, conditionList, value,ipAddress, printerGroupListList);
				}

				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
			}
			catch (Exception exception)
			{
				TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
				throw new Exception("1000", exception);
			}
		}

        /// <summary>
        /// 機能
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リストの集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループリスト</param>
        private void ItemFunction(string headerName, string headerValue, string ipAddress, List<List<string>> printerGroupListList)
        {
            // Adds 1 per job for the function value of the first row. LogItemList[152] is appended
            // as the catch-all item, and because it is that item, CompareByJobRowOther compares
            // names with any part from "(" onward removed.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue });

                List<string> conditionList = GetResourceItemList(139, 152);

                conditionList.Add(ResourceUtil.LogItemList[152]);

                int value = 1;

                // ステータス情報
                string funcKey = ToolMenuForm.resourceDefine.ExportFunction;

                if (dataRow[0].Table.Columns.Contains(funcKey))
                {
					string func = dataRow[0][funcKey].ToString();

					TraceUtil.WriteLog(TraceEventType.Verbose, "Function Value = " + func);

                    // A value that matches no listed item goes to the catch-all item, but only if
                    // that item is selected.
                    CompareByJobRowOther(headerName, headerValue, func, conditionList, value,ipAddress, printerGroupListList,
                        ResourceUtil.LogItemList[152]);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// サービス、ポート
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リストの集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループリスト</param>
        private void ItemService(string headerName, string headerValue, string ipAddress, List<List<string>> printerGroupListList)
        {
            // Adds 1 per job to the service item whose name, with any part from "(" onward
            // removed, equals the first row's value. Unmatched values are not counted.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue,"IPアドレス", ipAddress});

                List<string> conditionList = GetResourceItemList(153, 160);

                int value = 1;

                // ステータス情報
                string serviceKey = ToolMenuForm.resourceDefine.ExportService;

                string service = null;

                if (dataRow[0].Table.Columns.Contains(serviceKey))
                {
                    service = dataRow[0][serviceKey].ToString();

                    TraceUtil.WriteLog(TraceEventType.Verbose,"Service Value=" + service);

                    CompareByJobRowDuplication(headerName, headerValue, service, conditionList, value, ipAddress, printerGroupListList);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// 通信方式
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemCommunicationMode(string headerName, string headerValue, 
            string ipAddress, List<List<string>> printerGroupListList)
        {
            // Adds 1 per job to the item among resources 162 to 168 and Item194 whose name equals
            // the first row's communication mode value.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue ,
                "ipAddress", ipAddress});

                // 通信方式+プロトコル合成のため
                List<string> conditionList = GetResourceItemList(162, 168);

                // プロトコル
                conditionList.Add(ToolMenuForm.resourceDefine.Item194);

                int value = 1;

                // ステータス情報
                string communicationMode = null;
                string communicationModeKey = ToolMenuForm.resourceDefine.ExportCommunicationMode;

                if (dataRow[0].Table.Columns.Contains(communicationModeKey))
                {
                    communicationMode = dataRow[0][communicationModeKey].ToString();

                    TraceUtil.WriteLog(TraceEventType.Verbose,"Communication Mode Value=" + communicationMode);

                    CompareByJobRow(headerName, headerValue, communicationMode, conditionList, value, ipAddress, printerGroupListList);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// スキャン
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemScan(string headerName, string headerValue,
            string ipAddress, List<List<string>> printerGroupListList)
        {
            // Adds 1 per job to the item among resources 137 to 138 equal to the first row's scan
            // print status.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue});

                List<string> conditionList = GetResourceItemList(137, 138);
                int value = 1;

                // ステータス情報
                string status = null;
                string scanPrintStatusKey = ToolMenuForm.resourceDefine.ExportScanPagePrintStatus;

                if (dataRow[0].Table.Columns.Contains(scanPrintStatusKey))
                {
                    status = dataRow[0][scanPrintStatusKey].ToString();

                    CompareByJobRow(headerName, headerValue, status,conditionList, value,ipAddress, printerGroupListList);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// 印刷枚数を取得
        /// </summary>
        /// <returns>行ごとの印刷枚数</returns>
        private int[] GetPrintCount()
        {
            // Returns the sheet count of every row in dataRow, with empty cells read as 0; for
            // example, "3" and "" give [3, 0]. Returns null and sets essentialNG when the sheets
            // column is missing. Non-numeric text throws.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                string item = ToolMenuForm.resourceDefine.ExportSheets;

                // Sized to dataRow, so entry i always belongs to row i of the same job.
                int[] excuteValue = new int[dataRow.Length];

                if (dataRow[0].Table.Columns.Contains(item))
                {
                    string tempValue;

                    for (int i = 0; i < dataRow.Length; i++)
                    {
                        tempValue = dataRow[i][item].ToString();

                        if (string.IsNullOrEmpty(tempValue))
                        {
                            tempValue = "0";
                        }

                        excuteValue[i] = int.Parse(tempValue);
                    }
                }
                else  // 印刷枚数の列がない場合
                {
                    essentialNG = true;

                    TraceUtil.WriteLog(TraceEventType.Warning, "Sheets not Exist");

                    excuteValue = null;
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return excuteValue;
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// 片面/両面、印刷ページ数
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemDuplex(string headerName, string headerValue,string ipAddress, List<List<string>> printerGroupListList)
        {
            // Unlike the once-per-job handlers, this one works row by row: each row's sheet count
            // is added to the duplex item equal to that row's value. For example, rows with values
            // D and S and 4 and 2 sheets add 4 to D and 2 to S.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue ,"ipAddress",ipAddress});

                List<string> conditionList = GetResourceItemList(79, 80);
                int[] value;
                string status;
                string duplexKey = ToolMenuForm.resourceDefine.ExportDuplex;

                if (dataRow[0].Table.Columns.Contains(duplexKey))
                {
                    // Without a sheets column nothing is added; GetPrintCount has already flagged
                    // the warning.
                    value = GetPrintCount();

                    if (value != null)
                    {
                        for (int i = 0; i < dataRow.Length; i++)
                        {
                            status = dataRow[i][duplexKey].ToString();

							TraceUtil.WriteLog(TraceEventType.Verbose, "Simplex/Duplex Value = " + status);

                            CompareByJobRow(headerName, headerValue, status, conditionList, value[i], ipAddress, printerGroupListList);
                        }
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// 用紙サイズ、印刷ページ数
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemPaperSize(string headerName, string headerValue,
            string ipAddress, List<List<string>> printerGroupListList)
        {
            // Adds each row's sheet count to the paper-size item equal to that row's value. Sizes
            // not in resources 38 to 78 go to the catch-all item LogItemList[31] when it is
            // selected.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue ,"ipAddress",ipAddress});

                List<string> conditionList = GetResourceItemList(38, 78);
                int[] value;
                string status;
                string paperSizeKey = ToolMenuForm.resourceDefine.ExportPaperSize;

                if (dataRow[0].Table.Columns.Contains(paperSizeKey))
                {
                    value = GetPrintCount();

                    if (value != null)
                    {
                        for (int i = 0; i < dataRow.Length; i++)
                        {
                            status = dataRow[i][paperSizeKey].ToString();

							TraceUtil.WriteLog(TraceEventType.Verbose, "PaperSize Value = " + status);

							CompareByJobRowOther(headerName, headerValue, status, conditionList, 
								value[i], ipAddress, printerGroupListList, ResourceUtil.LogItemList[31]);
                        }
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// 列挙されている項目と一致したら集計する
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="name">対象リストの項目</param>
        /// <param name="itemList">出現条件のリスト</param>
        /// <param name="value">印刷枚数</param>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void CompareByJobRow(string headerName, string headerValue, string name,
            List<string> itemList, int value,string ipAddress, List<List<string>> printerGroupListList)
        {
            // Adds value to the first listed item equal to name, but only if that item is also in
            // the selected list this.itemList; the parameter shadows the field. No match adds
            // nothing.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                for (int i = 0, j = itemList.Count; i < j; i++)
                {
                    if (name.Equals(itemList[i])  && this.itemList.Contains(itemList[i]))
                    {
                        updateTableDelegate(headerName, headerValue, itemList[i], value,ipAddress, printerGroupListList);
                        // Stops at the first match, so a duplicated name in the list is never
                        // counted twice.
                        break;
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// 機能・クライアント名対応
        /// </summary>
        /// <param name="headerName"></param>
        /// <param name="headerValue"></param>
        /// <param name="name"></param>
        /// <param name="itemList"></param>
        /// <param name="value"></param>
        /// <param name="ipAddress"></param>
        /// <param name="printerGroupListList"></param>
        private void CompareByJobRowDuplication(string headerName, string headerValue, 
            string name, List<string> itemList, int value, string ipAddress, List<List<string>> printerGroupListList)
        {
            // Matches name against the list items with any text from "(" onward removed, but
            // updates the full item name. For example, item "X(Y)" is compared as "X" and counted
            // under "X(Y)".
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // The stripped names go into a copy so that the original names are still available
                // for the update.
                List<string> tempList = new List<string>(itemList);

                int index = -1;

                int cnt = itemList.Count;

                // ステータス情報の"("を除去する
                for (int i = 0; i < cnt; i++)
                {
                    index = itemList[i].IndexOf('(');

                    if (index != -1)
                    {
                        tempList[i] = itemList[i].Remove(index);

                        index = -1;
                    }
                }

                for (int i = 0; i < cnt; i++)
                {
                    if (name.Equals(tempList[i]) && this.itemList.Contains(itemList[i]))
                    {
                        updateTableDelegate(headerName, headerValue, itemList[i], value, ipAddress, printerGroupListList);
                        break;
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// リソースを取得
        /// </summary>
        /// <param name="startIndex">開始インデックス</param>
        /// <param name="endIndex">終了インデックス</param>
        /// <returns>リソース項目リスト</returns>
        private List<string> GetResourceItemList(int startIndex, int endIndex)
        {
            // Returns the localized names of an inclusive resource range in order; for example, 79
            // to 80 gives two names.
            try
            {

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "startIndex", startIndex.ToString(), "endIndex", endIndex.ToString() });

                List<string> itemList = new List<string>();

                for (int i = startIndex; i <= endIndex; i++)
                {
                    itemList.Add(ToolMenuForm.resourceDefine.GetItemResource(i));
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return itemList;
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// 用紙種類メディア名、印刷ページ数
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemMediaType(string headerName, string headerValue, string ipAddress, List<List<string>> printerGroupListList)
        {
            // Adds each row's sheet count to the media-type item equal to that row's value, with
            // LogItemList[112] as the catch-all item for unlisted values.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue, "ipAddress", ipAddress });

                List<string> conditionList = GetResourceItemList(99, 111);
                int[] value;
                string status;

                string mediaTypeKey = ToolMenuForm.resourceDefine.ExportMediaType;

                if (dataRow[0].Table.Columns.Contains(mediaTypeKey))
                {
                    value = GetPrintCount();

                    if (value != null)
                    {
                        for (int i = 0; i < dataRow.Length; i++)
                        {
                            status = dataRow[i][mediaTypeKey].ToString();

							TraceUtil.WriteLog(TraceEventType.Verbose, "MediaType Value = " + status);

                            CompareByJobRowOther(headerName, headerValue, status, conditionList,
                                value[i], ipAddress, printerGroupListList, ResourceUtil.LogItemList[112]);
                        }
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// 用紙種類用紙種類、印刷ページ数
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemMediaWeight(string headerName, string headerValue, string ipAddress, List<List<string>> printerGroupListList)
        {
            // Adds each row's sheet count to the media-weight item equal to that row's value, with
            // LogItemList[125] as the catch-all item for unlisted values.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue, "ipAddress", ipAddress });

                List<string> conditionList = GetResourceItemList(112, 122);
                int[] value;
                string status;

                string mediaWeightKey = ToolMenuForm.resourceDefine.ExportMediaWeight;

                if (dataRow[0].Table.Columns.Contains(mediaWeightKey))
                {
                    value = GetPrintCount();

                    if (value != null)
                    {
                        for (int i = 0; i < dataRow.Length; i++)
                        {
                            status = dataRow[i][mediaWeightKey].ToString();

							TraceUtil.WriteLog(TraceEventType.Verbose, "MediaWeight Value = " + status);

                            CompareByJobRowOther(headerName, headerValue, status, conditionList,
                                value[i], ipAddress, printerGroupListList, ResourceUtil.LogItemList[125]);
                        }
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// Cトナー、印刷ページ数
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemTonerC(string headerName, string headerValue, string ipAddress, List<List<string>> printerGroupListList)
        {
            // Uses the first row's color page count as the value. When it is not zero, it builds
            // the key as the toner column header, a space, and that row's toner cell, so header H
            // with cell v gives "H v". It adds the value to the matching item among resources 170
            // to 175. Empty counts read as 0 and add nothing.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue, "ipAddress", ipAddress });

                List<string> conditionList = GetResourceItemList(170, 175);
                int value;

                string tonerKindKey = ToolMenuForm.resourceDefine.ExportToner_C;

                string jobColorKey = ToolMenuForm.resourceDefine.ExportColor;

                StringBuilder sb = new StringBuilder();

                // Both columns are required; if either is missing the job adds nothing here.
                if (dataRow[0].Table.Columns.Contains(jobColorKey)
                    && dataRow[0].Table.Columns.Contains(tonerKindKey))
                {
                    string tempValue = dataRow[0][jobColorKey].ToString();

                    if (!string.IsNullOrEmpty(tempValue))
                    {
                        value = int.Parse(tempValue);
                    }
                    else
                    {
                        value = 0;
                    }

                    if (value != 0)
                    {
                        sb.Append(tonerKindKey);
                        sb.Append(" ");
                        sb.Append(dataRow[0][tonerKindKey].ToString());

						TraceUtil.WriteLog(TraceEventType.Verbose,
							"Color Page = " + value);

                        CompareByJobRow(headerName, headerValue, sb.ToString(), conditionList, value ,
                            ipAddress, printerGroupListList);
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// Mトーナー、印刷ページ数
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemTonerM(string headerName, string headerValue, string ipAddress, List<List<string>> printerGroupListList)
        {
            // Works like ItemTonerC with the M toner column and resources 176 to 181.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue, "ipAddress", ipAddress });

                List<string> conditionList = GetResourceItemList(176, 181);
                int value;

                string tonerKindKey = ToolMenuForm.resourceDefine.ExportToner_M;

                string jobColorKey = ToolMenuForm.resourceDefine.ExportColor;

                StringBuilder sb = new StringBuilder();

                if (dataRow[0].Table.Columns.Contains(jobColorKey)
                    && dataRow[0].Table.Columns.Contains(tonerKindKey))
                {
                    string tempValue = dataRow[0][jobColorKey].ToString();

                    if (!string.IsNullOrEmpty(tempValue))
                    {
                        value = int.Parse(tempValue);
                    }
                    else
                    {
                        value = 0;
                    }

                    if (value != 0)
                    {
                        sb.Append(tonerKindKey);
                        sb.Append(" ");
                        sb.Append(dataRow[0][tonerKindKey].ToString());

						TraceUtil.WriteLog(TraceEventType.Verbose,
							"Color Page = " + value);

                        CompareByJobRow(headerName, headerValue, sb.ToString(), conditionList, value,
                            ipAddress, printerGroupListList);
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// Yトーナー、印刷ページ数
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemTonerY(string headerName, string headerValue, string ipAddress, List<List<string>> printerGroupListList)
        {
            // Works like ItemTonerC with the Y toner column and resources 182 to 187.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue, "ipAddress", ipAddress });

                List<string> conditionList = GetResourceItemList(182, 187);
                int value;

                string tonerKindKey = ToolMenuForm.resourceDefine.ExportToner_Y;

                string jobColorKey = ToolMenuForm.resourceDefine.ExportColor;

                StringBuilder sb = new StringBuilder();

                if (dataRow[0].Table.Columns.Contains(jobColorKey)
                    && dataRow[0].Table.Columns.Contains(tonerKindKey))
                {
                    string tempValue = dataRow[0][jobColorKey].ToString();

                    if (!string.IsNullOrEmpty(tempValue))
                    {
                        value = int.Parse(tempValue);
                    }
                    else
                    {
                        value = 0;
                    }

                    if (value != 0)
                    {
                        sb.Append(tonerKindKey);
                        sb.Append(" ");
                        sb.Append(dataRow[0][tonerKindKey].ToString());

						TraceUtil.WriteLog(TraceEventType.Verbose,
							"Color Page = " + value);

                        CompareByJobRow(headerName, headerValue, sb.ToString(), conditionList, value,
                            ipAddress, printerGroupListList);
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// Kトーナー、印刷ページ数
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemTonerK(string headerName, string headerValue, string ipAddress, List<List<string>> printerGroupListList)
        {
            // Unlike the other toner handlers, the value is color plus mono pages, since the K
            // toner counts for both; for example, 3 color and 5 mono give 8. The mono column is
            // required as well.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue, "ipAddress", ipAddress });

                List<string> conditionList = GetResourceItemList(188, 193);
                int value;

                string tonerKindKey = ToolMenuForm.resourceDefine.ExportToner_K;

                string jobColorKey = ToolMenuForm.resourceDefine.ExportColor;
                string jobMonoKey = ToolMenuForm.resourceDefine.ExportMono;

                StringBuilder sb = new StringBuilder();

                if (dataRow[0].Table.Columns.Contains(jobColorKey)
                    && dataRow[0].Table.Columns.Contains(jobMonoKey)
                    && dataRow[0].Table.Columns.Contains(tonerKindKey))
                {
					string cValue = dataRow[0][jobColorKey].ToString();
					string mValue = dataRow[0][jobMonoKey].ToString();

					if (string.IsNullOrEmpty(cValue))
					{
						cValue = "0";
					}

					if (string.IsNullOrEmpty(mValue))
					{
						mValue = "0";
					}

                    value = int.Parse(cValue) + int.Parse(mValue);

                    if (value != 0)
                    {
                        sb.Append(tonerKindKey);
                        sb.Append(" ");
                        sb.Append(dataRow[0][tonerKindKey].ToString());

						TraceUtil.WriteLog(TraceEventType.Verbose,
							"Color + Mono Page = " + value);

                        CompareByJobRow(headerName, headerValue, sb.ToString(), conditionList, value,
                            ipAddress, printerGroupListList);
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// かかるコスト
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リストの集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemFees(string headerName, string headerValue, 
            string ipAddress, List<List<string>> printerGroupListList)
        {
            // Adds the cost of the job's first row through feesDelegate under the cost column
            // header. An empty cell adds 0, and a missing column adds nothing.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue ,"ipAddress",ipAddress});

                decimal  fee;
				string itemKey;
				string feeString;

				itemKey = ToolMenuForm.resourceDefine.ExportFees;

                if (dataRow[0].Table.Columns.Contains(itemKey))
                {
                    feeString = dataRow[0][itemKey].ToString();

                    if (!string.IsNullOrEmpty(feeString))
                    {
                        // Parses with a fixed culture whatever the UI language, so "1,234.5" reads
                        // as 1234.5 and text that does not fit that format throws.
                        fee = decimal.Parse(feeString, new CultureInfo("ja-JP"));
                    }
                    else
                    {
                        fee = decimal.Zero;
                    }

					TraceUtil.WriteLog(TraceEventType.Verbose, "Fees Value = " + feeString);

                    feesDelegate(headerName, headerValue, itemKey, fee, ipAddress, printerGroupListList);
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// 紙削減枚数
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemPaperCut(string headerName, string headerValue,
            string ipAddress, List<List<string>> printerGroupListList)
        {
            // Computes paper saved for the job. For each row, pages times the first row's
            // multi-page factor, minus sheets, both scaled by Equivalent, are added up and then
            // added once under Item8. For example, 2-up with 6 color and 4 mono pages on 5 sheets
            // at factor 1 gives 2 * 10 - 5 = 15.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue , "ipAddress", ipAddress});

                int printValue = 0, totalValue = 0, sheetCount = 0, nupValue, colorValue, monoValue;
                string strTemp, itemTemp, paperSize = null, nupKey,
                    colorKey, monoKey, sheetKey, paperSizeKey;
                List<string> conditionList = new List<string>();
                bool equivalentFlag = false;

                nupKey = ToolMenuForm.resourceDefine.ExportNup;
                colorKey = ToolMenuForm.resourceDefine.ExportColor;
                monoKey = ToolMenuForm.resourceDefine.ExportMono;
                sheetKey = ToolMenuForm.resourceDefine.ExportSheets;
                paperSizeKey = ToolMenuForm.resourceDefine.ExportPaperSize;

                conditionList.Add(nupKey);
                conditionList.Add(colorKey);
                conditionList.Add(monoKey);
                conditionList.Add(sheetKey);

                // All four columns must exist; otherwise the job adds nothing and the
                // missing-column warning is flagged.
                if (CheckExportColumn(conditionList))
                {
                    // 1枚当たりの印刷ページ数
                    strTemp = dataRow[0][nupKey].ToString();

                    if (string.IsNullOrEmpty(strTemp))
                    {
                        nupValue = 1;
                    }
                    else
                    {
                        // A value like "4-up" becomes 4; other text that is not an integer throws.
                        strTemp = strTemp.Replace("-up", "");
                        nupValue = int.Parse(strTemp);
                    }

                    // 用紙サイズ列が存在しない場合
                    if (!dataRow[0].Table.Columns.Contains(paperSizeKey))
                    {
                        // Without a paper size column every row counts as "A4"; with the column,
                        // an empty cell also falls back to "A4".
                        equivalentFlag = true;
                        paperSize = "A4";
                    }

                    for (int i = 0; i < dataRow.Length; i++)
                    {
                        // カラーページ数
                        strTemp = dataRow[i][colorKey].ToString();

                        if (string.IsNullOrEmpty(strTemp))
                        {
                            colorValue = 0;
                        }
                        else
                        {
                            colorValue = int.Parse(strTemp);
                        }

                        // モノクロページ数
                        strTemp = dataRow[i][monoKey].ToString();

                        if (string.IsNullOrEmpty(strTemp))
                        {
                            monoValue = 0;
                        }
                        else
                        {
                            monoValue = int.Parse(strTemp);
                        }

                        // 中間計算
                        printValue = nupValue * (colorValue + monoValue);

                        // 印刷された用紙枚数
                        strTemp = dataRow[i][sheetKey].ToString();

                        if (string.IsNullOrEmpty(strTemp))
                        {
                            sheetCount = 0;
                        }
                        else
                        {
                            sheetCount = int.Parse(strTemp);
                        }

                        // 用紙サイズ列が存在する場合
                        if (!equivalentFlag)
                        {
                            paperSize = dataRow[i][paperSizeKey].ToString();

                            if (string.IsNullOrEmpty(paperSize))
                            {
                                paperSize = "A4";
                            }
                        }

                        // 用紙サイズ計算
                        printValue = Equivalent(printValue, paperSize);
                        sheetCount = Equivalent(sheetCount, paperSize);

                        // 紙削減計算
                        totalValue += printValue - sheetCount;
                    }

                    // One update per job with the summed total, which can be negative when more
                    // sheets than pages were recorded.
                    itemTemp = ToolMenuForm.resourceDefine.Item8;

                    updateTableDelegate(headerName, headerValue, itemTemp, totalValue,
                        ipAddress, printerGroupListList);
                }
                else
                {
                    essentialNG = true;
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// ログにエクスポート項目が存在しているかのチェック
        /// </summary>
        /// <param name="itemList">エクスポートキーのリスト</param>
        /// <returns>存在判定結果</returns>
        private bool CheckExportColumn(List<string> itemList)
        {
            // Returns false at the first listed column missing from the current job's table, and
            // true only when all are present.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                bool existFlag = true;
                for (int i = 0; i < itemList.Count; i++)
                {
                    if (!this.dataRow[0].Table.Columns.Contains(itemList[i]))
                    {
                        existFlag = false;

                        break;
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose,
                    TraceUtil.Outparam + existFlag.ToString());

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return existFlag;
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// 用紙の大きさに応じた等価な用紙枚数まで変換する
        /// </summary>
        /// <param name="value">対象値</param>
        /// <param name="paperSize">用紙サイズ</param>
        /// <returns>用紙枚数等価値</returns>
        private int Equivalent(int value, string paperSize)
        {
            // Multiplies value by the whole-number factor for paperSize read from the "Equivalent"
            // section of the equivalent file, which defaults to 1 when the key is missing. For
            // example, a factor of 2 turns 5 into 10.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "value", value.ToString(), "paperSize", paperSize });

                int returnValue, equivalent;

                equivalent = FileUtil.WrapperGetPrivateProfileInt("Equivalent", paperSize, 1, FileUtil.EQUIVALENT_FILE_FULLPATH);
                returnValue = value * equivalent;

                TraceUtil.WriteLog(TraceEventType.Verbose,
                    TraceUtil.Outparam + "returnValue" + returnValue.ToString());

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return returnValue;
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// 紙削減枚数（割引対象）
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemPaperCutEnable(string headerName, string headerValue,
            string ipAddress, List<List<string>> printerGroupListList)
        {
            // Counts reducible sheets only for jobs whose first row has duplex value Item79 and
            // multi-page value Item81. For each row, the scaled sheet count d is reduced for every
            // selected offset to d minus d divided by n, rounded up, and added under that offset's
            // item. Offsets 0 to 12 use n = 2, 4, 6, 8, 9, 16, 2, 4, 8, 12, 16, 18, 32.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[] { "headerName", headerName, "headerValue", headerValue ,"ipAddress",ipAddress});

                bool equivalentFlag = false;
                int sheetCount = 0, cutValue = 0;
                string strTemp, itemTemp, duplexValue, nupValue, paperSize = null,
                    sheetKey, nupKey, duplexKey, paperSizeKey;

                List<string> conditionList = new List<string>();

                string simplexItem = ToolMenuForm.resourceDefine.Item79;
                string oneUpItem = ToolMenuForm.resourceDefine.Item81;

                sheetKey = ToolMenuForm.resourceDefine.ExportSheets;
                duplexKey = ToolMenuForm.resourceDefine.ExportDuplex;
                nupKey = ToolMenuForm.resourceDefine.ExportNup;
                paperSizeKey = ToolMenuForm.resourceDefine.ExportPaperSize;

                conditionList.Add(sheetKey);
                conditionList.Add(duplexKey);
                conditionList.Add(nupKey);

                // The sheets, duplex and multi-page columns are required; a missing one flags the
                // warning and adds nothing.
                if (CheckExportColumn(conditionList))
                {
                    duplexValue = dataRow[0][duplexKey].ToString();
                    nupValue = dataRow[0][nupKey].ToString();

                    // 用紙サイズ列が存在しない場合
                    if (!dataRow[0].Table.Columns.Contains(paperSizeKey))
                    {
                        equivalentFlag = true;
                        paperSize = "A4";
                    }

                    if (duplexValue.Equals(simplexItem) && nupValue.Equals(oneUpItem))
                    {
                        for (int i = 0; i < dataRow.Length; i++)
                        {
                            // 印刷された用紙枚数
                            strTemp = dataRow[i][sheetKey].ToString();

                            if (string.IsNullOrEmpty(strTemp))
                            {
                                sheetCount = 0;
                            }
                            else
                            {
                                sheetCount = int.Parse(strTemp);
                            }

                            // 用紙サイズ列が存在する場合
                            if (!equivalentFlag)
                            {
                                paperSize = dataRow[i][paperSizeKey].ToString();

                                if (string.IsNullOrEmpty(paperSize))
                                {
                                    paperSize = "A4";
                                }
                            }

                            // 用紙サイズ計算
                            sheetCount = Equivalent(sheetCount, paperSize);

                            for (int j = 0; j < cutEnableList.Count; j++)
                            {
                                switch (cutEnableList[j])
                                {
                                    case 0:

                                        // For example, d = 7 with n = 2: 7 % 2 = 1, so the cut is
                                        // 7 - (3 + 1) = 3. With d = 8 and n = 4 it is 8 - 2 = 6.
                                        if (sheetCount % 2 == 0)
                                        {
                                            cutValue = sheetCount - (sheetCount / 2);
                                        }
                                        else
                                        {
                                            cutValue = sheetCount - ((sheetCount / 2) + 1);
                                        }

                                        itemTemp = ToolMenuForm.resourceDefine.Item9;

                                        break;

                                    case 1:

                                        if (sheetCount % 4 == 0)
                                        {
                                            cutValue = sheetCount - (sheetCount / 4);
                                        }
                                        else
                                        {
                                            cutValue = sheetCount - ((sheetCount / 4) + 1);
                                        }

                                        itemTemp = ToolMenuForm.resourceDefine.Item10;
                                        
                                        break;

                                    case 2:
        
                                        if (sheetCount % 6 == 0)
                                        {
                                            cutValue = sheetCount - (sheetCount / 6);
                                        }
                                        else
                                        {
                                            cutValue = sheetCount - ((sheetCount / 6) + 1);
                                        }

                                        itemTemp = ToolMenuForm.resourceDefine.Item11;
                                        
                                        break;

                                    case 3:

                                        if (sheetCount % 8 == 0)
                                        {
                                            cutValue = sheetCount - (sheetCount / 8);
                                        }
                                        else
                                        {
                                            cutValue = sheetCount - ((sheetCount / 8) + 1);
                                        }

                                        itemTemp = ToolMenuForm.resourceDefine.Item12;
                                        
                                        break;

                                    case 4:

                                        if (sheetCount % 9 == 0)
                                        {
                                            cutValue = sheetCount - (sheetCount / 9);
                                        }
                                        else
                                        {
                                            cutValue = sheetCount - ((sheetCount / 9) + 1);
                                        }

                                        itemTemp = ToolMenuForm.resourceDefine.Item13;
                                        
                                        break;

                                    case 5:

                                        if (sheetCount % 16 == 0)
                                        {
                                            cutValue = sheetCount - (sheetCount / 16);
                                        }
                                        else
                                        {
                                            cutValue = sheetCount - ((sheetCount / 16) + 1);
                                        }

                                        itemTemp = ToolMenuForm.resourceDefine.Item14;
                                        
                                        break;

                                    case 6:

                                        if (sheetCount % 2 == 0)
                                        {
                                            cutValue = sheetCount - (sheetCount / 2);
                                        }
                                        else
                                        {
                                            cutValue = sheetCount - ((sheetCount / 2) + 1);
                                        }

                                        itemTemp = ToolMenuForm.resourceDefine.Item15;
                                        
                                        break;

                                    case 7:

                                        if (sheetCount % 4 == 0)
                                        {
                                            cutValue = sheetCount - (sheetCount / 4);
                                        }
                                        else
                                        {
                                            cutValue = sheetCount - ((sheetCount / 4) + 1);
                                        }

                                        itemTemp = ToolMenuForm.resourceDefine.Item16;
                                        
                                        break;

                                    case 8:
                                        
                                        if (sheetCount % 8 == 0)
                                        {
                                            cutValue = sheetCount - (sheetCount / 8);
                                        }
                                        else
                                        {
                                            cutValue = sheetCount - ((sheetCount / 8) + 1);
                                        }

                                        itemTemp = ToolMenuForm.resourceDefine.Item17;
                                        
                                        break;

                                    case 9:

                                        if (sheetCount % 12 == 0)
                                        {
                                            cutValue = sheetCount - (sheetCount / 12);
                                        }
                                        else
                                        {
                                            cutValue = sheetCount - ((sheetCount / 12) + 1);
                                        }

                                        itemTemp = ToolMenuForm.resourceDefine.Item18;
                                        
                                        break;

                                    case 10:

                                        if (sheetCount % 16 == 0)
                                        {
                                            cutValue = sheetCount - (sheetCount / 16);
                                        }
                                        else
                                        {
                                            cutValue = sheetCount - ((sheetCount / 16) + 1);
                                        }

                                        itemTemp = ToolMenuForm.resourceDefine.Item19;
                                        
                                        break;

                                    case 11:

                                        if (sheetCount % 18 == 0)
                                        {
                                            cutValue = sheetCount - (sheetCount / 18);
                                        }
                                        else
                                        {
                                            cutValue = sheetCount - ((sheetCount / 18) + 1);
                                        }

                                        itemTemp = ToolMenuForm.resourceDefine.Item20;
                                        
                                        break;

                                    case 12:

                                        if (sheetCount % 32 == 0)
                                        {
                                            cutValue = sheetCount - (sheetCount / 32);
                                        }
                                        else
                                        {
                                            cutValue = sheetCount - ((sheetCount / 32) + 1);
                                        }

                                        itemTemp = ToolMenuForm.resourceDefine.Item21;
                                        
                                        break;

                                    default:
                                        // SetCutEnable only records offsets 0 to 12, so the
                                        // default case is reached only if cutEnableList holds
                                        // something else.
                                        throw new Exception("1000");
                                }

                                // Runs once for each row and each selected offset, so a job of
                                // several rows adds several times to each item.
                                updateTableDelegate(headerName, headerValue, itemTemp, cutValue, 
                                    ipAddress, printerGroupListList);
                            }
                        }
                    }
                }
                else
                {
                    essentialNG = true;
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// かかる時間
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemPossessionTime(string headerName, string headerValue, 
            string ipAddress, List<List<string>> printerGroupListList)
        {
            // Computes the job's occupied time in seconds from its first row and adds it under
            // Item27. For example, processing from 0:00:00 to 0:00:30 and printing from 0:00:40 to
            // 0:01:00, with 5 and 0 offline seconds, gives 30 + 20 - 5 = 45.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[]{"headerName",headerName,"headerValue",headerValue ,"ipAdderss",ipAddress});

                List<string> conditionList = new List<string>();

                string processStartTime = ToolMenuForm.resourceDefine.ExportProcessStartTime;
                string processEndTime = ToolMenuForm.resourceDefine.ExportProcessEndTime;
                string printStartTime = ToolMenuForm.resourceDefine.ExportPrintStartTime;
                string printEndTime = ToolMenuForm.resourceDefine.ExportEndTime;
                string processTime = ToolMenuForm.resourceDefine.ExportProcessingOfflineTime;
                string printTime = ToolMenuForm.resourceDefine.ExportPrintingOfflineTime;

                conditionList.Add( processStartTime);
                conditionList.Add( processEndTime);
                conditionList.Add( printStartTime);
                conditionList.Add(printEndTime);
                conditionList.Add(processTime);
                conditionList.Add(printTime);

                // All six columns are required; without them nothing is added and no warning is
                // set.
                if (CheckExportColumn(conditionList))
                {
                    string itemTemp, processEndString, processStartString, printEndString,
                        printStartString, processingString, printingString;
                    DateTime processEndValue, processStartValue, printStartValue, printEndValue;
                    int processingOfflineTime, printingOfflineTime;
                    TimeSpan totalTimeSpan;
                    TimeSpan printTimeSpan;
                    int totalTime;

                    itemTemp = ToolMenuForm.resourceDefine.Item27;

                    processEndString = dataRow[0][processEndTime].ToString();
                    processStartString = dataRow[0][processStartTime].ToString();
                    printEndString = dataRow[0][printEndTime].ToString();
                    printStartString = dataRow[0][printStartTime].ToString();
                    processingString = dataRow[0][processTime].ToString();
                    printingString = dataRow[0][printTime].ToString();

                    try
                    {
                        processEndValue = DateTime.Parse(processEndString);
                        processStartValue = DateTime.Parse(processStartString);
                        printStartValue = DateTime.Parse(printStartString);
                        processingOfflineTime = int.Parse(processingString);
                        printingOfflineTime = int.Parse(printingString);

                        // A print end of "0" means only processing is counted: process end minus
                        // process start, minus both offline times.
                        if (printEndString.Equals("0"))
                        {
                            totalTimeSpan = processEndValue - processStartValue;
                            totalTime = ((int)totalTimeSpan.TotalSeconds)
                                - processingOfflineTime
                                - printingOfflineTime;
                        }
                        else
                        {
                            // When printing started after processing ended, the two spans are
                            // added so the gap between them is not counted.
                            if (printStartValue > processEndValue)
                            {
                                printEndValue = DateTime.Parse(printEndString);
                                totalTimeSpan = processEndValue - processStartValue;
                                printTimeSpan = printEndValue - printStartValue;
                                totalTime = (int)totalTimeSpan.TotalSeconds
                                    + (int)printTimeSpan.TotalSeconds
                                    - processingOfflineTime
                                    - printingOfflineTime;
                            }
                            else
                            {
                                // Otherwise the spans overlap, and one span from process start to
                                // print end is used.
                                printEndValue = DateTime.Parse(printEndString);
                                totalTimeSpan = printEndValue - processStartValue;
                                totalTime = (int)(totalTimeSpan.TotalSeconds) 
                                    - processingOfflineTime
                                    - printingOfflineTime;
                            }
                        }

                        // A negative total is logged and counted as 0.
                        if (totalTime < 0)
                        {
                            TraceUtil.WriteLog(TraceEventType.Warning,"PossetionTime is minus");

                            totalTime = 0;
                        }

                        updateTableDelegate(headerName, headerValue, itemTemp, totalTime,
                            ipAddress, printerGroupListList);
                    }
                    catch (FormatException fe)
                    {
                        // Text that cannot be parsed is only logged, and this job adds no time.
                        TraceUtil.WriteLog(TraceEventType.Warning, fe.ToString());
                    }
                    catch (Exception exception)
                    {
                        TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                        throw new Exception("1000",exception);
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        ///単純加算項目
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リストの集計項目名</param>
        /// <param name="item">エクスポートキー項目</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemSimpleAdd(string headerName, string headerValue,
            string item, string ipAddress, List<List<string>> printerGroupListList)
        {
            // Adds the integer value of column item for every row of the job. Empty cells add
            // nothing, a missing column adds nothing, and non-numeric text throws.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[]{"headerName",headerName,"headerValue",headerValue,
                        "item",item,"ipAddress",ipAddress});

                string value;
                int intValue;

                for (int j = 0; j < dataRow.Length; j++)
                {
                    if (dataRow[j].Table.Columns.Contains(item))
                    {
                        value = dataRow[j][item].ToString();

                        if (!string.IsNullOrEmpty(value))
                        {
                            intValue = int.Parse(value);

                            updateTableDelegate(headerName, headerValue, item, intValue,
                                ipAddress, printerGroupListList);
                        }

                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// ジョブ件数
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リストの集計項目名</param>
        /// <param name="ipAddress">プリンターIPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        private void ItemJobAdd(string headerName, string headerValue,
            string ipAddress, List<List<string>> printerGroupListList)
        {
            // Adds exactly 1 per job under Item22, however many rows the job has.
            try
			{
				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam,
                    new string[]{"headerName",headerName,"headerValue",headerValue ,"ipAddress",ipAddress});

				string itemTemp;
                int itemValue;

				itemTemp = ToolMenuForm.resourceDefine.Item22;  //ジョブ件数

                //１ログ=１ジョブ件数
                itemValue = 1;

                updateTableDelegate(headerName, headerValue, itemTemp, itemValue, ipAddress,
                    printerGroupListList);

				TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
			}
			catch (Exception exception)
			{
				TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
				throw new Exception("1000",exception);
			}
        }

        /// <summary>
        /// 空のインスタンスを削除
        /// </summary>
        /// <param name="totalData"></param>
        private void DeleteNodataColumn(TotalData totalData)
        {
            // Replaces blank cells with "0" in every column after the header column, then removes
            // any column whose cells are all "0", unless its name is one of LocalItemList[6] to
            // [26]. A table with no rows has every other column removed, because nothing clears
            // the all-zero flag.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                if (totalData != null)
                {
                    DataTable listTable = totalData.ListTable;

                    bool allNoData = true;

                    // 空欄を0に置き換え、全行0の列を判定する
                    for (int i = 1; i < listTable.Columns.Count; i++)
                    {
                        // Column 0 is the header column, so the loop starts at 1.
                        for (int j = 0; j < listTable.Rows.Count; j++)
                        {
                            if (listTable.Rows[j][i].ToString().Equals(""))
                            {
                                listTable.Rows[j][i] = "0";
                            }

                            if (!listTable.Rows[j][i].ToString().Equals("0"))
                            {
                                allNoData = false;
                            }
                        }

                        if (allNoData)
                        {
                            if (!listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[6]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[7]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[8]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[9]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[10]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[11]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[12]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[13]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[14]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[15]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[16]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[17]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[18]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[19]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[20]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[21]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[22]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[23]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[24]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[25]) &&
                                !listTable.Columns[i].ColumnName.Equals(ResourceUtil.LocalItemList[26]))
                            {
                                // Stepping back makes the loop check the column that shifted into
                                // slot i.
                                listTable.Columns.RemoveAt(i);
                                i--;
                            }
                        }

                        // Reset for the next column, because any non-zero cell has cleared it.
                        allNoData = true;
                    }
                }
                
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// ログファイルから読んでいる一時DataTableを作成
        /// </summary>
        /// <param name="logData"></param>
        private void CreateLogTable2(DataTable logData)
        {
            // Uses the given log table itself, not a copy, and records where its time columns are.
            // startDateFlag is set again for every log, so the month and day passes follow each
            // log's own columns.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                //ログファイルから作成しているテンポラリビューに置き換え
                tempDataTable = logData;

                //ジョブ開始項目のインデックス取得
                startTimeIndex = tempDataTable.Columns.IndexOf(ToolMenuForm.resourceDefine.ExportStartTime);

                //絞込みフラグ
                //ジョブ開始項目はない場合、取得時刻を開始日時の絞込に使用する
                if (startTimeIndex != -1)
                {
                    startDateFlag = true;
                }
                else
                {
                    startDateFlag = false;
                }

                //ログ取得時刻のインデックス取得
                logTimeIndex = tempDataTable.Columns.IndexOf(ToolMenuForm.resourceDefine.ExportLogAcquireTime);

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// 指定されたデータテーブルと項目リストのカラム名を国際化項目の表示に置き換え
        /// </summary>
        /// <param name="totalData"></param>
        /// <param name="name"></param>
        private void ChangeColumnNameForLocalize(TotalData totalData, string name)
        {
            // Renames column 0 to name and columns 1 to n to itemList in order. The table needs at
            // least itemList.Count + 1 columns, or the indexer throws. A null totalData is
            // skipped.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // 集計クラスNULLじゃない時
                if (totalData != null)
                {
                    totalData.listTable.Columns[0].ColumnName = name;

                    for (int i = 0; i < itemList.Count; i++)
                    {
                        // 翻訳された表示項目名を代入する
                        totalData.listTable.Columns[i + 1].ColumnName = itemList[i];
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// 列挙されているかの判定と合っていたら集計をし、違ったらその他の方に集計する
        /// </summary>
        /// <param name="headerName">対象リスト名</param>
        /// <param name="headerValue">対象リスト名の集計項目名</param>
        /// <param name="name">対象リストの項目</param>
        /// <param name="itemList">出現条件のリスト</param>
        /// <param name="value">印刷枚数</param>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="printerGroupListList">プリンターグループ情報</param>
        /// <param name="OtherKind">その他集計に出力する項目</param>
        private void CompareByJobRowOther(string headerName, string headerValue, 
            string name, List<string> itemList, int value, string ipAddress,
            List<List<string>> printerGroupListList, string OtherKind)
        {
            // Values that do not appear among the stripped list names are counted under OtherKind
            // when it is selected. Otherwise, the function catch-all compares through
            // CompareByJobRowDuplication and every other catch-all through CompareByJobRow. An
            // unknown value whose catch-all is not selected adds nothing.
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                int cnt = itemList.Count;

                // The stripped copy is used only to decide whether the value is known; the
                // matching calls below still get the original names.
                List<string> tempList = new List<string>(itemList);
                int index = -1;

                // ステータス情報の"("を除去する
                for (int i = 0; i < tempList.Count; i++)
                {
                    index = tempList[i].IndexOf('(');

                    if (index != -1)
                    {
                        tempList[i] = tempList[i].Remove(index);

                        index = -1;
                    }
                }

                //リストにない対象項目を集計させる。
                if (!tempList.Contains(name) && this.itemList.Contains(OtherKind))
                {
                    updateTableDelegate(headerName, headerValue, OtherKind, value, ipAddress, printerGroupListList);
                }
                else
                {
                    //機能の場合は、括弧を除去した項目名で比較する
                    if (OtherKind.Equals(ResourceUtil.LogItemList[152]))
                    {
                        CompareByJobRowDuplication(headerName, headerValue, name, itemList, value, ipAddress, printerGroupListList);
                    }
                    else 
                    {
                        CompareByJobRow(headerName, headerValue, name, itemList, value, ipAddress, printerGroupListList);
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception exception)
            {
                TraceUtil.WriteLog(TraceEventType.Error, exception.ToString());
                throw new Exception("1000", exception);
            }
        }

        /// <summary>
        /// かかる時間の対象リストを生成
        /// </summary>
        /// <returns>対象リスト</returns>
        public List<int> GetResourceNoListTime()
        {
            // Returns the fixed resource IDs that CreateGraphItemByUnit uses for the time unit
            // list.
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            List<int> resultNoList = new List<int>();

            int[] arrayData = { 27, 182 };

            for (int i = 0; i < arrayData.Length; i++)
            {
                resultNoList.Add(arrayData[i]);
            }

            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

            return resultNoList;
        }


        /// <summary>
        /// 集計対象格納用一時リスト格納
        /// </summary>
        private void CreateTempListAll(ref List<string> tempFeeList, ref List<string> tempSheetList, 
            ref List<string> tempJobList, ref List<string> tempPageList, ref List<string> tempTimeList,
            List<string> feeList, List<string> sheetList, List<string> jobList, 
            List<string> pageList, List<string> timeList)
        {
            // Refreshes the five working lists from their sources before each table, so removals
            // for one table do not carry over to the next.
            tempFeeList = CreateTempList(tempFeeList, feeList);
            tempSheetList = CreateTempList(tempSheetList, sheetList);
            tempJobList = CreateTempList(tempJobList, jobList);
            tempPageList = CreateTempList(tempPageList, pageList);
            tempTimeList = CreateTempList(tempTimeList, timeList);
        }

        /// <summary>
        /// 一時的な集計対象項目リスト作成
        /// </summary>
        /// <param name="tempList"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        private List<string> CreateTempList(List<string> tempList, List<string> list)
        {
            // Returns a new copy of list, or the old tempList unchanged when list is null.
            if (list != null)
            {
                tempList = new List<string>(list);
            }

            return tempList;
        }

		#endregion
	}
}

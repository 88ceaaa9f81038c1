/*
 * Orders ListView rows for column sorting. Compare reads the text of one column from each row and
 * compares it as a string, a number or a date. It then flips the result for descending order or
 * zeroes it for no order. Column, Order and Mode are set before sorting; when ColumnModes is set,
 * the chosen column's entry replaces Mode on every call. Rows whose first cell equals the
 * total-row resource string return 0 against anything, as do all rows while the static SortOK is
 * false. Any failure is logged and rethrown wrapped with the message "1000".
 */
using System;
using System.Collections;
using System.Windows.Forms;
using VelleVik.Util;
using System.Diagnostics;

namespace VelleVik
{
    /// <summary>
    /// ソートに使用するクラス
    /// </summary>
    public class ListViewItemCompare : System.Collections.IComparer
    {
        /// <summary>ソートOKフラグ</summary>
        public static bool SortOK;

        /// <summary>
        /// Index into SubItems of both rows, and into ColumnModes when that array is set, so it
        /// must be within both.
        /// </summary>
        private int column;

        /// <summary>比較対象の列番号の取得・設定</summary>
        public int Column { get { return column; } set { column = value; } }

        /// <summary>
        /// Starts ascending until a caller changes it.
        /// </summary>
        private SortOrder order = SortOrder.Ascending;

        /// <summary>昇順、降順の取得・設定</summary>
        public SortOrder Order { get { return order; } set { order = value; } }

        /// <summary>
        /// Overwritten by columnModes[column] on each call when ColumnModes is set, so after a sort
        /// it holds the mode of the last column used.
        /// </summary>
        private CompareMode mode;

        /// <summary>小数、文字列、日付の比較モードを取得・設定</summary>
        public CompareMode Mode { get { return mode; } set { mode = value; } }

        /// <summary>
        /// Indexed by column number, one mode per column.
        /// </summary>
        private CompareMode[] columnModes;

        /// <summary>各列にモードを設定する</summary>
        public CompareMode[] ColumnModes { get { return columnModes; } set { columnModes = value; } }
        /// <summary>x...と...yをモードに応じて比較する</summary>
        /// <param name="compareX">X項目</param>
        /// <param name="compareY">Y項目</param>
        /// <returns>比較結果</returns>
        public int Compare(object compareX, object compareY)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                // Calls ToString on both arguments, so a null argument throws here and the outer
                // catch wraps it.
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam, "compareX", compareX.ToString(), "compareY", compareY.ToString());

                int result = 0;
                // The total row is recognised by its first cell matching this resource string,
                // looked up again on every comparison.
                string totalText = ResourceUtil.GetResourceString("Total", true);
                // If either row is the total row, result stays 0, so that pair is never ranked by
                // value.
                if (SortOK && !((ListViewItem)compareX).Text.Equals(totalText) && !((ListViewItem)compareY).Text.Equals(totalText)) //ソートOKかつ合計行以外の場合
                {
                    ListViewItem itemx = (ListViewItem)compareX;
                    ListViewItem itemy = (ListViewItem)compareY;

                    //列ごとに比較モードが設定できる
                    if (columnModes != null)
                    {
                        mode = columnModes[column];
                    }

                    // SubItems[0] is the item's own Text, so column 0 compares the first cell.
                    string x = itemx.SubItems[column].Text;
                    string y = itemy.SubItems[column].Text;

                    switch (mode)
                    {
                        case CompareMode.String:
                            // Culture-sensitive ordinary comparison of the cell text.
                            result = string.Compare(x, y);
                            break;

                        case CompareMode.Interger:
                            try
                            {
                                // Only the sign matters: "12" against "5" gives 1, so 12 sorts
                                // after 5.
                                result = int.Parse(x).CompareTo(int.Parse(y));
                            }
                            catch (FormatException)
                            {
                                // Cells that are not whole numbers, such as fees with decimals,
                                // fall back to float parsing; text that is not a number at all
                                // throws and the outer catch wraps it.
                                TraceUtil.WriteLog(TraceEventType.Warning, "compare Fees");
                                // The float difference is reduced to -1, 0 or 1, so "1.5" against
                                // "2" gives -0.5 and a result of -1.
                                float difference = float.Parse(x) - float.Parse(y);
                                if (difference < 0)
                                {
                                    result = -1;
                                }
                                else if (difference > 0)
                                {
                                    result = 1;
                                }
                                else
                                {
                                    result = 0;
                                }
                            }
                            break;

                        case CompareMode.DateTime:
                            // Parsed with the current culture; a cell that is not a date throws
                            // and is wrapped by the outer catch.
                            DateTime dx = DateTime.Parse(x);
                            DateTime dy = DateTime.Parse(y);
                            result = DateTime.Compare(dx, dy);
                            break;
                    }

                    //昇順か降順かで逆転
                    if (order == SortOrder.Descending)
                    {
                        // Negating turns an ascending result into a descending one.
                        result = -result;
                    }
                    else if (order == SortOrder.None)
                    {
                        // With no order every pair is equal, so no row ranks above another.
                        result = 0;
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Outparam + result.ToString());
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return result;
            }
            catch (System.Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                // The original exception is kept as InnerException.
                throw new System.Exception("1000", ex);
            }
        }

        /// <summary>比較モードのプロパティ</summary>
        public enum CompareMode
        {
            /// <summary>String比較モード</summary>
            String,
            /// <summary>Interger比較モード</summary>
            Interger,
            /// <summary>DateTime比較モード</summary>
            DateTime,
        }
    }
}

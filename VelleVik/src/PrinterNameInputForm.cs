/*
 * Collects a printer name and either a dotted four-part address or a free-text port name, and
 * publishes the chosen value in a static search key. The constructor splits an existing
 * "name(value)" string into those fields, and the two radio buttons enable one input set while
 * disabling the other. On OK the four octet boxes are trimmed, stripped of leading zeros, joined
 * and parsed before the base handler runs. Find walks a node tree with a predicate, and
 * SearchPrinterNode is such a predicate: it compares the text inside a node's last parentheses
 * with that key, so OK must run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using VelleVik.Util;

namespace VelleVik
{
   /// <summary>
   /// プリンター名称入力画面
   /// </summary>
   public class PrinterNameInputForm : NameInputForm
   {
      #region フィールド
      #region プライベート
      #region インスタンス
      #region 画面
      private IContainer components = null;
      /// <summary>
      /// The four octet boxes, IPMaskedTextBox through IPMaskedTextBox4, each use mask "000" with a
      /// space prompt. The key and mouse handlers treat Text.Length as the end of the typed digits
      /// rather than the end of the visible field.
      /// </summary>
      private MaskedTextBox IPMaskedTextBox;
      private RadioButton IPAddress;
      private RadioButton Port;
      /// <summary>
      /// PortTextBox holds a free-text port name of up to 32 characters and is enabled only while
      /// the Port option is checked.
      /// </summary>
      private TextBox PortTextBox;
      private MaskedTextBox IPMaskedTextBox2;
      private MaskedTextBox IPMaskedTextBox3;
      private MaskedTextBox IPMaskedTextBox4;
      private Label PeriodLabel;
      private Label PeriodLabel2;
      private Label PeriodLabel3;
      #endregion
      #endregion
      #region クラス
      #region プロパティ変数
      #region 画面
      /// <summary>
      /// ノード検索に使用するIPアドレス
      /// </summary>
      private static String searchIPAddress;
      #endregion
      #endregion
      #endregion
      #endregion
      #endregion

      #region メソッド
      #region 標準処理
      /// <summary>
      /// リソースの解放
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows フォーム デザイナで生成されたコード

      /// <summary>
      /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
      /// コード エディタで変更しないでください。
      /// </summary>
      private void InitializeComponent()
      {
         IPMaskedTextBox = new MaskedTextBox();
         IPAddress = new System.Windows.Forms.RadioButton();
         Port = new System.Windows.Forms.RadioButton();
         PortTextBox = new TextBox();
         IPMaskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
         IPMaskedTextBox3 = new System.Windows.Forms.MaskedTextBox();
         IPMaskedTextBox4 = new System.Windows.Forms.MaskedTextBox();
         PeriodLabel = new System.Windows.Forms.Label();
         PeriodLabel2 = new System.Windows.Forms.Label();
         PeriodLabel3 = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // OKButton
         // 
         OKButton.Location = new System.Drawing.Point(52, 138);
         OKButton.TabIndex = 9;
         // 
         // CancelButton
         // 
         CancelButtonOriginal.Location = new System.Drawing.Point(158, 138);
         CancelButtonOriginal.TabIndex = 10;
         // 
         // NodeTextBox
         // 
         NodeTextBox.Size = new System.Drawing.Size(247, 19);
         // 
         // IPMaskedTextBox
         // 
         IPMaskedTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
         IPMaskedTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
         IPMaskedTextBox.Location = new System.Drawing.Point(110, 73);
         IPMaskedTextBox.Mask = "000";
         IPMaskedTextBox.Name = "IPMaskedTextBox";
         IPMaskedTextBox.PromptChar = ' ';
         IPMaskedTextBox.Size = new System.Drawing.Size(24, 19);
         IPMaskedTextBox.TabIndex = 4;
         IPMaskedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         IPMaskedTextBox.KeyDown += new KeyEventHandler(IPMaskedTextBox_KeyDown);
         IPMaskedTextBox.MouseUp += new MouseEventHandler(IPMaskedTextBox_MouseUp);
         IPMaskedTextBox.MouseDown += new MouseEventHandler(IPMaskedTextBox_MouseDown);
         // 
         // IPAddress
         // 
         IPAddress.AutoSize = true;
         IPAddress.Location = new System.Drawing.Point(12, 74);
         IPAddress.Name = "IPAddress";
         IPAddress.Size = new System.Drawing.Size(90, 16);
         IPAddress.TabIndex = 2;
         IPAddress.TabStop = true;
         IPAddress.Text = "IP Address(&I)";
         IPAddress.UseVisualStyleBackColor = true;
         IPAddress.PreviewKeyDown += new PreviewKeyDownEventHandler(IPAddress_PreviewKeyDown);
         IPAddress.CheckedChanged += new EventHandler(IPAddress_CheckedChanged);
         IPAddress.KeyDown += new KeyEventHandler(IPAddress_KeyDown);
         // 
         // Port
         // 
         Port.AutoSize = true;
         Port.Location = new System.Drawing.Point(12, 100);
         Port.Name = "Port";
         Port.Size = new System.Drawing.Size(59, 16);
         Port.TabIndex = 3;
         Port.TabStop = true;
         Port.Text = "Port(&P)";
         Port.UseVisualStyleBackColor = true;
         Port.PreviewKeyDown += new PreviewKeyDownEventHandler(Port_PreviewKeyDown);
         Port.CheckedChanged += new EventHandler(Port_CheckedChanged);
         Port.KeyDown += new KeyEventHandler(Port_KeyDown);
         // 
         // PortTextBox
         // 
         PortTextBox.Location = new System.Drawing.Point(110, 98);
         PortTextBox.MaxLength = 32;
         PortTextBox.Name = "PortTextBox";
         PortTextBox.Size = new System.Drawing.Size(148, 19);
         PortTextBox.TabIndex = 8;
         PortTextBox.KeyDown += new KeyEventHandler(PortTextBox_KeyDown);
         PortTextBox.KeyUp += new KeyEventHandler(PortTextBox_KeyUp);
         // 
         // IPMaskedTextBox2
         // 
         IPMaskedTextBox2.ImeMode = System.Windows.Forms.ImeMode.Disable;
         IPMaskedTextBox2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
         IPMaskedTextBox2.Location = new System.Drawing.Point(151, 73);
         IPMaskedTextBox2.Mask = "000";
         IPMaskedTextBox2.Name = "IPMaskedTextBox2";
         IPMaskedTextBox2.PromptChar = ' ';
         IPMaskedTextBox2.Size = new System.Drawing.Size(24, 19);
         IPMaskedTextBox2.TabIndex = 5;
         IPMaskedTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         IPMaskedTextBox2.KeyDown += new KeyEventHandler(IPMaskedTextBox2_KeyDown);
         IPMaskedTextBox2.MouseUp += new MouseEventHandler(IPMaskedTextBox2_MouseUp);
         IPMaskedTextBox2.MouseDown += new MouseEventHandler(IPMaskedTextBox2_MouseDown);
         // 
         // IPMaskedTextBox3
         // 
         IPMaskedTextBox3.ImeMode = System.Windows.Forms.ImeMode.Disable;
         IPMaskedTextBox3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
         IPMaskedTextBox3.Location = new System.Drawing.Point(193, 73);
         IPMaskedTextBox3.Mask = "000";
         IPMaskedTextBox3.Name = "IPMaskedTextBox3";
         IPMaskedTextBox3.PromptChar = ' ';
         IPMaskedTextBox3.Size = new System.Drawing.Size(24, 19);
         IPMaskedTextBox3.TabIndex = 6;
         IPMaskedTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         IPMaskedTextBox3.KeyDown += new KeyEventHandler(IPMaskedTextBox3_KeyDown);
         IPMaskedTextBox3.MouseUp += new MouseEventHandler(IPMaskedTextBox3_MouseUp);
         IPMaskedTextBox3.MouseDown += new MouseEventHandler(IPMaskedTextBox3_MouseDown);
         // 
         // IPMaskedTextBox4
         // 
         IPMaskedTextBox4.ImeMode = System.Windows.Forms.ImeMode.Disable;
         IPMaskedTextBox4.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
         IPMaskedTextBox4.Location = new System.Drawing.Point(234, 73);
         IPMaskedTextBox4.Mask = "000";
         IPMaskedTextBox4.Name = "IPMaskedTextBox4";
         IPMaskedTextBox4.PromptChar = ' ';
         IPMaskedTextBox4.Size = new System.Drawing.Size(24, 19);
         IPMaskedTextBox4.TabIndex = 7;
         IPMaskedTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         IPMaskedTextBox4.KeyDown += new KeyEventHandler(IPMaskedTextBox4_KeyDown);
         IPMaskedTextBox4.MouseUp += new MouseEventHandler(IPMaskedTextBox4_MouseUp);
         IPMaskedTextBox4.MouseDown += new MouseEventHandler(IPMaskedTextBox4_MouseDown);
         // 
         // PeriodLabel
         // 
         PeriodLabel.AutoSize = true;
         PeriodLabel.Location = new System.Drawing.Point(140, 78);
         PeriodLabel.Name = "PeriodLabel";
         PeriodLabel.Size = new System.Drawing.Size(7, 12);
         PeriodLabel.TabIndex = 11;
         PeriodLabel.Text = ".";
         // 
         // PeriodLabel2
         // 
         PeriodLabel2.AutoSize = true;
         PeriodLabel2.Location = new System.Drawing.Point(181, 78);
         PeriodLabel2.Name = "PeriodLabel2";
         PeriodLabel2.Size = new System.Drawing.Size(7, 12);
         PeriodLabel2.TabIndex = 12;
         PeriodLabel2.Text = ".";
         // 
         // PeriodLabel3
         // 
         PeriodLabel3.AutoSize = true;
         PeriodLabel3.Location = new System.Drawing.Point(223, 78);
         PeriodLabel3.Name = "PeriodLabel3";
         PeriodLabel3.Size = new System.Drawing.Size(7, 12);
         PeriodLabel3.TabIndex = 13;
         PeriodLabel3.Text = ".";
         // 
         // PrinterNameInputForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoSize = true;
         this.ClientSize = new System.Drawing.Size(270, 181);
         this.Controls.Add(PeriodLabel3);
         this.Controls.Add(PeriodLabel2);
         this.Controls.Add(PeriodLabel);
         this.Controls.Add(IPMaskedTextBox4);
         this.Controls.Add(IPMaskedTextBox3);
         this.Controls.Add(IPMaskedTextBox2);
         this.Controls.Add(PortTextBox);
         this.Controls.Add(Port);
         this.Controls.Add(IPAddress);
         this.Controls.Add(IPMaskedTextBox);
         this.Name = "PrinterNameInputForm";
         this.Text = "PrinterNameInputForm";
         this.Controls.SetChildIndex(NodeTextBox2, 0);
         this.Controls.SetChildIndex(CancelButtonOriginal, 0);
         this.Controls.SetChildIndex(OKButton, 0);
         this.Controls.SetChildIndex(IPMaskedTextBox, 0);
         this.Controls.SetChildIndex(IPAddress, 0);
         this.Controls.SetChildIndex(NodeTextBox, 0);
         this.Controls.SetChildIndex(NameLabel, 0);
         this.Controls.SetChildIndex(Port, 0);
         this.Controls.SetChildIndex(PortTextBox, 0);
         this.Controls.SetChildIndex(IPMaskedTextBox2, 0);
         this.Controls.SetChildIndex(IPMaskedTextBox3, 0);
         this.Controls.SetChildIndex(IPMaskedTextBox4, 0);
         this.Controls.SetChildIndex(PeriodLabel, 0);
         this.Controls.SetChildIndex(PeriodLabel2, 0);
         this.Controls.SetChildIndex(PeriodLabel3, 0);
         this.ResumeLayout(false);
         this.PerformLayout();
      }
      #endregion

      #endregion

      #region プロパティ
      #region 入力状態

      /// <summary>
      /// ノード検索に使用するIPアドレス
      /// </summary>
      public static String SearchIPAddress
      {
         // The backing field is static, so the value is shared by every instance and outlives the
         // dialog. SearchPrinterNode reads it directly, which lets that static method serve as a
         // Predicate without a form reference.
         get { return searchIPAddress; }
         set { searchIPAddress = value; }
      }
      #endregion
      #endregion

      #region イベントハンドラ
      /// <summary>
      /// コンストラクタ
      /// </summary>
      public PrinterNameInputForm(String name)
      {
         // The name argument is read as "printer name(value)". A null name opens an empty dialog
         // with the address option selected.
         TraceUtil.WriteLog(TraceEventType.Verbose,
             TraceUtil.MethodStart);

         InitializeComponent();
         // Labels and title come from resources. NodeTextBox is hidden, and the inherited
         // NodeTextBox2 takes the printer name instead, first in tab order.
         IPAddress.Text = ResourceUtil.GetResourceString("PrinterNameInputIPLabel", true);
         Port.Text = ResourceUtil.GetResourceString("PrinterNameInputPortLabel", true);
         NameLabel.Text = ResourceUtil.GetResourceString("PrinterNameInputLabel", true);
         this.Text = ResourceUtil.GetResourceString("PrinterNameInputTitle", true);
         NodeTextBox.Visible = false;
         NodeTextBox2.MaxLength = PRINTER_SIZE;
         NodeTextBox2.TabIndex = 1;
         // Checking IPAddress raises IPAddress_CheckedChanged, which enables the octet boxes. The
         // port box is also disabled explicitly, so the starting state does not depend on that
         // event.
         IPAddress.Checked = true;
         PortTextBox.Enabled = false;
         if (name != null)
         {
            String printerName = null;
            String ipAddress = null;
            // Example: "Lab(COM1)" gives printerName "Lab" and ipAddress "COM1". A name without
            // "(" throws from SplitIP and the wrapped exception leaves this constructor.
            SplitIP(name, ref printerName, ref ipAddress);
            System.Net.IPAddress ipAddr;
            // IPAddress.TryParse also accepts short forms such as a single number, so the split
            // into exactly four dot-separated parts decides whether the octet boxes are filled.
            // For example, "5" parses but splits into one part and goes to the port box.
            if (System.Net.IPAddress.TryParse(ipAddress, out ipAddr))
            {
               String[] octets = ipAddress.Split('.');
               if (octets.Length == 4)
               {
                  IPMaskedTextBox.Text = octets[0];
                  IPMaskedTextBox2.Text = octets[1];
                  IPMaskedTextBox3.Text = octets[2];
                  IPMaskedTextBox4.Text = octets[3];
               }
               else
               {
                  // Values that fail either check, such as "COM1" or an IPv6 form, are treated as
                  // port names. The outer else does the same for values TryParse rejects.
                  Port.Checked = true;
                  PortTextBox.Text = ipAddress;
               }
            }
            else
            {
               Port.Checked = true;
               PortTextBox.Text = ipAddress;
            }
            // The printer name is filled on every path, whichever input set received the value.
            NodeTextBox2.Text = printerName;
         }
         TraceUtil.WriteLog(TraceEventType.Verbose,
             TraceUtil.MethodEnd);
      }

      /// <summary>
      /// IPアドレスがチェックされているかを返します
      /// </summary>
      /// <returns>IPアドレスがチェック状態：TRUE、ポート番号がチェック状態：FALSE</returns>
      public Boolean GetIPSelected()
      {
         // Reflects the radio state at the time of the call, so read it after the dialog closes to
         // learn which value SearchIPAddress holds.
         return IPAddress.Checked;
      }

      /// <summary>
      /// 入力されたIPアドレスを返します
      /// </summary>
      /// <returns>入力されたIPアドレス</returns>
      public String GetIPAddress()
      {
         // After OK with IP Address chosen, the dotted address that OKButton_Click built from the
         // four octet boxes.
         return SearchIPAddress;
      }

      /// <summary>
      /// 入力されたポート番号を返します
      /// </summary>
      /// <returns>入力されたポート番号</returns>
      public String GetPort()
      {
         // Returns the text as typed; PortTextBox_KeyUp has already removed any parentheses.
         return PortTextBox.Text;
      }

      /// <summary>
      /// 指定されたTreeNodeのコレクションから指定された条件に適合するTreeNodeを検索します
      /// </summary>
      public static TreeNode Find(TreeNodeCollection nodes, Predicate<TreeNode> match, bool recursive)
      {
         // Every node at the current level is tested before any level below, so a match nearer the
         // root wins over a deeper one that appears earlier in display order. An empty collection
         // or no match gives null, and with recursive false only the given level is searched.
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            foreach (TreeNode node in nodes)
            {
               if (match(node))
               {
                  return node;
               }
            }

            if (recursive)
            {
               // The second pass recurses into each child collection in order and returns the
               // first non-null result.
               foreach (TreeNode node in nodes)
               {
                  TreeNode found = Find(node.Nodes, match, recursive);
                  if (found != null)
                  {
                     return found;
                  }
               }
            }
            return null;
         }
         catch (Exception ex)
         {
            // Any exception, including one thrown by match, is logged and rethrown wrapped with
            // message "1000". A failure deep in the tree is wrapped once per recursion level,
            // while the finally block logs the method end on both return and throw.
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
         finally
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
      }

      /// <summary>
      /// 検索するノード判断処理
      /// </summary>
      /// <param name="node">ノード</param>
      /// <returns>判断結果</returns>
      public static Boolean SearchPrinterNode(TreeNode node)
      {
         // Meant as the match argument for Find. It reads the static SearchIPAddress, so
         // OKButton_Click must have set it before a search.
         try
         {

            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            TraceUtil.WriteLog(TraceEventType.Verbose,
                "node.Text=" + node.Text);

            Boolean flag = false;
            // Only nodes with a non-null Tag can match. The Tag is logged, but the comparison uses
            // the node's Text.
            if (node.Tag != null)
            {
               TraceUtil.WriteLog(TraceEventType.Verbose,
                   "node.Tag=" + node.Tag.ToString());
               String address = node.Text;
               if (address != null)
               {
                  // Takes what lies between the last "(" and the last ")". For "Lab(COM1)" the
                  // indexes are 3 and 8, giving Substring(4, 4) = "COM1". Text without parentheses
                  // yields a negative length, which throws and is rethrown below.
                  address = address.Substring(address.LastIndexOf('(') + 1, address.LastIndexOf(')') - address.LastIndexOf('(') - 1);
                  // The comparison is exact and case-sensitive. Since address is never null here, a
                  // null SearchIPAddress simply gives false.
                  if (address.Equals(PrinterNameInputForm.SearchIPAddress))
                  {
                     flag = true;
                  }
               }
            }
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.Outparam + flag.ToString());
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
            return flag;
         }
         catch (Exception ex)
         {
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// IPアドレスチェックボックスが変更されたときに実行されるイベント
      /// </summary>
      /// <param name="sender">送信元 </param>
      /// <param name="e">イベントデータ</param>
      private void IPAddress_CheckedChanged(object sender, EventArgs e)
      {
         TraceUtil.WriteLog(TraceEventType.Verbose,
             TraceUtil.MethodStart);

         // Each switch raises CheckedChanged on both radio buttons, once for the button being
         // unchecked. Only the handler whose button became checked acts, so the two handlers never
         // both apply their settings.
         if (IPAddress.Checked)
         {
            IPMaskedTextBox.Enabled = true;
            IPMaskedTextBox2.Enabled = true;
            IPMaskedTextBox3.Enabled = true;
            IPMaskedTextBox4.Enabled = true;
            PortTextBox.Enabled = false;
         }

         TraceUtil.WriteLog(TraceEventType.Verbose,
             TraceUtil.MethodEnd);
      }

      /// <summary>
      /// ポート番号チェックボックスが変更されたときに実行されるイベント
      /// </summary>
      /// <param name="sender">送信元 </param>
      /// <param name="e">イベントデータ</param>
      private void Port_CheckedChanged(object sender, EventArgs e)
      {
         TraceUtil.WriteLog(TraceEventType.Verbose,
             TraceUtil.MethodStart);

         // Mirrors IPAddress_CheckedChanged: the port box is enabled and all four octet boxes
         // disabled, so only the chosen input can be edited.
         if (Port.Checked)
         {
            IPMaskedTextBox.Enabled = false;
            IPMaskedTextBox2.Enabled = false;
            IPMaskedTextBox3.Enabled = false;
            IPMaskedTextBox4.Enabled = false;
            PortTextBox.Enabled = true;
         }

         TraceUtil.WriteLog(TraceEventType.Verbose,
             TraceUtil.MethodEnd);
      }

      /// <summary>
      /// OKボタンクリック時処理
      /// </summary>
      protected override void OKButton_Click(object sender, EventArgs e)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            // A port name is stored without validation; only the address path is checked.
            if (Port.Checked)
            {
               PrinterNameInputForm.SearchIPAddress = PortTextBox.Text;
            }
            else
            {
               StringBuilder address = new StringBuilder();
               address.Append(RemoveSpaceAndZero(IPMaskedTextBox.Text));
               address.Append(".");
               address.Append(RemoveSpaceAndZero(IPMaskedTextBox2.Text));
               address.Append(".");
               address.Append(RemoveSpaceAndZero(IPMaskedTextBox3.Text));
               address.Append(".");
               address.Append(RemoveSpaceAndZero(IPMaskedTextBox4.Text));
               PrinterNameInputForm.SearchIPAddress = address.ToString();
               System.Net.IPAddress ipAddr;
               if (!System.Net.IPAddress.TryParse(PrinterNameInputForm.SearchIPAddress, out ipAddr))
               {
                  MessageBox.Show(ResourceUtil.GetResourceString("Message_24", true), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                  // On this path closeFlag is cleared, the base handler is never reached, and
                  // focus goes back to the first octet box.
                  closeFlag = false;
                  IPMaskedTextBox.Select();
                  return;
               }
            }
            // The base handler runs only after SearchIPAddress has been set, on both the port and
            // address paths.
            base.OKButton_Click(sender, e);
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
         catch (Exception ex)
         {
            // Unlike the other handlers, this one shows the error through MessageUtil instead of
            // rethrowing.
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
         }
      }

      /// <summary>
      /// プレビューキー処理
      /// </summary>
      private void IPAddress_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
      {
         TraceUtil.WriteLog(TraceEventType.Verbose,
             TraceUtil.MethodStart);

         // Marking Left and Up as input keys makes them reach this radio button's KeyDown
         // instead of being taken by the form for navigation. IPAddress_KeyDown then moves focus
         // to Port.
         if (e.KeyCode == Keys.Left)
         {
            e.IsInputKey = true;
         }
         if (e.KeyCode == Keys.Up)
         {
            e.IsInputKey = true;
         }

         TraceUtil.WriteLog(TraceEventType.Verbose,
             TraceUtil.MethodEnd);
      }

      /// <summary>
      /// IPアドレスキー処理
      /// </summary>
      private void IPAddress_KeyDown(object sender, KeyEventArgs e)
      {
         TraceUtil.WriteLog(TraceEventType.Verbose,
             TraceUtil.MethodStart);

         // Left and Up move focus to the Port option.
         if (e.KeyCode == Keys.Left)
         {
            Port.Select();
         }
         if (e.KeyCode == Keys.Up)
         {
            Port.Select();
         }

         TraceUtil.WriteLog(TraceEventType.Verbose,
             TraceUtil.MethodEnd);
      }

      /// <summary>
      /// プリンター名とIPアドレスを分割
      /// </summary>
      /// <param name="name">プリンター名+IPアドレス</param>
      /// <param name="printerName">プリンター名</param>
      /// <param name="ipAddress">IPアドレス</param>
      private void SplitIP(String name, ref String printerName, ref String ipAddress)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            // Splits at the last "(", so a name containing parentheses keeps them: "A(B)(COM1)"
            // gives "A(B)" and "COM1". The next lines drop the first and last characters of the
            // tail without checking that the last one is ")", so "(COM1" would give "COM".
            printerName = name.Substring(0, name.LastIndexOf("("));
            ipAddress = name.Substring(name.LastIndexOf("("));
            ipAddress = ipAddress.Substring(1, ipAddress.Length - 2);
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
         catch (Exception ex)
         {
            // With no "(", LastIndexOf returns -1 and Substring throws. That exception is logged
            // here and reaches the constructor wrapped with "1000".
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// IPアドレス１入力キー処理
      /// </summary>
      private void IPMaskedTextBox_KeyDown(object sender, KeyEventArgs e)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            // For Right, a caret at or past the end of the digits, or a selection ending
            // exactly there, moves focus to the next box. A selection running past the end
            // collapses to a caret at the end; with Ctrl held the caret jumps to the end;
            // otherwise the key is handled normally. Example: with Text "12", start 0 and length
            // 3, the selection collapses to position 2.
            if (e.KeyCode == Keys.Right)
            {
               if (IPMaskedTextBox.SelectionStart >= IPMaskedTextBox.Text.Length)
               {
                  IPMaskedTextBox2.Select();
               }
               else if (IPMaskedTextBox.SelectionStart + IPMaskedTextBox.SelectionLength == IPMaskedTextBox.Text.Length)
               {
                  IPMaskedTextBox2.Select();
               }
               else if (IPMaskedTextBox.SelectionStart + IPMaskedTextBox.SelectionLength > IPMaskedTextBox.Text.Length)
               {
                  e.SuppressKeyPress = true;
                  IPMaskedTextBox.SelectionStart = IPMaskedTextBox.Text.Length;
                  IPMaskedTextBox.SelectionLength = 0;
               }
               else if ((e.Modifiers & Keys.Control) == Keys.Control)
               {
                  e.SuppressKeyPress = true;
                  IPMaskedTextBox.SelectionStart = IPMaskedTextBox.Text.Length;
               }
            }
            else if (e.KeyCode == Keys.End)//END
            {
               // END, space, UP and DOWN are suppressed, so they never reach the box.
               e.SuppressKeyPress = true;
            }
            else if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))// 0～9
            {
               // KeyDown fires before the digit is inserted, so this condition holds for the key
               // press that would add a third digit after two typed ones. That press sends focus
               // on to the next box.
               if (IPMaskedTextBox.Text.Length == 2 && IPMaskedTextBox.SelectionStart == 2)
               {
                  IPMaskedTextBox2.Select();
               }
            }
            else if (e.KeyCode == Keys.Space)//SP
            {
               e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Up)//UP
            {
               e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Down)//DOWN
            {
               e.SuppressKeyPress = true;
            }
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
         catch (Exception ex)
         {
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// IPアドレス２入力キー処理
      /// </summary>
      private void IPMaskedTextBox2_KeyDown(object sender, KeyEventArgs e)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            if (e.KeyCode == Keys.Right)
            {
               if (IPMaskedTextBox2.SelectionStart >= IPMaskedTextBox2.Text.Length)
               {
                  IPMaskedTextBox3.Select();
               }
               else if (IPMaskedTextBox2.SelectionStart + IPMaskedTextBox2.SelectionLength == IPMaskedTextBox2.Text.Length)
               {
                  IPMaskedTextBox3.Select();
               }
               else if (IPMaskedTextBox2.SelectionStart + IPMaskedTextBox2.SelectionLength > IPMaskedTextBox2.Text.Length)
               {
                  e.SuppressKeyPress = true;
                  IPMaskedTextBox2.SelectionStart = IPMaskedTextBox2.Text.Length;
                  IPMaskedTextBox2.SelectionLength = 0;
               }
               else if ((e.Modifiers & Keys.Control) == Keys.Control)
               {
                  e.SuppressKeyPress = true;
                  IPMaskedTextBox2.SelectionStart = IPMaskedTextBox2.Text.Length;
               }
            }
            else if (e.KeyCode == Keys.Left)
            {
               // With the caret at position 0, Left moves focus back to the previous box.
               // The first box has no such branch because nothing precedes it.
               if (IPMaskedTextBox2.SelectionStart == 0)
               {
                  IPMaskedTextBox.Select();
               }
            }
            else if (e.KeyCode == Keys.End)//END
            {
               e.SuppressKeyPress = true;
            }
            else if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))// 0～9
            {
               if (IPMaskedTextBox2.Text.Length == 2 && IPMaskedTextBox2.SelectionStart == 2)
               {
                  IPMaskedTextBox3.Select();
               }
            }
            else if (e.KeyCode == Keys.Space)//SP
            {
               e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Up)//UP
            {
               e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Down)//DOWN
            {
               e.SuppressKeyPress = true;
            }
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
         catch (Exception ex)
         {
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// IPアドレス３入力キー処理
      /// </summary>
      private void IPMaskedTextBox3_KeyDown(object sender, KeyEventArgs e)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            if (e.KeyCode == Keys.Right)
            {
               if (IPMaskedTextBox3.SelectionStart >= IPMaskedTextBox3.Text.Length)
               {
                  IPMaskedTextBox4.Select();
               }
               else if (IPMaskedTextBox3.SelectionStart + IPMaskedTextBox3.SelectionLength == IPMaskedTextBox3.Text.Length)
               {
                  IPMaskedTextBox4.Select();
               }
               else if (IPMaskedTextBox3.SelectionStart + IPMaskedTextBox3.SelectionLength > IPMaskedTextBox3.Text.Length)
               {
                  e.SuppressKeyPress = true;
                  IPMaskedTextBox3.SelectionStart = IPMaskedTextBox3.Text.Length;
                  IPMaskedTextBox3.SelectionLength = 0;
               }
               else if ((e.Modifiers & Keys.Control) == Keys.Control)
               {
                  e.SuppressKeyPress = true;
                  IPMaskedTextBox3.SelectionStart = IPMaskedTextBox3.Text.Length;
               }
            }
            else if (e.KeyCode == Keys.Left)
            {
               if (IPMaskedTextBox3.SelectionStart == 0)
               {
                  IPMaskedTextBox2.Select();
               }
            }
            else if (e.KeyCode == Keys.End)//END
            {
               e.SuppressKeyPress = true;
            }
            else if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))// 0～9
            {
               if (IPMaskedTextBox3.Text.Length == 2 && IPMaskedTextBox3.SelectionStart == 2)
               {
                  IPMaskedTextBox4.Select();
               }
            }
            else if (e.KeyCode == Keys.Space)//SP
            {
               e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Up)//UP
            {
               e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Down)//DOWN
            {
               e.SuppressKeyPress = true;
            }
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
         catch (Exception ex)
         {
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// IPアドレス４入力キー処理
      /// </summary>
      private void IPMaskedTextBox4_KeyDown(object sender, KeyEventArgs e)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            if (e.KeyCode == Keys.Right)
            {
               // The last box has no next box, so the cases that move focus onward in the other
               // boxes suppress the key instead. It also has no digit branch, since typing cannot
               // advance further.
               if (IPMaskedTextBox4.SelectionStart >= IPMaskedTextBox4.Text.Length)
               {
                  e.SuppressKeyPress = true;
               }
               else if (IPMaskedTextBox4.SelectionStart + IPMaskedTextBox4.SelectionLength == IPMaskedTextBox4.Text.Length)
               {
                  e.SuppressKeyPress = true;
               }
               else if (IPMaskedTextBox4.SelectionStart + IPMaskedTextBox4.SelectionLength > IPMaskedTextBox4.Text.Length)
               {
                  e.SuppressKeyPress = true;
                  IPMaskedTextBox4.SelectionStart = IPMaskedTextBox4.Text.Length;
                  IPMaskedTextBox4.SelectionLength = 0;
               }
               else if ((e.Modifiers & Keys.Control) == Keys.Control)
               {
                  e.SuppressKeyPress = true;
                  IPMaskedTextBox4.SelectionStart = IPMaskedTextBox4.Text.Length;
               }
            }
            else if (e.KeyCode == Keys.Left)
            {
               if (IPMaskedTextBox4.SelectionStart == 0)
               {
                  IPMaskedTextBox3.Select();
               }
            }
            else if (e.KeyCode == Keys.End)//END
            {
               e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Space)//SP
            {
               e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Up)//UP
            {
               e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Down)//DOWN
            {
               e.SuppressKeyPress = true;
            }
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
         catch (Exception ex)
         {
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// 先頭０、半角スペースを除く
      /// </summary>
      /// <param name="text">文字列</param>
      /// <returns>削除した文字列</returns>
      private String RemoveSpaceAndZero(String text)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);


            // Trim removes the prompt spaces around the digits. The loop then drops one leading
            // '0' at a time while more than one character remains: "007" becomes "07" and then
            // "7", "000" stops at "0", "120" stops at once because its first '0' is not at index
            // 0, and "" stops because IndexOf returns -1.
            String replaceText = text.Trim();
            int zeroIndex = -1;

            while (true)
            {
               zeroIndex = replaceText.IndexOf('0');
               if (zeroIndex != 0 || replaceText.Length == 1)
               {
                  break;
               }
               replaceText = replaceText.Remove(0, 1);
            }

            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);

            return replaceText;
         }
         catch (Exception ex)
         {
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// ポート番号キー処理
      /// </summary>
      private void PortTextBox_KeyDown(object sender, KeyEventArgs e)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            TraceUtil.WriteLog(TraceEventType.Information,
                e.KeyValue.ToString());
            // Shift alone, and 8 or 9 with Shift as the only modifier, are suppressed. KeyUp strips
            // parentheses anyway, whatever keys produced them.
            if (e.KeyCode == Keys.ShiftKey || (e.Modifiers == Keys.Shift && (e.KeyCode == Keys.D8 || e.KeyCode == Keys.D9)))
            {
               e.SuppressKeyPress = true;
            }

            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
         catch (Exception ex)
         {
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// ポート番号のプレビューキー処理
      /// </summary>
      private void Port_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            // Follows the same pattern as IPAddress_PreviewKeyDown for Right and Down, so
            // Port_KeyDown receives them and moves focus back to the address option. Together the
            // two pairs let these keys move focus between the options.
            if (e.KeyCode == Keys.Right)
            {
               e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Down)
            {
               e.IsInputKey = true;
            }

            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
         catch (Exception ex)
         {
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// ポート番号キー処理
      /// </summary>
      private void Port_KeyDown(object sender, KeyEventArgs e)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            if (e.KeyCode == Keys.Right)
            {
               IPAddress.Select();
            }
            if (e.KeyCode == Keys.Down)
            {
               IPAddress.Select();
            }

            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
         catch (Exception ex)
         {
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// ポート番号入力キー処理
      /// </summary>
      private void PortTextBox_KeyUp(object sender, KeyEventArgs e)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            // SplitIP and SearchPrinterNode read the value between the last parentheses of a name,
            // so removing "(" and ")" keeps a port name from breaking that split. Each key release
            // reassigns Text.
            PortTextBox.Text = PortTextBox.Text.Replace("(", "");
            PortTextBox.Text = PortTextBox.Text.Replace(")", "");
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
         catch (Exception ex)
         {
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// IPアドレス１マウス押下処理
      /// </summary>
      private void IPMaskedTextBox_MouseDown(object sender, MouseEventArgs e)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            if (e.Button == MouseButtons.Left)
            {
               // A click in the empty part of the mask can leave the caret past the typed digits,
               // so it is pulled back to Text.Length. A double-click sets the length to the digit
               // count from wherever the caret is, and MouseUp trims any part that runs past the
               // end.
               if (IPMaskedTextBox.SelectionStart > IPMaskedTextBox.Text.Length)
               {
                  IPMaskedTextBox.SelectionStart = IPMaskedTextBox.Text.Length;
               }
               if (e.Clicks == 2)
               {
                  IPMaskedTextBox.SelectionLength = IPMaskedTextBox.Text.Length;
               }
            }

            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
         catch (Exception ex)
         {
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// IPアドレス２マウス押下処理
      /// </summary>
      private void IPMaskedTextBox2_MouseDown(object sender, MouseEventArgs e)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            if (e.Button == MouseButtons.Left)
            {
               if (IPMaskedTextBox2.SelectionStart > IPMaskedTextBox2.Text.Length)
               {
                  IPMaskedTextBox2.SelectionStart = IPMaskedTextBox2.Text.Length;
               }
               if (e.Clicks == 2)
               {
                  IPMaskedTextBox2.SelectionLength = IPMaskedTextBox2.Text.Length;
               }
            }

            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
         catch (Exception ex)
         {
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// IPアドレス３マウス押下処理
      /// </summary>
      private void IPMaskedTextBox3_MouseDown(object sender, MouseEventArgs e)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            if (e.Button == MouseButtons.Left)
            {
               if (IPMaskedTextBox3.SelectionStart > IPMaskedTextBox3.Text.Length)
               {
                  IPMaskedTextBox3.SelectionStart = IPMaskedTextBox3.Text.Length;
               }
               if (e.Clicks == 2)
               {
                  IPMaskedTextBox3.SelectionLength = IPMaskedTextBox3.Text.Length;
               }
            }

            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
         catch (Exception ex)
         {
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// IPアドレス４マウス押下処理
      /// </summary>
      private void IPMaskedTextBox4_MouseDown(object sender, MouseEventArgs e)
      {
         try
         {
            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodStart);

            if (e.Button == MouseButtons.Left)
            {
               if (IPMaskedTextBox4.SelectionStart > IPMaskedTextBox4.Text.Length)
               {
                  IPMaskedTextBox4.SelectionStart = IPMaskedTextBox4.Text.Length;
               }
               if (e.Clicks == 2)
               {
                  IPMaskedTextBox4.SelectionLength = IPMaskedTextBox4.Text.Length;
               }
            }

            TraceUtil.WriteLog(TraceEventType.Verbose,
                TraceUtil.MethodEnd);
         }
         catch (Exception ex)
         {
            TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
            throw new Exception("1000", ex);
         }
      }

      /// <summary>
      /// IPアドレス１マウスアップ時処理
      /// </summary>
      private void IPMaskedTextBox_MouseUp(object sender, MouseEventArgs e)
      {
         // Trims a selection that extends past the typed digits so it ends at Text.Length. With
         // Text "12", start 1 and length 2, the length becomes 1.
         if(IPMaskedTextBox.SelectionStart + IPMaskedTextBox.SelectionLength >= IPMaskedTextBox.Text.Length)
         {
            IPMaskedTextBox.SelectionLength = IPMaskedTextBox.Text.Length - IPMaskedTextBox.SelectionStart;
         }
      }

      /// <summary>
      /// IPアドレス２マウスアップ時処理
      /// </summary>
      private void IPMaskedTextBox2_MouseUp(object sender, MouseEventArgs e)
      {
         if (IPMaskedTextBox2.SelectionStart + IPMaskedTextBox2.SelectionLength >= IPMaskedTextBox2.Text.Length)
         {
            IPMaskedTextBox2.SelectionLength = IPMaskedTextBox2.Text.Length - IPMaskedTextBox2.SelectionStart;
         }
      }

      /// <summary>
      /// IPアドレス３マウスアップ時処理
      /// </summary>
      private void IPMaskedTextBox3_MouseUp(object sender, MouseEventArgs e)
      {
         if (IPMaskedTextBox3.SelectionStart + IPMaskedTextBox3.SelectionLength >= IPMaskedTextBox3.Text.Length)
         {
            IPMaskedTextBox3.SelectionLength = IPMaskedTextBox3.Text.Length - IPMaskedTextBox3.SelectionStart;
         }
      }

      /// <summary>
      /// IPアドレス４マウスアップ時処理
      /// </summary>
      private void IPMaskedTextBox4_MouseUp(object sender, MouseEventArgs e)
      {
         if (IPMaskedTextBox4.SelectionStart + IPMaskedTextBox4.SelectionLength >= IPMaskedTextBox4.Text.Length)
         {
            IPMaskedTextBox4.SelectionLength = IPMaskedTextBox4.Text.Length - IPMaskedTextBox4.SelectionStart;
         }
      }
      #endregion
      #endregion
   }
}

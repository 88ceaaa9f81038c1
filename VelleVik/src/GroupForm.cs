/*
 * Edits printer or user-ID groups as a TreeView and writes them back to an INI-style file. The
 * constructor picks the mode through the static type field (0 for printers, 1 for user IDs) and
 * the file. GroupForm_Load reads each section's Series path through SplitCustom and AddGroup to
 * build nested group nodes, then AddChild adds the entities listed under numbered keys. Group
 * nodes carry a null Tag and entity nodes a non-empty Tag, and every handler tells them apart that
 * way. Context-menu and drag-and-drop handlers change only the in-memory tree; OKButton_Click
 * deletes the file and rewrites it by walking the tree, while Cancel closes without writing.
 */
using System;
using System.Collections.Generic;

using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

using VelleVik.Util;
using MidaRex;
using System.Diagnostics;





namespace VelleVik
{
    /// <summary>
    /// グループ編集フォームクラス
    /// </summary>
    public class GroupForm : BaseGroupForm
    {
        /// <summary>
        /// コンポーネント
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 現在処理中のNode
        /// </summary>
        public static TreeNode SelectedNode = null;

        /// <summary>
        /// グループ情報ファイル名
        /// </summary>
        private string fileName;

        /// <summary>
        /// 処理対象
        /// </summary>
        public static TreeView GroupTreeView;

        /// <summary>
        /// グループ名入力フォーム
        /// </summary>
        private NameInputForm groupInputForm;

        /// <summary>
        /// ユーザID入力フォーム
        /// </summary>
        private NameInputForm userIDInputForm;

        /// <summary>
        /// プリンタ入力フォーム
        /// </summary>
        private PrinterNameInputForm printerNameInputForm;

        /// <summary>
        /// 入力種別
        /// </summary>
        public static int NameInputType = 0;

        /// <summary>
        /// 処理対象種別
        /// </summary>
        public static int type = 0;

        /// <summary>
        /// DragDrop中にエラーを捕えたか確認
        /// </summary>
        private bool dragDropError = false;

        /// <summary>
        /// DragDropがキャンセルされたかの確認
        /// </summary>
        private bool dropCancel = false;

        /// <summary>
        /// Number of levels SearchChildNode descended on its most recent call; OKButton_Click reads
        /// it right after each call to decide whether a leaf group's own name still has to be
        /// appended to the Series value, then resets it to 0.
        /// </summary>
        private int hierarchyCount;

        /// <summary>
        /// ダイアログフォーム
        /// </summary>
        private Form dialogForm;

        /// <summary>
        /// 破棄処理
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when called from Dispose() rather than from a finalizer; only then
            // are the managed components released before the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。  
        /// このメソッドの内容をコード エディタで変更しないでください。  
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GroupTree
            // 
            this.GroupTree.LineColor = System.Drawing.Color.Black;
            this.GroupTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.GroupTree_DragDrop);
            this.GroupTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GroupTree_MouseDown);
            this.GroupTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GroupTree_KeyDown);
            this.GroupTree.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.GroupTree_ItemDrag);
            this.GroupTree.DragOver += new System.Windows.Forms.DragEventHandler(this.GroupTree_DragOver);
            // 
            // OKButton
            // 
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelButtonOriginal
            // 
            this.CancelButtonOriginal.Click += new System.EventHandler(this.CancelButtonOriginal_Click);
            // 
            // GroupForm
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;    
            this.Name = "GroupForm";
            this.Load += new System.EventHandler(this.GroupForm_Load);
            this.Activated += new EventHandler(GroupForm_Activated);
            this.Controls.SetChildIndex(this.GroupTree, 0);
            this.Controls.SetChildIndex(this.OKButton, 0);
            this.Controls.SetChildIndex(this.CancelButtonOriginal, 0);
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GroupForm()
        {
            // This constructor only builds the controls. It leaves fileName and the input forms
            // unset and attaches no context-menu handlers; GroupForm(int) sets all of these up.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ(プリンタ、ユーザ毎)
        /// </summary>
        /// <param name="type">type 0:printer,  1:userID</param>
        public GroupForm(int type)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam, "type", type.ToString());

                // InitializeComponent wires the tree, button, Load and Activated events before the
                // mode-specific setup below runs.
                InitializeComponent();
                // type is static, so the last constructed form sets the mode that every instance's
                // handlers and the static helpers read.
                GroupForm.type = type;
                if (type == 0)
                {
                    //プリンタのみのグループ編集
                    this.Text = ResourceUtil.GetResourceString("GroupTitle_0", true);
                    // Printer mode keeps PrnGrp.ini in the executable's folder and creates the
                    // printer input form up front; DragDrop uses that form for its duplicate
                    // warning.
                    fileName = FileUtil.PRINTER_GROUP_FILE_FULLPATH;
                    printerNameInputForm = new PrinterNameInputForm(null);
                }
                else
                {
                    //ユーザIDのみのグループ編集
                    this.Text = ResourceUtil.GetResourceString("GroupTitle_1", true);
                    fileName = FileUtil.USER_GROUP_FILE_FULLPATH;
                    // User mode uses UserGrp.ini. userIDInputForm being non-null is what DragDrop
                    // checks to choose the user warning over the printer one.
                    userIDInputForm = new NameInputForm(1, null);
                }

                //*****ContextMenuSTripのイベントをセット*****
                GroupAddMenu.Click += new EventHandler(this.GroupAddMenu_Click);
                // Each menu item gets one handler per form instance; GroupTree_MouseDown decides
                // which items are enabled before the menu is shown.
                RenameMenu.Click += new EventHandler(this.RenameMenu_Click);
                DeleteMenu.Click += new EventHandler(this.DeleteMenu_Click);
                EntityAddMenu.Click += new EventHandler(this.EntityAddMenu_Click);

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                // A failure during setup is reported with code 0008 and the form closes.
                MessageUtil.ShowMessage("Message_18", ex, "0008", this.Text, MessageBoxIcon.Error);
                this.Close();
            }
        }

        /// <summary>
        /// LoadイベントのEventHandler(読込時処理)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupForm_Load(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // sec receives the file's section names from the wrapper; each section describes
                // one group path and, optionally, the entities in it.
                string[] sec = FileUtil.WrapperGetPrivateProfileStringA(fileName);
                TreeNode lastGroupNode = null;
                string series;
                int entityCount;
                string numKey;
                // stringBuf holds the entity key prefix (Printer_ or UserID_); the inner loop
                // appends an index to it and strips that index again before the next key.
                StringBuilder stringBuf = new StringBuilder();
                String root;

                // The reserved no-group name from resources. Sections without a Series value are
                // placed under it, and the name is also the key used to find that group again
                // below.
                string noGroup = ResourceUtil.GetResourceString("NoGroup", true);
                //ルートノードをセット
                if (type == 0)
                {
                    numKey = "PrinterNum";
                    stringBuf.Append("Printer_");
                    root = ResourceUtil.GetResourceString("RootPrinter", true);
                }
                else
                {
                    numKey = "UserIDNum";
                    stringBuf.Append("UserID_");
                    root = ResourceUtil.GetResourceString("RootUserID", true);
                }
                // The root is added with its display text as both key and text, and it is always
                // Nodes[0]; every handler and OKButton_Click rely on that position.
                GroupTree.Nodes.Add(root, root);

                for (int firstIndex = 0; firstIndex < sec.Length; firstIndex++)
                {
                    // Series holds the group path as comma-separated quoted names, outermost group
                    // first.
                    series = FileUtil.WrapperGetPrivateProfileString(sec[firstIndex], "Series", null, fileName);

                    if (string.IsNullOrEmpty(series))
                    {
                        // An empty or missing Series puts the section's entities into the no-group
                        // group.
                        series = noGroup;
                    }

                    // AddGroup creates any missing levels of the path, leaves lastGroupNode on the
                    // deepest one, and returns the concatenated key of that level.
                    string groupKey = AddGroup(series, GroupTree, ref lastGroupNode);

                    // The entity count comes from PrinterNum or UserIDNum; a missing value reads
                    // as 0, so the inner loop does not run and only the group is created.
                    entityCount = FileUtil.WrapperGetPrivateProfileInt(sec[firstIndex], numKey, 0, fileName);

                    for (int secondIndex = 0; secondIndex < entityCount; secondIndex++)
                    {
                        // Keys are 1-based: index 0 turns the prefix into Printer_1 (or UserID_1),
                        // and the number is cut back to the prefix again after the read.
                        stringBuf.Append((secondIndex + 1).ToString());
                        // The value is a quoted printer name and port pair, or a single user ID;
                        // AddChild rejects any other shape.
                        string value = FileUtil.WrapperGetPrivateProfileString(sec[firstIndex], stringBuf.ToString(), null, fileName);

                        // The entity goes under the group AddGroup just left in lastGroupNode.
                        AddChild(groupKey, value, type, GroupTree, lastGroupNode);

                        //次の値をセットするために付けた番号を削除
                        stringBuf.Length = stringBuf.ToString().LastIndexOf('_') + 1;
                    }
                }

                // In user mode the two reserved IDs "0" and "1879048192" are added to the no-group
                // group when the file lacks them. MouseDown, KeyDown and the drag handlers then
                // keep them from being renamed, deleted or moved.
                if (type == 1)
                {
                    bool FoundZero = false, foundFullAccess = false;
                    // The lookup is by key: the no-group group was added at root level with a key
                    // equal to its name, because a one-name path yields that name as its key.
                    TreeNode noGroupNode = GroupTree.Nodes[0].Nodes[noGroup];
                    for (int i = 0; i < noGroupNode.Nodes.Count; i++)
                    {
                        // The comparison is on Text, which AddChild sets to the ID itself for user
                        // entries.
                        if (noGroupNode.Nodes[i].Text.Equals("0"))
                        {
                            FoundZero = true;
                        }
                        if (noGroupNode.Nodes[i].Text.Equals("1879048192"))
                        {
                            foundFullAccess = true;
                        }
                    }
                    if (!FoundZero)
                    {
                        // A single-element value is accepted by AddChild only in user mode, which
                        // is the only mode that reaches this point.
                        AddChild(null, "0", type, GroupTree, noGroupNode);
                    }
                    if (!foundFullAccess)
                    {
                        AddChild(null, "1879048192", type, GroupTree, noGroupNode);
                    }
                }

                //グループなしのノードを末尾に移動
                TreeNode noGroupSetting = (TreeNode)GroupTree.Nodes[0].Nodes[noGroup].Clone();
                // Cloning, removing and re-adding the no-group node places it last among the
                // root's children whatever order the sections came in, so OKButton_Click also
                // writes it last.
                GroupTree.Nodes[0].Nodes[noGroup].Remove();
                GroupTree.Nodes[0].Nodes.Add(noGroupSetting);

                GroupTree.ExpandAll();

                // The tree is published in the static GroupTreeView only after loading has
                // finished.
                GroupTreeView = GroupTree;

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                // A load failure is reported with code 0009 and closes the form.
                MessageUtil.ShowMessage("Message_18", ex, "0009", this.Text, MessageBoxIcon.Error);
                this.Close();
            }
        }

        /// <summary>
        /// ContextMenuの状態変更
        /// </summary>
        /// <param name="groupAdd">グループ追加可defaul Enabled</param>
        /// <param name="rename">グループ名・テキスト変更可defaul Enabled</param>
        /// <param name="delete">削除可 Enabled</param>
        /// <param name="entityAdd">テキスト追加可defaul Enabled</param>
        private void MenuSetting(bool groupAdd, bool rename, bool delete, bool entityAdd)
        {
            // Each flag enables exactly one menu item. Callers always pass all four, so no state
            // from an earlier right-click carries over.
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            //ContextMenuの状態変更
            GroupAddMenu.Enabled = groupAdd;
            RenameMenu.Enabled = rename;
            DeleteMenu.Enabled = delete;
            EntityAddMenu.Enabled = entityAdd;

            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// MouseDownイベントのEventHandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupTree_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                //右クリック
                if (e.Button == MouseButtons.Right)
                {
                    string tag = null;

                    //クリック個所のNode取得
                    GroupTree.SelectedNode = GroupTree.GetNodeAt(e.X, e.Y);

                    //選択したRoot以外のNode
                    if (GroupTree.SelectedNode != null)
                    {
                        // A non-empty Tag marks an entity (printer or user ID); groups and the
                        // root have a null Tag, so tag stays null for them.
                        if ((GroupTree.SelectedNode.Tag != null))
                        {
                            tag = GroupTree.SelectedNode.Tag.ToString();
                        }

                        string delete, add;

                        //プリンタNode
                        if ((type == 0) && (!string.IsNullOrEmpty(tag)))
                        {
                            // A printer entry can only be renamed or deleted; nothing can be added
                            // beneath an entity.
                            MenuSetting(false, true, true, false);

                            delete = ResourceUtil.GetResourceString("DeletePrinter", true);
                            add = ResourceUtil.GetResourceString("AddPrinter", true);
                        }

                        //ユーザID Node
                        else if ((type == 1) && (!string.IsNullOrEmpty(tag)))
                        {
                            MenuSetting(false, true, true, false);

                            // The reserved user IDs get every item disabled, overriding the call
                            // just above; the menu still opens but every item stays disabled.
                            if (tag.Equals("0") || tag.Equals("1879048192"))
                            {
                                MenuSetting(false, false, false, false);
                            }
                            delete = ResourceUtil.GetResourceString("DeleteUserID", true);
                            add = ResourceUtil.GetResourceString("AddUserID", true);
                        }

                        //グループ Node
                        else
                        {
                             //予約のグループ名
                            string noGroup = ResourceUtil.GetResourceString("NoGroup", true);

                            //ツリーのルートNode
                            if (GroupTree.Nodes[0].Equals(GroupTree.SelectedNode))
                            {
                                // The root may only receive new top-level groups; it cannot be
                                // renamed, deleted or hold entities directly.
                                MenuSetting(true, false, false, false);
                            }

                            //予約グループ
                            else if (GroupTree.SelectedNode.Text.Equals(noGroup))
                            {
                                // The no-group group only accepts new entities; it cannot be
                                // renamed, deleted or given subgroups.
                                MenuSetting(false, false, false, true);
                            }

                            //通常グループ
                            else
                            {
                                // An empty group allows every action, since it may still become
                                // either a group of groups or a group of entities.
                                if (GroupTree.SelectedNode.FirstNode == null)
                                {
                                    //Nullの場合は空
                                    MenuSetting(true, true, true, true);
                                }
                                else if (GroupTree.SelectedNode.FirstNode.Tag != null)
                                {
                                    // When the first child has a Tag the group holds entities, so
                                    // no subgroups may be added; the first child stands for all of
                                    // its siblings.
                                    MenuSetting(false, true, true, true);
                                }
                                else
                                {
                                    //子要素がグループ
                                    MenuSetting(true, true, true, false);
                                }
                            }

                            // For any group the delete label names group deletion, while the add
                            // label names the entity kind of the current mode.
                            delete = ResourceUtil.GetResourceString("DeleteGroup", true);
                            //プリンタタイプ
                            if (type == 0)
                            {
                                add = ResourceUtil.GetResourceString("AddPrinter", true);
                            }
                            else
                            {
                                add = ResourceUtil.GetResourceString("AddUserID", true);
                            }
                        }

                        //Menu設定後
                        DeleteMenu.Text = delete;
                        // The labels are set on every right-click because the same menu serves
                        // entities and groups.
                        EntityAddMenu.Text = add;

                        // The menu is only shown when a node was hit; right-clicking empty space
                        // shows nothing.
                        GroupContextMenu.Show(GroupTree, e.X, e.Y);
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                // Errors are shown with code 1000 and the form stays open.
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Groupを分割し、List型へ変換
        /// </summary>
        /// <param name="series">Group</param>
        /// <returns>List型に変換したGroup</returns>
        public static List<string> SplitCustom(string series)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // flag records that a name split by a comma has been rejoined, so the merged text
                // one slot back is the piece to add.
                bool flag = false;
                StringBuilder temp = new StringBuilder();
                // Wrapping the input in quotes makes the first and last names look like the middle
                // ones after splitting: the input A","B becomes "A","B" and splits into "A" and
                // "B".
                temp.Append('"');
                temp.Append(series);
                temp.Append('"');
                // Splitting at every comma also cuts names that themselves contain a comma; the
                // loop below rejoins those pieces.
                string[] parseSeries = temp.ToString().Split(',');
                List<string> groupAndEntity = new List<string>();

                for (int i = 0; (i < parseSeries.Length); i++)
                {
                    // Empty pieces are skipped entirely.
                    if (!string.IsNullOrEmpty(parseSeries[i]))
                    {
                        // A piece that does not both start and end with a quote is part of a name
                        // that contained a comma.
                        if ((!parseSeries[i][0].Equals('"'))
                            || (!parseSeries[i][parseSeries[i].Length - 1].Equals('"')))
                        {
                            // Appends each following piece, with its comma restored, until the
                            // next piece is fully quoted. For "A,B","C" the pieces "A and B" are
                            // merged into "A,B"; then "C" stops the loop.
                            while (i + 1 < parseSeries.Length)
                            {
                                if ((parseSeries[i + 1].StartsWith("\"")) && (parseSeries[i + 1].EndsWith("\"")))
                                {
                                    flag = true;
                                    break;
                                }
                                else
                                {
                                    parseSeries[i] = parseSeries[i] + "," + parseSeries[i + 1];
                                    // The merged text is also copied into the next slot, so after
                                    // i moves forward the slot at i-1 still holds the whole name.
                                    parseSeries[i + 1] = parseSeries[i];
                                    i++;
                                }
                            }

                            if (flag)
                            {
                                // The merged name is taken from the slot before i; continue then
                                // advances i past it, so the fully quoted piece that stopped the
                                // loop is read on the next pass.
                                groupAndEntity.Add(parseSeries[i - 1]);
                                flag = false;
                                continue;
                            }
                        }
                        groupAndEntity.Add(parseSeries[i]);
                    }
                }

                for (int i = 0; i < groupAndEntity.Count; i++)
                {
                    // Drops the first and last character of each entry, its quotes: "A,B" becomes
                    // A,B.
                    groupAndEntity[i] = groupAndEntity[i].Substring(1, (groupAndEntity[i].Length - 2));
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return groupAndEntity;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                // Any failure is rewrapped as an Exception with message "1000" and the original as
                // inner exception; the callers' catch blocks log and report it.
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// リストBOXへGroupを表示するメソッド
        /// </summary>
        /// <param name="series">Group</param>
        /// <param name="groupTree">Group情報</param>
        /// <param name="lastGroupNode">最終Group</param>
        /// <returns></returns>
        public static string AddGroup(string series, TreeView groupTree, ref TreeNode lastGroupNode)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // validSeries accumulates the names with no separator and serves as each level's
                // node key; for the path A then B the keys are A and AB.
                StringBuilder validSeries = new StringBuilder();
                StringBuilder temp = new StringBuilder();
                TreeNode[] findLastGroupNode = null;


                // The path is split with the same quoting rules used for entity values.
                List<string> groupAndEntity = SplitCustom(series);

                for (int i = 0; i < groupAndEntity.Count; i++)
                {
                    validSeries.Append(groupAndEntity[i]);

                    // Find searches the children of the root, or of the group found or created
                    // for the previous level, by key, so a group already on this path is reused
                    // instead of being added twice.
                    findLastGroupNode = ((i == 0) ? groupTree.Nodes[0] : lastGroupNode).Nodes.Find(validSeries.ToString(), false);
                    if (findLastGroupNode.Length == 0)
                    {
                        // The first name of a path always becomes a direct child of the root.
                        if (i == 0)
                        {
                            //Rootに直接に追加
                            groupTree.Nodes[0].Nodes.Add(validSeries.ToString(), groupAndEntity[i]);

                            temp.Append(groupAndEntity[i]);

                            // The indexer fetches the new node by the key it was just given,
                            // making it the parent for the next level.
                            lastGroupNode = groupTree.Nodes[0].Nodes[validSeries.ToString()];
                        }
                        else
                        {
                            // Deeper levels are added under the group found or created in the
                            // previous iteration.
                            lastGroupNode.Nodes.Add(validSeries.ToString(), groupAndEntity[i]);

                            //次の値をセットするために最終文字列を削除
                            temp.Remove(0, temp.Length);
                            temp.Append(validSeries.ToString());

                            //子に追加するノードを先頭子ノードに
                            lastGroupNode = lastGroupNode.FirstNode;

                            //子ノードがなくなるまでループ
                            while (lastGroupNode.NextNode != null)
                            {
                                lastGroupNode = lastGroupNode.NextNode;
                            }
                        }
                    }
                    else
                    {
                        // An existing group is reused as the parent for the next level.
                        lastGroupNode = findLastGroupNode[0];
                    }
                }

                // temp only feeds this trace line.
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Outparam + temp.ToString());

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                // Returns the concatenated key of the deepest level, e.g. AB for A then B.
                return validSeries.ToString();
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// Entityを表示するメソッド
        /// </summary>
        /// <param name="key">Group</param>
        /// <param name="value">Entity</param>
        /// <param name="type">種別</param>
        /// <param name="groupTree">Group情報</param>
        /// <param name="lastGroupNode">Group情報の最終Node</param>
        public static void AddChild(string key, string value, int type, TreeView groupTree, TreeNode lastGroupNode)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                TreeNode entityNode;

                // The entity value uses the same quoted, comma-separated form as Series.
                List<string> tempList = SplitCustom(value);
                // The first element is the printer name or the user ID.
                entityNode = new TreeNode(tempList[0]);

                // Two elements mean a printer: the display text becomes Name(Port), e.g. P1 and
                // LPT1 give P1(LPT1). ExistNode, DragDrop and GetNodeText later cut at the last
                // '(' to recover the name and port.
                if (tempList.Count == 2)
                {
                    //プリンタ
                    entityNode.Tag = tempList[1];

                    StringBuilder temp = new StringBuilder();
                    temp.Append(entityNode.Text);
                    temp.Append('(');
                    temp.Append(tempList[1]);
                    temp.Append(')');

                    //表示Textに付加
                    entityNode.Text = temp.ToString();
                }
                else if ((tempList.Count == 1)
                    && (type == 1))
                {
                    //ユーザID
                    entityNode.Tag = tempList[0];
                }
                else
                {
                    TraceUtil.WriteLog(TraceEventType.Error, "Group File is invalid");

                    // The thrown exception is rewrapped as "1000" and reaches GroupForm_Load's
                    // catch, which reports code 0009 and closes the form.
                    throw new Exception();
                }

                //リストBOXにノードを追加
                lastGroupNode.Nodes.Add(entityNode.Text, entityNode.Text).Tag = entityNode.Text;

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// ノード存在有無確認
        /// </summary>
        /// <param name="node">対象ノード</param>
        /// <param name="input">入力値</param>
        /// <returns>ture 存在 false なし</returns>
        public static bool ExistNode(TreeNode node, string input)
        {
            TreeNode checkNode;
            bool exist=false;
            int nodeNum;
            string nodeText=null;

            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam, "input", input);

                // Only the direct children of node are checked, not deeper levels.
                checkNode = node.FirstNode;
                // GetNodeCount(false) counts direct children only and bounds the loop.
                nodeNum = node.GetNodeCount(false);
                int idx = -1;

                if (checkNode != null)
                {
                    for (int i = 0; i < nodeNum; i++)
                    {
                        nodeText = checkNode.Text;
                        // Text is cut at the last '(' so a printer is compared by name only: input
                        // P1 matches the child P1(LPT1). Text without '(' is compared whole.
                        idx = checkNode.Text.LastIndexOf('(');
                        if (idx != -1)
                        {
                            nodeText = checkNode.Text.Substring(0, idx);
                        }
                        if (nodeText.Equals(input))
                        {
                            exist = true;
                            break;
                        }
                        // Reaching the last sibling ends the loop early.
                        checkNode = checkNode.NextNode;
                        if (checkNode == null)
                        {
                            break;
                        }
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Outparam + exist.ToString());
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                // A node without children always yields false.
                return exist;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                // Failures are rewrapped as "1000" for the calling handler to report.
                throw new Exception("1000", ex);

            }
        }

        /// <summary>
        /// ContextMenuのグループ追加Click処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupAddMenu_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // The static SelectedNode and NameInputType are set before the dialog opens. The
                // kind codes used in this form are 0 add group, 1 rename group, 2 add printer, 3
                // rename printer, 4 add user ID, 5 rename user ID.
                SelectedNode = GroupTree.SelectedNode;
                NameInputType = Common.NameInputType.AddGroupName;
                groupInputForm = new NameInputForm(0, null);
                // dialogForm holds the open dialog so GroupForm_Activated can bring it back to the
                // front; it is cleared once the dialog returns.
                dialogForm = groupInputForm;

                if (groupInputForm.ShowDialog() == DialogResult.OK)
                {
                    string resultText = groupInputForm.GetText();
                    // The key is the parent's Name followed by the new name, the same
                    // concatenation AddGroup builds; group A adding B gives the key AB. Under the
                    // root, the key starts with the root's text, because the root was added with
                    // its text as key.
                    string key = GroupTree.SelectedNode.Name + resultText;

                    // The new node has a null Tag, so every other handler treats it as a group.
                    SelectedNode.Nodes.Add(key, resultText);
                    GroupTree.ExpandAll();
                }

                // Cleared whether the dialog ended with OK or Cancel.
                dialogForm = null;

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ContextMenuのRenameClick処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenameMenu_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                TreeNode selectedNode = GroupTree.SelectedNode;
                SelectedNode = selectedNode;

                // A null or empty Tag means a group; only its Text changes and its Name key stays
                // as it was.
                if ((selectedNode.Tag == null) || (string.IsNullOrEmpty(selectedNode.Tag.ToString())))
                {
                    //グループ
                    NameInputType = Common.NameInputType.EditGroupName;
                    groupInputForm = new NameInputForm(0, selectedNode.Text);

                    dialogForm = groupInputForm;
                    if (groupInputForm.ShowDialog() == DialogResult.OK)
                    {
                        // The renamed group keeps its old Name key.
                        selectedNode.Text = groupInputForm.GetText();
                    }
                }
                else
                {
                    if (type == 0)
                    {
                        // Code 3 is printer rename; the dialog is prefilled with the current
                        // display text, including the (port) part.
                        NameInputType = Common.NameInputType.EditPrinterName;

                        printerNameInputForm = new PrinterNameInputForm(selectedNode.Text);

                        dialogForm = printerNameInputForm;
                        if (printerNameInputForm.ShowDialog() == DialogResult.OK)
                        {
                            StringBuilder temp = new StringBuilder();

                            temp.Append(printerNameInputForm.GetText());
                            temp.Append("(");

                            // When the IP option is selected, the parenthesized part is the static
                            // SearchIPAddress of PrinterNameInputForm; otherwise it is the chosen
                            // port. Only Text is rebuilt, while Tag keeps its earlier value.
                            if (printerNameInputForm.GetIPSelected())
                            {
                                temp.Append(PrinterNameInputForm.SearchIPAddress);
                            }
                            else
                            {
                                temp.Append(printerNameInputForm.GetPort());
                            }

                            temp.Append(")");

                            // The text keeps the Name(Port) form so GetNodeText can split it at
                            // the last '(' when saving.
                            selectedNode.Text = temp.ToString();
                        }
                    }
                    else
                    {
                        userIDInputForm = new NameInputForm(1, selectedNode.Text);

                        dialogForm = userIDInputForm;
                        // Code 5 is user ID rename; only Text changes, and Tag keeps the old ID.
                        NameInputType = Common.NameInputType.ChangeChargeName;
                        if (userIDInputForm.ShowDialog() == DialogResult.OK)
                        {
                            selectedNode.Text = userIDInputForm.GetText();
                        }
                    }
                }

                // Cleared after any branch has finished its dialog.
                dialogForm = null;
                
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ノード削除
        /// </summary>
        private void DeleteNode()
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                string message;
                TreeNode selectedNode = GroupTree.SelectedNode;

                // Groups (null or empty Tag) and entities get different confirmation texts:
                // Message_8 or Message_12 for groups, Message_10 or Message_14 for entities.
                if ((selectedNode.Tag == null) || (string.IsNullOrEmpty(selectedNode.Tag.ToString())))
                {
                   
                    if (type == 0)
                    {
                        //プリンタグループ
                        message = ResourceUtil.GetResourceString("Message_8", true);
                    }
                    else
                    {
                        //ユーザIDグループ
                        message = ResourceUtil.GetResourceString("Message_12", true);
                    }
                }
                else
                {
                    if (type == 0)
                    {
                        //プリンタ
                        message = ResourceUtil.GetResourceString("Message_10", true);
                    }
                    else
                    {
                        //ユーザID
                        message = ResourceUtil.GetResourceString("Message_14", true);
                    }
                }

                if (MessageBox.Show(message, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Remove takes the whole subtree, so deleting a group also drops its subgroups
                    // and entities.
                    selectedNode.Remove();
                }

                // This line is logged after the question whether or not the user confirmed.
                TraceUtil.WriteLog(TraceEventType.Information, "Delete node text = " + selectedNode.Text);

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                // Rethrows as "1000" so the calling menu or key handler shows the message.
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// ContextMenuのDeleteClick処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteMenu_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Errors from DeleteNode are reported here with code 1000.
                DeleteNode();

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ContextMenuのControlClick処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EntityAddMenu_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                string userID;
                StringBuilder resultText;
                // The target is the right-clicked group; MouseDown only enables this item on the
                // no-group group, on empty groups and on groups that already hold entities.
                TreeNode selectedNode = GroupTree.SelectedNode;
                TreeNode addedNode = null;
                SelectedNode = selectedNode;
                string port = null;

                if (type == 0)
                {
                    printerNameInputForm = new PrinterNameInputForm(null);
                    dialogForm = printerNameInputForm;
                    // Code 2 is adding a printer.
                    NameInputType = Common.NameInputType.AddPrinterName;

                    if (printerNameInputForm.ShowDialog() == DialogResult.OK)
                    {
                        resultText = new StringBuilder();
                        resultText.Append(printerNameInputForm.GetText());
                        resultText.Append('(');

                        if (printerNameInputForm.GetIPSelected())
                        {
                            // The IP address or port becomes both the parenthesized part of the
                            // text and the Tag.
                            resultText.Append(PrinterNameInputForm.SearchIPAddress);
                            port = PrinterNameInputForm.SearchIPAddress;
                        }
                        else
                        {
                            resultText.Append(printerNameInputForm.GetPort());
                            port = printerNameInputForm.GetPort();
                        }

                        resultText.Append(')');

                        addedNode = new TreeNode(resultText.ToString());
                        // A non-empty port makes the Tag non-empty, which marks the node as an
                        // entity for every other handler.
                        addedNode.Tag = port;

                        selectedNode.Nodes.Add(addedNode);
                        GroupTree.ExpandAll();
                    }
                }
                else
                {
                    userIDInputForm = new NameInputForm(1, null);
                    dialogForm = userIDInputForm;
                    // Code 4 is adding a user ID; the entered ID is both Text and Tag.
                    NameInputType = 4;

                    if (userIDInputForm.ShowDialog() == DialogResult.OK)
                    {
                        userID = userIDInputForm.GetText();
                        addedNode = new TreeNode(userID);
                        addedNode.Tag = userID;
                        selectedNode.Nodes.Add(addedNode);
                        GroupTree.ExpandAll();
                    }
                }

                // Cleared after the dialog closes, whatever its result.
                dialogForm = null;

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// GroupTreeのキー操作EventHandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupTree_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                string noGroup = ResourceUtil.GetResourceString("NoGroup", true);
                // The Delete key is ignored on the root and on the no-group group, matching the
                // items MouseDown disables for them.
                if ((GroupTree.SelectedNode != null)
                    && (!GroupTree.Nodes[0].Equals(GroupTree.SelectedNode))
                    && (!GroupTree.SelectedNode.Text.Equals(noGroup)))
                {
                    // Groups (null Tag) pass; entities pass unless their Tag equals one of the
                    // reserved IDs. For user entries the Tag holds the ID text, so the string
                    // comparison matches them.
                    if ((GroupTree.SelectedNode.Tag == null)
                        || ((GroupTree.SelectedNode.Tag != null)
                        && (!GroupTree.SelectedNode.Tag.Equals("0"))
                        && (!GroupTree.SelectedNode.Tag.Equals("1879048192"))))
                    {
                        //Deleteキー
                        if (e.KeyCode == Keys.Delete)
                        {
                            // Goes through the same confirmation as the Delete menu item.
                            DeleteNode();
                        }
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

        /// <summary>
        /// GroupTreeのDragOver EventHandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupTree_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                //ドロップされているデータがTreeNodeであるか確認
                if (e.Data.GetDataPresent(typeof(TreeNode)))
                {
                    // A Ctrl-drag copies, so DragDrop leaves the original in place. The Ctrl key is
                    // read from ModifierKeys, as Mono passes no KeyState to DragOver.
                    if (((Control.ModifierKeys & Keys.Control) == Keys.Control) && ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy))
                    {
                        //Ctrlキーが押されている場合はコピー
                        e.Effect = DragDropEffects.Copy;
                    }
                    else if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                    {
                        e.Effect = DragDropEffects.Move;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
                else
                {
                    //ドロップ不可に
                    e.Effect = DragDropEffects.None;
                }

                // The effect drives the drag cursor; the checks below can only narrow it to None.
                if (e.Effect != DragDropEffects.None)
                {
                    TreeView targetTreeView = (TreeView)sender;
                    // e.X and e.Y are screen coordinates; PointToClient converts them so GetNodeAt
                    // can find the node under the cursor.
                    Point point = targetTreeView.PointToClient(new Point(e.X, e.Y));
                    TreeNode targetNode = targetTreeView.GetNodeAt(point);
                    TreeNode dragDropNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                    // Only entities (non-null Tag) may be dragged, and only onto a group (null
                    // Tag) other than themselves.
                    if (!(dragDropNode.Tag == null)
                       && (targetNode != null) && (!object.ReferenceEquals(targetNode, dragDropNode))
                        && (targetNode.Tag == null))
                    {
                       // The target must be empty or already hold entities; a group of subgroups
                       // accepts none.
                       if ((targetNode.FirstNode == null) || (!(targetNode.FirstNode.Tag == null)))
                       {
                           // IsChildNode(dragged, target) is true when the target lies anywhere
                           // below the dragged node; such a drop is refused.
                           if (!IsChildNode(dragDropNode, targetNode))
                            {
                                //IDは予約語なのでDrag＆Drop不可
                                if ((type == 1)
                                    && ((dragDropNode.Text.Equals("0")) || (dragDropNode.Text.Equals("1879048192"))))
                                {
                                    // For a reserved user ID the effect is left unchanged but
                                    // dropCancel is set; DragDrop then refuses the drop, so the
                                    // original stays.
                                    dropCancel = true;
                                    TraceUtil.WriteLog(TraceEventType.Warning, "userID is reservation");
                                }
                                else
                                {
                                    if (!(targetNode.IsSelected))
                                    {
                                        // Selecting the node under the cursor highlights the
                                        // current drop target.
                                        targetTreeView.SelectedNode = targetNode;
                                    }
                                }
                            }
                            else
                            {
                                e.Effect = DragDropEffects.None;
                            }

                        }
                        else
                        {
                            e.Effect = DragDropEffects.None;
                        }
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                // Errors are not shown here; the flag makes ItemDrag report code 0010 once
                // DoDragDrop returns.
                dragDropError = true;
            }
        }

        /// <summary>
        /// GroupTreeのDragDrop EventHandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupTree_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                //ドロップされているのがTreeNodeであるか確認
                if (e.Data.GetDataPresent(typeof(TreeNode)))
                {
                    TreeView targetTreeView = (TreeView)sender;
                    TreeNode dragDropNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                    //ドロップ先のNodeを取得
                    Point point = targetTreeView.PointToClient(new Point(e.X, e.Y));
                    TreeNode targetNode = targetTreeView.GetNodeAt(point);

                    //ドロップ先のNodeが自分でない場合、子Node処理中でない場合、Group選択
                    if ((targetNode != null)
                        && (!object.ReferenceEquals(targetNode, dragDropNode))
                        && (!IsChildNode(dragDropNode, targetNode))
                        && (targetNode.Tag == null))
                    {
                        //ドロップ先がGroup(子Nodeがなし又はEntity)
                        if ((targetNode.FirstNode == null) || (!(targetNode.FirstNode.Tag == null)))
                        {
                            //IDが予約語でない場合:Entityを移動先に追加
                            if ((!(type == 1))
                                || ((!(dragDropNode.Text.Equals("0")))
                                && (!(dragDropNode.Text.Equals("1879048192")))))
                            {
                                //プリンタの位置を「(」から探す
                                string entityName;
                                int idx = -1;

                                entityName = dragDropNode.Text;

                                // The name before the last '(' is compared, as in ExistNode:
                                // P1(LPT1) is checked as P1.
                                idx = dragDropNode.Text.LastIndexOf('(');
                                if (idx != -1) 
                                {
                                    entityName = dragDropNode.Text.Substring(0, idx);
                                }

                                // A target group that already holds an entity with this name
                                // refuses the drop.
                                if (!(ExistNode(targetNode, entityName)))
                                {
                                    // A clone is added and a Move then removes the original, so a
                                    // Ctrl-drag copy leaves both. The removal is done here, not
                                    // after DoDragDrop in ItemDrag: Mono may end DoDragDrop before
                                    // the drop arrives.
                                    TreeNode dropNode = (TreeNode)dragDropNode.Clone();
                                    targetNode.Nodes.Add(dropNode);
                                    targetNode.Expand();
                                    // Selecting the new node makes it the current node after the
                                    // drop.
                                    targetTreeView.SelectedNode = dropNode;
                                    if (e.Effect == DragDropEffects.Move)
                                    {
                                        dragDropNode.Remove();
                                    }
                                }
                                else
                                {
                                    // A refused duplicate leaves the original; ItemDrag logs the
                                    // cancel.
                                    dropCancel = true;

                                    // userIDInputForm is only created in user mode, so a non-null
                                    // value selects the user warning.
                                    if (userIDInputForm != null)
                                    {
                                        userIDInputForm.WarningEntity(dragDropNode.Text);
                                    }
                                    else
                                    {
                                        printerNameInputForm.WarningEntity(dragDropNode.Text);
                                    }
                                }
                            }
                            else
                            {
                                e.Effect = DragDropEffects.None;
                            }
                        }
                        else
                        {
                            e.Effect = DragDropEffects.None;
                        }
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                // Reported by ItemDrag after the drag finishes.
                dragDropError = true;
            }
        }

        /// <summary>
        /// GroupTreeのItemDrag EventHandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupTree_ItemDrag(object sender, ItemDragEventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                TreeView targetTreeView = (TreeView)sender;

                // The dragged node is selected first so it is highlighted while it moves.
                targetTreeView.SelectedNode = (TreeNode)e.Item;
                // DoDragDrop blocks until the drop or cancel; meanwhile DragOver and DragDrop run
                // and may set dragDropError and dropCancel, which are read next (under Mono the
                // drop may also come just after). DragDrop itself moves or copies the node.
                targetTreeView.DoDragDrop(e.Item, DragDropEffects.All);

                // An error takes priority: code 0010 is shown and the flag is reset.
                if (!dragDropError)
                {
                    if (dropCancel)
                    {
                        TraceUtil.WriteLog(TraceEventType.Warning, "Drag & Drop is canceled");

                        // Reset so the next drag starts without a pending cancel.
                        dropCancel = false;
                    }
                }
                else
                {
                    MessageUtil.ShowMessage("Message_18", new Exception(), "0010", this.Text, MessageBoxIcon.Error);
                    dragDropError = false;
                }
                
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "0010", this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ノードに子ノードが存在しているか
        /// </summary>
        /// <param name="parent">親ノード</param>
        /// <param name="child">子ノード</param>
        /// <returns>ture存在 false無し</returns>
        private bool IsChildNode(TreeNode parent, TreeNode child)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                bool Exist = false;
                // Walks up from child one parent at a time and returns true as soon as parent is
                // met, false at the top. For C below B below A and parent A: C's parent B differs,
                // so the call repeats with B, whose parent is A, giving true.
                if (object.ReferenceEquals(child.Parent, parent))
                {
                    Exist = true;
                }
                else if (child.Parent != null)
                {
                    Exist = IsChildNode(parent, child.Parent);
                }
                else
                {
                    Exist = false;
                }
                TraceUtil.WriteLog(TraceEventType.Information, TraceUtil.Outparam + Exist.ToString());

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return Exist;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// ノードの子ノードを特定しSeries形式に変換
        /// </summary>
        /// <param name="node"></param>
        /// <param name="series"></param>
        private void SearchChildNode(ref TreeNode node, out string series)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                StringBuilder output = new StringBuilder();
                // Reset on every call; the caller reads it right afterwards.
                hierarchyCount = 0;

                //子要素を探してSeries形状へ変化
                while (true)
                {
                    // Descends along FirstNode only; siblings are left for the caller to visit.
                    if (node.FirstNode == null)
                    {
                        break;
                    }
                    // Each level passed through is quoted and followed by a comma; the leaf
                    // reached is not added during the descent.
                    output.Append("\"");
                    output.Append(node.Text);
                    output.Append("\",");
                    // node is passed by ref, so the caller ends up on the leaf reached: an empty
                    // group or the first entity of a group.
                    node = node.FirstNode;
                    hierarchyCount++;
                }

                // For A > B > entity P the text "A","B", is trimmed to "A","B", node becomes P and
                // hierarchyCount is 2.
                if (output.Length > 0)
                {
                    //長さ1以上：最終の「,」を削除
                    output.Remove((output.Length - 1), 1);
                }
                else
                {
                    //子Nodeが存在しない形状
                    output.Append("\"");
                    // When node has no children the value is its own quoted name and
                    // hierarchyCount is 0; an empty group D gives "D".
                    output.Append(node.Text);
                    output.Append("\"");
                }

                series = output.ToString();

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// OKボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                TreeNode node;
                string stringBufForSeries;
                // count numbers the written sections 1, 2, 3 ...
                int count = 1;
                const string input = "Series";                  //iniファイル項目名
                string numInput;
                string previousSeries = null;
                string previousSeriesRefined = null;
                string compareToPreviousSeries = null;
                StringBuilder seriesBuf = new StringBuilder();  //iniファイル項目値
                StringBuilder keyBuf = new StringBuilder();     //iniファイルセクション名
                StringBuilder nodeKey = new StringBuilder();    //iniファイル項目名
                string nodeValue = null;                        //iniファイル項目値
                bool endSearch = false;
                bool createMode = false;
                
                // The trailing x in the section and entity key prefixes is a placeholder that is
                // swapped for a number before each write.
                if (type == 0)
                {
                    keyBuf.Append("PrinterSeries_x");
                    numInput = "PrinterNum";
                    nodeKey.Append("Printer_x");
                }
                else
                {
                    keyBuf.Append("UserIDSeries_x");
                    numInput = "UserIDNum";
                    nodeKey.Append("UserID_x");
                }

                string section = "Common"; 
                string key = "Version";
                // The Common/Version value is read before the file is deleted and written first,
                // so it survives the rewrite; "1.00" is used when it is missing.
                string version = FileUtil.WrapperGetPrivateProfileString(section, key, "1.00", fileName);
                // The whole file is deleted and rebuilt from the tree, so groups removed in the
                // dialog vanish from it; an exception after this point leaves only the sections
                // written so far.
                File.Delete(fileName);
                FileUtil.WrapperWritePrivateProfileString(section, key, version, fileName);
                version = null;
                section = null;
                key = null;

                // The walk starts at the first top-level group; the root itself is never written.
                node = GroupTree.Nodes[0].FirstNode;

                //設定を全て記載する処理
                while ( true )
                {

                    // Each pass descends to one leaf and writes one section for it.
                    SearchChildNode(ref node, out stringBufForSeries);

                    // Replaces everything after the '_' with count, e.g. PrinterSeries_x becomes
                    // PrinterSeries_1 and PrinterSeries_10 becomes PrinterSeries_11.
                    keyBuf.Length = keyBuf.ToString().LastIndexOf('_') + 1;
                    keyBuf.Append(count);
                    
                    //Groupの場合
                    if ((node.Tag == null) || (string.IsNullOrEmpty(node.Tag.ToString())))
                    {
                        // compareToPreviousSeries holds the quoted names of ancestors already
                        // passed, e.g. "A", when a sibling of B under A is processed.
                        if (!string.IsNullOrEmpty(compareToPreviousSeries))
                        {
                            seriesBuf.Append(compareToPreviousSeries);
                        }
                        seriesBuf.Append(stringBufForSeries);

                        // previousSeries is the new part without its last name, or null when it
                        // holds a single name.
                        previousSeries = SeriesSubstring(stringBufForSeries);

                        // previousSeriesRefined is the text after the first name with the outer
                        // quotes removed: "A","B" gives B and a single "A" gives A.
                        if (seriesBuf.ToString().Contains( "\",\"" ))
                        {
                            int idx = seriesBuf.ToString().IndexOf("\",\"");
                            previousSeriesRefined = seriesBuf.ToString().Substring(idx + 2);
                            previousSeriesRefined =  previousSeriesRefined.Substring(1, previousSeriesRefined.Length - 2);
                        }
                        else
                        {
                            previousSeriesRefined = seriesBuf.ToString().Replace("\"", "");    
                        }

                        // Among other cases the condition holds whenever hierarchyCount > 0,
                        // because SearchChildNode quotes only the levels it passed through; group
                        // A holding only empty group B gives "A" and then "A","B". With
                        // hierarchyCount 0 the leaf is already present as its own quoted name.
                        if ((count ==1 && hierarchyCount >= 1) || ((!string.IsNullOrEmpty(previousSeries)) || ((createMode && hierarchyCount >= 1) || ((previousSeriesRefined.Equals(node.Text) && hierarchyCount >= 1) || (hierarchyCount > 0)))))
                        {
                            seriesBuf.Append(",");
                            seriesBuf.Append("\"");
                            seriesBuf.Append(node.Text);
                            seriesBuf.Append("\"");
                        }
                        // Reset before the next leaf is processed.
                        hierarchyCount = 0;
                        createMode = false;

                        // The full value is kept so the prefix for siblings can be cut from it.
                        stringBufForSeries = seriesBuf.ToString();

                        FileUtil.WrapperWritePrivateProfileString(keyBuf.ToString(), input, seriesBuf.ToString(), fileName);
                        seriesBuf.Remove(0, seriesBuf.Length);
                        // A count of 0 stores a group without entities; GroupForm_Load still
                        // recreates the group from its Series.
                        FileUtil.WrapperWritePrivateProfileString(keyBuf.ToString(), numInput, "0", fileName);

                        //親ノードを取得し次の同レベルの処理へ移動/親ノードが最終ノードの場合、親の親を処理する
                        if (node.NextNode == null)
                        {
                            // No next sibling: the prefix drops the last name and the walk climbs
                            // toward the root.
                            compareToPreviousSeries = SeriesSubstring(stringBufForSeries);
                            while (true)
                            {
                                if (node.Parent != null)
                                {
                                    node = node.Parent;

                                    // Each climb removes one more name: from "A","B","C" the first
                                    // cut gives "A","B", and the next gives "A",.
                                    compareToPreviousSeries = SeriesSubstring(compareToPreviousSeries);

                                    if (node.NextNode != null)
                                    {
                                        // A sibling of an ancestor continues the walk with the
                                        // shortened prefix; createMode is set for that sibling and
                                        // feeds the append condition above.
                                        node = node.NextNode;
                                        createMode = true;
                                        break;
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    // Climbing past the root, whose Parent is null, ends the walk.
                                    endSearch = true;
                                    break;
                                }
                            }
                            if (endSearch)
                            {
                                break;
                            }
                        }
                        else
                        {
                            // A direct sibling gets the current value minus its last name as
                            // prefix: "A","B" gives "A", so sibling C is written as "A","C".
                            node = node.NextNode;

                            compareToPreviousSeries = SeriesSubstring(stringBufForSeries);
                        }
                    }
                    else
                    {
                        // Entity branch: node is the first entity of a group, and all of its
                        // siblings are written into this section as Printer_1, Printer_2 ... or
                        // UserID_1 ...
                        int index = 1;
                        // The placeholder or number after the '_' of nodeKey is replaced by the
                        // entity index.
                        nodeKey.Length = nodeKey.ToString().LastIndexOf('_') + 1;
                        nodeKey.Append(index);

                        seriesBuf.Append(compareToPreviousSeries);
                        // Series is the prefix plus the group path; the entity itself is not part
                        // of it, since SearchChildNode quotes only the groups above the leaf.
                        seriesBuf.Append(stringBufForSeries);
                        stringBufForSeries = seriesBuf.ToString();

                        FileUtil.WrapperWritePrivateProfileString(keyBuf.ToString(), input, seriesBuf.ToString(), fileName);
                        // GetNodeText formats the entity in the quoted form that AddChild reads
                        // back.
                        nodeValue = GetNodeText(node);
                        // The count is written as 1 here and rewritten with the final index after
                        // the loop.
                        FileUtil.WrapperWritePrivateProfileString(keyBuf.ToString(), numInput, index.ToString(), fileName);
                        FileUtil.WrapperWritePrivateProfileString(keyBuf.ToString(), nodeKey.ToString(), nodeValue, fileName);

                        // The prefix has been used and is cleared.
                        compareToPreviousSeries = null;
                        seriesBuf.Remove(0, seriesBuf.Length);
                        while (true)
                        {
                            // Each following sibling entity is written under the next index.
                            if ((node.NextNode == null))
                            {
                                break;
                            }

                            nodeKey.Length = nodeKey.ToString().LastIndexOf('_') + 1;
                            index++;
                            nodeKey.Append(index);
                            node = node.NextNode;
                            nodeValue = GetNodeText(node);
                            FileUtil.WrapperWritePrivateProfileString(keyBuf.ToString(), nodeKey.ToString(), nodeValue, fileName);

                        }
                        // The final count, e.g. 3 for three entities in the group.
                        FileUtil.WrapperWritePrivateProfileString(keyBuf.ToString(), numInput, index.ToString(), fileName);

                        // The prefix for what follows is the path minus the group's own name:
                        // "A","B" gives "A",.
                        compareToPreviousSeries = SeriesSubstring(stringBufForSeries);

                        while (true)
                        {
                            // Climbs from the entities to their group and further while no next
                            // sibling exists, shortening the prefix by one name for each extra
                            // level.
                            node = node.Parent;

                            if (node == null)
                            {
                                //end
                                endSearch = true;
                                break;
                            }
                            else if (node.NextNode != null)
                            {
                                //nextよういする
                                node = node.NextNode;
                                // The next sibling group is processed with the current prefix.
                                break;
                            }
                            else
                            {
                                compareToPreviousSeries = SeriesSubstring(compareToPreviousSeries);
                                continue;
                            }
                        }
                        if (endSearch)
                        {
                            break;
                        }
                    }
                    // One section per leaf, so count equals the number of sections written.
                    count++;
                }

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                
                // The form closes only after the whole walk; an exception shows code 0011 and
                // keeps it open.
                this.Close();
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                MessageUtil.ShowMessage("Message_18", ex, "0011", this.Text, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Printer用ノードのTextを切り分ける
        /// </summary>
        /// <param name="node"></param>
        /// <returns>ノードのText</returns>
        private string GetNodeText(TreeNode node)
        {
            StringBuilder nodeText = new StringBuilder();
            string[] result = new string[2];
            int point = -1;
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                nodeText.Append("\"");
                // Printer text is split at the last '(': P1(LPT1) gives "P1","LPT1) before the
                // trailing ')' is dropped and the closing quote added, producing "P1","LPT1". User
                // IDs are quoted whole, e.g. "42".
                if (type == 0)
                {
                    point = node.Text.LastIndexOf("(");
                    result[0] = node.Text.Substring(0, point);
                    result[1] = node.Text.Substring(point+1);
                    nodeText.Append(result[0]);
                    nodeText.Append("\",\"");
                    nodeText.Append(result[1]);
                    // Removes the ')' carried over from the display text.
                    nodeText.Remove((nodeText.Length - 1), 1);
                }
                else
                {
                    nodeText.Append(node.Text);
                }
                nodeText.Append("\"");

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

                return nodeText.ToString();
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                // Text without '(' makes Substring fail, and the failure is rethrown as "1000".
                throw new Exception("1000", ex);
            }
        }

        /// <summary>
        /// Seriesから指定文字列分削除する
        /// </summary>
        /// <param name="series">編集するSeries</param>
        /// <returns>編集したSeries</returns>
        private string SeriesSubstring(String series)
        {
            string editedSeries = null;

            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                // Null or empty input returns null.
                if (!string.IsNullOrEmpty(series))
                {
                    // Keeps everything before the last quoted name, including the comma:
                    // "A","B","C" gives "A","B", and "A","B", gives "A",. A value with no
                    // comma-quote pair, such as "A" or "A",, gives null.
                    int point = series.LastIndexOf(",\"");
                    if (point != -1)
                    {
                        editedSeries = series.Substring(0, point+1);
                    }
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                return editedSeries;
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());

                throw new Exception("1000", ex);
            }
        }
        
        /// <summary>
        /// キャンセルボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButtonOriginal_Click(object sender, EventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);

            // Closes without writing, so every change made in the tree is discarded.
            this.Close();
        }

        /// <summary>
        /// GroupFormのActivateイベント
        /// 表示中のダイアログを前面に表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupForm_Activated(object sender, EventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            // When this form is activated while an input dialog is open, the dialog is activated
            // again so it stays in front.
            if (dialogForm != null)
            {
                dialogForm.Activate();
            }

            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

    }
    
}

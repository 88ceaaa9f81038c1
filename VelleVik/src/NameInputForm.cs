/*
 * Dialog for entering either a group name or a numeric user ID, chosen by the type given to the
 * constructor, which refuses blank, reserved or duplicate values before it closes. Two text boxes
 * share the dialog: NodeTextBox2 takes free text up to 32 characters for groups, and NodeTextBox
 * takes a ten-digit masked ID; only one is visible. The OK button has no DialogResult of its own
 * (Mono raises FormClosing before Click): OKButton_Click sets closeFlag to false on any failed
 * check, and OKButton_Accept, which runs after it, closes the form with OK only when the flag is
 * still true. Validation reads the node selected in GroupForm and the mode in
 * GroupForm.NameInputType, and the caller reads the accepted value back through GetText.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using VelleVik.Common;
using VelleVik.Util;
using MidaRex;

namespace VelleVik
{
    public partial class NameInputForm : BaseNameInputForm
    {

        #region Constant value denoting
        /// <summary>
        /// Maximum length of a group name in NodeTextBox2.
        /// </summary>
        public const int GROUP_SIZE = 32;
        public const int PRINTER_SIZE = 32;
        /// <summary>
        /// Matches the ten zeros of the ID mask set in the constructor.
        /// </summary>
        public const int USERID_SIZE = 10;
        #endregion

        #region field
        /// <summary>
        /// Form display flag
        /// true:no display
        /// false:display
        /// </summary>
        protected bool closeFlag = true;
        /// <summary>
        /// 0 for group-name mode and 1 for user-ID mode; the key handlers read it to apply rules
        /// that hold only for IDs.
        /// </summary>
        private int formType;
        /// <summary>
        /// Lets the first focus on the ID box select its whole text; later focus leaves the caret
        /// where the user put it.
        /// </summary>
        private bool selectFlag = true;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public NameInputForm()
            : base()
        {
            // Designer path only: the labels, title and limits stay as the designer left them.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public NameInputForm(int type, String name)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.Inparam, "type", type.ToString());
                InitializeComponent();
                String nameInputLabelText;
                String nameInputTitleText;
                // Type 0 shows the group box; any other value, not only 1, selects the ID box.
                if (type == 0)
                {
                    nameInputLabelText = ResourceUtil.GetResourceString("NameInputLabel_0", true);
                    nameInputTitleText = ResourceUtil.GetResourceString("NameInputTitle_0", true);
                    NodeTextBox2.MaxLength = GROUP_SIZE;
                    NodeTextBox2.TabIndex = 1;
                    NodeTextBox.Visible = false;
                    NodeTextBox2.Text = name;
                }
                else
                {
                    nameInputLabelText = ResourceUtil.GetResourceString("NameInputLabel_1", true);
                    nameInputTitleText = ResourceUtil.GetResourceString("NameInputTitle_1", true);
                    NodeTextBox.MaxLength = USERID_SIZE;
                    // Ten required digits with space prompts. IME is disabled so that only direct
                    // digit entry reaches the box.
                    NodeTextBox.Mask = @"0000000000";
                    NodeTextBox.PromptChar = ' ';
                    NodeTextBox.ImeMode = ImeMode.Disable;
                    formType = 1;
                    NodeTextBox2.Visible = false;
                    NodeTextBox.Text = name ?? "";
                    // The focus handler is attached only in ID mode, where the first focus selects
                    // the preset ID.
                    NodeTextBox.GotFocus += new EventHandler(NodeTextBox_GotFocus);
                }
                this.Text = nameInputTitleText;
                NameLabel.Text = nameInputLabelText;
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch(Exception ex)
            {
                // A failure during setup is logged, reported as "0007", and closes the form from
                // inside its constructor.
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                MessageUtil.ShowMessage("Message_18", ex, "0007", this.Text, MessageBoxIcon.Error);
                this.Close();
            }
        }
        #endregion

        #region public method

        /// <summary>
        /// Return text value.
        /// </summary>
        /// <returns></returns>
        public String GetText()
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            TraceUtil.WriteLog(TraceEventType.Information, TraceUtil.Outparam + NodeTextBox.Text);
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            // Group mode fills NodeTextBox2, so a non-empty NodeTextBox2 wins; otherwise the ID
            // box text is returned. The logged output value is always the ID box text.
            if (!String.IsNullOrEmpty(NodeTextBox2.Text))
            {
                return NodeTextBox2.Text;
            }
            return NodeTextBox.Text;
        }

        /// <summary>
        /// Message when duplication exists
        /// </summary>
        /// <param name="input">Input value</param>
        public void WarningGroup(String input)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                String msg;
                // GroupForm.type chooses between two wordings of the duplicate warning; 0 selects
                // Message_7 and any other value selects Message_11.
                if (GroupForm.type == 0)
                {
                    msg = ResourceUtil.GetResourceString("Message_7", true);
                }
                else
                {
                    msg = ResourceUtil.GetResourceString("Message_11", true);
                }
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TraceUtil.WriteLog(TraceEventType.Warning, "Node already exists : Node Text = " + input);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                // Errors are wrapped as "1000" for the caller. Here that caller is OKButton_Click,
                // whose catch shows them.
                throw new Exception("1000", ex);
            }
        }
        #endregion

        #region protected method
        /// <summary>
        /// OK button click EventHandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OKButton_Click(Object sender, EventArgs e)
        {
            try
            {
                // Everything below works on the node selected in GroupForm; rec_old keeps that
                // node's original text for the printer comparison further down.
                TreeNode orgNode = GroupForm.SelectedNode;
                // Reset on every click so that a failed check from an earlier click cannot block
                // this close.
                closeFlag = true;

                String rec_old = orgNode.Text;

                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

                String message;
                //If the group name or printer name is not filled, an error is displayed.
                if ((NodeTextBox.Visible && !String.IsNullOrEmpty(NodeTextBox.Text.Trim()))
                    || (NodeTextBox2.Visible && !String.IsNullOrEmpty(NodeTextBox2.Text.Trim())))
                {
                    //If the group name registered first time "No group" (Node Text) is changed, an error is displayed.
                    if (NodeTextBox2.Text.Equals(ResourceUtil.GetResourceString("NoGroup", true)))
                    {
                        // The reserved "NoGroup" text is refused only when adding or renaming a
                        // group. The early return skips the duplicate checks, and closeFlag false
                        // keeps the dialog open.
                        if (GroupForm.NameInputType == NameInputType.AddGroupName
                            || GroupForm.NameInputType == NameInputType.EditGroupName)
                        {
                            message = ResourceUtil.GetResourceString("Message_29", true);
                            MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            closeFlag = false;
                            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
                            return;
                        }
                    }

                    Boolean duplication = false;
                    //Person in charge name change at the time, It has
                    String chargeName = null;
                    // chargeName holds the current name so that an unchanged name is not reported
                    // as its own duplicate.
                    Int32 parenIndex = 0;
                    if (GroupForm.NameInputType == NameInputType.EditPrinterName)
                    {
                        // Printer nodes read "name(suffix)", and the part before the last "(" is
                        // the name, so "P1(abc)" gives "P1".
                        parenIndex = orgNode.Text.LastIndexOf("(");
                        chargeName = orgNode.Text.Substring(0, parenIndex);
                    }
                    else if (GroupForm.NameInputType == NameInputType.EditGroupName
                            || GroupForm.NameInputType == NameInputType.ChangeChargeName)
                    {
                        // For group and charge names the whole node text is the name.
                        chargeName = orgNode.Text;
                    }

                    //Set parent node in the case of group Node
                    if (GroupForm.NameInputType == NameInputType.EditGroupName
                        || GroupForm.NameInputType == NameInputType.ChangeChargeName
                        || GroupForm.NameInputType == NameInputType.EditPrinterName)
                    {
                        // In edit modes the check runs against the selected node's parent instead
                        // of the node itself; in add modes the selected node is passed unchanged.
                        orgNode = orgNode.Parent;
                    }

                    //Check the same value
                    duplication = false;
                    String nodeText = null;
                    // The visible box holds the value the user entered.
                    if (NodeTextBox.Visible)
                    {
                        nodeText = NodeTextBox.Text;
                    }
                    else
                    {
                        nodeText = NodeTextBox2.Text;
                    }

                    //Verification is not performed in the case of naming the same name.
                    if (chargeName == null || !chargeName.Equals(nodeText))
                    {
                        // Add modes leave chargeName null, so the check always runs; an edit that
                        // keeps the same text skips it. For example, renaming "A" to "A" never
                        // calls ExistNode.
                        duplication = GroupForm.ExistNode(orgNode, nodeText);
                    }

                    //If duplicate, an error is displayed.
                    if (duplication)
                    {
                        // Group modes use the group wording of the warning; every other mode uses
                        // the entity wording.
                        if (GroupForm.NameInputType == NameInputType.AddGroupName || GroupForm.NameInputType == NameInputType.EditGroupName)
                        {
                            WarningGroup(nodeText);
                        }
                        else
                        {
                            WarningEntity(nodeText);
                        }
                        // Keeps the dialog open (OKButton_Accept does not close it) so the user
                        // can correct the value.
                        closeFlag = false;
                    }

                    //If printer name+(IP Address) is a duplicate, an error is displayed.
                    else if (GroupForm.NameInputType == NameInputType.AddPrinterName
                        || GroupForm.NameInputType == NameInputType.EditPrinterName)
                    {
                        // Printer entries are also compared as "name(SearchIPAddress)", starting
                        // from every root node of GroupForm.GroupTreeView rather than only the
                        // selected group.
                        Predicate<TreeNode> match = PrinterNameInputForm.SearchPrinterNode;
                        StringBuilder sb = new StringBuilder();
                        sb.Append(NodeTextBox2.Text).Append("(").Append(PrinterNameInputForm.SearchIPAddress).Append(")");
                        // If the composed text equals the node's original text, nothing changed
                        // and the search is skipped.
                        if (!(rec_old.Equals(sb.ToString())))
                        {
                            TreeNode foundNode = PrinterNameInputForm.Find(GroupForm.GroupTreeView.Nodes, match, true);
                            // Only a found node whose text equals the composed string counts as a
                            // clash.
                            if (foundNode != null && foundNode.Text.Equals(sb.ToString()))
                            {
                                message = ResourceUtil.GetResourceString("Message_23", true);
                                MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                closeFlag = false;
                            }
                        }
                    }
                }
                else
                {
                    // Blank input: the user is warned and the dialog stays open.
                    message = ResourceUtil.GetResourceString("Message_24", true);
                    MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    closeFlag = false;
                }
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                // Unexpected errors are reported but leave closeFlag true, so the dialog still
                // closes.
                MessageUtil.ShowMessage("Message_18", ex, "1000", this.Text, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Protected method
        /// <summary>
        /// Message when duplication exists
        /// </summary>
        /// <param name="input">Input value</param>
        public void WarningEntity(String input)
        {
            try
            {
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
                String msg;
                // Same choice as WarningGroup: type 0 selects Message_9, and any other value
                // selects Message_13.
                if (GroupForm.type == 0)
                {
                    msg = ResourceUtil.GetResourceString("Message_9", true);
                }
                else
                {
                    msg = ResourceUtil.GetResourceString("Message_13", true);
                }
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TraceUtil.WriteLog(TraceEventType.Warning, "Node already exists : Node Text = " + input);
                TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            }
            catch (Exception ex)
            {
                TraceUtil.WriteLog(TraceEventType.Error, ex.ToString());
                throw new Exception("1000", ex);
            }
        }

        #region Event handler
        /// <summary>
        /// OK button click EventHandler, after OKButton_Click: closes the form with OK when no
        /// check refused the entry, and resets the flag so a later close is not cancelled.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Accept(Object sender, EventArgs e)
        {
            if (closeFlag)
            {
                this.DialogResult = DialogResult.OK;
            }
            closeFlag = true;
        }

        /// <summary>
        /// Cancel button click EventHandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButtonOriginal_Click(Object sender, EventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
            // Set so that FormClosing does not cancel a close started by Cancel.
            closeFlag = true;
            this.Close();
        }

        /// <summary>
        /// Form closing EventHandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NameInputForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            // A false flag cancels exactly one close and is then reset, so the next OK or Cancel
            // closes normally.
            if (!closeFlag)
            {
                e.Cancel = true;
                closeFlag = true;
            }
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }
        #endregion
        #endregion

        /// <summary>
        /// Event about the press of the key. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NodeTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Suppressing a key keeps the caret and selection inside the entered text instead of
            // in the empty prompt positions after it.
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);

            //Keycode of right hit
            if (e.KeyCode == Keys.Right)
            {
                //The check of the position of the cursor and the control
                if (NodeTextBox.SelectionStart >= NodeTextBox.Text.Length)
                {
                    //invalid of the key under the last cursor position
                    e.SuppressKeyPress = true;
                }
                else if ((NodeTextBox.SelectionStart + NodeTextBox.SelectionLength) == NodeTextBox.Text.Length)
                {
                    //invalid of the key in the case selecting the last position
                    e.SuppressKeyPress = true;
                }
                else if ((NodeTextBox.SelectionStart + NodeTextBox.SelectionLength) > NodeTextBox.Text.Length)
                {
                    //For selective invalid
                    e.SuppressKeyPress = true;
                    // A selection that reaches past the text collapses to a caret at its end.
                    NodeTextBox.SelectionStart = NodeTextBox.Text.Length;
                    NodeTextBox.SelectionLength = 0;
                }
                else if ((e.Modifiers & Keys.Control) == Keys.Control)
                {
                    //Move the cursor to the end of the text at the time of control+→
                    e.SuppressKeyPress = true;
                    // Ctrl+Right puts the caret just after the last entered character.
                    NodeTextBox.SelectionStart = NodeTextBox.Text.Length;
                }
            }

            //Keycode of left hit
            else if (e.KeyCode == Keys.Left)
            {
                //For selective invalid
                if ((NodeTextBox.SelectionStart + NodeTextBox.SelectionLength) > NodeTextBox.Text.Length)
                {
                    //For selective invalid
                    e.SuppressKeyPress = true;
                    NodeTextBox.SelectionStart = NodeTextBox.Text.Length;
                    NodeTextBox.SelectionLength = 0;
                }

            }

            //End keystroke
            else if (e.KeyCode == Keys.End)
            {
                //Move the cursor to the end of the text after end is pressed
                e.SuppressKeyPress = true;
                // While text is selected, End does nothing; without a selection the caret goes to
                // the end of the entered text.
                if (NodeTextBox.SelectionLength == 0)
                {
                    NodeTextBox.SelectionStart = NodeTextBox.Text.Length;
                }
            }

            //space key
            else if (e.KeyCode == Keys.Space && formType == 1)
            {
                //space key invalid
                e.SuppressKeyPress = true;
            }

            //Up key
            else if (e.KeyCode == Keys.Up)
            {
                //Invalid Up key
                e.SuppressKeyPress = true;
            }

            //Down key
            else if (e.KeyCode == Keys.Down)
            {
                //Down key invalid
                e.SuppressKeyPress = true;
            }

            //Japanese kanji input circumstances in formGROUP
            else if (e.KeyCode == Keys.ProcessKey && formType == 0)
            {
                //The Check of cursor position
                if (NodeTextBox.SelectionStart < NodeTextBox.Text.Length)
                {
                    //Only when there is room for the inserted spaces
                    if (NodeTextBox.Text.Length + 1 < NodeTextBox.TextLength)
                    {
                        // Splits the text at the caret, inserts two spaces there and places the
                        // caret after them. For example, "ab|cd" becomes "ab  |cd".
                        String originalText1 = NodeTextBox.Text.Substring(0, NodeTextBox.SelectionStart);
                        String originalText2 = NodeTextBox.Text.Substring(NodeTextBox.SelectionStart);
                        Int32 selectionStrat = NodeTextBox.SelectionStart;
                        NodeTextBox.Text = originalText1 + "  " + originalText2;
                        NodeTextBox.SelectionStart = selectionStrat + 2;
                    }
                }
            }
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// Mouse down event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NodeTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodStart);
            if (e.Button == MouseButtons.Left)
            {
                // A caret placed beyond the entered text is pulled back to its end.
                if (NodeTextBox.SelectionStart > NodeTextBox.Text.Length)
                {
                    NodeTextBox.SelectionStart = NodeTextBox.Text.Length;
                }
                // A double-click selects all entered text.
                if (e.Clicks == 2)
                {
                    NodeTextBox.SelectionLength = NodeTextBox.Text.Length;
                }
            }
            TraceUtil.WriteLog(TraceEventType.Verbose, TraceUtil.MethodEnd);
        }

        /// <summary>
        /// Mouse up event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NodeTextBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Trims a drag selection so that it ends at the last entered character. For example,
            // start 3 with length 8 on a 5-character text becomes length 2.
            if ((NodeTextBox.SelectionStart + NodeTextBox.SelectionLength) >= NodeTextBox.Text.Length)
            {
                //When specifying more than the length of the sentence, The end point adjustment
                NodeTextBox.SelectionLength = NodeTextBox.Text.Length - NodeTextBox.SelectionStart;
            }
        }

        /// <summary>
        /// Key up event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NodeTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // ID mode only: spaces left by Backspace, Delete, cut or paste are stripped, so "12
            // 34" becomes "1234". The selection is then trimmed to the new text length.
            if (formType == 1)
            {
                //O_RT_tree_0021:Remove the space based on BackSpace, Delete, Ctrl+x and Ctrl+v.
                NodeTextBox.Text = NodeTextBox.Text.Replace(" ", "");
                if ((NodeTextBox.SelectionStart + NodeTextBox.SelectionLength) >= NodeTextBox.Text.Length)
                {
                    //When specifying more than the length of the sentence, The end point adjustment
                    NodeTextBox.SelectionLength = NodeTextBox.Text.Length - NodeTextBox.SelectionStart;
                }
            }
        }

        /// <summary>
        /// GotFocus event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NodeTextBox_GotFocus(object sender, EventArgs e)
        {
            if (selectFlag)
            {
                NodeTextBox.SelectAll();
                NodeTextBox.SelectionLength = NodeTextBox.Text.Length;
                // Runs once: clearing the flag lets later focus keep the user's caret.
                selectFlag = false;
            }
        }
    }
}

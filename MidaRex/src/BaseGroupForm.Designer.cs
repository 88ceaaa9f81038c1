namespace MidaRex
{
    partial class BaseGroupForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.components = new System.ComponentModel.Container();
            this.GroupTree = new System.Windows.Forms.TreeView();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButtonOriginal = new System.Windows.Forms.Button();
            this.GroupContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.GroupAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.RenameMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.EntityAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.GroupContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupTree
            // 
            this.GroupTree.AllowDrop = true;
            this.GroupTree.Location = new System.Drawing.Point(12, 12);
            this.GroupTree.Name = "GroupTree";
            this.GroupTree.Size = new System.Drawing.Size(268, 219);
            this.GroupTree.TabIndex = 0;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(74, 237);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(100, 30);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // CancelButtonOriginal
            // 
            this.CancelButtonOriginal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButtonOriginal.Location = new System.Drawing.Point(180, 237);
            this.CancelButtonOriginal.Name = "CancelButtonOriginal";
            this.CancelButtonOriginal.Size = new System.Drawing.Size(100, 30);
            this.CancelButtonOriginal.TabIndex = 2;
            this.CancelButtonOriginal.Text = "Cancel";
            this.CancelButtonOriginal.UseVisualStyleBackColor = true;
            // 
            // GroupContextMenu
            // 
            this.GroupContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GroupAddMenu,
            this.RenameMenu,
            this.DeleteMenu,
            this.EntityAddMenu});
            this.GroupContextMenu.Name = "GroupContextMenu";
            this.GroupContextMenu.Size = new System.Drawing.Size(168, 92);
            // 
            // GroupAddMenu
            // 
            this.GroupAddMenu.Name = "GroupAddMenu";
            this.GroupAddMenu.Size = new System.Drawing.Size(167, 22);
            this.GroupAddMenu.Text = "Add a &Group...";
            // 
            // RenameMenu
            // 
            this.RenameMenu.Name = "RenameMenu";
            this.RenameMenu.Size = new System.Drawing.Size(167, 22);
            this.RenameMenu.Text = "Change Na&me...";
            // 
            // DeleteMenu
            // 
            this.DeleteMenu.Name = "DeleteMenu";
            this.DeleteMenu.Size = new System.Drawing.Size(167, 22);
            this.DeleteMenu.Text = "&Delete...";
            // 
            // EntityAddMenu
            // 
            this.EntityAddMenu.Name = "EntityAddMenu";
            this.EntityAddMenu.Size = new System.Drawing.Size(167, 22);
            this.EntityAddMenu.Text = "Add a Acco&unt ID...";
            // 
            // BaseGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelButtonOriginal;
            this.ClientSize = new System.Drawing.Size(292, 279);
            this.Controls.Add(this.GroupTree);
            this.Controls.Add(this.CancelButtonOriginal);
            this.Controls.Add(this.OKButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseGroupForm";
            this.ShowIcon = false;
            this.Text = "Printer Group";
            this.GroupContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.TreeView GroupTree;
        protected System.Windows.Forms.Button OKButton;
        protected System.Windows.Forms.Button CancelButtonOriginal;
        protected System.Windows.Forms.ContextMenuStrip GroupContextMenu;
        protected System.Windows.Forms.ToolStripMenuItem GroupAddMenu;
        protected System.Windows.Forms.ToolStripMenuItem RenameMenu;
        protected System.Windows.Forms.ToolStripMenuItem DeleteMenu;
        protected System.Windows.Forms.ToolStripMenuItem EntityAddMenu;
    }
}

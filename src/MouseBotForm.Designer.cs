namespace MouseBot {
    partial class MouseBotForm {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing) {
                _player.Stop();
                _hotKeys.Dispose();
            }
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolNew = new System.Windows.Forms.ToolStripButton();
            this.toolLoad = new System.Windows.Forms.ToolStripButton();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolEdit = new System.Windows.Forms.ToolStripButton();
            this.toolDelete = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolCut = new System.Windows.Forms.ToolStripButton();
            this.toolCopy = new System.Windows.Forms.ToolStripButton();
            this.toolPaste = new System.Windows.Forms.ToolStripButton();
            this.toolClear = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolPlay = new System.Windows.Forms.ToolStripButton();
            this.toolStop = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolOptions = new System.Windows.Forms.ToolStripButton();
            this.listCommands = new System.Windows.Forms.ListBox();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNew,
            this.toolLoad,
            this.toolSave,
            this.toolSeparator1,
            this.toolAdd,
            this.toolEdit,
            this.toolDelete,
            this.toolSeparator2,
            this.toolCut,
            this.toolCopy,
            this.toolPaste,
            this.toolClear,
            this.toolSeparator3,
            this.toolPlay,
            this.toolStop,
            this.toolSeparator4,
            this.toolOptions});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(784, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // toolNew
            // 
            this.toolNew.Image = global::MouseBot.Properties.Resources.New;
            this.toolNew.Name = "toolNew";
            this.toolNew.Size = new System.Drawing.Size(23, 22);
            this.toolNew.Text = "New";
            this.toolNew.ToolTipText = "New command list";
            this.toolNew.Click += new System.EventHandler(this.toolClear_Click);
            // 
            // toolLoad
            // 
            this.toolLoad.Image = global::MouseBot.Properties.Resources.Load;
            this.toolLoad.Name = "toolLoad";
            this.toolLoad.Size = new System.Drawing.Size(23, 22);
            this.toolLoad.Text = "Load";
            this.toolLoad.ToolTipText = "Load commands from file";
            this.toolLoad.Click += new System.EventHandler(this.toolLoad_Click);
            // 
            // toolSave
            // 
            this.toolSave.Image = global::MouseBot.Properties.Resources.Save;
            this.toolSave.Name = "toolSave";
            this.toolSave.Size = new System.Drawing.Size(23, 22);
            this.toolSave.Text = "Save";
            this.toolSave.ToolTipText = "Save commands to file";
            this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
            // 
            // toolSeparator1
            // 
            this.toolSeparator1.Name = "toolSeparator1";
            this.toolSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolAdd
            // 
            this.toolAdd.Image = global::MouseBot.Properties.Resources.Add;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new System.Drawing.Size(23, 22);
            this.toolAdd.Text = "Add";
            this.toolAdd.ToolTipText = "Add command";
            this.toolAdd.Click += new System.EventHandler(this.toolAdd_Click);
            // 
            // toolEdit
            // 
            this.toolEdit.Image = global::MouseBot.Properties.Resources.Edit;
            this.toolEdit.Name = "toolEdit";
            this.toolEdit.Size = new System.Drawing.Size(23, 22);
            this.toolEdit.Text = "Edit";
            this.toolEdit.ToolTipText = "Edit selected command";
            this.toolEdit.Click += new System.EventHandler(this.toolEdit_Click);
            // 
            // toolDelete
            // 
            this.toolDelete.Image = global::MouseBot.Properties.Resources.Delete;
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Size = new System.Drawing.Size(23, 22);
            this.toolDelete.Text = "Delete";
            this.toolDelete.ToolTipText = "Delete selected commands";
            this.toolDelete.Click += new System.EventHandler(this.toolDelete_Click);
            // 
            // toolSeparator2
            // 
            this.toolSeparator2.Name = "toolSeparator2";
            this.toolSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolCut
            // 
            this.toolCut.Image = global::MouseBot.Properties.Resources.Cut;
            this.toolCut.Name = "toolCut";
            this.toolCut.Size = new System.Drawing.Size(23, 22);
            this.toolCut.Text = "Cut";
            this.toolCut.ToolTipText = "Cut selected commands";
            this.toolCut.Click += new System.EventHandler(this.toolCut_Click);
            // 
            // toolCopy
            // 
            this.toolCopy.Image = global::MouseBot.Properties.Resources.Copy;
            this.toolCopy.Name = "toolCopy";
            this.toolCopy.Size = new System.Drawing.Size(23, 22);
            this.toolCopy.Text = "Copy";
            this.toolCopy.ToolTipText = "Copy selected commands";
            this.toolCopy.Click += new System.EventHandler(this.toolCopy_Click);
            // 
            // toolPaste
            // 
            this.toolPaste.Image = global::MouseBot.Properties.Resources.Paste;
            this.toolPaste.Name = "toolPaste";
            this.toolPaste.Size = new System.Drawing.Size(23, 22);
            this.toolPaste.Text = "Paste";
            this.toolPaste.ToolTipText = "Paste commands after selection";
            this.toolPaste.Click += new System.EventHandler(this.toolPaste_Click);
            // 
            // toolClear
            // 
            this.toolClear.Image = global::MouseBot.Properties.Resources.Clear;
            this.toolClear.Name = "toolClear";
            this.toolClear.Size = new System.Drawing.Size(23, 22);
            this.toolClear.Text = "Clear";
            this.toolClear.ToolTipText = "Remove all commands";
            this.toolClear.Click += new System.EventHandler(this.toolClear_Click);
            // 
            // toolSeparator3
            // 
            this.toolSeparator3.Name = "toolSeparator3";
            this.toolSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolPlay
            // 
            this.toolPlay.Image = global::MouseBot.Properties.Resources.Play;
            this.toolPlay.Name = "toolPlay";
            this.toolPlay.Size = new System.Drawing.Size(23, 22);
            this.toolPlay.Text = "Play";
            this.toolPlay.ToolTipText = "Play commands";
            this.toolPlay.Click += new System.EventHandler(this.toolPlay_Click);
            // 
            // toolStop
            // 
            this.toolStop.Image = global::MouseBot.Properties.Resources.Stop;
            this.toolStop.Name = "toolStop";
            this.toolStop.Size = new System.Drawing.Size(23, 22);
            this.toolStop.Text = "Stop";
            this.toolStop.ToolTipText = "Stop playing";
            this.toolStop.Click += new System.EventHandler(this.toolStop_Click);
            // 
            // toolSeparator4
            // 
            this.toolSeparator4.Name = "toolSeparator4";
            this.toolSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolOptions
            // 
            this.toolOptions.Image = global::MouseBot.Properties.Resources.Options;
            this.toolOptions.Name = "toolOptions";
            this.toolOptions.Size = new System.Drawing.Size(23, 22);
            this.toolOptions.Text = "Options";
            this.toolOptions.ToolTipText = "Options";
            this.toolOptions.Click += new System.EventHandler(this.toolOptions_Click);
            // 
            // listCommands
            // 
            this.listCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listCommands.FormattingEnabled = true;
            this.listCommands.IntegralHeight = false;
            this.listCommands.Location = new System.Drawing.Point(0, 25);
            this.listCommands.Name = "listCommands";
            this.listCommands.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listCommands.Size = new System.Drawing.Size(784, 336);
            this.listCommands.TabIndex = 1;
            this.listCommands.DoubleClick += new System.EventHandler(this.toolEdit_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Text = "MouseBot";
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // MouseBotForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.listCommands);
            this.Controls.Add(this.toolStrip);
            this.Name = "MouseBotForm";
            this.Text = "MouseBot";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MouseBotForm_FormClosing);
            this.Resize += new System.EventHandler(this.MouseBotForm_Resize);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolNew;
        private System.Windows.Forms.ToolStripButton toolLoad;
        private System.Windows.Forms.ToolStripButton toolSave;
        private System.Windows.Forms.ToolStripSeparator toolSeparator1;
        private System.Windows.Forms.ToolStripButton toolAdd;
        private System.Windows.Forms.ToolStripButton toolEdit;
        private System.Windows.Forms.ToolStripButton toolDelete;
        private System.Windows.Forms.ToolStripSeparator toolSeparator2;
        private System.Windows.Forms.ToolStripButton toolCut;
        private System.Windows.Forms.ToolStripButton toolCopy;
        private System.Windows.Forms.ToolStripButton toolPaste;
        private System.Windows.Forms.ToolStripButton toolClear;
        private System.Windows.Forms.ToolStripSeparator toolSeparator3;
        private System.Windows.Forms.ToolStripButton toolPlay;
        private System.Windows.Forms.ToolStripButton toolStop;
        private System.Windows.Forms.ToolStripSeparator toolSeparator4;
        private System.Windows.Forms.ToolStripButton toolOptions;
        private System.Windows.Forms.ListBox listCommands;
        private System.Windows.Forms.NotifyIcon notifyIcon;
    }
}

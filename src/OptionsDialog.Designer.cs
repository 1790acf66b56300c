using System;
using System.Windows.Forms;

namespace MouseBot
{
    /// <summary>
    /// Options editor window class.
    /// </summary>
    public class OptionsDialog : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Cancel form button.
        /// </summary>
        private System.Windows.Forms.Button buttonCancel;

        /// <summary>
        /// Confirm form button.
        /// </summary>
        private System.Windows.Forms.Button buttonOK;

        /// <summary>
        /// Hotkey selector group.
        /// </summary>
        private System.Windows.Forms.GroupBox groupHotkey;

        /// <summary>
        /// Stop hotkey combo box.
        /// </summary>
        private System.Windows.Forms.ComboBox comboHotkeyStop;

        /// <summary>
        /// Start hotkey combo box.
        /// </summary>
        private System.Windows.Forms.ComboBox comboHotkeyStart;

        /// <summary>
        /// Stop hotkey control modifier label.
        /// </summary>
        private System.Windows.Forms.Label labelStopCtrl;

        /// <summary>
        /// Stop hotkey label.
        /// </summary>
        private System.Windows.Forms.Label labelHotkeyStop;

        /// <summary>
        /// Start hotkey control modifier label.
        /// </summary>
        private System.Windows.Forms.Label labelStartCtrl;

        /// <summary>
        /// Start hotkey label.
        /// </summary>
        private System.Windows.Forms.Label labelHotkeyStart;

        /// <summary>
        /// Minimize on start checkbox.
        /// </summary>
        private System.Windows.Forms.CheckBox checkStartMinimize;

        /// <summary>
        /// Restore on stop checkbox.
        /// </summary>
        private System.Windows.Forms.CheckBox checkStopRestore;

        /// <summary>
        /// Minimize to system tray checkbox.
        /// </summary>
        private System.Windows.Forms.CheckBox checkSystemTray;

        /// <summary>
        /// Restore last session checkbox.
        /// </summary>
        private System.Windows.Forms.CheckBox checkRestoreSession;

        /// <summary>
        /// Tooltip control in options window.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Gets options from dialog.
        /// </summary>
        public Options Options
        {
            get
            {
                var options = new Options();

                options.MinimizeOnStart = checkStartMinimize.Checked;
                options.RestoreOnStop = checkStopRestore.Checked;
                options.MinimizeToTray = checkSystemTray.Checked;
                options.StartHotKey = (Keys)comboHotkeyStart.SelectedItem;
                options.StopHotKey = (Keys)comboHotkeyStop.SelectedItem;
                options.RestoreLastSession = checkRestoreSession.Checked;

                return options;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsDialog"/> class.
        /// </summary>
        /// <param name="options">Options to load.</param>
        public OptionsDialog(Options options)
        {
            InitializeComponent();

            comboHotkeyStart.BeginUpdate();
            comboHotkeyStop.BeginUpdate();

            foreach (var key in Enum.GetValues(typeof(Keys)))
            {
                comboHotkeyStart.Items.Add(key);
                comboHotkeyStop.Items.Add(key);
            }

            comboHotkeyStart.EndUpdate();
            comboHotkeyStop.EndUpdate();

            comboHotkeyStart.SelectedItem = options.StartHotKey;
            comboHotkeyStop.SelectedItem = options.StopHotKey;
            checkStartMinimize.Checked = options.MinimizeOnStart;
            checkStopRestore.Checked = options.RestoreOnStop;
            checkSystemTray.Checked = options.MinimizeToTray;
            checkRestoreSession.Checked = options.RestoreLastSession;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupHotkey = new System.Windows.Forms.GroupBox();
            this.comboHotkeyStop = new System.Windows.Forms.ComboBox();
            this.comboHotkeyStart = new System.Windows.Forms.ComboBox();
            this.labelStopCtrl = new System.Windows.Forms.Label();
            this.labelHotkeyStop = new System.Windows.Forms.Label();
            this.labelStartCtrl = new System.Windows.Forms.Label();
            this.labelHotkeyStart = new System.Windows.Forms.Label();
            this.checkStartMinimize = new System.Windows.Forms.CheckBox();
            this.checkStopRestore = new System.Windows.Forms.CheckBox();
            this.checkSystemTray = new System.Windows.Forms.CheckBox();
            this.checkRestoreSession = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupHotkey.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(129, 196);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.toolTip.SetToolTip(this.buttonCancel, "Cancel changes and close window");
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(48, 196);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.toolTip.SetToolTip(this.buttonOK, "Confirm changes and close window");
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // groupHotkey
            // 
            this.groupHotkey.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupHotkey.Controls.Add(this.comboHotkeyStop);
            this.groupHotkey.Controls.Add(this.comboHotkeyStart);
            this.groupHotkey.Controls.Add(this.labelStopCtrl);
            this.groupHotkey.Controls.Add(this.labelHotkeyStop);
            this.groupHotkey.Controls.Add(this.labelStartCtrl);
            this.groupHotkey.Controls.Add(this.labelHotkeyStart);
            this.groupHotkey.Location = new System.Drawing.Point(12, 12);
            this.groupHotkey.Name = "groupHotkey";
            this.groupHotkey.Size = new System.Drawing.Size(192, 79);
            this.groupHotkey.TabIndex = 2;
            this.groupHotkey.TabStop = false;
            this.groupHotkey.Text = "Hotkeys";
            // 
            // comboHotkeyStop
            // 
            this.comboHotkeyStop.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.comboHotkeyStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHotkeyStop.FormattingEnabled = true;
            this.comboHotkeyStop.Location = new System.Drawing.Point(103, 46);
            this.comboHotkeyStop.Name = "comboHotkeyStop";
            this.comboHotkeyStop.Size = new System.Drawing.Size(83, 21);
            this.comboHotkeyStop.TabIndex = 5;
            this.toolTip.SetToolTip(this.comboHotkeyStop, "Select hotkey to use to stop\r\nexecuting commands");
            // 
            // comboHotkeyStart
            // 
            this.comboHotkeyStart.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.comboHotkeyStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHotkeyStart.FormattingEnabled = true;
            this.comboHotkeyStart.Location = new System.Drawing.Point(103, 19);
            this.comboHotkeyStart.Name = "comboHotkeyStart";
            this.comboHotkeyStart.Size = new System.Drawing.Size(83, 21);
            this.comboHotkeyStart.TabIndex = 4;
            this.toolTip.SetToolTip(this.comboHotkeyStart, "Select hotkey to use to begin\r\nexecuting commands");
            // 
            // labelStopCtrl
            // 
            this.labelStopCtrl.AutoSize = true;
            this.labelStopCtrl.Location = new System.Drawing.Point(53, 49);
            this.labelStopCtrl.Name = "labelStopCtrl";
            this.labelStopCtrl.Size = new System.Drawing.Size(44, 13);
            this.labelStopCtrl.TabIndex = 3;
            this.labelStopCtrl.Text = "CTRL +";
            // 
            // labelHotkeyStop
            // 
            this.labelHotkeyStop.AutoSize = true;
            this.labelHotkeyStop.Location = new System.Drawing.Point(6, 49);
            this.labelHotkeyStop.Name = "labelHotkeyStop";
            this.labelHotkeyStop.Size = new System.Drawing.Size(32, 13);
            this.labelHotkeyStop.TabIndex = 2;
            this.labelHotkeyStop.Text = "Stop:";
            // 
            // labelStartCtrl
            // 
            this.labelStartCtrl.AutoSize = true;
            this.labelStartCtrl.Location = new System.Drawing.Point(53, 22);
            this.labelStartCtrl.Name = "labelStartCtrl";
            this.labelStartCtrl.Size = new System.Drawing.Size(44, 13);
            this.labelStartCtrl.TabIndex = 1;
            this.labelStartCtrl.Text = "CTRL +";
            // 
            // labelHotkeyStart
            // 
            this.labelHotkeyStart.AutoSize = true;
            this.labelHotkeyStart.Location = new System.Drawing.Point(6, 22);
            this.labelHotkeyStart.Name = "labelHotkeyStart";
            this.labelHotkeyStart.Size = new System.Drawing.Size(32, 13);
            this.labelHotkeyStart.TabIndex = 0;
            this.labelHotkeyStart.Text = "Start:";
            // 
            // checkStartMinimize
            // 
            this.checkStartMinimize.AutoSize = true;
            this.checkStartMinimize.Location = new System.Drawing.Point(12, 97);
            this.checkStartMinimize.Name = "checkStartMinimize";
            this.checkStartMinimize.Size = new System.Drawing.Size(143, 17);
            this.checkStartMinimize.TabIndex = 3;
            this.checkStartMinimize.Text = "Minimize window on start";
            this.toolTip.SetToolTip(this.checkStartMinimize, "Automatically minimize window\r\nwhen execution begins");
            this.checkStartMinimize.UseVisualStyleBackColor = true;
            // 
            // checkStopRestore
            // 
            this.checkStopRestore.AutoSize = true;
            this.checkStopRestore.Location = new System.Drawing.Point(12, 120);
            this.checkStopRestore.Name = "checkStopRestore";
            this.checkStopRestore.Size = new System.Drawing.Size(140, 17);
            this.checkStopRestore.TabIndex = 4;
            this.checkStopRestore.Text = "Restore window on stop";
            this.toolTip.SetToolTip(this.checkStopRestore, "Automatically restore window when\r\nexecution is stopped");
            this.checkStopRestore.UseVisualStyleBackColor = true;
            // 
            // checkSystemTray
            // 
            this.checkSystemTray.AutoSize = true;
            this.checkSystemTray.Location = new System.Drawing.Point(12, 143);
            this.checkSystemTray.Name = "checkSystemTray";
            this.checkSystemTray.Size = new System.Drawing.Size(133, 17);
            this.checkSystemTray.TabIndex = 5;
            this.checkSystemTray.Text = "Minimize to system tray";
            this.toolTip.SetToolTip(this.checkSystemTray, "Minimize window to system tray\r\ninstead of taskbar");
            this.checkSystemTray.UseVisualStyleBackColor = true;
            // 
            // checkRestoreSession
            // 
            this.checkRestoreSession.AutoSize = true;
            this.checkRestoreSession.Location = new System.Drawing.Point(12, 166);
            this.checkRestoreSession.Name = "checkRestoreSession";
            this.checkRestoreSession.Size = new System.Drawing.Size(186, 17);
            this.checkRestoreSession.TabIndex = 6;
            this.checkRestoreSession.Text = "Restore previous session on open";
            this.toolTip.SetToolTip(this.checkRestoreSession, "Automatically restore previous session\r\nwhen application is started");
            this.checkRestoreSession.UseVisualStyleBackColor = true;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 250;
            this.toolTip.ReshowDelay = 100;
            // 
            // OptionsDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(216, 231);
            this.Controls.Add(this.checkRestoreSession);
            this.Controls.Add(this.checkSystemTray);
            this.Controls.Add(this.checkStopRestore);
            this.Controls.Add(this.checkStartMinimize);
            this.Controls.Add(this.groupHotkey);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.groupHotkey.ResumeLayout(false);
            this.groupHotkey.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

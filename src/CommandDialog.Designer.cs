namespace MouseBot {
    partial class CommandDialog {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabMouseClick = new System.Windows.Forms.TabPage();
            this.groupClickSpecify = new System.Windows.Forms.GroupBox();
            this.labelClickInfo = new System.Windows.Forms.Label();
            this.buttonClickCapture = new System.Windows.Forms.Button();
            this.numericClickY = new System.Windows.Forms.NumericUpDown();
            this.numericClickX = new System.Windows.Forms.NumericUpDown();
            this.labelClickY = new System.Windows.Forms.Label();
            this.labelClickX = new System.Windows.Forms.Label();
            this.groupClickPoint = new System.Windows.Forms.GroupBox();
            this.radioClickCurrent = new System.Windows.Forms.RadioButton();
            this.radioClickFixed = new System.Windows.Forms.RadioButton();
            this.comboClickAction = new System.Windows.Forms.ComboBox();
            this.labelClickAction = new System.Windows.Forms.Label();
            this.comboClickButton = new System.Windows.Forms.ComboBox();
            this.labelClickButton = new System.Windows.Forms.Label();
            this.tabMouseMove = new System.Windows.Forms.TabPage();
            this.labelMoveInfo = new System.Windows.Forms.Label();
            this.buttonMoveCapture = new System.Windows.Forms.Button();
            this.numericMoveY = new System.Windows.Forms.NumericUpDown();
            this.numericMoveX = new System.Windows.Forms.NumericUpDown();
            this.labelMoveY = new System.Windows.Forms.Label();
            this.labelMoveX = new System.Windows.Forms.Label();
            this.tabKeystroke = new System.Windows.Forms.TabPage();
            this.groupModKeys = new System.Windows.Forms.GroupBox();
            this.checkShift = new System.Windows.Forms.CheckBox();
            this.checkAlt = new System.Windows.Forms.CheckBox();
            this.checkCtrl = new System.Windows.Forms.CheckBox();
            this.comboKeyAction = new System.Windows.Forms.ComboBox();
            this.labelKeyAction = new System.Windows.Forms.Label();
            this.comboKeyKey = new System.Windows.Forms.ComboBox();
            this.labelKeyKey = new System.Windows.Forms.Label();
            this.tabTextInput = new System.Windows.Forms.TabPage();
            this.textBoxTextInput = new System.Windows.Forms.TextBox();
            this.labelTextInput = new System.Windows.Forms.Label();
            this.tabDelay = new System.Windows.Forms.TabPage();
            this.labelMillisecond = new System.Windows.Forms.Label();
            this.numericMillisecond = new System.Windows.Forms.NumericUpDown();
            this.labelSecond = new System.Windows.Forms.Label();
            this.numericSecond = new System.Windows.Forms.NumericUpDown();
            this.labelMinute = new System.Windows.Forms.Label();
            this.numericMinute = new System.Windows.Forms.NumericUpDown();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.labelCaptureEnabled = new System.Windows.Forms.Label();
            this.pictureAlert = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl.SuspendLayout();
            this.tabMouseClick.SuspendLayout();
            this.groupClickSpecify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericClickY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericClickX)).BeginInit();
            this.groupClickPoint.SuspendLayout();
            this.tabMouseMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMoveY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMoveX)).BeginInit();
            this.tabKeystroke.SuspendLayout();
            this.groupModKeys.SuspendLayout();
            this.tabTextInput.SuspendLayout();
            this.tabDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMillisecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAlert)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tabMouseClick);
            this.tabControl.Controls.Add(this.tabMouseMove);
            this.tabControl.Controls.Add(this.tabKeystroke);
            this.tabControl.Controls.Add(this.tabTextInput);
            this.tabControl.Controls.Add(this.tabDelay);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(321, 194);
            this.tabControl.TabIndex = 0;
            this.tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Selecting);
            // 
            // tabMouseClick
            // 
            this.tabMouseClick.Controls.Add(this.groupClickSpecify);
            this.tabMouseClick.Controls.Add(this.groupClickPoint);
            this.tabMouseClick.Controls.Add(this.comboClickAction);
            this.tabMouseClick.Controls.Add(this.labelClickAction);
            this.tabMouseClick.Controls.Add(this.comboClickButton);
            this.tabMouseClick.Controls.Add(this.labelClickButton);
            this.tabMouseClick.Location = new System.Drawing.Point(4, 25);
            this.tabMouseClick.Name = "tabMouseClick";
            this.tabMouseClick.Padding = new System.Windows.Forms.Padding(3);
            this.tabMouseClick.Size = new System.Drawing.Size(313, 165);
            this.tabMouseClick.TabIndex = 0;
            this.tabMouseClick.Text = "Mouse Click";
            this.tabMouseClick.UseVisualStyleBackColor = true;
            // 
            // groupClickSpecify
            // 
            this.groupClickSpecify.Controls.Add(this.labelClickInfo);
            this.groupClickSpecify.Controls.Add(this.buttonClickCapture);
            this.groupClickSpecify.Controls.Add(this.numericClickY);
            this.groupClickSpecify.Controls.Add(this.numericClickX);
            this.groupClickSpecify.Controls.Add(this.labelClickY);
            this.groupClickSpecify.Controls.Add(this.labelClickX);
            this.groupClickSpecify.Location = new System.Drawing.Point(137, 6);
            this.groupClickSpecify.Name = "groupClickSpecify";
            this.groupClickSpecify.Size = new System.Drawing.Size(168, 154);
            this.groupClickSpecify.TabIndex = 5;
            this.groupClickSpecify.TabStop = false;
            this.groupClickSpecify.Text = "Specify Click Point";
            // 
            // labelClickInfo
            // 
            this.labelClickInfo.AutoSize = true;
            this.labelClickInfo.ForeColor = System.Drawing.Color.Blue;
            this.labelClickInfo.Location = new System.Drawing.Point(6, 127);
            this.labelClickInfo.Name = "labelClickInfo";
            this.labelClickInfo.Size = new System.Drawing.Size(156, 13);
            this.labelClickInfo.TabIndex = 5;
            this.labelClickInfo.Text = "Press Any Key To Stop Capture";
            // 
            // buttonClickCapture
            // 
            this.buttonClickCapture.Location = new System.Drawing.Point(9, 98);
            this.buttonClickCapture.Name = "buttonClickCapture";
            this.buttonClickCapture.Size = new System.Drawing.Size(153, 23);
            this.buttonClickCapture.TabIndex = 4;
            this.buttonClickCapture.Text = "Capture";
            this.toolTip.SetToolTip(this.buttonClickCapture, "Capture the screen coordinates by\r\nmoving the mouse cursor to the \r\nspecified location");
            this.buttonClickCapture.UseVisualStyleBackColor = true;
            this.buttonClickCapture.Click += new System.EventHandler(this.buttonCapture_Click);
            // 
            // numericClickY
            // 
            this.numericClickY.Location = new System.Drawing.Point(39, 47);
            this.numericClickY.Name = "numericClickY";
            this.numericClickY.Size = new System.Drawing.Size(81, 20);
            this.numericClickY.TabIndex = 3;
            this.toolTip.SetToolTip(this.numericClickY, "Y-coordinate where the mouse\r\naction will be executed");
            // 
            // numericClickX
            // 
            this.numericClickX.Location = new System.Drawing.Point(39, 21);
            this.numericClickX.Name = "numericClickX";
            this.numericClickX.Size = new System.Drawing.Size(81, 20);
            this.numericClickX.TabIndex = 2;
            this.toolTip.SetToolTip(this.numericClickX, "X-coordinate where the mouse\r\naction will be executed");
            // 
            // labelClickY
            // 
            this.labelClickY.AutoSize = true;
            this.labelClickY.Location = new System.Drawing.Point(6, 49);
            this.labelClickY.Name = "labelClickY";
            this.labelClickY.Size = new System.Drawing.Size(17, 13);
            this.labelClickY.TabIndex = 1;
            this.labelClickY.Text = "Y:";
            // 
            // labelClickX
            // 
            this.labelClickX.AutoSize = true;
            this.labelClickX.Location = new System.Drawing.Point(6, 23);
            this.labelClickX.Name = "labelClickX";
            this.labelClickX.Size = new System.Drawing.Size(17, 13);
            this.labelClickX.TabIndex = 0;
            this.labelClickX.Text = "X:";
            // 
            // groupClickPoint
            // 
            this.groupClickPoint.Controls.Add(this.radioClickCurrent);
            this.groupClickPoint.Controls.Add(this.radioClickFixed);
            this.groupClickPoint.Location = new System.Drawing.Point(11, 91);
            this.groupClickPoint.Name = "groupClickPoint";
            this.groupClickPoint.Size = new System.Drawing.Size(120, 69);
            this.groupClickPoint.TabIndex = 4;
            this.groupClickPoint.TabStop = false;
            this.groupClickPoint.Text = "Click Point";
            // 
            // radioClickCurrent
            // 
            this.radioClickCurrent.AutoSize = true;
            this.radioClickCurrent.Location = new System.Drawing.Point(6, 42);
            this.radioClickCurrent.Name = "radioClickCurrent";
            this.radioClickCurrent.Size = new System.Drawing.Size(103, 17);
            this.radioClickCurrent.TabIndex = 1;
            this.radioClickCurrent.Text = "Current Location";
            this.toolTip.SetToolTip(this.radioClickCurrent, "Action will be executed at the\r\ncurrent mouse cursor location");
            this.radioClickCurrent.UseVisualStyleBackColor = true;
            // 
            // radioClickFixed
            // 
            this.radioClickFixed.AutoSize = true;
            this.radioClickFixed.Checked = true;
            this.radioClickFixed.Location = new System.Drawing.Point(6, 19);
            this.radioClickFixed.Name = "radioClickFixed";
            this.radioClickFixed.Size = new System.Drawing.Size(77, 17);
            this.radioClickFixed.TabIndex = 0;
            this.radioClickFixed.TabStop = true;
            this.radioClickFixed.Text = "Fixed Point";
            this.toolTip.SetToolTip(this.radioClickFixed, "Action will be executed at the\r\nspecified screen coordinates");
            this.radioClickFixed.UseVisualStyleBackColor = true;
            this.radioClickFixed.CheckedChanged += new System.EventHandler(this.radioClickFixed_CheckedChanged);
            // 
            // comboClickAction
            // 
            this.comboClickAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboClickAction.FormattingEnabled = true;
            this.comboClickAction.Items.AddRange(new object[] {
            "Press",
            "Down",
            "Up"});
            this.comboClickAction.Location = new System.Drawing.Point(11, 64);
            this.comboClickAction.Name = "comboClickAction";
            this.comboClickAction.Size = new System.Drawing.Size(120, 21);
            this.comboClickAction.TabIndex = 3;
            this.toolTip.SetToolTip(this.comboClickAction, "Select the action that will be \r\nmade with the mouse button");
            // 
            // labelClickAction
            // 
            this.labelClickAction.AutoSize = true;
            this.labelClickAction.Location = new System.Drawing.Point(8, 48);
            this.labelClickAction.Name = "labelClickAction";
            this.labelClickAction.Size = new System.Drawing.Size(40, 13);
            this.labelClickAction.TabIndex = 2;
            this.labelClickAction.Text = "Action:";
            // 
            // comboClickButton
            // 
            this.comboClickButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboClickButton.FormattingEnabled = true;
            this.comboClickButton.Items.AddRange(new object[] {
            "Left",
            "Right",
            "Middle"});
            this.comboClickButton.Location = new System.Drawing.Point(11, 19);
            this.comboClickButton.Name = "comboClickButton";
            this.comboClickButton.Size = new System.Drawing.Size(120, 21);
            this.comboClickButton.TabIndex = 1;
            this.toolTip.SetToolTip(this.comboClickButton, "Select the mouse button that\r\nwill be used to click");
            // 
            // labelClickButton
            // 
            this.labelClickButton.AutoSize = true;
            this.labelClickButton.Location = new System.Drawing.Point(8, 3);
            this.labelClickButton.Name = "labelClickButton";
            this.labelClickButton.Size = new System.Drawing.Size(41, 13);
            this.labelClickButton.TabIndex = 0;
            this.labelClickButton.Text = "Button:";
            // 
            // tabMouseMove
            // 
            this.tabMouseMove.Controls.Add(this.labelMoveInfo);
            this.tabMouseMove.Controls.Add(this.buttonMoveCapture);
            this.tabMouseMove.Controls.Add(this.numericMoveY);
            this.tabMouseMove.Controls.Add(this.numericMoveX);
            this.tabMouseMove.Controls.Add(this.labelMoveY);
            this.tabMouseMove.Controls.Add(this.labelMoveX);
            this.tabMouseMove.Location = new System.Drawing.Point(4, 25);
            this.tabMouseMove.Name = "tabMouseMove";
            this.tabMouseMove.Padding = new System.Windows.Forms.Padding(3);
            this.tabMouseMove.Size = new System.Drawing.Size(313, 165);
            this.tabMouseMove.TabIndex = 1;
            this.tabMouseMove.Text = "Mouse Move";
            this.tabMouseMove.UseVisualStyleBackColor = true;
            // 
            // labelMoveInfo
            // 
            this.labelMoveInfo.AutoSize = true;
            this.labelMoveInfo.ForeColor = System.Drawing.Color.Blue;
            this.labelMoveInfo.Location = new System.Drawing.Point(8, 116);
            this.labelMoveInfo.Name = "labelMoveInfo";
            this.labelMoveInfo.Size = new System.Drawing.Size(156, 13);
            this.labelMoveInfo.TabIndex = 11;
            this.labelMoveInfo.Text = "Press Any Key To Stop Capture";
            // 
            // buttonMoveCapture
            // 
            this.buttonMoveCapture.Location = new System.Drawing.Point(11, 87);
            this.buttonMoveCapture.Name = "buttonMoveCapture";
            this.buttonMoveCapture.Size = new System.Drawing.Size(153, 23);
            this.buttonMoveCapture.TabIndex = 10;
            this.buttonMoveCapture.Text = "Capture";
            this.toolTip.SetToolTip(this.buttonMoveCapture, "Capture the screen coordinates by\r\nmoving the mouse cursor to the\r\nspecified location");
            this.buttonMoveCapture.UseVisualStyleBackColor = true;
            this.buttonMoveCapture.Click += new System.EventHandler(this.buttonCapture_Click);
            // 
            // numericMoveY
            // 
            this.numericMoveY.Location = new System.Drawing.Point(41, 36);
            this.numericMoveY.Name = "numericMoveY";
            this.numericMoveY.Size = new System.Drawing.Size(81, 20);
            this.numericMoveY.TabIndex = 9;
            this.toolTip.SetToolTip(this.numericMoveY, "Y-coordinate where the mouse\r\nwill be moved to");
            // 
            // numericMoveX
            // 
            this.numericMoveX.Location = new System.Drawing.Point(41, 10);
            this.numericMoveX.Name = "numericMoveX";
            this.numericMoveX.Size = new System.Drawing.Size(81, 20);
            this.numericMoveX.TabIndex = 8;
            this.toolTip.SetToolTip(this.numericMoveX, "X-coordinate where the mouse\r\nwill be moved to");
            // 
            // labelMoveY
            // 
            this.labelMoveY.AutoSize = true;
            this.labelMoveY.Location = new System.Drawing.Point(8, 38);
            this.labelMoveY.Name = "labelMoveY";
            this.labelMoveY.Size = new System.Drawing.Size(17, 13);
            this.labelMoveY.TabIndex = 7;
            this.labelMoveY.Text = "Y:";
            // 
            // labelMoveX
            // 
            this.labelMoveX.AutoSize = true;
            this.labelMoveX.Location = new System.Drawing.Point(8, 12);
            this.labelMoveX.Name = "labelMoveX";
            this.labelMoveX.Size = new System.Drawing.Size(17, 13);
            this.labelMoveX.TabIndex = 6;
            this.labelMoveX.Text = "X:";
            // 
            // tabKeystroke
            // 
            this.tabKeystroke.Controls.Add(this.groupModKeys);
            this.tabKeystroke.Controls.Add(this.comboKeyAction);
            this.tabKeystroke.Controls.Add(this.labelKeyAction);
            this.tabKeystroke.Controls.Add(this.comboKeyKey);
            this.tabKeystroke.Controls.Add(this.labelKeyKey);
            this.tabKeystroke.Location = new System.Drawing.Point(4, 25);
            this.tabKeystroke.Name = "tabKeystroke";
            this.tabKeystroke.Size = new System.Drawing.Size(313, 165);
            this.tabKeystroke.TabIndex = 2;
            this.tabKeystroke.Text = "Keystroke";
            this.tabKeystroke.UseVisualStyleBackColor = true;
            // 
            // groupModKeys
            // 
            this.groupModKeys.Controls.Add(this.checkShift);
            this.groupModKeys.Controls.Add(this.checkAlt);
            this.groupModKeys.Controls.Add(this.checkCtrl);
            this.groupModKeys.Location = new System.Drawing.Point(167, 3);
            this.groupModKeys.Name = "groupModKeys";
            this.groupModKeys.Size = new System.Drawing.Size(120, 90);
            this.groupModKeys.TabIndex = 8;
            this.groupModKeys.TabStop = false;
            this.groupModKeys.Text = "Modifier Keys";
            // 
            // checkShift
            // 
            this.checkShift.AutoSize = true;
            this.checkShift.Location = new System.Drawing.Point(6, 65);
            this.checkShift.Name = "checkShift";
            this.checkShift.Size = new System.Drawing.Size(47, 17);
            this.checkShift.TabIndex = 2;
            this.checkShift.Text = "Shift";
            this.toolTip.SetToolTip(this.checkShift, "Simulate the Shift key being \r\ndepressed during the keystroke");
            this.checkShift.UseVisualStyleBackColor = true;
            // 
            // checkAlt
            // 
            this.checkAlt.AutoSize = true;
            this.checkAlt.Location = new System.Drawing.Point(6, 42);
            this.checkAlt.Name = "checkAlt";
            this.checkAlt.Size = new System.Drawing.Size(38, 17);
            this.checkAlt.TabIndex = 1;
            this.checkAlt.Text = "Alt";
            this.toolTip.SetToolTip(this.checkAlt, "Simulate the Alt key being\r\ndepressed during the keystroke");
            this.checkAlt.UseVisualStyleBackColor = true;
            // 
            // checkCtrl
            // 
            this.checkCtrl.AutoSize = true;
            this.checkCtrl.Location = new System.Drawing.Point(6, 19);
            this.checkCtrl.Name = "checkCtrl";
            this.checkCtrl.Size = new System.Drawing.Size(41, 17);
            this.checkCtrl.TabIndex = 0;
            this.checkCtrl.Text = "Ctrl";
            this.toolTip.SetToolTip(this.checkCtrl, "Simulate the Ctrl key being\r\ndepressed during the keystroke");
            this.checkCtrl.UseVisualStyleBackColor = true;
            // 
            // comboKeyAction
            // 
            this.comboKeyAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboKeyAction.FormattingEnabled = true;
            this.comboKeyAction.Items.AddRange(new object[] {
            "Press",
            "Down",
            "Up"});
            this.comboKeyAction.Location = new System.Drawing.Point(6, 61);
            this.comboKeyAction.Name = "comboKeyAction";
            this.comboKeyAction.Size = new System.Drawing.Size(120, 21);
            this.comboKeyAction.TabIndex = 7;
            this.toolTip.SetToolTip(this.comboKeyAction, "Select the action that will\r\nbe made with the keystroke");
            // 
            // labelKeyAction
            // 
            this.labelKeyAction.AutoSize = true;
            this.labelKeyAction.Location = new System.Drawing.Point(3, 45);
            this.labelKeyAction.Name = "labelKeyAction";
            this.labelKeyAction.Size = new System.Drawing.Size(40, 13);
            this.labelKeyAction.TabIndex = 6;
            this.labelKeyAction.Text = "Action:";
            // 
            // comboKeyKey
            // 
            this.comboKeyKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboKeyKey.FormattingEnabled = true;
            this.comboKeyKey.Items.AddRange(new object[] {
            "Left",
            "Right",
            "Middle"});
            this.comboKeyKey.Location = new System.Drawing.Point(6, 16);
            this.comboKeyKey.Name = "comboKeyKey";
            this.comboKeyKey.Size = new System.Drawing.Size(120, 21);
            this.comboKeyKey.TabIndex = 5;
            this.toolTip.SetToolTip(this.comboKeyKey, "Select the key to be used \r\nfor the action");
            // 
            // labelKeyKey
            // 
            this.labelKeyKey.AutoSize = true;
            this.labelKeyKey.Location = new System.Drawing.Point(3, 0);
            this.labelKeyKey.Name = "labelKeyKey";
            this.labelKeyKey.Size = new System.Drawing.Size(28, 13);
            this.labelKeyKey.TabIndex = 4;
            this.labelKeyKey.Text = "Key:";
            // 
            // tabTextInput
            // 
            this.tabTextInput.Controls.Add(this.textBoxTextInput);
            this.tabTextInput.Controls.Add(this.labelTextInput);
            this.tabTextInput.Location = new System.Drawing.Point(4, 25);
            this.tabTextInput.Name = "tabTextInput";
            this.tabTextInput.Size = new System.Drawing.Size(313, 165);
            this.tabTextInput.TabIndex = 3;
            this.tabTextInput.Text = "Text Input";
            this.tabTextInput.UseVisualStyleBackColor = true;
            // 
            // textBoxTextInput
            // 
            this.textBoxTextInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTextInput.Location = new System.Drawing.Point(11, 16);
            this.textBoxTextInput.Name = "textBoxTextInput";
            this.textBoxTextInput.Size = new System.Drawing.Size(294, 20);
            this.textBoxTextInput.TabIndex = 1;
            this.toolTip.SetToolTip(this.textBoxTextInput, "Enter the text to be typed");
            // 
            // labelTextInput
            // 
            this.labelTextInput.AutoSize = true;
            this.labelTextInput.Location = new System.Drawing.Point(8, 0);
            this.labelTextInput.Name = "labelTextInput";
            this.labelTextInput.Size = new System.Drawing.Size(70, 13);
            this.labelTextInput.TabIndex = 0;
            this.labelTextInput.Text = "Text to Type:";
            // 
            // tabDelay
            // 
            this.tabDelay.Controls.Add(this.labelMillisecond);
            this.tabDelay.Controls.Add(this.numericMillisecond);
            this.tabDelay.Controls.Add(this.labelSecond);
            this.tabDelay.Controls.Add(this.numericSecond);
            this.tabDelay.Controls.Add(this.labelMinute);
            this.tabDelay.Controls.Add(this.numericMinute);
            this.tabDelay.Location = new System.Drawing.Point(4, 25);
            this.tabDelay.Name = "tabDelay";
            this.tabDelay.Size = new System.Drawing.Size(313, 165);
            this.tabDelay.TabIndex = 4;
            this.tabDelay.Text = "Delay";
            this.tabDelay.UseVisualStyleBackColor = true;
            // 
            // labelMillisecond
            // 
            this.labelMillisecond.AutoSize = true;
            this.labelMillisecond.Location = new System.Drawing.Point(3, 52);
            this.labelMillisecond.Name = "labelMillisecond";
            this.labelMillisecond.Size = new System.Drawing.Size(67, 13);
            this.labelMillisecond.TabIndex = 7;
            this.labelMillisecond.Text = "Milliseconds:";
            // 
            // numericMillisecond
            // 
            this.numericMillisecond.Location = new System.Drawing.Point(76, 50);
            this.numericMillisecond.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericMillisecond.Name = "numericMillisecond";
            this.numericMillisecond.Size = new System.Drawing.Size(54, 20);
            this.numericMillisecond.TabIndex = 8;
            this.toolTip.SetToolTip(this.numericMillisecond, "Duration, in milliseconds, the delay will execute");
            // 
            // labelSecond
            // 
            this.labelSecond.AutoSize = true;
            this.labelSecond.Location = new System.Drawing.Point(3, 26);
            this.labelSecond.Name = "labelSecond";
            this.labelSecond.Size = new System.Drawing.Size(52, 13);
            this.labelSecond.TabIndex = 5;
            this.labelSecond.Text = "Seconds:";
            // 
            // numericSecond
            // 
            this.numericSecond.Location = new System.Drawing.Point(76, 24);
            this.numericSecond.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericSecond.Name = "numericSecond";
            this.numericSecond.Size = new System.Drawing.Size(54, 20);
            this.numericSecond.TabIndex = 6;
            this.toolTip.SetToolTip(this.numericSecond, "Duration, in seconds, the delay will execute");
            // 
            // labelMinute
            // 
            this.labelMinute.AutoSize = true;
            this.labelMinute.Location = new System.Drawing.Point(3, 0);
            this.labelMinute.Name = "labelMinute";
            this.labelMinute.Size = new System.Drawing.Size(47, 13);
            this.labelMinute.TabIndex = 3;
            this.labelMinute.Text = "Minutes:";
            // 
            // numericMinute
            // 
            this.numericMinute.Location = new System.Drawing.Point(76, -2);
            this.numericMinute.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericMinute.Name = "numericMinute";
            this.numericMinute.Size = new System.Drawing.Size(54, 20);
            this.numericMinute.TabIndex = 4;
            this.toolTip.SetToolTip(this.numericMinute, "Duration, in minutes, the delay will execute");
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(234, 200);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.toolTip.SetToolTip(this.buttonCancel, "Abandon changes and close window");
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(153, 200);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.toolTip.SetToolTip(this.buttonOK, "Confirm changes and close window");
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // labelCaptureEnabled
            // 
            this.labelCaptureEnabled.AutoSize = true;
            this.labelCaptureEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaptureEnabled.ForeColor = System.Drawing.Color.Red;
            this.labelCaptureEnabled.Location = new System.Drawing.Point(30, 205);
            this.labelCaptureEnabled.Name = "labelCaptureEnabled";
            this.labelCaptureEnabled.Size = new System.Drawing.Size(105, 13);
            this.labelCaptureEnabled.TabIndex = 6;
            this.labelCaptureEnabled.Text = "Capture Enabled ";
            this.labelCaptureEnabled.Visible = false;
            // 
            // pictureAlert
            // 
            this.pictureAlert.BackgroundImage = global::MouseBot.Properties.Resources.Alert;
            this.pictureAlert.InitialImage = null;
            this.pictureAlert.Location = new System.Drawing.Point(4, 200);
            this.pictureAlert.Name = "pictureAlert";
            this.pictureAlert.Size = new System.Drawing.Size(24, 23);
            this.pictureAlert.TabIndex = 7;
            this.pictureAlert.TabStop = false;
            this.pictureAlert.Visible = false;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 250;
            this.toolTip.ReshowDelay = 100;
            // 
            // CommandDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(321, 235);
            this.Controls.Add(this.pictureAlert);
            this.Controls.Add(this.labelCaptureEnabled);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.tabControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommandDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Command";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CommandDialog_FormClosed);
            this.Load += new System.EventHandler(this.CommandDialog_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CommandDialog_KeyPress);
            this.tabControl.ResumeLayout(false);
            this.tabMouseClick.ResumeLayout(false);
            this.tabMouseClick.PerformLayout();
            this.groupClickSpecify.ResumeLayout(false);
            this.groupClickSpecify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericClickY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericClickX)).EndInit();
            this.groupClickPoint.ResumeLayout(false);
            this.groupClickPoint.PerformLayout();
            this.tabMouseMove.ResumeLayout(false);
            this.tabMouseMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMoveY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMoveX)).EndInit();
            this.tabKeystroke.ResumeLayout(false);
            this.tabKeystroke.PerformLayout();
            this.groupModKeys.ResumeLayout(false);
            this.groupModKeys.PerformLayout();
            this.tabTextInput.ResumeLayout(false);
            this.tabTextInput.PerformLayout();
            this.tabDelay.ResumeLayout(false);
            this.tabDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMillisecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAlert)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabMouseClick;
        private System.Windows.Forms.TabPage tabMouseMove;
        private System.Windows.Forms.TabPage tabKeystroke;
        private System.Windows.Forms.TabPage tabTextInput;
        private System.Windows.Forms.TabPage tabDelay;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.GroupBox groupClickSpecify;
        private System.Windows.Forms.Label labelClickInfo;
        private System.Windows.Forms.Button buttonClickCapture;
        private System.Windows.Forms.NumericUpDown numericClickY;
        private System.Windows.Forms.NumericUpDown numericClickX;
        private System.Windows.Forms.Label labelClickY;
        private System.Windows.Forms.Label labelClickX;
        private System.Windows.Forms.GroupBox groupClickPoint;
        private System.Windows.Forms.RadioButton radioClickCurrent;
        private System.Windows.Forms.RadioButton radioClickFixed;
        private System.Windows.Forms.ComboBox comboClickAction;
        private System.Windows.Forms.Label labelClickAction;
        private System.Windows.Forms.ComboBox comboClickButton;
        private System.Windows.Forms.Label labelClickButton;
        private System.Windows.Forms.Label labelMoveInfo;
        private System.Windows.Forms.Button buttonMoveCapture;
        private System.Windows.Forms.NumericUpDown numericMoveY;
        private System.Windows.Forms.NumericUpDown numericMoveX;
        private System.Windows.Forms.Label labelMoveY;
        private System.Windows.Forms.Label labelMoveX;
        private System.Windows.Forms.GroupBox groupModKeys;
        private System.Windows.Forms.CheckBox checkShift;
        private System.Windows.Forms.CheckBox checkAlt;
        private System.Windows.Forms.CheckBox checkCtrl;
        private System.Windows.Forms.ComboBox comboKeyAction;
        private System.Windows.Forms.Label labelKeyAction;
        private System.Windows.Forms.ComboBox comboKeyKey;
        private System.Windows.Forms.Label labelKeyKey;
        private System.Windows.Forms.TextBox textBoxTextInput;
        private System.Windows.Forms.Label labelTextInput;
        private System.Windows.Forms.Label labelMillisecond;
        private System.Windows.Forms.NumericUpDown numericMillisecond;
        private System.Windows.Forms.Label labelSecond;
        private System.Windows.Forms.NumericUpDown numericSecond;
        private System.Windows.Forms.Label labelMinute;
        private System.Windows.Forms.NumericUpDown numericMinute;
        private System.Windows.Forms.Label labelCaptureEnabled;
        private System.Windows.Forms.PictureBox pictureAlert;
        private System.Windows.Forms.ToolTip toolTip;
    }
}

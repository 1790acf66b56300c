/*
 * Edits one InputCommand through a tabbed dialog whose selected tab index, 0 to 4, picks the kind:
 * mouse click, mouse move, keystroke, text input or delay. The Command property converts in both
 * directions: GetCommand reads the selected tab's controls into a new object, and SetCommand
 * selects the tab and fills its controls. The constructor starts MouseHook and FormClosed stops
 * it. Capture mode, entered from either Capture button, subscribes to the hook so cursor moves are
 * written into the X and Y boxes. It ends on a hook click or a key press, and tab switching and OK
 * are blocked while it runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MouseBot {
    public partial class CommandDialog : Form {

        /// <summary>
        /// Each get builds a fresh InputCommand from the controls, so later changes to the returned
        /// object do not reach the dialog. Each set overwrites only the controls of the tab that
        /// matches the command's kind.
        /// </summary>
        public InputCommand Command { // read and write InputCommand in control window
            get { return GetCommand(); }
            set { SetCommand(value); }
        }
        /// <summary>
        /// True from a Capture button click until the next hook click or key press;
        /// MouseHook_MouseMoved, CommandDialog_KeyPress and tabControl_Selecting act only while it
        /// is set.
        /// </summary>
        private bool _captureMode;

        /// <summary>
        /// MouseHook.Start here is paired with MouseHook.Stop in CommandDialog_FormClosed; the
        /// hook's events themselves are subscribed only by SetCaptureMode.
        /// </summary>
        public CommandDialog() { // Initialize control window
            this.InitializeComponent();
            MouseHook.Start();
        }

    //--- Mouse hook event handlers ---

        private void MouseHook_MouseMoved(object sender, MouseEventArgs e) {
            // SetCaptureMode clears this flag before it detaches the handlers, so this check drops
            // any move that arrives in between.
            if (!_captureMode) {
                return;
            }

            // Tabs 0 and 1 each have their own coordinate boxes, and capture starts only from
            // their buttons; tabControl_Selecting cancels any tab change while capture runs.
            if (this.tabControl.SelectedIndex == 0) { // Mouse Click
                // Assigning Value outside the control's Minimum or Maximum throws. The ranges
                // are set from the bounds of all screens in CommandDialog_Load.
                this.numericClickX.Value = e.X;
                this.numericClickY.Value = e.Y;
            }
            else if (this.tabControl.SelectedIndex == 1) { // Mouse Move
                this.numericMoveX.Value = e.X;
                this.numericMoveY.Value = e.Y;
            }
        }

    //--- Form event handlers ---

        private void CommandDialog_Load(object sender, EventArgs e) {
                      // Set Initial value ranges of controls
            Rectangle screens = SystemInformation.VirtualScreen;

            // VirtualScreen spans all monitors, so Left and Top are negative when a monitor sits
            // left of or above the primary one. For example, a 1280-wide monitor left of a
            // 1920x1080 primary gives X from -1280 to 1920.
            this.numericClickX.Maximum = screens.Right;
            this.numericClickY.Maximum = screens.Bottom;
            this.numericClickX.Minimum = screens.Left;
            this.numericClickY.Minimum = screens.Top;
            
            // Index 0 is Left in the button list and Press in the action list, so an untouched
            // dialog yields a full left click.
            this.comboClickButton.SelectedIndex = 0;  // Mouse Click
            this.comboClickAction.SelectedIndex = 0;
            
            this.numericMoveX.Maximum = screens.Right;  // Mouse Move
            this.numericMoveY.Maximum = screens.Bottom;
            this.numericMoveX.Minimum = screens.Left;
            this.numericMoveY.Minimum = screens.Top;

            // Replaces the Left, Right and Middle items set in InitializeComponent with every
            // VirtualKeyCode value, boxed as the enum itself. GetCommand relies on this when it
            // casts SelectedItem, and SetCommand when it selects by value.
            this.comboKeyKey.Items.Clear();
            foreach (var keyCode in Enum.GetValues(typeof(VirtualKeyCode))) {  // Keystroke
                this.comboKeyKey.Items.Add(keyCode);
            }
            // Picks the first value in Enum.GetValues order, which is sorted by the underlying
            // numeric value.
            this.comboKeyKey.SelectedIndex = 0;
            this.comboKeyAction.SelectedIndex = 0;

        } // CommandDialog_Load()

        /// <summary>
        /// Fields that the selected kind does not use keep whatever new InputCommand gives them. A
        /// tab index outside 0 to 4 returns the command with only those defaults.
        /// </summary>
        private InputCommand GetCommand() { // create new InputCommand from this control's state
            InputCommand command = new InputCommand();

            switch (this.tabControl.SelectedIndex) {
                case 0: // Mouse Click
                    command.InputAction = InputAction.MouseClick;
                    
                    // A fixed point copies the two boxes; otherwise the pair (-1, -1) is stored,
                    // and SetCommand reads it back as Current Location.
                    if (this.radioClickFixed.Checked) {
                        command.Location = new Point(
                        (int)this.numericClickX.Value, (int)this.numericClickY.Value);
                    }
                    else {
                        command.Location = new Point(-1, -1);
                    }

                    // Action index 0 (Press) sets both the down and up flag of the chosen button
                    // for a full click, 1 sets only down, 2 only up. For example, Right with Down
                    // gives RIGHTDOWN alone.
                    switch (this.comboClickButton.SelectedIndex) {
                        case 0: // LEFT CLICK
                            switch (this.comboClickAction.SelectedIndex) {
                                case 0: // Click
                                    command.MouseFlag = MouseFlag.LEFTDOWN | MouseFlag.LEFTUP;
                                    break;

                                case 1: // Press Button
                                    command.MouseFlag = MouseFlag.LEFTDOWN;
                                    break;
                                    
                                case 2: // Release Button
                                    command.MouseFlag = MouseFlag.LEFTUP;
                                    break;

                            }
                            break;

                        case 1: // RIGHT CLICK
                            switch (this.comboClickAction.SelectedIndex) {
                                case 0: // Click
                                    command.MouseFlag = MouseFlag.RIGHTDOWN | MouseFlag.RIGHTUP;
                                    break;

                                case 1: // Press Button
                                    command.MouseFlag = MouseFlag.RIGHTDOWN;
                                    break;
                                    
                                case 2: // Release Button
                                    command.MouseFlag = MouseFlag.RIGHTUP;
                                    break;

                            }
                            break;

                        case 2: // MIDDLE CLICK
                            switch (this.comboClickAction.SelectedIndex){
                                case 0: // Click
                                    command.MouseFlag = MouseFlag.MIDDLEDOWN | MouseFlag.MIDDLEUP;
                                    break;

                                case 1: // Press Button
                                    command.MouseFlag = MouseFlag.MIDDLEDOWN;
                                    break;
                                    
                                case 2: // Release Button
                                    command.MouseFlag = MouseFlag.MIDDLEUP;
                                    break;

                            }
                            break;
                    }
                    break;

                case 1: // Mouse Move  
                    command.InputAction = InputAction.MouseMove;
                    command.Location = new Point(
                        (int)this.numericMoveX.Value, (int)this.numericMoveY.Value);
                    break;

                case 2: // Keystroke
                    command.InputAction = InputAction.Keystroke;
                    
                    // The keystroke action reuses the LEFTDOWN and LEFTUP mouse flags as markers:
                    // both mean press, LEFTDOWN alone means hold, LEFTUP alone means release.
                    // SetCommand decodes the same pattern.
                    switch (this.comboKeyAction.SelectedIndex) {
                        case 0: // Press Key
                            command.MouseFlag = MouseFlag.LEFTDOWN | MouseFlag.LEFTUP;
                            break;
                            
                        case 1: // Hold Key
                            command.MouseFlag = MouseFlag.LEFTDOWN;
                            break;
                            
                        case 2: // Release Key
                            command.MouseFlag = MouseFlag.LEFTUP;
                            break;
                    }

                    // SelectedItem holds a boxed VirtualKeyCode because CommandDialog_Load filled
                    // the list with enum values.
                    command.VkCode = (VirtualKeyCode)this.comboKeyKey.SelectedItem;
                    // Starts from None and ORs in each checked box, so Ctrl and Shift checked give
                    // Ctrl | Shift.
                    command.ModKeys = ModKeys.None;

                    if (this.checkCtrl.Checked) {  // Ctrl
                        command.ModKeys |= ModKeys.Ctrl;
                    }

                    if (this.checkAlt.Checked) {  // Alt
                        command.ModKeys |= ModKeys.Alt;
                    }

                    if (this.checkShift.Checked) { // Shift
                        command.ModKeys |= ModKeys.Shift;
                    }
                    break;

                case 3: // Text Input
                    command.InputAction = InputAction.TextInput;
                    command.Text = this.textBoxTextInput.Text;
                    break;

                case 4: // Delay
                    command.InputAction = InputAction.Delay;
                    // The three parts are stored separately, not summed. The designer limits them
                    // to 0–120 minutes and 0–1000 seconds and milliseconds, so Convert.ToInt32
                    // stays well in range.
                    command.Delay = new InputDelay {
                        Minute = Convert.ToInt32(this.numericMinute.Value),
                        Second = Convert.ToInt32(this.numericSecond.Value),
                        Millisecond = Convert.ToInt32(this.numericMillisecond.Value)
                    };
                    break;
            }

            return command;
        } // GetCommand()


        /// <summary>
        /// For each button the combined flags are tested before either single flag, so LEFTDOWN |
        /// LEFTUP selects Press. Left is tested before right and right before middle. If no click
        /// flag is set, both combos keep their current selection.
        /// </summary>
        private void SetCommand(InputCommand command) { // update this control's state from InputCommand
            switch (command.InputAction) { //  This section updates the control window during an edit

                case InputAction.MouseClick: // Mouse Click 
                    
                    this.tabControl.SelectedIndex = 0;

                    if (command.MouseFlag.HasFlag(MouseFlag.LEFTDOWN) &&
                        command.MouseFlag.HasFlag(MouseFlag.LEFTUP)) {
                        this.comboClickAction.SelectedIndex = 0;
                        this.comboClickButton.SelectedIndex = 0;

                    } else if (command.MouseFlag.HasFlag(MouseFlag.LEFTDOWN)) {
                        this.comboClickAction.SelectedIndex = 1;
                        this.comboClickButton.SelectedIndex = 0;

                    } else if (command.MouseFlag.HasFlag(MouseFlag.LEFTUP)) {
                        this.comboClickAction.SelectedIndex = 2;
                        this.comboClickButton.SelectedIndex = 0;

                    } else if (command.MouseFlag.HasFlag(MouseFlag.RIGHTDOWN) &&
                               command.MouseFlag.HasFlag(MouseFlag.RIGHTUP)) {
                        this.comboClickAction.SelectedIndex = 0;
                        this.comboClickButton.SelectedIndex = 1;

                    } else if (command.MouseFlag.HasFlag(MouseFlag.RIGHTDOWN)) {
                        this.comboClickAction.SelectedIndex = 1;
                        this.comboClickButton.SelectedIndex = 1;

                    } else if (command.MouseFlag.HasFlag(MouseFlag.RIGHTUP)) {
                        this.comboClickAction.SelectedIndex = 2;
                        this.comboClickButton.SelectedIndex = 1;

                    } else if (command.MouseFlag.HasFlag(MouseFlag.MIDDLEDOWN) &&
                               command.MouseFlag.HasFlag(MouseFlag.MIDDLEUP)) {
                        this.comboClickAction.SelectedIndex = 0;
                        this.comboClickButton.SelectedIndex = 2;

                    } else if (command.MouseFlag.HasFlag(MouseFlag.MIDDLEDOWN)) {
                        this.comboClickAction.SelectedIndex = 1;
                        this.comboClickButton.SelectedIndex = 2;

                    } else if (command.MouseFlag.HasFlag(MouseFlag.MIDDLEUP)) {
                        this.comboClickAction.SelectedIndex = 2;
                        this.comboClickButton.SelectedIndex = 2;
                    }

                    // Assigning Value throws outside the Minimum and Maximum that
                    // CommandDialog_Load sets from the virtual screen, so a fixed location must
                    // lie within those bounds.
                    if (command.Location.X == -1   // -1 = current location
                    &&  command.Location.Y == -1) {
                        // Checking this unchecks radioClickFixed, whose CheckedChanged handler
                        // then disables the coordinate group.
                        this.radioClickCurrent.Checked = true;
                    } else { // = specify click point
                        this.radioClickFixed.Checked = true;
                        this.numericClickX.Value = command.Location.X;
                        this.numericClickY.Value = command.Location.Y;                       
                    }
                    break;

                case InputAction.MouseMove: // Mouse Move
                    this.tabControl.SelectedIndex = 1;
                    // The same range rule as the click point applies here.
                    this.numericMoveX.Value = command.Location.X;
                    this.numericMoveY.Value = command.Location.Y;
                    break;

                case InputAction.Keystroke: // Keystroke
                    this.tabControl.SelectedIndex = 2;

                    // Decodes the LEFTDOWN/LEFTUP markers written by GetCommand; with neither flag
                    // set, the action combo keeps its selection.
                    if (command.MouseFlag.HasFlag(MouseFlag.LEFTDOWN) &&
                        command.MouseFlag.HasFlag(MouseFlag.LEFTUP)) {
                        this.comboKeyAction.SelectedIndex = 0;

                    }
                    else if (command.MouseFlag.HasFlag(MouseFlag.LEFTDOWN)) {
                        this.comboKeyAction.SelectedIndex = 1;

                    }
                    else if (command.MouseFlag.HasFlag(MouseFlag.LEFTUP)) {
                        this.comboKeyAction.SelectedIndex = 2;

                    }

                    this.checkCtrl.Checked = command.ModKeys.HasFlag(ModKeys.Ctrl);
                    this.checkAlt.Checked = command.ModKeys.HasFlag(ModKeys.Alt);
                    this.checkShift.Checked = command.ModKeys.HasFlag(ModKeys.Shift);

                    // Matches by equality against the boxed enum items added in
                    // CommandDialog_Load.
                    this.comboKeyKey.SelectedItem = command.VkCode;
                    break;

                case InputAction.TextInput: // Text Input
                    this.tabControl.SelectedIndex = 3;
                    this.textBoxTextInput.Text = command.Text;
                    break;

                case InputAction.Delay: // Delay
                    this.tabControl.SelectedIndex = 4;
                    // Values above the designer maximums, 120 minutes or 1000 seconds or
                    // milliseconds, throw on assignment.
                    this.numericMinute.Value = command.Delay.Minute;
                    this.numericSecond.Value = command.Delay.Second;
                    this.numericMillisecond.Value = command.Delay.Millisecond;
                    break;
            }

        } // SetCommand()


        /// <summary>
        /// Keeps the coordinate group editable only for a fixed point. It also runs when SetCommand
        /// switches the radio buttons.
        /// </summary>
        private void radioClickFixed_CheckedChanged(object sender, EventArgs e) {
            
            this.groupClickSpecify.Enabled = this.radioClickFixed.Checked;

        } // radioClickFixed_CheckedChanged()


        /// <summary>
        /// Called with true from either Capture button and with false on a hook click or a key
        /// press. The delegates added and removed here compare equal by target and method, so
        /// removal detaches the earlier subscription.
        /// </summary>
        private void SetCaptureMode(bool enable) { // Start or Stop mouse tracker
            _captureMode = enable;
            this.labelCaptureEnabled.Visible = enable;
            this.pictureAlert.Visible = enable;
            // OK stays disabled while coordinates are still changing, so the dialog cannot be
            // confirmed by that button mid-capture.
            this.buttonOK.Enabled = !enable;

            if (enable) {
                MouseHook.MouseMoved += new MouseEventHandler(this.MouseHook_MouseMoved);
                MouseHook.Clicked += new MouseEventHandler(this.MouseHook_Clicked);
                                                // Change controls if starting mouse tracking
            } else {                            // Restore controls if stopping tracking
                MouseHook.MouseMoved -= new MouseEventHandler(this.MouseHook_MouseMoved);
                MouseHook.Clicked -= new MouseEventHandler(this.MouseHook_Clicked);
            } 
            
            // Runs both on start and on stop. Capture therefore begins at the cursor's current
            // spot, and the final values are where the cursor sits when the ending click or key
            // press arrives.
            Point point = Cursor.Position;

            if (this.tabControl.SelectedIndex == 0) {  // Mouse Click 
                this.numericClickX.Value = point.X;
                this.numericClickY.Value = point.Y;

                // Only the selected tab's controls are toggled. If the tab could change during
                // capture, these would stay disabled on the tab that was left.
                this.buttonClickCapture.Enabled = !enable;
                this.labelClickAction.Enabled = !enable;
                this.labelClickButton.Enabled = !enable;
                this.comboClickAction.Enabled = !enable;
                this.comboClickButton.Enabled = !enable;
                this.groupClickPoint.Enabled = !enable;
            }
            else if (this.tabControl.SelectedIndex == 1) { // Mouse Move  
                this.numericMoveX.Value = point.X;
                this.numericMoveY.Value = point.Y;

                this.buttonMoveCapture.Enabled = !enable;
            }

        } // SetCaptureMode()

        /// <summary>
        /// The click that ends capture comes through MouseHook, not through this form's controls.
        /// </summary>
        private void MouseHook_Clicked(object sender, MouseEventArgs e) {
            this.SetCaptureMode(false);
        } // MouseHook_Clicked()

        private void buttonCapture_Click(object sender, EventArgs e) {
            this.SetCaptureMode(true);
        } // buttonCapture_Click()

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees key presses before the
        /// focused control. Marking the event handled keeps the ending key from reaching that
        /// control. KeyPress is raised only for character keys.
        /// </summary>
        private void CommandDialog_KeyPress(object sender, KeyPressEventArgs e) {
            if (_captureMode) {
                this.SetCaptureMode(false);
                e.Handled = true;
            }
        } // CommandDialog_KeyPress()

        /// <summary>
        /// Removing a handler that was never added does nothing, so this holds whether or not
        /// capture was still running when the dialog closed.
        /// </summary>
        private void CommandDialog_FormClosed(object sender, FormClosedEventArgs e) {
            MouseHook.MouseMoved -= new MouseEventHandler(this.MouseHook_MouseMoved);
            MouseHook.Clicked -= new MouseEventHandler(this.MouseHook_Clicked);
            MouseHook.Stop();
        } // CommandDialog_FormClosed()


        private void tabControl_Selecting(object sender,             // Prevent switching tabs during
            TabControlCancelEventArgs e) {                           // screen coordinate capture
            // Cancelling keeps the tab index that the hook handler and SetCaptureMode rely on
            // fixed for the whole capture.
            if (this._captureMode) {
                e.Cancel = true;
            }
        } // tabControl_Selecting()

    } // class CommandDialog : Form
} // namespace MouseBot

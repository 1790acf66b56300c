using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MouseBot.Tests
{
    public class PlaybackTests
    {
        /// <summary>
        /// A one-minute delay keeps the player busy long enough to observe it playing and to stop
        /// it, so stopping must cut the delay short.
        /// </summary>
        private static readonly InputCommand Minute = new InputCommand { InputAction = InputAction.Delay, Delay = new InputDelay { Minute = 1 } };

        private readonly string config = Forms.NewConfig();

        private MouseBotForm NewForm(Options options, params InputCommand[] commands)
        {
            // The options file is written before the form is built, so the form starts with these
            // options.
            Directory.CreateDirectory(Path.Combine(config, "MouseBot"));
            Util.Save(options, Path.Combine(config, "MouseBot", "Options.xml"));
            var form = new MouseBotForm();
            Forms.Items(form).AddRange(commands);
            form.Show();
            return form;
        }

        private static bool Playing(MouseBotForm form)
        {
            return Forms.Get<Player>(form, "_player").IsPlaying;
        }

        /// <summary>A focused text box in a window of its own below the main window, and a click into it.</summary>
        private static TextBox NewTarget(out InputCommand click)
        {
            var target = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(100, 700), Size = new Size(300, 100) };
            var box = new TextBox { Text = "xyz", Dock = DockStyle.Top };
            target.Controls.Add(box);
            target.Show();
            target.Activate();
            Forms.Pump(() => box.Focused, 1000);
            Forms.Pump(() => false, 300);

            // Where X has the box: Mono's PointToScreen passes through wrong points while the window manager frames the window
            var xdotool = Process.Start(new ProcessStartInfo("xdotool", "getwindowgeometry --shell " + box.Handle) { UseShellExecute = false, RedirectStandardOutput = true });
            // Keeps only the "KEY=value" lines. A repeated key or a non-integer value throws here.
            var values = xdotool.StandardOutput.ReadToEnd().Split('\n').Where(line => line.Contains("=")).ToDictionary(line => line.Split('=')[0], line => int.Parse(line.Split('=')[1]));
            // The click lands 20 px right of and 5 px below the box's top-left corner as X reports
            // it. For X=100 and Y=730 that is (120, 735), inside the box.
            click = new InputCommand { InputAction = InputAction.MouseClick, Location = new Point(values["X"] + 20, values["Y"] + 5), MouseFlag = MouseFlag.LEFTDOWN | MouseFlag.LEFTUP };
            return box;
        }

        [Fact]
        public void PlayedCommandsMoveClickAndType()
        {
            using (var form = NewForm(new Options { Repeat = false, MinimizeOnStart = false }))
            {
                InputCommand click;
                var box = NewTarget(out click);
                Forms.Items(form).AddRange(new[]
                {
                    click,
                    new InputCommand { InputAction = InputAction.Delay, Delay = new InputDelay { Millisecond = 300 } },
                    new InputCommand { InputAction = InputAction.Keystroke, VkCode = VirtualKeyCode.VK_A, ModKeys = ModKeys.Ctrl, MouseFlag = MouseFlag.LEFTDOWN | MouseFlag.LEFTUP },
                    new InputCommand { InputAction = InputAction.TextInput, Text = "Hi 2!" },
                    new InputCommand { InputAction = InputAction.MouseMove, Location = new Point(1001, 767) },
                });
                Forms.Click(form, "toolPlay");
                Assert.True(Forms.Pump(() => !Playing(form)));
                // Typed keys may still be queued after the player finishes. This waits for them,
                // and the assert below reports the actual text if they never come.
                Forms.Pump(() => box.Text == "Hi 2!");
                Assert.Equal("Hi 2!", box.Text);
                Assert.Equal(new Point(1001, 767), Cursor.Position);
                box.FindForm().Dispose();
            }
        }

        [Fact]
        public void RepeatPlaysAgainUntilStoppedAndStopEndsADelayAtOnce()
        {
            using (var form = NewForm(new Options { MinimizeOnStart = false, RepeatDelay = new InputDelay { Millisecond = 100 } }))
            {
                InputCommand click;
                var box = NewTarget(out click);
                Forms.Items(form).Add(new InputCommand { InputAction = InputAction.TextInput, Text = "a" });
                Forms.Click(form, "toolPlay");
                // Repeat is left at its default here. Five or more characters means the single
                // command was played at least five times.
                Assert.True(Forms.Pump(() => box.Text.Length >= 5));
                Forms.Click(form, "toolStop");
                Assert.True(Forms.Pump(() => !Playing(form), 500));
                box.FindForm().Dispose();
            }

            using (var form = NewForm(new Options { Repeat = false, MinimizeOnStart = false }, Minute))
            {
                Forms.Click(form, "toolPlay");
                // No pump is needed because playing is already true once the click returns.
                Assert.True(Playing(form));
                Forms.Click(form, "toolStop");
                Assert.True(Forms.Pump(() => !Playing(form), 500));
            }
        }

        [Fact]
        public void CtrlHotkeysStartAndStopAndFollowTheOptions()
        {
            using (var form = NewForm(new Options { MinimizeOnStart = false }, Minute))
            {
                // The default hotkeys are Ctrl+PageUp to start and Ctrl+PageDown to stop. Prior
                // and Next are the X key names for these keys.
                CommandDialogTests.Xdotool("key ctrl+Prior");
                Assert.True(Forms.Pump(() => Playing(form)));
                CommandDialogTests.Xdotool("key ctrl+Next");
                Assert.True(Forms.Pump(() => !Playing(form)));

                Forms.Answer<OptionsDialog>(() => Forms.Click(form, "toolOptions"), dialog =>
                {
                    Forms.Get<ComboBox>(dialog, "comboHotkeyStart").SelectedItem = Keys.Home;
                    Forms.Get<Button>(dialog, "buttonOK").PerformClick();
                });
                CommandDialogTests.Xdotool("key ctrl+Prior");
                // Once the start key is changed, the old combination must no longer start. The
                // short wait keeps this negative check fast.
                Assert.False(Forms.Pump(() => Playing(form), 500));
                CommandDialogTests.Xdotool("key ctrl+Home");
                Assert.True(Forms.Pump(() => Playing(form)));
                Forms.Click(form, "toolStop");
            }
        }

        [Fact]
        public void PlayMinimizesIntoTheTrayOrTaskbarAndStopRestores()
        {
            using (var form = NewForm(new Options(), Minute))
            {
                Forms.Click(form, "toolPlay");
                Assert.True(Forms.Pump(() => !form.Visible));
                Assert.True(Forms.Get<NotifyIcon>(form, "notifyIcon").Visible);
                Forms.Click(form, "toolStop");
                Assert.True(Forms.Pump(() => form.Visible && form.WindowState == FormWindowState.Normal));
            }

            using (var form = NewForm(new Options { MinimizeToTray = false, RestoreOnStop = false }, Minute))
            {
                Forms.Click(form, "toolPlay");
                // There is no state change to wait for, so a fixed pause gives any unwanted
                // restore time to show up.
                Forms.Pump(() => false, 300);
                Assert.True(form.Visible);
                Assert.Equal(FormWindowState.Minimized, form.WindowState);
                Forms.Click(form, "toolStop");
                Forms.Pump(() => false, 300);
                Assert.Equal(FormWindowState.Minimized, form.WindowState);
            }
        }

        [Fact]
        public void MinimizedByHandIntoTheTrayTheIconOrASecondInstancesBroadcastRestores()
        {
            // As SingleInstance.Start registers it; the test host has no entry assembly for Start
            SingleInstance.WM_SHOWFIRSTINSTANCE = WinApi.RegisterWindowMessage("WM_SHOWFIRSTINSTANCE|");
            using (var form = NewForm(new Options()))
            {
                form.WindowState = FormWindowState.Minimized;
                Assert.True(Forms.Pump(() => !form.Visible));
                var icon = Forms.Get<NotifyIcon>(form, "notifyIcon");
                // NotifyIcon has no public way to raise a click, so its handler is invoked
                // directly.
                typeof(NotifyIcon).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(icon, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Assert.True(Forms.Pump(() => form.Visible && form.WindowState == FormWindowState.Normal));

                form.WindowState = FormWindowState.Minimized;
                Assert.True(Forms.Pump(() => !form.Visible));
                // The broadcast must restore the window the same way a tray-icon click does.
                SingleInstance.ShowFirstInstance();
                Assert.True(Forms.Pump(() => form.Visible && form.WindowState == FormWindowState.Normal));
            }
        }
    }
}

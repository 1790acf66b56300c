using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MouseBot.Tests
{
    public class CommandDialogTests
    {
        internal static void Xdotool(string arguments)
        {
            // xdotool drives the X display that the form runs on.
            Process.Start("xdotool", arguments).WaitForExit();
            // Gives the dialog time to handle the pointer events before the test reads its fields.
            Thread.Sleep(200);
        }

        [Fact]
        public void EachKindOfCommandRoundTripsThroughTheDialog()
        {
            // Covers a click at the pointer (-1, -1), a click at a point, a keystroke with two
            // modifiers sent down only, and a delay with all three parts set.
            var commands = new[]
            {
                new InputCommand { InputAction = InputAction.MouseClick, Location = new Point(-1, -1), MouseFlag = MouseFlag.MIDDLEUP },
                new InputCommand { InputAction = InputAction.MouseClick, Location = new Point(7, 9), MouseFlag = MouseFlag.RIGHTDOWN },
                new InputCommand { InputAction = InputAction.MouseMove, Location = new Point(640, 512) },
                new InputCommand { InputAction = InputAction.Keystroke, VkCode = VirtualKeyCode.VK_A, ModKeys = ModKeys.Ctrl | ModKeys.Shift, MouseFlag = MouseFlag.LEFTDOWN },
                new InputCommand { InputAction = InputAction.TextInput, Text = "hello" },
                new InputCommand { InputAction = InputAction.Delay, Delay = new InputDelay { Minute = 1, Second = 30, Millisecond = 250 } },
            };

            using (var dialog = new CommandDialog())
            {
                dialog.Show();
                foreach (var command in commands)
                {
                    dialog.Command = command;
                    // A round trip counts as equal when the text forms match.
                    Assert.Equal(command.ToString(), dialog.Command.ToString());
                }

                dialog.Close();
            }
        }

        [Fact]
        public void CaptureFollowsThePointerUntilAClick()
        {
            using (var dialog = new CommandDialog())
            {
                dialog.Show();
                var x = Forms.Get<NumericUpDown>(dialog, "numericClickX");
                var y = Forms.Get<NumericUpDown>(dialog, "numericClickY");
                Forms.Get<Button>(dialog, "buttonClickCapture").PerformClick();
                Xdotool("mousemove 300 200");
                Assert.Equal(new Point(300, 200), new Point((int)x.Value, (int)y.Value));
                Assert.False(Forms.Get<Button>(dialog, "buttonOK").Enabled);

                Xdotool("mousedown 1");
                Xdotool("mouseup 1");
                Xdotool("mousemove 20 10");
                // Once the click ends capture, later moves leave the fields at the captured point.
                Assert.Equal(new Point(300, 200), new Point((int)x.Value, (int)y.Value));
                Assert.True(Forms.Get<Button>(dialog, "buttonOK").Enabled);
                dialog.Close();
            }
        }
    }
}

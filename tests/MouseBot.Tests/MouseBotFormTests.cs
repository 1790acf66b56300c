using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

namespace MouseBot.Tests
{
    public class MouseBotFormTests
    {
        /// <summary>
        /// LEFTDOWN together with LEFTUP is listed as "Left Press".
        /// </summary>
        private static readonly InputCommand Click = new InputCommand { InputAction = InputAction.MouseClick, Location = new Point(200, 150), MouseFlag = MouseFlag.LEFTDOWN | MouseFlag.LEFTUP };
        private static readonly InputCommand Text = new InputCommand { InputAction = InputAction.TextInput, Text = "hello" };
        private static readonly InputCommand Delay = new InputCommand { InputAction = InputAction.Delay, Delay = new InputDelay { Second = 1 } };

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own settings folder.
        /// </summary>
        private readonly string config = Forms.NewConfig();

        internal static void Add(MouseBotForm form, InputCommand command)
        {
            Forms.Answer<CommandDialog>(() => Forms.Click(form, "toolAdd"), dialog =>
            {
                dialog.Command = command;
                dialog.DialogResult = DialogResult.OK;
            });
        }

        [Fact]
        public void AddAppendsTheDialogsCommand()
        {
            using (var form = new MouseBotForm())
            {
                form.Show();
                Add(form, Click);
                Add(form, Text);
                Add(form, Delay);
                Assert.Equal(new[] { "Mouse Click: Left Press at (200, 150)", "Text Input: hello", "Delay: 0 min 1 s 0 ms" }, Forms.Lines(form));
            }
        }

        [Fact]
        public void EditOpensTheDialogOnTheCommandAndReplacesIt()
        {
            using (var form = new MouseBotForm())
            {
                form.Show();
                // Added straight to the list, so only the Edit dialog is under test.
                Forms.Items(form).Add(Click);
                Forms.Get<ListBox>(form, "listCommands").SelectedIndex = 0;
                var shown = Point.Empty;
                Forms.Answer<CommandDialog>(() => Forms.Click(form, "toolEdit"), dialog =>
                {
                    shown = new Point((int)Forms.Get<NumericUpDown>(dialog, "numericClickX").Value, (int)Forms.Get<NumericUpDown>(dialog, "numericClickY").Value);
                    // Index 1 switches the button from Left to Right. The location is kept, as the
                    // expected line shows.
                    Forms.Get<ComboBox>(dialog, "comboClickButton").SelectedIndex = 1;
                    dialog.DialogResult = DialogResult.OK;
                });
                Assert.Equal(new Point(200, 150), shown);
                Assert.Equal(new[] { "Mouse Click: Right Press at (200, 150)" }, Forms.Lines(form));
            }
        }

        [Fact]
        public void CutCopyAndPasteMoveCopiesAfterTheSelection()
        {
            using (var form = new MouseBotForm())
            {
                var list = Forms.Get<ListBox>(form, "listCommands");
                list.Items.AddRange(new object[] { Click, Text, Delay });
                list.SelectedIndex = 0;
                Forms.Click(form, "toolCopy");
                list.SelectedIndex = 1;
                // Paste inserts after the selection, at index 2. NotSame shows that a copy is
                // inserted, not the copied object.
                Forms.Click(form, "toolPaste");
                Assert.Equal(new[] { Click.ToString(), Text.ToString(), Click.ToString(), Delay.ToString() }, Forms.Lines(form));
                Assert.NotSame(Click, list.Items[2]);

                list.ClearSelected();
                list.SelectedIndex = 1;
                Forms.Click(form, "toolCut");
                Assert.Equal(new[] { Click.ToString(), Click.ToString(), Delay.ToString() }, Forms.Lines(form));
                list.ClearSelected();
                // With nothing selected, paste appends at the end, index 3 of a list of four.
                Forms.Click(form, "toolPaste");
                Assert.Equal(Text.ToString(), list.Items[3].ToString());
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectionAndClearEmptiesTheList()
        {
            using (var form = new MouseBotForm())
            {
                var list = Forms.Get<ListBox>(form, "listCommands");
                list.Items.AddRange(new object[] { Click, Text, Delay });
                // Selecting two items at once needs a list that allows multiple selection.
                list.SetSelected(0, true);
                list.SetSelected(2, true);
                Forms.Click(form, "toolDelete");
                Assert.Equal(new[] { Text.ToString() }, Forms.Lines(form));
                Forms.Click(form, "toolClear");
                Assert.Empty(list.Items);
            }
        }

        [Fact]
        public void NewEmptiesAndLoadReadsBackWhatSaveWrote()
        {
            using (var form = new MouseBotForm())
            {
                Forms.Items(form).AddRange(new object[] { Click, Text, Delay });
                var lines = Forms.Lines(form);
                // Both files are saved and reloaded through the same calls; the .xml one must be
                // text starting with an XML declaration.
                foreach (var name in new[] { "x.xml", "x.bin" })
                {
                    var path = Path.Combine(config, name);
                    form.SaveCommands(path);
                    Forms.Click(form, "toolNew");
                    Assert.Empty(Forms.Items(form));
                    form.LoadCommands(path);
                    Assert.Equal(lines, Forms.Lines(form));
                }

                Assert.StartsWith("<?xml", File.ReadAllText(Path.Combine(config, "x.xml")));

                var other = Path.Combine(config, "other.bin");
                // A binary file holding another type must load as an empty list. Made stays false
                // only if that object is never deserialized.
                Util.SaveBinary(new OtherType(), other);
                form.LoadCommands(other);
                Assert.Empty(Forms.Items(form));
                Assert.False(OtherType.Made);
            }
        }

        /// <summary>A type that a binary file can name and that isn't the program's data.</summary>
        [Serializable]
        public class OtherType
        {
            /// <summary>
            /// Static, so it records a deserialization of any instance. Only this test uses the
            /// type.
            /// </summary>
            public static bool Made;

            [OnDeserialized]
            private void Deserialized(StreamingContext context)
            {
                Made = true;
            }
        }

        private static void SetOptions(MouseBotForm form, string button, Keys stop, bool tray, bool restore)
        {
            Forms.Answer<OptionsDialog>(() => Forms.Click(form, "toolOptions"), dialog =>
            {
                Forms.Get<ComboBox>(dialog, "comboHotkeyStop").SelectedItem = stop;
                Forms.Get<CheckBox>(dialog, "checkSystemTray").Checked = tray;
                Forms.Get<CheckBox>(dialog, "checkRestoreSession").Checked = restore;
                Forms.Get<Button>(dialog, button).PerformClick();
            });
        }

        [Fact]
        public void OptionsConfirmedWithOkAreKeptAfterARestartAndCancelledOnesAreNot()
        {
            using (var form = new MouseBotForm())
            {
                form.Show();
                SetOptions(form, "buttonOK", Keys.End, false, true);
                // Home is chosen and Cancel is pressed, so the second form must still read End.
                SetOptions(form, "buttonCancel", Keys.Home, true, true);
            }

            using (var form = new MouseBotForm())
            {
                form.Show();
                Forms.Answer<OptionsDialog>(() => Forms.Click(form, "toolOptions"), dialog =>
                {
                    Assert.Equal(Keys.End, Forms.Get<ComboBox>(dialog, "comboHotkeyStop").SelectedItem);
                    Assert.False(Forms.Get<CheckBox>(dialog, "checkSystemTray").Checked);
                    // Closing here keeps Answer from aborting the dialog.
                    dialog.Close();
                });
            }
        }

        [Fact]
        public void TheListLeftAtClosingIsRestoredOnlyWithRestoreSessionOn()
        {
            // Not disposed, so closing it saves the session. The next form's constructor restores
            // the list before it is shown.
            var form = new MouseBotForm();
            form.Show();
            Forms.Items(form).AddRange(new object[] { Click, Text });
            form.Close();
            form = new MouseBotForm();
            Assert.Equal(new[] { Click.ToString(), Text.ToString() }, Forms.Lines(form));

            form.Show();
            // Restore session is turned off, so the list saved at the next Close must not come
            // back.
            SetOptions(form, "buttonOK", Keys.Next, true, false);
            form.Close();
            using (form = new MouseBotForm())
            {
                Assert.Empty(Forms.Items(form));
            }
        }
    }
}

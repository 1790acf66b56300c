using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MouseBot.Tests
{
    /// <summary>
    /// Reaches the controls that the designer code keeps private, and answers modal dialogs.
    /// </summary>
    internal static class Forms
    {
        /// <summary>Points the user's application data folder at a new empty one.</summary>
        public static string NewConfig()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            return folder;
        }

        /// <summary>Handles window messages until the condition holds or the time runs out.</summary>
        public static bool Pump(Func<bool> until, int milliseconds = 3000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }

            return until();
        }

        public static T Get<T>(object owner, string name)
        {
            var field = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            return (T)field.GetValue(owner);
        }

        public static void Click(Form form, string tool)
        {
            Get<ToolStripItem>(form, tool).PerformClick();
        }

        public static ListBox.ObjectCollection Items(MouseBotForm form)
        {
            return Get<ListBox>(form, "listCommands").Items;
        }

        public static string[] Lines(MouseBotForm form)
        {
            return Items(form).Cast<object>().Select(item => item.ToString()).ToArray();
        }

        /// <summary>Runs an action that opens a modal dialog of type T, and answers it once it is shown.
        /// A dialog that the answer leaves open is cancelled, so that the test fails instead of hanging.</summary>
        public static void Answer<T>(Action open, Action<T> answer) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            bool answered = false;
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null && answered)
                {
                    dialog.DialogResult = DialogResult.Abort;
                }
                else if (dialog != null)
                {
                    answered = true;
                    answer(dialog);
                }
            };
            timer.Start();
            open();
            timer.Dispose();
        }
    }
}

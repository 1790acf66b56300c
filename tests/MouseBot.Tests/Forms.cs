using System;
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

        /// <summary>Runs an action that opens a modal dialog of type T, and answers it once it is shown.</summary>
        public static void Answer<T>(Action open, Action<T> answer) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    answer(dialog);
                }
            };
            timer.Start();
            open();
            timer.Dispose();
        }
    }
}

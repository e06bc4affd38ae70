using System.Reflection;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SigmaTicker.Tests
{
    /// <summary>
    /// Reaches the forms' private members and answers the modal dialogs that their handlers open.
    /// </summary>
    internal static class Driver
    {
        private const BindingFlags Instance = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Instance)!.GetValue(target)!;
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Instance)!.SetValue(target, value);
        }

        public static object? Call(object target, string method, params object?[] args)
        {
            return target.GetType().GetMethod(method, Instance)!.Invoke(target, args);
        }

        public static void Click(object form, string menuItem)
        {
            Get<ToolStripMenuItem>(form, menuItem).PerformClick();
        }

        /// <summary>
        /// Runs the action; each modal dialog that it opens is handed once to answer, which must
        /// close it. Returns the dialogs seen.
        /// </summary>
        public static List<Form> WhileOpen(Action action, Action<Form> answer)
        {
            var seen = new List<Form>();
            using var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !seen.Contains(f)).ToList())
                {
                    seen.Add(dialog);
                    answer(dialog);
                }
            };
            timer.Start();
            action();
            return seen;
        }

        /// <summary>
        /// Answers message boxes with the given button and a file dialog with fileName; returns
        /// the message boxes' texts.
        /// </summary>
        public static List<string> Answering(Action action, DialogResult button = DialogResult.OK, string? fileName = null)
        {
            var messages = new List<string>();
            WhileOpen(action, dialog =>
            {
                var fileBox = dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (fileBox != null && fileName != null)
                {
                    fileBox.Text = fileName;
                    ((Button)dialog.AcceptButton).PerformClick();
                    return;
                }
                messages.Add(Get<string>(dialog, "msgbox_text"));
                dialog.DialogResult = button;
            });
            return messages;
        }

        public static string TempFile(string name)
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sigma tests " + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            return System.IO.Path.Combine(folder, name);
        }
    }

    /// <summary>
    /// Mono posts the quit message of Application.Exit to the thread that started Windows Forms:
    /// starting it on a thread that then ends keeps that message from ending a later test's dialog.
    /// </summary>
    public sealed class WinFormsStartedOnItsOwnThread
    {
        public WinFormsStartedOnItsOwnThread()
        {
            var thread = new Thread(() => new Form().Dispose());
            thread.Start();
            thread.Join();
        }
    }
}

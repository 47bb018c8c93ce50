using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Signs.Tests
{
    // A host test whose paths show modal dialogs: Windows Forms message boxes are read and closed,
    // and a dialog the test expects is handed to it once it is shown.
    public abstract class DialogTest : HostTest, IDisposable
    {
        // The texts of the message boxes (MessageBox.Show) shown, each closed.
        protected readonly List<string> Boxes = new List<string>();
        private readonly Timer boxCloser = new Timer { Interval = 50 };

        protected DialogTest()
        {
            boxCloser.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null) return;
                Boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                box.Close();
            };
            boxCloser.Start();
        }

        public new void Dispose()
        {
            boxCloser.Dispose();
            base.Dispose();
        }

        // Runs act on the next dialog of type T once it is shown.
        protected static void OnDialog<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }
    }
}

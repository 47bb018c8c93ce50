using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BackEnd;
using SignsHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Signs.Tests
{
    // Each test starts the host on a fresh database and opens screens as its main window does.
    public abstract class HostTest : IDisposable
    {
        protected readonly MainForm Main;
        // The messages of the MessageBoxX dialogs shown, each closed with its OK button.
        protected readonly List<string> Messages = new List<string>();
        private readonly Timer closer = new Timer { Interval = 50 };

        protected HostTest()
        {
            Server.DatabasePath = Path.Combine(Path.GetTempPath(), "signs-test-" + Guid.NewGuid().ToString("N") + ".db");
            Host.Start();
            Main = new MainForm();
            Main.Show();
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Name == "MessageBoxX")
                    {
                        Messages.Add(form.Controls["lblMessage"].Text);
                        form.Close();
                        return;
                    }
            };
            closer.Start();
        }

        public void Dispose()
        {
            closer.Dispose();
            Main.Dispose();
            Server.Close();
            File.Delete(Server.DatabasePath);
        }

        // A private field of a screen, such as one of its designer's controls.
        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }
    }
}

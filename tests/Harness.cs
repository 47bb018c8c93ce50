using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
        // The message boxes answered: a window manager may leave one open after its first answer,
        // and it is answered again, not counted again.
        protected readonly HashSet<Form> Answered = new HashSet<Form>();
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
                        if (Answered.Add(form)) Messages.Add(form.Controls["lblMessage"].Text);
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

        // What a poppler command ("pdftotext {0} -", "pdfimages -list {0}") reads from the first PDF
        // that the printer lands in ~/PDF after print runs (waiting up to a minute) and that mine
        // accepts, as others may print at the same time; null if none.
        protected static string Printed(Action print, string command, Func<string, bool> mine)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(dir);
            HashSet<string> before = new HashSet<string>(Directory.GetFiles(dir));
            print();
            for (int i = 0; i < 120; i++, System.Threading.Thread.Sleep(500))
                foreach (string file in Directory.GetFiles(dir).Where(f => !before.Contains(f)))
                {
                    string[] run = string.Format(command, "-q \"" + file + "\"").Split(new[] { ' ' }, 2);
                    using (Process read = Process.Start(new ProcessStartInfo(run[0], run[1]) { UseShellExecute = false, RedirectStandardOutput = true }))
                    {
                        string printed = read.StandardOutput.ReadToEnd();
                        read.WaitForExit();
                        if (read.ExitCode == 0 && mine(printed)) return printed;
                    }
                }
            return null;
        }

        // A private field of a screen, such as one of its designer's controls.
        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackEnd;

namespace Signs.Tests
{
    // Drives modal dialogs: queued steps run one per timer tick inside whatever dialog is up, and
    // the WinForms message boxes that come up are recorded and answered Yes.
    public abstract class DialogTest : HostTest, IDisposable
    {
        protected readonly List<string> Boxes = new List<string>();
        private readonly Queue<Action> steps = new Queue<Action>();
        private readonly Timer driver = new Timer { Interval = 50 };
        private Exception failure;
        private bool pending;
        // The number of open forms when each running step began: a step that waits in a dialog it
        // opened lets the next step run in that dialog.
        private readonly Stack<int> running = new Stack<int>();

        protected DialogTest()
        {
            driver.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        if (Answered.Add(form)) Boxes.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                        form.DialogResult = DialogResult.Yes;
                        return;
                    }
                // A step waits until the window manager has made the newest form the active one, as
                // a user's click does: Mono ignores a Close while another modal form is active.
                Form newest = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (steps.Count == 0 || pending || Form.ActiveForm != newest || (running.Count > 0 && Application.OpenForms.Count <= running.Peek())) return;
                // Mono fires no timer again while its tick runs, so each step gets a timer of its
                // own, and the steps after it can run in the dialogs it opens.
                Action step = steps.Dequeue();
                Timer once = new Timer { Interval = 1 };
                pending = true;
                once.Tick += (s2, e2) =>
                {
                    once.Dispose();
                    pending = false;
                    running.Push(Application.OpenForms.Count);
                    try
                    {
                        step();
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        steps.Clear();
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != Main).ToList()) form.Close();
                    }
                    running.Pop();
                };
                once.Start();
            };
            driver.Start();
        }

        public new void Dispose()
        {
            driver.Dispose();
            base.Dispose();
        }

        protected void Then(params Action[] actions)
        {
            foreach (Action action in actions) steps.Enqueue(action);
        }

        // Opens the screen as the host does, running the queued steps in its dialogs.
        protected Control Open(string name, long? zyid00)
        {
            return Check(Main.Open(name, zyid00));
        }

        protected void Show(Form dialog)
        {
            dialog.ShowDialog(Main);
            Check(dialog);
        }

        protected Control Check(Control screen)
        {
            if (screen is Form) screen.Dispose();
            if (failure != null) throw new Exception("step failed", failure);
            return screen;
        }

        protected static T Top<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        protected static T Find<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true).Single();
        }

        protected static string[] Signs(long zyid00, int tzlbid, string jlrq00)
        {
            DataTable rows = Server.Query("select JLSJ00, TZNR00 from BQ_BRTZXX where ZYID00 = @z and TZLBID = @t and JLRQ00 = @d order by cast(JLSJ00 as integer)", new { z = zyid00, t = tzlbid, d = jlrq00 });
            return rows.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray();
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

// The client framework's message box: a message, its details and a title.
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    /// <summary>
    /// Shows a modal box with a title, a short message over a read-only scrolling box of details,
    /// and an OK button. The three-argument Show passes Information as the icon kind, which the
    /// four-argument one keeps in the form's Tag. Each call builds its own form and disposes it
    /// once the dialog closes.
    /// </summary>
    public enum MessageBoxIconX
    {
        Information,
        Warning,
        Error,
        ERROR
    }

    public class MessageBoxX
    {
        public static void Show(string message, string detail, string title)
        {
            Show(message, detail, title, MessageBoxIconX.Information);
        }

        public static void Show(string message, string detail, string title, MessageBoxIconX icon)
        {
            using (Form form = new Form())
            {
                form.Text = title;
                form.Name = "MessageBoxX";
                form.Tag = icon;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ClientSize = new Size(420, 220);
                Label label = new Label { Name = "lblMessage", Text = message, Dock = DockStyle.Top, Height = 60 };
                TextBox details = new TextBox { Name = "txtDetail", Text = detail, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                // Docked controls lay out from the last one added, so the button and label take
                // their edges first and the details fill what is left between them.
                form.Controls.Add(details);
                form.Controls.Add(label);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                form.ShowDialog();
            }
        }
    }
}

// The wait window shown while the batch print preview builds its pages, from a thread of its own.
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.Signs
{
    public class FrmWorking : Form
    {
        public FrmWorking()
        {
            Name = "FrmWorking";
            Text = "请稍候";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 70);
            Controls.Add(new Label { Text = "正在生成体温单，请稍候……", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        // Shows the window until it is closed, modal to its own thread only (Mono's ShowDialog
        // would also disable the windows of the thread that waits).
        public new DialogResult ShowDialog()
        {
            Application.Run(this);
            return DialogResult;
        }
    }
}

// The host's part: the nursing-station shell (not available) opens the back end, logs the nurse
// in and shows the module's screens. "SignsHost.exe NAME [zyid00]" opens one screen directly.
using System;
using System.Linq;
using System.Windows.Forms;

namespace SignsHost
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Host.Start();
            // The print preview dialogs that the screens make as they print are mended once shown.
            Application.Idle += (s, e) =>
            {
                foreach (PrintPreviewDialog preview in Application.OpenForms.OfType<PrintPreviewDialog>()) Host.MendPreview(preview);
            };
            MainForm main = new MainForm();
            if (args.Length > 0)
                main.Shown += (s, e) => main.Open(args[0], args.Length > 1 ? long.Parse(args[1]) : (long?)null);
            Application.Run(main);
        }
    }
}

// The client framework's base of the screens that the nursing-station shell hosts.
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.ResidentControl
{
    public delegate void CloseFormHandler();

    public class ResidentControl : UserControl
    {
        // Set by whatever hosts the screen, to close that host.
        public CloseFormHandler CloseForm;

        // Closes the screen through its host.
        public void Close()
        {
            if (CloseForm != null) CloseForm();
        }
    }
}

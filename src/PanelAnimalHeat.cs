// The scrolling panel of the batch print preview that holds the stacked chart pages.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Com.Obvivio.NursingStation.Signs
{
    public class PanelAnimalHeat : PanelEx
    {
        // A page that gets the focus does not scroll the panel.
        protected override Point ScrollToControl(Control activeControl)
        {
            return AutoScrollPosition;
        }
    }
}

// The temperature entry page that holds CtrlAnimalHeatEntry six levels down with its chart, which
// the entry has redrawn after each save.
using Com.Obvivio.PubSystem.ResidentControl;

namespace Com.Obvivio.NursingStation.Signs
{
    public class CtrlTemperatureTypeIn : ResidentControl
    {
        public void bindTzqx()
        {
            Refresh();
        }
    }
}

// The ward temperature entry page: the entry (CtrlAnimalHeatEntry) beside the patient's temperature
// chart (CtrlAnimalHeatReport), which the entry has redrawn after each save.
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.ResidentControl;

namespace Com.Obvivio.NursingStation.Signs
{
    public class CtrlTemperatureTypeIn : ResidentControl
    {
        private readonly CtrlAnimalHeatEntry entry = new CtrlAnimalHeatEntry();
        // The chart starts with Zyid00 0 until a patient is set, as the handover's does.
        private readonly CtrlAnimalHeatReport ctrlTzqx = new CtrlAnimalHeatReport(new Vw_bq_zybrlb_ydhlDTO());
        private Vw_bq_zybrlb_ydhlDTO patient;

        // The entry sits six levels down, where its save looks for this page: in a scrolling panel
        // on the 体温录入 tab of the split's left side; the chart fills the right side.
        public CtrlTemperatureTypeIn()
        {
            Size = new Size(1329, 700);
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1 };
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            TabPage page = new TabPage("体温录入");
            Panel scroll = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            entry.BigSize(0);
            entry.btnVisible();
            scroll.Controls.Add(entry);
            page.Controls.Add(scroll);
            tabs.TabPages.Add(page);
            split.Panel1.Controls.Add(tabs);
            ctrlTzqx.Dock = DockStyle.Fill;
            split.Panel2.Controls.Add(ctrlTzqx);
            Controls.Add(split);
            split.SplitterDistance = 560;
        }

        // The shell's patient change: the chart for the patient, and the entry on the chart's week.
        public void ReBind(Vw_bq_zybrlb_ydhlDTO patient)
        {
            this.patient = patient;
            ctrlTzqx.ReBind(patient);
            entry.AnimalHeatEntryChange(patient.Zyid00, patient.Rycwh0, patient.Xm0000, patient.Xb0000, patient.Zyh000, ctrlTzqx.GetBeginTime(), ctrlTzqx.GetEndTime());
        }

        // Redraws the chart for the entry's patient.
        public void bindTzqx()
        {
            ctrlTzqx.ReBind(patient);
        }
    }
}

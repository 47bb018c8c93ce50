// The host's start and its list of the module's screens.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BackEnd;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Signs;
using Com.Obvivio.PubSystem.Common.Util;

namespace SignsHost
{
    public static class Host
    {
        // Each screen by name, made for the chosen patient (null where a screen needs none).
        public static readonly Dictionary<string, Func<Vw_bq_zybrlb_ydhlDTO, Control>> Screens = new Dictionary<string, Func<Vw_bq_zybrlb_ydhlDTO, Control>>
        {
            { "CtrlSignsMoniter", p => new CtrlSignsMoniter() },
            { "CtrlBatchEntry", p => new CtrlBatchEntry() },
            { "FrmBatchAdd", p => new FrmBatchAdd() },
            // The patient's intake and output from 07:00 yesterday, in the intensive care record's
            // categories, as the batch entry's summary print figures them.
            { "FrmDaysOutVolume", p => new FrmDaysOutVolume("2", p.Zyid00, 20, "2015", "2016", "2018", "2020", "2019", "", "", "", DateTime.Today.AddDays(-1), DateTime.Today) },
            // The chart pages, shown for the patient as the shell's patient change (ReBind) does.
            { "CtrlAnimalHeatReport", p => { CtrlAnimalHeatReport c = new CtrlAnimalHeatReport(p); c.ReBind(p); return c; } },
            { "CtrlAnimalHeatReport1", p => { CtrlAnimalHeatReport1 c = new CtrlAnimalHeatReport1(p); c.ReBind(p); return c; } },
            { "CtrlAnimalHeatReport2", p => { CtrlAnimalHeatReport2 c = new CtrlAnimalHeatReport2(p); c.ReBind(p); return c; } },
            { "CtrlAnimalHeatReport3", p => { CtrlAnimalHeatReport3 c = new CtrlAnimalHeatReport3(p); c.ReBind(p); return c; } },
            { "FrmAnimalHeatEntry", p => new FrmAnimalHeatEntry(p, SystemUtil.Now.ToString("yyyyMMdd"), SystemUtil.Now.ToString("yyyyMMdd"), "") },
            { "CtrlAnimalHeatEntry", p => EntryFor(p) },
            // The ward temperature entry page, for the patient as the shell's patient change sets it.
            { "CtrlTemperatureTypeIn", p => { CtrlTemperatureTypeIn c = new CtrlTemperatureTypeIn(); c.ReBind(p); return c; } },
            { "CtrlAnimalHeatExchange", p => new CtrlAnimalHeatExchange() },
            { "FrmTemplateMgr_Hos", p => new FrmTemplateMgr_Hos() },
            { "FrmTemplateMgr_Dept", p => new FrmTemplateMgr_Dept() },
            { "FrmTemplateMgr_User", p => new FrmTemplateMgr_User() },
            { "FrmTemplateMgr_General_Dept", p => new FrmTemplateMgr_General_Dept() },
            { "FrmTemplateMgr_General_User", p => new FrmTemplateMgr_General_User() },
            { "FrmAnimalHeatTemplate_Show", p => new Com.Obvivio.NursingStation.NsOfficeEditor.FrmAnimalHeatTemplate_Show("0") },
            { "CtrlSigns", p => new CtrlSigns(p) },
            { "CtrlAnimalHeat", p => new CtrlAnimalHeat(p) },
        };

        // The ward entry, on the patient's today as the shell's patient change sets it.
        private static CtrlAnimalHeatEntry EntryFor(Vw_bq_zybrlb_ydhlDTO p)
        {
            CtrlAnimalHeatEntry entry = new CtrlAnimalHeatEntry();
            entry.BigSize(0);
            string today = SystemUtil.Now.ToString("yyyyMMdd");
            entry.AnimalHeatEntryChange(p.Zyid00, p.Rycwh0, p.Xm0000, p.Xb0000, p.Zyh000, today, today);
            return entry;
        }

        // Mono's print preview dialog has a tool bar (Controls[0]) whose print button only writes "do
        // print here", where .NET's has a tool strip (Controls[1]) whose first button prints the
        // document; and Mono's preview leaves its preview controller on the document. The dialog gets
        // a hidden tool strip at Controls[1] whose first button prints, as .NET's does, and Mono's
        // print button clicks that button with the printer's controller back on the document.
        public static void MendPreview(PrintPreviewDialog preview)
        {
            ToolBar bar = preview.Controls[0] as ToolBar;
            if (bar == null || preview.Controls[1] is ToolStrip) return;
            ToolStrip strip = new ToolStrip { Visible = false };
            strip.Items.Add(new ToolStripButton("打印", null, (s, e) => preview.Document.Print()));
            preview.Controls.Add(strip);
            preview.Controls.SetChildIndex(strip, 1);
            bar.ButtonClick += (s, e) =>
            {
                if (!0.Equals(e.Button.Tag)) return;
                preview.Document.PrintController = new StandardPrintController();
                strip.Items[0].PerformClick();
            };
        }

        // Opens the back end (made from its schema and seed when missing) and logs the nurse in.
        public static void Start()
        {
            // The module reads its files (animalheatConfig.xml) from the working directory: the
            // program's own, where the shell starts it.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Server.Open();
            DataRow nurse = Server.Query("select y.YGBH00, y.ZWXM00, b.BMBH00, b.BMMC00 from BM_YGBM00 y join BM_BMBM00 b on b.BMBH00 = y.BMBH00 order by y.YGBH00 limit 1", null).Rows[0];
            CommonUIUtil.SetCurUserContext(new UserContext(Convert.ToInt64(nurse[0]), (string)nurse[1], Convert.ToString(nurse[2]), (string)nurse[3]));
            if (calendarOf == null) return;
            Application.RemoveMessageFilter(closeUp);
            Application.AddMessageFilter(closeUp);
        }

        // Mono's DateTimePicker raises no CloseUp when its drop-down calendar (its field
        // month_calendar, which Windows' picker has not) closes, and the screens move to the picked
        // date on CloseUp: the host raises it when the calendar of a picker that dropped down hides.
        private static readonly FieldInfo calendarOf = typeof(DateTimePicker).GetField("month_calendar", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly CloseUpFilter closeUp = new CloseUpFilter();

        private class CloseUpFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                DateTimePicker picker = Control.FromHandle(m.HWnd) as DateTimePicker;
                if (picker != null)
                {
                    picker.DropDown -= DroppedDown;
                    picker.DropDown += DroppedDown;
                }
                return false;
            }
        }

        private static void DroppedDown(object sender, EventArgs e)
        {
            Control calendar = (Control)calendarOf.GetValue(sender);
            EventHandler hidden = null;
            hidden = (s, a) =>
            {
                if (calendar.Visible) return;
                calendar.VisibleChanged -= hidden;
                typeof(DateTimePicker).GetMethod("OnCloseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sender, new object[] { EventArgs.Empty });
            };
            calendar.VisibleChanged += hidden;
        }
    }
}

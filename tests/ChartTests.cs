using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Signs;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using UCAnimalHeat;
using Xunit;

namespace Signs.Tests
{
    // Jobs 8 and 9: the temperature chart pages and their batch print.
    public class ChartTests : HostTest
    {
        private readonly Queue<KeyValuePair<string, Action<Form>>> dialogs = new Queue<KeyValuePair<string, Action<Form>>>();
        private readonly Timer driver = new Timer { Interval = 100 };

        public ChartTests()
        {
            driver.Tick += (s, e) =>
            {
                if (dialogs.Count == 0) return;
                foreach (Form form in Application.OpenForms)
                    if ((form.Name == dialogs.Peek().Key || form.Text == dialogs.Peek().Key) && form.Visible)
                    {
                        dialogs.Dequeue().Value(form);
                        return;
                    }
            };
            driver.Start();
        }

        // The next dialog of that name (or title) shown is handed to act (which must close it).
        private void OnDialog(string name, Action<Form> act)
        {
            dialogs.Enqueue(new KeyValuePair<string, Action<Form>>(name, act));
        }

        // Clicks a button that opens a dialog after the timer's tick: a timer does not tick while
        // its handler runs.
        private static void ClickLater(Form form, string button)
        {
            form.BeginInvoke(new Action(Field<ButtonX>(form, button).PerformClick));
        }

        [Fact]
        public void BatchPreviewStacksTheChosenPages()
        {
            List<AnimalHeatReportBase> pages = null;
            int printed = 0;
            OnDialog("FrmBatchPrintOption", form =>
            {
                Field<CheckBoxX>(form, "ckbAll").Checked = false;
                Field<TextBoxX>(form, "txtPageFrom").Text = "1";
                Field<TextBoxX>(form, "txtPageTo").Text = "2";
                ClickLater(form, "btnPreview");
            });
            OnDialog("FrmBatchPrintPreview", form =>
            {
                pages = Field<PanelAnimalHeat>(form, "panelEx1").Controls.Cast<AnimalHeatReportBase>().ToList();
                Field<PrintDocument>(form, "printDocument1").PrintPage += (s, e) => printed++;
                form.BeginInvoke(new Action(Field<ButtonItem>(form, "btnPrintf").PerformClick));
            });
            OnDialog("Print", form => ((Button)form.AcceptButton).PerformClick());
            OnDialog("FrmBatchPrintPreview", form =>
            {
                form.Close();
            });
            Main.Open("FrmBatchPrintOption", 1);
            Assert.Equal(new[] { 1, 8 }, pages.Select(p => p.FirstDay));
            Assert.Equal(new[] { "37.2", "38.1" }, pages[0].AnimalHeatPoints.Select(p => p.Value));
            Assert.Equal(2, printed);
            Assert.Empty(Messages);
        }
    }
}

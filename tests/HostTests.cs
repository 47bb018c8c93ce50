/*
 * Starts the host's main window and checks that it lists and opens every screen. It also checks
 * that exiting a screen while one of its cells is being edited closes that screen's tab.
 */
using System.Linq;
using System.Windows.Forms;
using SignsHost;
using Xunit;

namespace Signs.Tests
{
    // The start.
    public class HostTests : DialogTest
    {
        [Fact]
        public void TheMainWindowListsEveryScreenAndOpensEachWithoutAnError()
        {
            // The list must hold the registered screen names in the same order.
            Assert.Equal(Host.Screens.Keys, Main.ScreenList.Items.Cast<string>());
            // Every 200 ms, the visible forms owned by Main are closed, so that a screen opened as
            // a form lets Open return.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Owner == Main && f.Visible).ToList()) dialog.Close();
            };
            closer.Start();
            int forms = 0;
            foreach (string name in Host.Screens.Keys)
                if (Main.Open(name, 1) is Form) forms++;
            closer.Dispose();
            // Each screen that does not open as a form must add one tab.
            Assert.Equal(Host.Screens.Count - forms, Main.Tabs.TabPages.Count);
            Assert.Empty(Messages);
            Assert.Empty(Boxes);
        }

        // 退出 closes the screen's tab, the only one, while a value is being typed into its grid.
        [Fact]
        public void ExitDuringACellEditClosesTheTab()
        {
            Control screen = Main.Open("FrmBatchAdd", null);
            Main.Activate();
            DataGridView grid = Field<DataGridView>(screen, "dataGridViewX1");
            grid.Focus();
            grid.CurrentCell = grid.Rows[1].Cells[3];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "37";
            // Lets pending messages run, so the cell edit is in progress when exit is clicked.
            Application.DoEvents();
            Field<ToolStripItem>(screen, "btnExit").PerformClick();
            Assert.Empty(Main.Tabs.TabPages);
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using SignsHost;
using Xunit;

namespace Signs.Tests
{
    // Job 1: the start.
    public class HostTests : DialogTest
    {
        [Fact]
        public void TheMainWindowListsEveryScreenAndOpensEachWithoutAnError()
        {
            Assert.Equal(Host.Screens.Keys, Main.ScreenList.Items.Cast<string>());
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
            Assert.Equal(Host.Screens.Count - forms, Main.Tabs.TabPages.Count);
            Assert.Empty(Messages);
            Assert.Empty(Boxes);
        }
    }
}

// The host's main window: the module's screens, the ward's patients, and the opened screens.
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;

namespace SignsHost
{
    public class MainForm : Form
    {
        private readonly ListBox screens = new ListBox { Dock = DockStyle.Fill };
        private readonly ComboBox patients = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public MainForm()
        {
            UserContext user = CommonUIUtil.GetCurUserContext();
            Text = "护士站 - 体征 - " + user.getLoginBmmc00() + " " + user.getBm_ygbm00_zwxm00();
            Width = 1280;
            Height = 800;
            Vw_bq_zybrlb_ydhlDTO query = new Vw_bq_zybrlb_ydhlDTO();
            query.Dqbq00 = Convert.ToInt32(user.getLoginBmbh00());
            ArrayList list = new NurseHandler().GetZybrlbList(query);
            patients.DisplayMember = "Xm0000";
            patients.DataSource = list;
            foreach (string name in Host.Screens.Keys) screens.Items.Add(name);
            screens.DoubleClick += (s, e) => Open((string)screens.SelectedItem, null);
            Button open = new Button { Text = "打开", Dock = DockStyle.Bottom };
            open.Click += (s, e) => Open((string)screens.SelectedItem, null);
            Panel left = new Panel { Dock = DockStyle.Left, Width = 240 };
            left.Controls.Add(screens);
            left.Controls.Add(open);
            left.Controls.Add(patients);
            Controls.Add(tabs);
            Controls.Add(left);
        }

        public ListBox ScreenList { get { return screens; } }
        public TabControl Tabs { get { return tabs; } }

        // Opens a screen: a ResidentControl in a tab, a Form as a dialog. The patient is the one
        // chosen in the list, or the one with zyid00.
        public Control Open(string name, long? zyid00)
        {
            if (name == null) return null;
            Vw_bq_zybrlb_ydhlDTO patient = patients.SelectedItem as Vw_bq_zybrlb_ydhlDTO;
            foreach (Vw_bq_zybrlb_ydhlDTO p in (ArrayList)patients.DataSource)
                if (zyid00 != null && p.Zyid00 == zyid00) patient = p;
            Control screen = Host.Screens[name](patient);
            // Its print preview dialogs are mended before its code may change their print button.
            foreach (FieldInfo field in screen.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (field.FieldType == typeof(PrintPreviewDialog)) Host.MendPreview((PrintPreviewDialog)field.GetValue(screen));
            Form form = screen as Form;
            if (form != null)
            {
                form.ShowDialog(this);
                return form;
            }
            TabPage page = new TabPage(name);
            screen.Dock = DockStyle.Fill;
            page.Controls.Add(screen);
            ResidentControl resident = screen as ResidentControl;
            // Mono's TabControl throws when the page it removes holds the focus, and shows no page
            // when the first one goes: the focus, the window's active control (which a grid's end
            // of a cell edit leaves on the page) and the selection move off the page first.
            if (resident != null) resident.CloseForm = () =>
            {
                tabs.Focus();
                ActiveControl = tabs;
                if (tabs.SelectedTab == page && tabs.TabCount > 1) tabs.SelectedIndex = tabs.SelectedIndex == 0 ? 1 : tabs.SelectedIndex - 1;
                tabs.TabPages.Remove(page);
                page.Dispose();
            };
            tabs.TabPages.Add(page);
            tabs.SelectedTab = page;
            return screen;
        }
    }
}

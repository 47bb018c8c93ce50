/*
 * Declares the child controls of a batch-entry control built on ResidentControl: a toolbar with
 * save, refresh, exit and print items, a filter panel with a date input, two combo boxes and a
 * group of check boxes, a grid with a check-box column and seven text columns, and a history panel
 * with its own grid beside a splitter. It also imports the Windows INI-reading function and
 * overrides Dispose so the components container is released along with the control.
 */
#region usingNameSpace

using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

#endregion

namespace Com.Obvivio.NursingStation.Signs
{
    public partial class CtrlBatchEntry : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        private Bar bar1;
        private ButtonItem btnSave;
        private ButtonItem btnReflash;
        private ButtonItem btnExit;
        private PanelEx panelEx1;
        private DateTimeInput dttJlrq;
        private ComboBoxEx cmbTzlb;
        private ComboBoxEx cmbJlsj;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        private PanelEx panelEx2;
        /// <summary>
        /// Main list grid, with its columns declared further down; the leading Check column lets
        /// rows be ticked individually.
        /// </summary>
        private DataGridViewX dgvList;
        private ButtonX btnAdd;
        /// <summary>
        /// Check boxes rather than radio buttons, so more than one of these can be ticked at the
        /// same time.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox rbSpecial;
        private System.Windows.Forms.CheckBox rbBz;
        private System.Windows.Forms.CheckBox rbBw;
        private System.Windows.Forms.CheckBox rbLevel3;
        private System.Windows.Forms.CheckBox rbLevel2;
        private System.Windows.Forms.CheckBox rbLevel1;
        private System.Windows.Forms.CheckBox rbQy;
        private System.Windows.Forms.CheckBox rbDb;
        private System.Windows.Forms.CheckBox rbHot2;
        private System.Windows.Forms.CheckBox rbHot1;
        private System.Windows.Forms.CheckBox rbOperation;
        private System.Windows.Forms.CheckBox rbRy;
        private System.Windows.Forms.CheckBox rbZk;
        private PanelEx panelEx3;
        private ButtonX buttonX4;
        private ButtonX buttonX3;
        private ButtonX buttonX2;
        private ButtonX buttonX1;
        private ButtonX buttonX9;
        private ButtonX buttonX8;
        private ButtonX buttonX7;
        private ButtonX buttonX6;
        private ButtonX buttonX5;
        private System.Windows.Forms.CheckBox rbHot3;
        private ButtonX buttonX11;
        private ButtonX buttonX10;
        private ButtonX buttonX12;
        private ButtonItem btnPrintf;
        private ButtonItem btnPrintf2;
        private System.Windows.Forms.CheckBox rbHot4;
        private System.Windows.Forms.CheckBox rbOperOneDay;
        private System.Windows.Forms.CheckBox rbXy;
        private ButtonItem btn_printHz;
        private DataGridViewCheckBoxColumn Check;
        private DataGridViewTextBoxColumn CH0000;
        private DataGridViewTextBoxColumn XM0000;
        private DataGridViewTextBoxColumn XB0000;
        private DataGridViewTextBoxColumn BRNL00;
        private DataGridViewTextBoxColumn RYTS00;
        private DataGridViewTextBoxColumn BRLX00;
        private DataGridViewTextBoxColumn ZYID00;
        private System.Windows.Forms.CheckBox ckbDcbr;
        /// <summary>
        /// Side panel for history, holding a name label and the grid dgvHistoryList.
        /// </summary>
        private PanelEx pnlHistory;
        private PanelEx panelEx5;
        private LabelX labelX5;
        private LabelX lblXm;
        private ExpandableSplitter expandableSplitter1;
        private DataGridViewX dgvHistoryList;
        private DataGridViewTextBoxColumn dgvHistoryListJlrq00;
        private DataGridViewTextBoxColumn dgvHistoryListJlsj00;

        /// <summary>
        /// No CharSet is given, so the ANSI entry point is used. The value read is copied into
        /// retVal, limited to size characters, and def is returned when the key is absent; the
        /// return value is the count of characters copied.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path, and only if the container was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always called so the base control releases its own resources, whichever path led
            // here.
            base.Dispose(disposing);
        }
    }
}

/*
 * Dialog that loads a patient's 24-hour intake/output records, shows them in a grid as
 * name/value/id rows, and on Insert posts them to two back-end services. The constructor stores
 * the patient id and date, takes the current user, and reads the record-time list from XML. Load
 * queries the records for the day after the given date and matches them to categories listed in an
 * INI file. It then fills the shared DataTable, which the grid displays and Insert reads back. The
 * INI file can change during Load, and every later ReadValue call in the form uses the new file.
 */
namespace Com.Obvivio.NursingStation.Signs
{
    using com.obvivio.his.model.dto;
    using Com.Obvivio.NursingStation.Common.Handler;
    using Com.Obvivio.PubSystem.Common.Sevicetransfer;
    using Com.Obvivio.PubSystem.Common.Util;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    public class FrmQuote : Form
    {
        private com.obvivio.his.model.dto.UserContext user;
        /// <summary>
        /// Patient id; it is used in every query and in every DTO that Insert builds.
        /// </summary>
        private long zyid;
        /// <summary>
        /// Reference date. Load reads records stored under the following day, while Insert writes
        /// under this date itself.
        /// </summary>
        private DateTime date;
        private DataGridViewX dgv;
        private PanelEx panelEx1;
        private ButtonX btnCancel;
        private ButtonX btnInsert;
        private DataGridViewTextBoxColumn 项目名称;
        private DataGridViewTextBoxColumn 值;
        private DataGridViewTextBoxColumn id;
        private string lrr000;
        /// <summary>
        /// INI file name passed to every ReadValue call. Load switches it to the clinical file when
        /// the first query returns no records.
        /// </summary>
        private string configureFile = "IntenCareUnitNursingConfig.ini";
        /// <summary>
        /// Filled once by Load, bound to the grid, and read row by row by Insert; cell edits in the
        /// 值 column end up here.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Stays null unless animalheatConfig.xml has a non-blank config/timespan node. Insert uses
        /// only its first entry.
        /// </summary>
        private int[] timeSpan = null;
        private IContainer components = null;

        /// <summary>
        /// Win32 INI reader that ReadValue wraps.
        /// </summary>
        [DllImport("kernel32", EntryPoint="GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        public FrmQuote(long zyid00, DateTime date00)
        {
            this.InitializeComponent();
            this.zyid = zyid00;
            this.date = date00;
            this.user = CommonUIUtil.GetCurUserContext();
            this.lrr000 = this.user.getBm_ygbm00_ygbh00().ToString();
            // Columns come only from the designer and bind by DataPropertyName, so the hidden id
            // column still carries each row's category id.
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AutoGenerateColumns = false;
            // Runs here, so timeSpan is already set (or left null) before the user can press
            // Insert.
            this.InitConfig();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                base.DialogResult = DialogResult.No;
                base.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, exception.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds two DTO lists from the grid rows and sends the key-only list before the full
        /// list. If any step throws, the dialog stays open and shows the message.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList list = new ArrayList();
                ArrayList arrayList01 = new ArrayList();
                Hashtable in_map = new Hashtable();
                Hashtable out_map = new Hashtable();
                foreach (DataRow row in this.dt.Rows)
                {
                    Bq_brtzxxDTO bq_brtzxxdto = new Bq_brtzxxDTO();
                    bq_brtzxxdto.Zyid00 = this.zyid;
                    // The grid value loses its "ml" suffix, e.g. "1500ml" is stored as "1500".
                    bq_brtzxxdto.Tznr00 = Convert.ToString(row["值"]).Replace("ml", "");
                    bq_brtzxxdto.Tzlbid = new int?(Convert.ToInt32(row["id"]));
                    bq_brtzxxdto.Jlrq00 = this.date.ToString("yyyyMMdd");
                    // If timeSpan is null, this throws before either service is called, so nothing
                    // is sent.
                    bq_brtzxxdto.Jlsj00 = this.timeSpan[0].ToString();
                    bq_brtzxxdto.Lrr000 = new int?(int.Parse(this.user.getBm_ygbm00_ygbh00().ToString()));
                    list.Add(bq_brtzxxdto);
                    // Holds only patient, date and category, the key of the full record built
                    // above.
                    Bq_brtzxxDTO bq_brtzxxdto2 = new Bq_brtzxxDTO();
                    bq_brtzxxdto2.Zyid00 = this.zyid;
                    bq_brtzxxdto2.Jlrq00 = this.date.ToString("yyyyMMdd");
                    bq_brtzxxdto2.Tzlbid = new int?(Convert.ToInt32(row["id"]));
                    arrayList01.Add(bq_brtzxxdto2);
                }
                in_map.Add("Bq_brtzxxDTO", arrayList01);
                GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00001", in_map);
                out_map.Add("Bq_brtzxxDTO", list);
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", out_map);
                MessageBox.Show("插入成功！", "出入量引用");
                base.DialogResult = DialogResult.Yes;
                base.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs two lookups: first records in hldlb0='2' categories, read with the ICU config; if
        /// there are none, records in hldlb0='4' categories, read with the clinical config. It
        /// sorts the records into roles by category id and adds one grid row for each role found.
        /// </summary>
        private void FrmQuote_Load(object sender, EventArgs e)
        {
            Hashtable hashtable = new Hashtable();
            ArrayList comboxList = new ArrayList();
            string text01 = "TZNR00";
            string text02 = "TZLBID";
            string from = "Bq_brtzxx";
            // The date is shifted one day forward, so a dialog opened for the 5th reads records
            // stored for the 6th.
            string whereclause = " where bz0000='24小时出入量' and zyid00 =" + this.zyid + " and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='2') and jlrq00='" + this.date.AddDays(1.0).ToString("yyyyMMdd") + "' order by zyid00,jlsj00";
            comboxList = CommonHandler.getComboxList(text01, text02, from, whereclause, null, null, -1);
            string str12 = null;
            string str13 = null;
            string str14 = null;
            string str15 = null;
            string str16 = null;
            string str17 = null;
            string str18 = null;
            string str19 = null;
            string str20 = null;
            string str21 = null;
            string str22 = null;
            string str23 = null;
            if ((comboxList != null) && (comboxList.Count > 0))
            {
                str19 = this.ReadValue("ClmList", "DrugImport1", this.configureFile);
                str20 = this.ReadValue("ClmList", "DrugImport2", this.configureFile);
                str21 = this.ReadValue("ClmList", "clmOutName", this.configureFile);
                str22 = this.ReadValue("ClmList", "clmOutValue", this.configureFile);
                str23 = this.ReadValue("ClmList", "ClmMeasure", this.configureFile);
            }
            else
            {
                string text09 = "TZNR00";
                string text10 = "TZLBID";
                string text11 = "Bq_brtzxx";
                whereclause = " where bz0000='24小时出入量' and zyid00 =" + this.zyid + " and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='4') and jlrq00='" + this.date.AddDays(1.0).ToString("yyyyMMdd") + "' order by zyid00,jlsj00";
                comboxList = CommonHandler.getComboxList(text09, text10, text11, whereclause, null, null, -1);
                // This reassignment stays for the rest of the form, including the QuoteRef and
                // CLMTZLBID reads below.
                this.configureFile = "ClinicalNursingConfig.ini";
                str19 = this.ReadValue("ClmList", "DrugImport1", this.configureFile);
                str20 = this.ReadValue("ClmList", "DrugImport2", this.configureFile);
                str21 = this.ReadValue("ClmList", "clmOutName", this.configureFile);
                str22 = this.ReadValue("ClmList", "clmOutValue", this.configureFile);
                str23 = this.ReadValue("ClmList", "ClmMeasure", this.configureFile);
            }
            // For each record, its TZLBID is compared with the first comma-separated entry of the
            // CLMTZLBID value named by each ClmList key. Because of the else-if chain, the first
            // matching key wins when two keys resolve to the same id.
            for (int i = 0; i < comboxList.Count; i++)
            {
                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity entity01 = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)comboxList[i];
                if (entity01.Value.ToString() == this.ReadValue("CLMTZLBID", str19, this.configureFile).Split(new char[] { ',' })[0].Trim())
                {
                    str16 = entity01.Name;
                }
                else if (entity01.Value.ToString() == this.ReadValue("CLMTZLBID", str20, this.configureFile).Split(new char[] { ',' })[0].Trim())
                {
                    str15 = entity01.Name;
                }
                else if (entity01.Value.ToString() == this.ReadValue("CLMTZLBID", str21, this.configureFile).Split(new char[] { ',' })[0].Trim())
                {
                    str12 = entity01.Name;
                }
                else if (entity01.Value.ToString() == this.ReadValue("CLMTZLBID", str23, this.configureFile).Split(new char[] { ',' })[0].Trim())
                {
                    // Measure records can be several, so their texts are joined with commas.
                    str17 = (str17 == null) ? entity01.Name : (str17 + "," + entity01.Name);
                }
                else if (entity01.Value.ToString() == this.ReadValue("CLMTZLBID", str22, this.configureFile).Split(new char[] { ',' })[0].Trim())
                {
                    str13 = entity01.Name;
                }
            }
            this.dt.Columns.Add("项目名称");
            this.dt.Columns.Add("值");
            this.dt.Columns.Add("id");
            // Category names for the intake and output rows; they default to 入量 and 出量 when the
            // INI leaves them blank.
            string str8 = this.ReadValue("QuoteRef", "dbRlmc", this.configureFile);
            string str9 = this.ReadValue("QuoteRef", "dbClmc", this.configureFile);
            if (string.IsNullOrEmpty(str8))
            {
                str8 = "入量";
            }
            if (string.IsNullOrEmpty(str9))
            {
                str9 = "出量";
            }
            // The intake row appears only when a DrugImport1 record exists, but its value is the
            // DrugImport2 record's text (str15). The category is looked up by name among
            // hldlb0='0' entries, with quotes doubled.
            if (!string.IsNullOrEmpty(str16))
            {
                ArrayList arrayList2 = CommonHandler.getComboxList("TZLBMC", "TZLBID", "bq_tzlb00", $" where tzlbmc='{str8.Replace("'", "''")}' and hldlb0='0'", null, null, -1);
                if (arrayList2.Count > 0)
                {
                    Com.Obvivio.NursingStation.Entity.Common.NameValueEntity entity02 = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)arrayList2[0];
                    this.dt.Rows.Add(new object[] { entity02.Name, str15, entity02.Value });
                }
            }
            // The output row appears when a clmOutName record exists; its value comes from the
            // clmOutValue record.
            if (!string.IsNullOrEmpty(str12))
            {
                ArrayList arrayList3 = CommonHandler.getComboxList("TZLBMC", "TZLBID", "bq_tzlb00", $" where tzlbmc='{str9.Replace("'", "''")}' and hldlb0='0'", null, null, -1);
                if (arrayList3.Count > 0)
                {
                    Com.Obvivio.NursingStation.Entity.Common.NameValueEntity entity03 = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)arrayList3[0];
                    this.dt.Rows.Add(new object[] { entity03.Name, str13, entity03.Value });
                }
            }
            // Each measure text is split into a category name and a millilitre amount, and each
            // becomes its own row.
            if (!string.IsNullOrEmpty(str17))
            {
                str17 = str17.Replace("(其中", "").Replace(")", "");
                string[] strArray = str17.Trim().Split(new char[] { ',' });
                for (int j = 0; j < strArray.Length; j++)
                {
                    string text12 = strArray[j].Replace("ml", "");
                    // Digits build up in str18 and other characters build up in str14. A non-digit
                    // that follows a digit restarts the name from those digits. Example:
                    // "Urine500ml" becomes "Urine500", which gives name "Urine" and value "500".
                    for (int i = 0; i < text12.Length; i++)
                    {
                        int num3;
                        if (int.TryParse(text12.Substring(i, 1), out num3))
                        {
                            str18 = str18 + text12.Substring(i, 1);
                            continue;
                        }
                        if ((i > 0) && int.TryParse(text12.Substring(i - 1, 1), out num3))
                        {
                            str14 = str18 + text12.Substring(i, 1);
                            str18 = null;
                            continue;
                        }
                        str14 = str14 + text12.Substring(i, 1);
                    }
                    // When no name was collected, the concatenation yields tzlbmc='' and the
                    // lookup finds nothing for that entry.
                    ArrayList arrayList4 = CommonHandler.getComboxList("TZLBMC", "TZLBID", "bq_tzlb00", " where tzlbmc='" + (str14 == null ? null : str14.Replace("'", "''")) + "' and hldlb0='0'", null, null, -1);
                    if (arrayList4.Count > 0)
                    {
                        Com.Obvivio.NursingStation.Entity.Common.NameValueEntity entity04 = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)arrayList4[0];
                        this.dt.Rows.Add(new object[] { entity04.Name, str18 + "ml", entity04.Value });
                    }
                    // Cleared so the next entry starts with an empty name and number.
                    str18 = null;
                    str14 = null;
                }
            }
            this.dgv.DataSource = this.dt;
        }

        /// <summary>
        /// Reads a comma-separated integer list from animalheatConfig.xml, a relative path resolved
        /// against the current directory rather than the startup folder. A missing node or a
        /// non-integer entry throws out of the constructor.
        /// </summary>
        private void InitConfig()
        {
            if (System.IO.File.Exists("animalheatConfig.xml"))
            {
                XmlDocument document = new XmlDocument();
                document.Load("animalheatConfig.xml");
                string innerText = document.SelectSingleNode("config/timespan").InnerText;
                if (innerText.Trim() != "")
                {
                    this.timeSpan = Array.ConvertAll<string, int>(innerText.Split(new char[] { ',' }), s => int.Parse(s));
                }
            }
        }

        /// <summary>
        /// Only the 值 column is editable; 项目名称 is read-only and id is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgv = new DataGridViewX();
            this.panelEx1 = new PanelEx();
            this.btnCancel = new ButtonX();
            this.btnInsert = new ButtonX();
            this.项目名称 = new DataGridViewTextBoxColumn();
            this.值 = new DataGridViewTextBoxColumn();
            this.id = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle style2 = new System.Windows.Forms.DataGridViewCellStyle();
            ((ISupportInitialize) this.dgv).BeginInit();
            this.panelEx1.SuspendLayout();
            base.SuspendLayout();
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = SystemColors.Control;
            defaultCellStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            defaultCellStyle.ForeColor = SystemColors.WindowText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.ColumnHeadersDefaultCellStyle = defaultCellStyle;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] { this.项目名称, this.值, this.id });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = style2;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dgv.Location = new Point(0, 0);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersWidth = 15;
            this.dgv.RowTemplate.Height = 0x17;
            this.dgv.Size = new Size(0x13f, 0xe3);
            this.dgv.TabIndex = 0;
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnInsert);
            this.panelEx1.DialogResult = DialogResult.None;
            this.panelEx1.Dock = DockStyle.Bottom;
            this.panelEx1.Location = new Point(0, 0xe3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x13f, 0x23);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = eBorderType.Etched;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = DashStyle.Solid;
            this.panelEx1.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.panelEx1.Style.CornerType = eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseDown.Border = eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.panelEx1.StyleMouseDown.CornerType = eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseOver.Border = eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.panelEx1.StyleMouseOver.CornerType = eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 1;
            this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancel.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.btnCancel.ColorTable = eButtonColor.BlueWithBackground;
            this.btnCancel.DialogResult = DialogResult.None;
            this.btnCancel.HotTrackingStyle = eHotTrackingStyle.None;
            this.btnCancel.ImagePosition = eImagePosition.Left;
            this.btnCancel.Location = new Point(0xb7, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PopupSide = ePopupSide.Default;
            this.btnCancel.RenderMode = eRenderMode.Global;
            this.btnCancel.Size = new Size(0x4b, 0x1d);
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlignment = eButtonTextAlignment.Center;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnInsert.AccessibleRole = AccessibleRole.PushButton;
            this.btnInsert.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.btnInsert.ColorTable = eButtonColor.BlueWithBackground;
            this.btnInsert.DialogResult = DialogResult.None;
            this.btnInsert.HotTrackingStyle = eHotTrackingStyle.None;
            this.btnInsert.ImagePosition = eImagePosition.Left;
            this.btnInsert.Location = new Point(0x37, 3);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.PopupSide = ePopupSide.Default;
            this.btnInsert.RenderMode = eRenderMode.Global;
            this.btnInsert.Size = new Size(0x4b, 0x1d);
            this.btnInsert.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnInsert.TabIndex = 0;
            this.btnInsert.Text = "插入";
            this.btnInsert.TextAlignment = eButtonTextAlignment.Center;
            this.btnInsert.Click += new EventHandler(this.btnInsert_Click);
            this.项目名称.DataPropertyName = "项目名称";
            this.项目名称.HeaderText = "项目名称";
            this.项目名称.Name = "项目名称";
            this.项目名称.ReadOnly = true;
            this.项目名称.Width = 200;
            this.值.DataPropertyName = "值";
            this.值.HeaderText = "值";
            this.值.Name = "值";
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            this.AutoScroll = true;
            this.AutoSize = true;
            base.ClientSize = new Size(0x13f, 0x106);
            base.Controls.Add(this.dgv);
            base.Controls.Add(this.panelEx1);
            base.Name = "FrmQuote";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "24小时出入量引用";
            base.Load += new EventHandler(this.FrmQuote_Load);
            ((ISupportInitialize) this.dgv).EndInit();
            this.panelEx1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Resolves the INI file in the application startup folder and returns at most 254
        /// characters. A missing section or key yields an empty string.
        /// </summary>
        public string ReadValue(string section, string key, string ininame)
        {
            string filePath = Application.StartupPath + @"\" + ininame;
            StringBuilder retVal = new StringBuilder(0xff);
            GetPrivateProfileString(section, key, "", retVal, 0xff, filePath);
            return retVal.ToString();
        }
    }
}

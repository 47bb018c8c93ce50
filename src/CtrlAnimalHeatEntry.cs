/*
 * Builds a one-day vital-signs entry grid for a single inpatient and saves it through named
 * back-end services. The constructor lays out fixed rows, with one text box per configured hour
 * for each default sign category, and a set of free rows, each with a category combo and one text
 * box. Each text box name carries a prefix, a category id, an hour and a row kind; BindData fills
 * boxes by that name and btnSave_Click parses it back into records. AnimalHeatEntryChange must run
 * before use: it sets the patient and loads the day, the event-time records and the ward movement
 * rows. Those rows decide what a save resends and whether Save is enabled, and every date change
 * repeats ShowWeek, BindData and TimeCheck in that order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.common;
using com.obvivio.his.model.emr.dto;
using DevComponents.DotNetBar.Controls;
namespace Com.Obvivio.NursingStation.Signs
{
    public partial class CtrlAnimalHeatEntry : ResidentControl
    {
        /// <summary>
        /// Released by Dispose in the designer partial. InitializeComponent never assigns it, so it
        /// stays null unless other code sets it, and Dispose then skips it.
        /// </summary>
        private IContainer components = null;
        //用来缓存当前DataSet，提高访问DataSet的速度
        private Hashtable ht = null;
        ///变化的行数
        private int changeCount = 7;

        //存放死亡出院时间值集合
        private ArrayList inDiethXxList = new ArrayList();
        //存放死亡出院时间类别值集合
        private ArrayList inDiethLbList = new ArrayList();
        //存放未显示的自由录入体征
        private ArrayList hiddenFreeList = new ArrayList();
        //存放病人当前病区信息
        private Bq_brldxxDTO brldxxDto = new Bq_brldxxDTO();
        /// <summary>
        /// Ward movement rows for the current patient, loaded by GetBrldxx. TimeCheck scans them to
        /// enable or disable Save, and UpdateTime reads them to prefill admission and discharge
        /// times when no event record exists yet.
        /// </summary>
        private ArrayList resultBrldxx = new ArrayList();
        /// <summary>
        /// Hours read from the config's timespan node. Entry i-1 becomes the hour part of the name
        /// of fixed-row column i, so the list must have at least as many entries as the largest
        /// Ls0000 column count among the default categories.
        /// </summary>
        private int[] timeSpan = null;
        /// <summary>
        /// Set after a confirmed UpdateTime dialog and read by the host through IsTimeChange;
        /// nothing in this class sets it back to false.
        /// </summary>
        private bool timeflag = false;
        private bool zkflag = false; //转科标志

        /// <summary>
        /// The free-row combo that last got focus. cmbSel_OnValueChanged writes the chosen category
        /// into it, so cbo_Enter must have set it first.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx currCbo = null;

        //当前录入的文本框
        private TextBoxX txtTemp;
        //当前病人
        private Vw_bq_zybrlb_ydhlDTO currInpatient;
        /// <summary>
        /// Range of the larger chart, as yyyyMMdd strings. BindData compares the shown day against
        /// it as plain strings, which orders correctly because both sides are eight fixed-width
        /// digits.
        /// </summary>
        private string beginTime;
        private string endTime;
        /// <summary>
        /// Taken in AnimalHeatEntryChange. Saving reads the employee number from it and TimeCheck
        /// reads the login ward, so both need that call to have run first.
        /// </summary>
        private UserContext user;
        /// <summary>
        /// The symboltype text from the config file. The value "4" hides the event buttons in
        /// SetBtn and shortens the toolbox in the compact BigSize layout.
        /// </summary>
        private string symbolType;

        /// <summary>
        /// Builds the layout once, with a 440-pixel grid width. Patient data is loaded later by
        /// AnimalHeatEntryChange.
        /// </summary>
        public CtrlAnimalHeatEntry()
        {
            InitializeComponent();
            currInpatient = new Vw_bq_zybrlb_ydhlDTO();
            // InitData must follow InitializeComponent, because InitConfig writes the hour labels
            // and the rows are added to panel1, and both are created there.
            InitData(440);
            ht = new Hashtable();
            // The selector fills this hashtable with the fields of the picked row, and
            // cmbSel_OnValueChanged reads TZLBMC and TZLBID back from it.
            cmbSel.ReturnObject = ht;
            // SetBtn loads the config from the application startup folder, while InitConfig loads
            // the same file name relative to the current working directory.
            SetBtn();
        }
        /// <summary>
        /// 动态改变相应参数
        /// </summary>
        /// <param name="zyid00">住院ID</param>
        /// <param name="beginTime">大表的开始时间</param>
        /// <param name="rycwh0">床位号</param>
        /// <param name="xm0000">姓名</param>
        /// <param name="xb0000">性别</param>
        /// <param name="zyh000">住院号</param>
        /// <param name="endTime">大表的结束时间</param>
        public void AnimalHeatEntryChange(long zyid00,string rycwh0, string xm0000, string xb0000, string zyh000, string beginTime, string endTime)
        {
            // The patient fields are stored first because every query below reads Zyid00 from
            // currInpatient.
            currInpatient.Zyid00 = zyid00;
            currInpatient.Rycwh0 = rycwh0;
            currInpatient.Xm0000 = xm0000;
            currInpatient.Xb0000 = xb0000;
            currInpatient.Zyh000 = zyh000;
            this.beginTime = beginTime;
            this.endTime = endTime;
            user = CommonUIUtil.GetCurUserContext();
            // Each patient switch resets the shown day to SystemUtil.Now before anything is
            // loaded.
            dtStart.Value = SystemUtil.Now;
            // The order matters: user is set above, ShowWeek and BindData need only the date and
            // the patient id, and GetBrldxx must finish before TimeCheck, which scans resultBrldxx
            // to decide whether Save is enabled.
            ShowWeek();
            BindData();
            GetInDiethDay();
            GetBrldxx();
            TimeCheck(dtStart.Value.ToString("yyyyMMdd"));
            lblCh.Text = currInpatient.Rycwh0;
            lblXm.Text = currInpatient.Xm0000;
            lblXb.Text = currInpatient.Xb0000;
            lblZyh.Text = currInpatient.Zyh000.ToString();
        }
        /// <summary>
        /// 获取病人入院和死亡时间
        /// </summary>
        private void GetInDiethDay()
        {
            try
            {
                SignsHander sh = new SignsHander();
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                // The six event category names go as one string of quoted, comma-separated names,
                // so all six kinds come back in a single call.
                dto.Tzlbmc = "'入院时间','死亡时间','出院时间','科室手术','婴儿转入','婴儿转院'";
                dto.Zyid00 = currInpatient.Zyid00;
                OutPutData output = sh.GetInDeathList(dto);
                // The result carries two lists: the patient's existing event records, and the
                // event category definitions that UpdateTime uses to create a record when none
                // exists yet.
                inDiethXxList = (ArrayList)output.BeanMap["Bq_brtzxxExtDTO"];
                inDiethLbList = (ArrayList)output.BeanMap["Bq_tzlb00DTO"];
            }
            catch (Exception ex)
            {
                // A failure is shown to the user and leaves both lists as they were before the
                // call.
                MessageBoxX.Show(ex.Message, ex.ToString(), "获取入院死亡时间", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 动态生成相应数据布局
        /// </summary>
        /// <param name="panelWidth">总宽</param>
        private void InitData(int panelWidth)
        {
            try
            {
                // InitConfig must run first, so that timeSpan holds the hours that name the
                // fixed-row columns; an exception from it is caught below.
                InitConfig();
                ShowWeek();
                Bq_tzlb00DTO tzlb00DTO = new Bq_tzlb00DTO();
                // The same service is queried twice with Hldlb0 "0". Sfmrtz "1" returns the
                // default categories that get fixed rows, and Sfmrtz "0" returns the categories
                // offered in the free-row combos.
                tzlb00DTO.Hldlb0 = "0";

                tzlb00DTO.Sfmrtz = "1";
                object tzlbObjectMergency = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0013", tzlb00DTO);

                tzlb00DTO.Sfmrtz = "0";
                object tzlbObject = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0013", tzlb00DTO);

                // x is the running vertical offset and y stays 0. They are passed to Point as (y,
                // x), so each added row sits 20 pixels below the one before it.
                int x = 0;
                int y = 0;
                string unit = "";
                //展示固定行数据列
                if (tzlbObjectMergency != null)
                {
                    ArrayList arrlers = (ArrayList)tzlbObjectMergency;
                    foreach (Bq_tzlb00DTO dto in arrlers)
                    {
                        if (dto.Tzlbmc == null) dto.Tzlbmc = "";

                        // Ls0000 is the number of time columns, and one more column holds the
                        // caption. For example, Ls0000 "6" gives colSpan 7: a 140-pixel caption
                        // and six time columns of (440 - 140) / 6 = 50 pixels. A category with no
                        // Ls0000 gets no row.
                        int colSpan = dto.Ls0000 == null ? 0 : Convert.ToInt32(dto.Ls0000.Trim()) + 1;
                        if (colSpan > 0)
                        {
                            TableLayoutPanel tbLayoutPanel = new TableLayoutPanel();
                            tbLayoutPanel.AutoSize = true;
                            tbLayoutPanel.Name = dto.Tzlbid.ToString().Trim();
                            tbLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
                            tbLayoutPanel.RowCount = 1;
                            tbLayoutPanel.ColumnCount = colSpan;
                            while (tbLayoutPanel.ColumnStyles.Count < colSpan)
                            {
                                tbLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20));
                            }
                            tbLayoutPanel.Padding = new Padding(0);
                            tbLayoutPanel.Margin = new Padding(0);
                            tbLayoutPanel.Size = new Size(panelWidth, 15);
                            tbLayoutPanel.Location = new Point(y, x);
                            for (int i = 0; i < colSpan; i++)
                            {
                                if (i == 0)
                                {
                                    // The first cell is a read-only caption: the category name
                                    // plus its unit in parentheses. It has no Name, so the save
                                    // loop skips it because the empty name splits into fewer than
                                    // four parts.
                                    TextBoxX tb = new TextBoxX();
                                    tb.MouseDown += new MouseEventHandler(txt_MouseDown);
                                    tb.KeyDown += new KeyEventHandler(txt2_KeyDown);
                                    tb.Margin = new Padding(0);
                                    tb.Padding = new Padding(0);
                                    tb.BorderStyle = BorderStyle.FixedSingle;
                                    tb.Dock = DockStyle.Right;
                                    unit = dto.Dw0000 == null ? "" : "(" + dto.Dw0000.Trim() + ")";
                                    tb.ReadOnly = true;
                                    tb.BackColor = Color.White;
                                    tb.ForeColor = Color.Black;
                                    tb.Text = dto.Tzlbmc.Trim() + unit;
                                    tb.TabStop = false;
                                    tbLayoutPanel.ColumnStyles[i].Width = 140;
                                    tbLayoutPanel.Controls.Add(tb, i, 1);
                                }
                                else
                                {
                                    TextBoxX tb = new TextBoxX();
                                    tb.MouseDown += new MouseEventHandler(txt_MouseDown);
                                    tb.KeyDown += new KeyEventHandler(txt2_KeyDown);
                                    // Each time cell is named prefix_categoryId_hour_1. The prefix
                                    // selects the validation rule and the hour offset, the hour
                                    // comes from timeSpan, and the trailing 1 marks a fixed row.
                                    // For example, category 5 named 体温 in column 1, with
                                    // timeSpan[0] = 2, becomes normaltemp_5_2_1.
                                    if (dto.Tzlbmc.Trim() == "发热体温")
                                    {
                                        tb.Name = "frtw_" + dto.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (dto.Tzlbmc.Trim() == "发热复核体温")
                                    {
                                        tb.Name = "frchecktemp_" + dto.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (dto.Tzlbmc.Trim() == "降温后体温")
                                    {
                                        tb.Name = "jwhtw_" + dto.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (dto.Tzlbmc.Trim() == "体温")
                                    {
                                        tb.Name = "normaltemp_" + dto.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (dto.Tzlbmc.Trim() == "复核后体温")
                                    {
                                        tb.Name = "checktemp_" + dto.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (dto.Tzlbmc.Trim() == "常规降温后体温")
                                    {
                                        tb.Name = "normalcooltemp_" + dto.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (dto.Tzlbmc.Trim() == "脉搏")
                                    {
                                        tb.Name = "pulse_" + dto.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (dto.Tzlbmc.Trim() == "呼吸")
                                    {
                                        tb.Name = "breath_" + dto.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (dto.Tzlbmc.Trim() == "心率")
                                    {
                                        tb.Name = "heartrate_" + dto.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (dto.Tzlbmc.Trim() == "血压")
                                    {
                                        tb.Name = "blood_" + dto.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else
                                    {
                                        // Categories without a special prefix use "txt";
                                        // btnSave_Click saves them with no validation and no hour
                                        // offset.
                                        tb.Name = "txt_" + dto.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    tb.BorderStyle = BorderStyle.FixedSingle;
                                    tb.Dock = DockStyle.Fill;
                                    tb.Text = "";
                                    tb.Margin = new Padding(0);
                                    tb.TextAlign = HorizontalAlignment.Center;
                                    // This is integer division, so any remainder pixels are
                                    // dropped from the time columns.
                                    tbLayoutPanel.ColumnStyles[i].Width = (panelWidth - 140) / (colSpan - 1);
                                    tbLayoutPanel.Controls.Add(tb, i, 1);
                                }
                            }
                            x = x + 20;
                            this.panel1.Controls.Add(tbLayoutPanel);
                        }
                    }
                }

                if (tzlbObject != null)
                {
                    ArrayList arrlers = (ArrayList)tzlbObject;
                    if (arrlers != null && arrlers.Count > 0)
                    {
                        // The combo source starts with a row that has an empty TZLBID and no name,
                        // so a free row can be left without a category. Choosing that row clears
                        // the text box name, and the box is then not saved.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("TZLBID", typeof(string));
                        dt.Columns.Add("TZLBMC", typeof(string));
                        dt.Rows.Add(new object[] { "" });
                        for (int i = 0; i < arrlers.Count; i++)
                        {
                            Bq_tzlb00DTO tzlb = (Bq_tzlb00DTO)arrlers[i];
                            DataRow newRow = dt.NewRow();
                            newRow["TZLBID"] = Convert.ToString(tzlb.Tzlbid);
                            // The display text has the same form that BindData later writes into
                            // cbo.Text: the name, plus the unit in parentheses when one is set.
                            newRow["TZLBMC"] = Convert.ToString(tzlb.Tzlbmc).Trim() + (tzlb.Dw0000 != null && tzlb.Dw0000 != "" ? "(" + tzlb.Dw0000.Trim() + ")" : "");
                            dt.Rows.Add(newRow);
                        }

                        // Exactly changeCount rows are built, however many categories exist. The
                        // row index j is stored in Tag on the panel, the combo and the text box,
                        // and cbo_SelectedIndexChanged pairs them by that Tag.
                        for (int j = 0; j < changeCount; j++)
                        {
                            TableLayoutPanel tbLayoutPanel = new TableLayoutPanel();
                            tbLayoutPanel.Tag = j;
                            tbLayoutPanel.AutoSize = true;
                            // BindData finds the free rows by these names, tbLayoutPanel0 through
                            // tbLayoutPanel6.
                            tbLayoutPanel.Name = "tbLayoutPanel" + j;
                            tbLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
                            tbLayoutPanel.RowCount = 1;
                            tbLayoutPanel.ColumnCount = 2;
                            while (tbLayoutPanel.ColumnStyles.Count < 2)
                            {
                                tbLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20));
                            }
                            tbLayoutPanel.Padding = new Padding(0);
                            tbLayoutPanel.Margin = new Padding(0);
                            tbLayoutPanel.Size = new Size(panelWidth, 20);
                            tbLayoutPanel.Location = new Point(y, x);

                            DevComponents.DotNetBar.Controls.ComboBoxEx cbo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
                            cbo.SelectedIndexChanged += new EventHandler(cbo_SelectedIndexChanged);
                            cbo.Tag = j;
                            cbo.Name = "cbo" + j;
                            cbo.Dock = DockStyle.Right;
                            cbo.Width = 100;
                            cbo.Margin = new Padding(0);
                            cbo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                            // Each combo gets its own copy of the table. Combos bound to one
                            // shared DataTable would share a binding position, and picking in one
                            // would move the others.
                            cbo.DataSource = dt.Copy();
                            cbo.DisplayMember = "TZLBMC";
                            cbo.ValueMember = "TZLBID";
                            // Entering a combo opens the cmbSel selector over it, so the category
                            // is picked there rather than by typing into the combo.
                            cbo.Enter += new EventHandler(cbo_Enter);
                            tbLayoutPanel.ColumnStyles[0].Width = 140;
                            tbLayoutPanel.Controls.Add(cbo, 0, 1);

                            TextBoxX txt = new TextBoxX();
                            txt.Tag = j;
                            // The free text box stays unnamed until a category is picked, so
                            // whatever is typed into it is not saved until then.
                            txt.Name = "";
                            txt.BorderStyle = BorderStyle.FixedSingle;
                            txt.Dock = DockStyle.Fill;
                            txt.Text = "";
                            txt.Margin = new Padding(0);
                            txt.TextAlign = HorizontalAlignment.Center;
                            txt.MouseDown += new MouseEventHandler(txt_MouseDown);
                            txt.KeyDown += new KeyEventHandler(txt2_KeyDown);
                            // With a 440-pixel width this column is 300 pixels, wider than 150, so
                            // ProcessCmdKey sends only one Tab from these boxes.
                            tbLayoutPanel.ColumnStyles[1].Width = panelWidth - 140;
                            tbLayoutPanel.Controls.Add(txt, 1, 1);

                            x = x + 20;
                            this.panel1.Controls.Add(tbLayoutPanel);

                            cbo.SelectedText = "";
                        }
                    }
                }
            }
            catch (ServiceException ex)
            {
                // A ServiceException carries its own message and detail; other failures show the
                // exception text. After a failure only the rows added so far remain in panel1.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, this.Text, MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), this.Text, MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 获取文本框中的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking or typing in any grid text box, caption boxes included, makes it the box
            // that the toolbox buttons append to.
            txtTemp = (TextBoxX)sender;
        }

        void txt2_KeyDown(object sender, KeyEventArgs e)
        {
            // This is the keyboard path to the same target, so a box reached by Tab becomes the
            // target once a key is pressed in it.
            txtTemp = (TextBoxX)sender;
        }

        private void InitConfig()
        {
            // The file is looked up by bare name in the current working directory. When it is
            // missing nothing changes: timeSpan stays null and the hour labels keep their designer
            // values.
            if (File.Exists("animalheatConfig.xml"))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With a null resolver the loader does not fetch external entities or DTDs named
                // by the file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load("animalheatConfig.xml");
                // The timespan node holds comma-separated integers. int.Parse throws on any empty
                // or non-numeric piece, for example after a trailing comma, and InitData catches
                // that exception.
                string str = xmlDoc.SelectSingleNode("config/timespan").InnerText;
                if (str.Trim() != "")
                {
                    timeSpan = Array.ConvertAll<string, int>(str.Split(','), s => int.Parse(s));
                }

                // Only the first six hours get a header label, lbl0 to lbl5, but every timeSpan
                // entry can still be used in column names.
                int n = timeSpan.Length > 6 ? 6 : timeSpan.Length;

                for (int i = 0; i < n; i++)
                {
                    // Only the direct children of this control are searched, which is where the
                    // hour labels sit.
                    for (int j = 0; j < Controls.Count; j++)
                    {
                        if (Controls[j].Name == "lbl" + i.ToString())
                        {
                            Controls[j].Text = timeSpan[i].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 展示第x周第x天。
        /// </summary>
        private void ShowWeek()
        {
            // The week of the month counts weeks starting on Sunday: the days since the 1st plus
            // the weekday of the 1st (Sunday = 0), divided by 7. For example, if the 1st is a
            // Wednesday (3) and the day is the 10th, (9 + 3) / 7 = 1, shown as week 2. The day
            // shown is the weekday number, so a Friday shows 5 and a Sunday shows 0.
            DateTime dt = dtStart.Value;
            DateTime dt1 = new DateTime(dt.Year, dt.Month, 1);
            // The picker value keeps its time of day, so TotalDays has a fraction that
            // Convert.ToInt32 rounds to the nearest whole number; 9.6 days counts as 10.
            int ag = Convert.ToInt32((dt - dt1).TotalDays);
            ag = ag + Convert.ToInt32(dt1.DayOfWeek);
            int a = ag / 7;
            int b = Convert.ToInt32(dt.DayOfWeek);
            lblWeek.Text = "第" + (a + 1).ToString() + "周第" + b.ToString() + "天";
        }

        void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Finds the free row whose panel Tag matches this combo's Tag and renames its text box
            // txt_categoryId_1_0: the hour is fixed at 1 and the trailing 0 marks a free row. For
            // example, category 12 gives txt_12_1_0, and the blank first row clears the name.
            ComboBoxEx cbo = (ComboBoxEx)sender;
            foreach (Control control in panel1.Controls)
            {
                if (control is TableLayoutPanel && control.Tag != null && control.Tag.ToString() == cbo.Tag.ToString())
                {
                    TableLayoutPanel panel = (TableLayoutPanel)control;
                    foreach (Control control2 in panel.Controls)
                    {
                        if (control2 is TextBoxX && control2.Tag != null && control2.Tag.ToString() == cbo.Tag.ToString())
                        {
                            TextBoxX tb = (TextBoxX)control2;
                            if (cbo.SelectedValue != null && cbo.SelectedValue.ToString() != "")
                            {
                                tb.Name = "txt_" + cbo.SelectedValue.ToString() + "_1_0";
                            }
                            else
                            {
                                tb.Name = "";
                            }
                        }
                    }
                }
            }
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Empties every enabled, editable text box in the grid and leaves the read-only captions
        /// alone. BindData calls it before writing the new day's values.
        /// </summary>
        private void ClearData()
        {
            foreach (Control control in panel1.Controls)
            {
                if (control is TableLayoutPanel)
                {
                    TableLayoutPanel panel = (TableLayoutPanel)control;
                    foreach (Control control2 in panel.Controls)
                    {
                        if (control2 is TextBoxX)
                        {
                            TextBoxX text = (TextBoxX)control2;
                            if (text.Enabled && !text.ReadOnly)
                            {
                                text.Text = "";
                            }
                            if (control2 is DevComponents.DotNetBar.Controls.ComboBoxEx)
                            {
                                DevComponents.DotNetBar.Controls.ComboBoxEx cbo = (DevComponents.DotNetBar.Controls.ComboBoxEx)control2;
                                if (cbo.Name.Split('_').Length != 4)
                                {
                                    cbo.Text = "";
                                }
                            }
                        }
                    }
                }
            }
        }

        private void BindData()
        {
            try
            {
                string date = dtStart.Value.ToString("yyyyMMdd");

                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO jlRq = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                jlRq.Zyid00 = currInpatient.Zyid00;
                jlRq.Jlrq00 = dtStart.Value.ToString("yyyyMMdd");
                jlRq.Hldlb0 = "0";
                jlRq.Sfmrtz = "1";
                // The default-category records of the day are fetched with Sfmrtz "1"; the free
                // query then reuses the same object with Sfmrtz "0".
                object tzObjectMergency = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0019", jlRq);
                jlRq.Sfmrtz = "0";
                // The range fields are filled only when the shown day lies inside
                // beginTime..endTime, inclusive; otherwise the free query goes out with them
                // unset.
                if (date.CompareTo(beginTime) >= 0 && date.CompareTo(endTime) <= 0)
                {
                    jlRq.Jlrq00start = beginTime;
                    jlRq.Jlrq00end = endTime;
                }
                object tzObject = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0019", jlRq);

                // Clearing happens only after both queries succeed, so a query failure leaves the
                // previous values on screen and shows the error.
                ClearData();
                // Emptied before refilling, so records from an earlier day or patient are never
                // resent by the next save.
                hiddenFreeList.Clear();

                if (tzObjectMergency != null)
                {
                    ArrayList arrlers = (ArrayList)tzObjectMergency;
                    foreach (Bq_brtzxxExtDTO dto in arrlers)
                    {
                        string contr = "";
                        // The name is rebuilt the way InitData built it, but some prefixes
                        // subtract an offset from the stored Jlsj00: 2 for 发热体温 and 发热复核体温, 3 for
                        // 降温后体温 and 1 for 常规降温后体温. For example, a 降温后体温 record stored at hour 9
                        // shows in the hour-6 column, and btnSave_Click adds the same offset back.
                        if (dto.Tzlbmc.Trim() == "发热体温")
                        {
                            contr = "frtw_" + dto.Tzlbid.ToString().Trim() + "_" + (Convert.ToInt32(dto.Jlsj00.Trim()) - 2).ToString() + "_" + dto.Sfmrtz.Trim();
                        }
                        else if (dto.Tzlbmc.Trim() == "发热复核体温")
                        {
                            contr = "frchecktemp_" + dto.Tzlbid.ToString().Trim() + "_" + (Convert.ToInt32(dto.Jlsj00.Trim()) - 2).ToString() + "_" + dto.Sfmrtz.Trim();
                        }
                        else if (dto.Tzlbmc.Trim() == "降温后体温")
                        {
                            contr = "jwhtw_" + dto.Tzlbid.ToString().Trim() + "_" + (Convert.ToInt32(dto.Jlsj00.Trim()) - 3).ToString() + "_" + dto.Sfmrtz.Trim();
                        }
                        else if (dto.Tzlbmc.Trim() == "体温")
                        {
                            contr = "normaltemp_" + dto.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto.Jlsj00.Trim()).ToString() + "_" + dto.Sfmrtz.Trim();
                        }
                        else if (dto.Tzlbmc.Trim() == "复核后体温")
                        {
                            contr = "checktemp_" + dto.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto.Jlsj00.Trim()).ToString() + "_" + dto.Sfmrtz.Trim();
                        }
                        else if (dto.Tzlbmc.Trim() == "常规降温后体温")
                        {
                            contr = "normalcooltemp_" + dto.Tzlbid.ToString().Trim() + "_" + (Convert.ToInt32(dto.Jlsj00.Trim()) - 1).ToString() + "_" + dto.Sfmrtz.Trim();
                        }
                        else if (dto.Tzlbmc.Trim() == "脉搏")
                        {
                            contr = "pulse_" + dto.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto.Jlsj00.Trim()).ToString() + "_" + dto.Sfmrtz.Trim();
                        }
                        else if (dto.Tzlbmc.Trim() == "呼吸")
                        {
                            contr = "breath_" + dto.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto.Jlsj00.Trim()).ToString() + "_" + dto.Sfmrtz.Trim();
                        }
                        else if (dto.Tzlbmc.Trim() == "心率")
                        {
                            contr = "heartrate_" + dto.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto.Jlsj00.Trim()).ToString() + "_" + dto.Sfmrtz.Trim();
                        }
                        else if (dto.Tzlbmc.Trim() == "血压")
                        {
                            contr = "blood_" + dto.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto.Jlsj00.Trim()).ToString() + "_" + dto.Sfmrtz.Trim();
                        }
                        else
                        {
                            contr = "txt_" + dto.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto.Jlsj00.Trim()).ToString() + "_" + dto.Sfmrtz.Trim();
                        }
                        // Find searches nested panels too. The last part of the name is the
                        // record's Sfmrtz, so only a record whose category, hour and row kind
                        // match a built cell is shown; any other record is not displayed.
                        Control[] ctrls = panel1.Controls.Find(contr, true);
                        if (ctrls.Length > 0)
                        {
                            foreach (Control ctrl in ctrls)
                            {
                                if (ctrl is TextBoxX)
                                {
                                    TextBoxX tb = (TextBoxX)ctrl;
                                    // Read-only boxes are never written. Disabled boxes are also
                                    // left alone, and since ClearData skips them they keep
                                    // whatever they held before.
                                    if (tb.ReadOnly)
                                    {
                                        continue;
                                    }
                                    if (tb.Enabled)
                                    {
                                        tb.Text = dto.Tznr00;
                                    }
                                }
                                if (ctrl is DevComponents.DotNetBar.Controls.ComboBoxEx)
                                {
                                    DevComponents.DotNetBar.Controls.ComboBoxEx cbo = (DevComponents.DotNetBar.Controls.ComboBoxEx)ctrl;
                                    cbo.Text = dto.Tznr00;
                                }
                            }
                        }
                    }
                }

                if (tzObject != null)
                {
                    ArrayList arrlers = (ArrayList)tzObject;
                    // At most changeCount (7) free records are shown, in the order they are
                    // returned. The others are kept aside, and the next save of the day sends
                    // them again with what is on screen.
                    int count = arrlers.Count > changeCount ? changeCount : arrlers.Count;
                    for (int i = count; i < arrlers.Count; i++)
                    {
                        hiddenFreeList.Add(arrlers[i]);
                    }
                    int j = 0;
                    for (int i = 0; i < count; i++)
                    {
                        Bq_brtzxxExtDTO dto = (Bq_brtzxxExtDTO)arrlers[i];
                        // Records fill the free rows in the order returned: record i goes into
                        // tbLayoutPanel i.
                        Control[] ctrls = panel1.Controls.Find("tbLayoutPanel" + i.ToString(), true);
                        if (ctrls.Length > 0)
                        {
                            TableLayoutPanel panel = (TableLayoutPanel)ctrls[0];
                            foreach (Control control in panel.Controls)
                            {
                                if (control is DevComponents.DotNetBar.Controls.ComboBoxEx)
                                {
                                    DevComponents.DotNetBar.Controls.ComboBoxEx cbo = (DevComponents.DotNetBar.Controls.ComboBoxEx)control;                               
                                    cbo.Text = dto.Tzlbmc + (dto.Dw0000 != null && dto.Dw0000.Trim() != "" ? "(" + dto.Dw0000.Trim() + ")" : "");                                   
                                }
                                if (control is TextBoxX)
                                {
                                    TextBoxX tb = (TextBoxX)control;                                   
                                    tb.Text = Convert.ToString(dto.Tznr00);
                                    // The box is named here, directly from the record, so a loaded
                                    // free value saves back under its category id even if the
                                    // combo selection never changes.
                                    tb.Name = "txt_" + Convert.ToString(dto.Tzlbid).Trim() + "_1_0";
                                }
                            }
                        }
                        j++;
                    }
                    // Rows beyond the loaded records are blanked and unnamed, so values from a
                    // previous day or patient cannot be saved under the new date.
                    for (; j < changeCount; j++)
                    {
                        Control[] ctrls = panel1.Controls.Find("tbLayoutPanel" + j.ToString(), true);
                        if (ctrls.Length > 0)
                        {
                            TableLayoutPanel panel = (TableLayoutPanel)ctrls[0];
                            foreach (Control control in panel.Controls)
                            {
                                if (control is DevComponents.DotNetBar.Controls.ComboBoxEx)
                                {
                                    DevComponents.DotNetBar.Controls.ComboBoxEx cbo = (DevComponents.DotNetBar.Controls.ComboBoxEx)control;
                                    cbo.Text = "";
                                }
                                if (control is TextBoxX)
                                {
                                    TextBoxX tb = (TextBoxX)control;
                                    tb.Text = "";
                                    tb.Name = "";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns every named grid cell that holds a value into a Bq_brtzxxDTO for the shown day,
        /// adds the day's event-time and hidden free records, and calls HS_BACK_VITAL_0002 with the
        /// day key and then HS_BACK_VITAL_0001 with the list. It then reloads the grid and
        /// refreshes an enclosing CtrlTemperatureTypeIn.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Hashtable input = new Hashtable();
                ArrayList dtoList = new ArrayList();
                // Category ids already collected, used below to reject a free row that repeats a
                // category.
                ArrayList signsName = new ArrayList();
                int count = 0;
                foreach (Control ctrl in panel1.Controls)
                {
                    if (ctrl is TableLayoutPanel)
                    {
                        TableLayoutPanel panel = (TableLayoutPanel)ctrl;
                        String signName = String.Empty;
                        foreach (Control control in panel.Controls)
                        {
                            Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                            string[] idArr = null;
                            string value = "";
                            if (control is TextBoxX)
                            {
                                TextBoxX tb = (TextBoxX)control;
                                // A disabled box leaves idArr null and value empty, and the value
                                // test below short-circuits before idArr is read.
                                if (tb.Enabled)
                                {
                                    idArr = tb.Name.Split('_');
                                    value = tb.Text.Trim();
                                }
                            }
                            if (control is DevComponents.DotNetBar.Controls.ComboBoxEx)
                            {
                                DevComponents.DotNetBar.Controls.ComboBoxEx cbo = (DevComponents.DotNetBar.Controls.ComboBoxEx)control;
                                // Free-row combos are named cbo0 to cbo6 and carry no id; their
                                // category travels in the text box name instead.
                                if (cbo.Name.Contains("cbo"))
                                {
                                    continue;
                                }
                                idArr = cbo.Name.Split('_');
                                value = cbo.Text;
                            }
                            // Only names with four parts count: prefix, category id, hour and row
                            // kind. Unnamed free boxes and captions split into one part and are
                            // skipped, and so are empty values.
                            if (value != "" && idArr.Length == 4)
                            {
                                //根据时间点，得到入库时间
                                string timestring = "";
                                string date = dtStart.Value.ToString("yyyyMMdd");
                                // "blood" and "txt" values are saved unchecked. The listed
                                // prefixes go through Validate, and the first failure shows its
                                // message and ends the whole save before any service is called.
                                if (idArr[0] == "normaltemp" || idArr[0] == "frtw" || idArr[0] == "frchecktemp" || idArr[0] == "jwhtw" || idArr[0] == "checktemp" || idArr[0] == "normalcooltemp" || idArr[0] == "pulse" || idArr[0] == "breath" || idArr[0] == "heartrate")
                                {
                                    string ret = Validate(value, idArr[0]);
                                    if (ret != "" && ret != null)
                                    {
                                        MessageBox.Show(ret);
                                        return;
                                    }
                                }
                                // This reverses BindData's display offset: a frtw cell in the
                                // hour-2 column saves at hour 4.
                                if (idArr[0] == "frtw")
                                {
                                    timestring = (Convert.ToInt32(idArr[2]) + 2).ToString();
                                }
                                else if (idArr[0] == "frchecktemp")
                                {
                                    timestring = (Convert.ToInt32(idArr[2]) + 2).ToString();
                                }
                                else if (idArr[0] == "jwhtw")
                                {
                                    timestring = (Convert.ToInt32(idArr[2]) + 3).ToString();
                                }
                                else if (idArr[0] == "normalcooltemp")
                                {
                                    timestring = (Convert.ToInt32(idArr[2]) + 1).ToString();
                                }
                                else
                                {
                                    timestring = idArr[2];
                                }
                                // Every collected id is recorded, but only free rows (kind "0")
                                // are checked against it. The fixed rows are added to panel1
                                // first, so a free row is rejected when its category was already
                                // entered in a fixed row or an earlier free row; fixed cells of
                                // one category at different hours are allowed.
                                if (signsName.Contains(idArr[1])&& idArr[3]=="0")
                                {
                                    MessageBox.Show("体征数据录入重复！");
                                    return;
                                }
                                signsName.Add(idArr[1]);
                                dto.Zyid00 = currInpatient.Zyid00;
                                dto.Tznr00 = value;
                                dto.Tzlbid = Convert.ToInt32(idArr[1]);
                                // Every record takes its date from the picker, whatever date it
                                // was loaded with.
                                dto.Jlrq00 = dtStart.Value.ToString("yyyyMMdd");
                                dto.Jlsj00 = timestring;
                                // The employee number must parse as an int; if it does not, the
                                // exception is caught below and nothing is saved.
                                dto.Lrr000 = int.Parse(user.getBm_ygbm00_ygbh00().ToString());
                                dtoList.Add(dto);
                            }
                        }
                    }
                }
                // Event records of the six kinds dated on the shown day are copied into the list
                // with their original hour, enterer and entry time, so they are sent again with
                // the rest of the day.
                if (inDiethXxList != null)
                {
                    for (int i = 0; i < inDiethXxList.Count; i++)
                    {
                        Bq_brtzxxExtDTO dto = (Bq_brtzxxExtDTO)inDiethXxList[i];
                        if (dtStart.Value.ToString("yyyyMMdd") == dto.Jlrq00)
                        {
                            if (dto.Tzlbmc == "入院时间" || dto.Tzlbmc == "死亡时间" || dto.Tzlbmc == "出院时间" || dto.Tzlbmc == "科室手术" || dto.Tzlbmc == "婴儿转院" || dto.Tzlbmc == "婴儿转入")
                            {
                                Bq_brtzxxDTO db = new Bq_brtzxxDTO();
                                db.Zyid00 = dto.Zyid00;
                                db.Tznr00 = dto.Tznr00;
                                db.Tzlbid = dto.Tzlbid;
                                db.Jlrq00 = dto.Jlrq00;
                                db.Jlsj00 = dto.Jlsj00;
                                db.Lrr000 = dto.Lrr000;
                                db.Lrrq00 = dto.Lrrq00;
                                db.Lrsj00 = dto.Lrsj00;
                                dtoList.Add(db);
                            }
                        }
                    }
                }
                // Hidden free records are copied the same way. The date check keeps only those of
                // the shown day, because the free query can span beginTime..endTime.
                for (int i = 0; i < hiddenFreeList.Count; i++)
                {
                    Bq_brtzxxExtDTO dto = (Bq_brtzxxExtDTO)hiddenFreeList[i];
                    if (dtStart.Value.ToString("yyyyMMdd") == dto.Jlrq00)
                    {
                        Bq_brtzxxDTO db = new Bq_brtzxxDTO();
                        db.Zyid00 = dto.Zyid00;
                        db.Tznr00 = dto.Tznr00;
                        db.Tzlbid = dto.Tzlbid;
                        db.Jlrq00 = dto.Jlrq00;
                        db.Jlsj00 = dto.Jlsj00;
                        db.Lrr000 = dto.Lrr000;
                        db.Lrrq00 = dto.Lrrq00;
                        db.Lrsj00 = dto.Lrsj00;
                        dtoList.Add(db);
                    }
                }

                Hashtable input3 = new Hashtable();
                // HS_BACK_VITAL_0002 gets the patient, the day, Hldlb0 "0" and an empty
                // Bq_brtzxx_yexm00, and runs before HS_BACK_VITAL_0001 receives the collected
                // list.
                View_bq_brtzxx_tzlbDTO dt = new View_bq_brtzxx_tzlbDTO();
                dt.Bq_brtzxx_zyid00 = currInpatient.Zyid00;
                dt.Bq_brtzxx_jlrq00 = dtStart.Value.ToString("yyyyMMdd");
                dt.Bq_tzlb00_hldlb0 = "0";
                dt.Bq_brtzxx_yexm00 = "";
                input3.Add(dt.GetType().Name, dt);
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0002", input3);

                input.Add("Bq_brtzxxDTO", dtoList);
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", input);

                MessageBox.Show("保存成功", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reloading shows the values as stored, with the hour offsets applied again for
                // display.
                BindData();

                // If the control sits six parents deep in a CtrlTemperatureTypeIn, that control's
                // bindTzqx is called; a null anywhere in the chain makes the test false.
                if (this.Parent?.Parent?.Parent?.Parent?.Parent?.Parent is CtrlTemperatureTypeIn)
                {
                    (this.Parent.Parent.Parent.Parent.Parent.Parent as CtrlTemperatureTypeIn).bindTzqx();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 验证录入的体征
        /// </summary>
        /// <param name="signValue"></param>
        /// <param name="signName"></param>
        private string Validate(string signValue, string signName)
        {
            string msg = "";
            signName = signName.ToLower();
            // The pattern accepts an optional minus sign, digits and an optional decimal part:
            // "36.5" and "-1" pass, while "36." and ".5" fail. An empty return value means the
            // input is valid.
            Regex reg = new Regex(@"^(-?\d+)(\.\d+)?$");
            if (signName == "normaltemp")
            {
                // 体温 also accepts 不在, 拒测 or 请假, but only as the whole value; a toolbox word
                // appended to a number fails.
                if (signValue != "不在" && signValue != "拒测" && signValue != "请假" && !reg.IsMatch(signValue))
                {
                    msg = "您录入体温数据有错！";
                }
            }
            else if (signName == "frtw" || signName == "frchecktemp" || signName == "jwhtw" || signName == "checktemp" || signName == "normalcooltemp")
            {
                if (!reg.IsMatch(signValue))
                {
                    msg = "您录入体温数据有错！";
                }
            }
            else if (signName == "pulse")
            {
                if (!reg.IsMatch(signValue))
                {
                    msg = "您录入脉搏数据有错！";
                }
            }
            else if (signName == "breath")
            {
                //功能注释，只要不是整数、不是'mr'就提示
                if (signValue.ToLower() != "mr" && (!reg.IsMatch(signValue) && (signValue.Length <= 2 || signValue.ToLower().Substring(0, 2) != "mr")))
                {
                    // Case is ignored: "mr", "MR12" and "18" pass, while "M" and "ab" fail.
                    msg = "您录入呼吸数据有错！";
                }
               
                // Brackets of either width are rejected even when the first test passed, so
                // "MR(12)" fails.
                if(signValue.Contains("(")||signValue.Contains("（")||signValue.Contains(")")||signValue.Contains("）"))
                {
                    msg = "您录入呼吸数据有错！";
                }
            }
            else if (signName == "heartrate")
            {
                if (!reg.IsMatch(signValue))
                {
                    msg = "您录入心率数据有错！";
                }
            }
            return msg;
        }

        /// <summary>
        /// Any save happens before the date moves, so it stores the day being left. If the save
        /// stops on a validation message it still returns normally, and the date then moves and
        /// BindData replaces the entries.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否保存当前页数据？", "上一日", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                btnSave_Click(null, null);
            }
            dtStart.Value = dtStart.Value.AddDays(-1);
            ShowWeek();
            BindData();
            TimeCheck(dtStart.Value.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Same sequence as btnPrev_Click, one day forward.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否保存当前页数据？", "下一日", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                btnSave_Click(null, null);
            }
            dtStart.Value = dtStart.Value.AddDays(1);
            ShowWeek();
            BindData();
            TimeCheck(dtStart.Value.ToString("yyyyMMdd"));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The reload is tied to the drop-down closing; no ValueChanged handler is attached to the
        /// picker.
        /// </summary>
        private void dtStart_CloseUp(object sender, EventArgs e)
        {
            ShowWeek();
            BindData();
            TimeCheck(dtStart.Value.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// 工具箱按钮：将按钮文字追加到当前文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTool_Click(object sender, EventArgs e)
        {
            // Appends the button's caption, such as ※ or 拒测, to the last text box used. Nothing
            // happens until some box has been clicked or typed in.
            if (txtTemp != null)
            {
                txtTemp.Text += (sender as Button).Text;
            }
        }

        /// <summary>
        /// 皮试结果录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnYwgm_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a Yes result appends the dialog's GetResult text to the current text box.
                FrmDrugAllergy frmAllergy = new FrmDrugAllergy();
                if (frmAllergy.ShowDialog() == DialogResult.Yes)
                {
                    if (txtTemp != null)
                    {
                        txtTemp.Text += frmAllergy.GetResult();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "皮试按钮事件", MessageBoxIconX.Error);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (txtTemp != null)
            {
                // The button shows ® but inserts "MR", which Validate accepts for breathing.
                txtTemp.Text += "MR";
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            if (txtTemp != null)
            {
                // The button shows 不升 but inserts "35".
                txtTemp.Text += "35";
            }
        }

        #region   时间管理
        /// <summary>
        /// 设置提测时间
        /// 存入相应时间记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateTime(object sender, EventArgs e)
        {
            // Shared by the 入院, 出院 and 死亡 buttons. The category name is the button caption plus
            // 时间; for example, 出院 gives 出院时间.
            String state = "";//按钮名称
            String typename = "";//时间类别

            try
            {
                state = (sender as Button).Text;
                typename = state + "时间";

                Nullable<long> id = 0;
                string nr = "";
                // An existing record of that category supplies the id and the current content
                // passed to the dialog.
                if (inDiethXxList != null)
                {
                    for (int i = 0; i < inDiethXxList.Count; i++)
                    {
                        Bq_brtzxxExtDTO oDto = (Bq_brtzxxExtDTO)inDiethXxList[i];
                        if (oDto.Tzlbmc == typename)
                        {
                            id = oDto.Id0000;
                            nr = oDto.Tznr00;
                            break;
                        }
                    }
                }
                //加载入院出院信息
                if (nr == "")
                {
                    // With no record, admission and discharge times fall back to the movement
                    // rows; death time has no fallback. The loop does not stop at a match, so the
                    // last matching row wins. Its yyyyMMdd date is reformatted to yyyy-MM-dd plus
                    // the stored time, and Substring needs at least eight characters.
                    for (int i = 0; i < resultBrldxx.Count; i++)
                    {
                        if (typename == "死亡时间")
                        {
                            break;
                        }
                        // This writes into the shared brldxxDto field, which GetBrldxx also uses
                        // as its query object and TimeCheck also overwrites.
                        brldxxDto = (Bq_brldxxDTO)resultBrldxx[i];
                        if (typename == "入院时间" && brldxxDto.Qszt00 == "新入")
                        {
                            nr = brldxxDto.Qsrq00.Substring(0, 4) + "-" + brldxxDto.Qsrq00.Substring(4, 2) + "-" + brldxxDto.Qsrq00.Substring(6, 2) + " " + brldxxDto.Qssj00;
                        }
                        else if (typename == "出院时间" && brldxxDto.Jszt00 == "出院")
                        {
                            nr = brldxxDto.Jsrq00.Substring(0, 4) + "-" + brldxxDto.Jsrq00.Substring(4, 2) + "-" + brldxxDto.Jsrq00.Substring(6, 2) + " " + brldxxDto.Jssj00;
                        }
                    }
                }

                DateTime dtm = new DateTime();
                // id stays 0 and nr stays empty when nothing was found above.
                FrmDateTime frmTime = new FrmDateTime(state, id, nr);
                Bq_brtzxxDTO newDto = new Bq_brtzxxDTO();
                bool flag = false;
                ArrayList save = new ArrayList();

                if (frmTime.ShowDialog() == DialogResult.Yes)
                {
                    SignsHander sh = new SignsHander();

                    // The delete uses the id found above, which is 0 when the category had no
                    // record.
                    if (frmTime.GetdeleteFlag())
                    {
                        sh.DeleteBRTZXXbyID(id);
                        MessageBox.Show("删除成功！", typename, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        dtm = frmTime.GetPatientTime(); //同类型时间重置。

                        // Both sides are compared as yyyyMMdd strings.
                        if (dtm.ToString("yyyyMMdd").CompareTo(currInpatient.Ryrq00) < 0)
                        {
                            MessageBox.Show("日期不能早于入院日期", "日期", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // An existing record is updated by keeping its Id0000; otherwise the
                        // category list supplies the Tzlbid for a new record. In both cases the
                        // content is the full timestamp, the date is the event day and the hour is
                        // "00".
                        if (inDiethXxList != null)
                        {
                            for (int i = 0; i < inDiethXxList.Count; i++)
                            {
                                Bq_brtzxxExtDTO oDto = (Bq_brtzxxExtDTO)inDiethXxList[i];
                                if (oDto.Tzlbmc == typename)
                                {
                                    newDto.Id0000 = oDto.Id0000;
                                    newDto.Zyid00 = currInpatient.Zyid00;
                                    newDto.Tznr00 = dtm.ToString("yyyy-MM-dd HH:mm:ss");
                                    newDto.Tzlbid = oDto.Tzlbid;
                                    newDto.Jlrq00 = dtm.ToString("yyyyMMdd");
                                    newDto.Jlsj00 = "00";
                                    newDto.Lrr000 = int.Parse(user.getBm_ygbm00_ygbh00().ToString());
                                    save.Add(newDto);
                                    flag = true;
                                    break;
                                }
                            }
                        }

                        if (!flag)
                        {
                            if (inDiethLbList != null)
                            {
                                for (int i = 0; i < inDiethLbList.Count; i++)
                                {
                                    Bq_tzlb00DTO oDto = (Bq_tzlb00DTO)inDiethLbList[i];
                                    if (oDto.Tzlbmc == typename)
                                    {
                                        newDto.Zyid00 = currInpatient.Zyid00;
                                        newDto.Tznr00 = dtm.ToString("yyyy-MM-dd HH:mm:ss");
                                        newDto.Tzlbid = oDto.Tzlbid;
                                        newDto.Jlrq00 = dtm.ToString("yyyyMMdd");
                                        newDto.Jlsj00 = "00";
                                        newDto.Lrr000 = int.Parse(user.getBm_ygbm00_ygbh00().ToString());
                                        save.Add(newDto);
                                        break;
                                    }
                                }
                            }
                        }

                        // If neither list holds the category, nothing is stored, yet timeflag is
                        // still set below.
                        if (save.Count > 0)
                        {
                            Hashtable hash = new Hashtable();
                            hash.Add("Bq_brtzxxDTO", save);
                            GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", hash);
                            MessageBox.Show("保存成功！", typename, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            #region  保存入院时更改为入院信息
                            // A saved admission time is also sent to the HIS side as a movement
                            // row, together with a system notice asking for the admission time in
                            // the medical record to be updated.
                            if (typename == "入院时间")
                            {
                                Bq_brldxxDTO odto = new Bq_brldxxDTO();
                                odto.Qsczrq = dtm.ToString("yyyyMMdd");
                                odto.Qsczsj = dtm.ToString("HH:mm:ss");
                                odto.Qszt00 = "新入";
                                odto.Zyid00 = currInpatient.Zyid00;
                                Xt_xttsxxDTO yysjxt = new Xt_xttsxxDTO();
                                yysjxt.Xtdm00 = "V ";
                                yysjxt.Xxnr00 = "病区已经对'" + currInpatient.Xm0000 + "'体温单上的入院时间进行调整，请在打开相应病历在菜单上“更新-->更新入院时间”";
                                yysjxt.Yxq000 = DateTime.Now.ToString("yyyyMMdd");
                                yysjxt.Czyxm0 = user.getBm_ygbm00_zwxm00().ToString();
                                yysjxt.Czrq00 = DateTime.Now.ToString("yyyyMMdd");
                                yysjxt.Czyks0 = int.Parse(user.getBm_ygbm00_ygbh00().ToString());
                                yysjxt.Fsdx00 = "2";
                                //更新his系统入院时间
                                sh.UpdateHisRysj(odto, yysjxt);
                            }
                            #endregion
                        }
                    }
                    // Reloads the event lists so the next save resends the changed record. This
                    // runs after both delete and save, but not when the dialog is cancelled or the
                    // date check returns early.
                    GetInDiethDay();
                    timeflag = true;
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, state + "按钮事件", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), state + "按钮事件", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Once any time has been saved or deleted, this stays true for the life of the control.
        /// </summary>
        public bool IsTimeChange()
        {
            return timeflag;
        }

        #endregion

        /// <summary>
        /// 手术日期设置跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSs_Click(object sender, EventArgs e)
        {
            try
            {
                // Once the surgery dialog closes, whatever its result, the event lists are
                // reloaded so any 科室手术 record is included in the next save.
                FrmSsrqsj frmtime = new FrmSsrqsj(currInpatient.Zyid00);
                frmtime.ShowDialog();
                GetInDiethDay();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "手术按钮事件", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "手术按钮事件", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 转科日期设置跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZk_Click(object sender, EventArgs e)
        {
            try
            {
                // zkflag is set as soon as the dialog closes, whether or not anything was changed;
                // the host reads it through IsZkChange.
                FrmZkrqsj frmtime = new FrmZkrqsj(currInpatient.Zyid00);
                frmtime.ShowDialog();
                zkflag = true;
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "手术按钮事件", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "手术按钮事件", MessageBoxIconX.Error);
            }
        }

        public bool IsZkChange()
        {
            return zkflag;
        }
        /// <summary>
        /// 隐藏退出按钮
        /// </summary>
        public void btnVisible()
        {
            try
            {
                btnClose.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "按钮事件", MessageBoxIconX.Error);
            }
        }

        #region  必要参数的准备
        private void GetBrldxx()
        {
            try
            {
                ///组织参数
                brldxxDto.Zyid00 = currInpatient.Zyid00;
                // brldxxDto doubles as the query object, and only Zyid00 is set here. A failure
                // leaves resultBrldxx as it was, possibly the empty initial list, and TimeCheck
                // then disables Save.
                resultBrldxx = (ArrayList)GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0016", brldxxDto);
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "获取病人流动信息", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "获取病人流动信息", MessageBoxIconX.Error);
            }
        }
        #endregion

        /// <summary>
        /// 时间存在检查
        /// </summary>
        /// <param name="time"></param>
        private void TimeCheck(string time)
        {
            try
            {
                // Enables Save when the day falls in one of this patient's stays on the login
                // ward: between Qsrq00 and Jsrq00 inclusive, from Qsrq00 on for an open stay, or
                // on or after Jsrq00 once the row says 出院. All comparisons are on yyyyMMdd
                // strings, and with no matching row Save is disabled.
                string bqh = user.getLoginBmbh00();
                for (int i = 0; i < resultBrldxx.Count; i++)
                {
                    brldxxDto = (Bq_brldxxDTO)resultBrldxx[i];
                    if (brldxxDto.Jsrq00 != null)
                    {
                        if (bqh == Convert.ToString(brldxxDto.Bqh000) && time.CompareTo(brldxxDto.Qsrq00) >= 0 && brldxxDto.Jsrq00.CompareTo(time) >= 0)
                        {
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                    else
                    {
                        if (bqh == Convert.ToString(brldxxDto.Bqh000) && time.CompareTo(brldxxDto.Qsrq00) >= 0)
                        {
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                    // This lets a discharged patient's chart still be saved after the discharge
                    // date on the ward that discharged them.
                    if (brldxxDto.Jszt00 == "出院" && bqh == Convert.ToString(brldxxDto.Bqh000) && time.CompareTo(brldxxDto.Jsrq00) >= 0)
                    {
                        btnSave.Enabled = true;
                        return;
                    }
                }
                btnSave.Enabled = false;

            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮是否可用验证", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 体温单入口设计：只录入体征体温，跳格录入体征
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter in a text box is turned into Tab presses queued through SendKeys, and the
            // Enter itself is still passed to the base. Boxes narrower than 150 pixels are the
            // fixed-row hour cells; the wide free-row boxes get one Tab.
            if (keyData == Keys.Return)
            {
                Control control = this.ActiveControl;
                if (control is TextBox)
                {
                    if (control.Width < 150)
                    {
                        // Breath cells are matched by a substring of their hour, such as "_6_":
                        // hour 6 sends 4 extra Tabs, 10 sends 3, 14 sends 2, 18 sends 1 and 22
                        // none, and any other narrow cell sends 5. The final Tab below is always
                        // added, so a breath cell at hour 14 moves 3 stops.
                        if (control.Name.Contains("breath_") && control.Name.Contains("_6_"))
                        {
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                        }

                        else if (control.Name.Contains("breath_") && control.Name.Contains("_10_"))
                        {
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                        }

                        else if (control.Name.Contains("breath_") && control.Name.Contains("_14_"))
                        {
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                        }

                        else if (control.Name.Contains("breath_") && control.Name.Contains("_18_"))
                        {
                            SendKeys.Send("{Tab}");

                        }
                        else if (control.Name.Contains("breath_") && control.Name.Contains("_22_"))
                        {

                        }
                        else
                        {
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                        }
                    }
                    SendKeys.Send("{Tab}");
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        #region 辅助输入法

        /// <summary>
        /// 触发时事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cbo_Enter(object sender, EventArgs e)
        {
            try
            {
                // The selector is placed over the entered combo. X is the combo's own X; Y adds
                // the combo's offset in its row, the row's offset in panel1 and panel1's offset of
                // 113. With five fixed rows, free row 2 is at 140 in panel1, so Y is about 253.
                currCbo = (ComboBoxEx)sender;
                cmbSel.Location = new Point(currCbo.Location.X, currCbo.Parent.Parent.Location.Y + currCbo.Parent.Location.Y + currCbo.Location.Y);
                cmbSel.Visible = true;
                cmbSel.Text = currCbo.Text;
                cmbSel.Focus();             
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "触发时事件", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 辅助输入法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSel_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Reads the pick from ht, the ReturnObject, and selects the combo row whose column
                // 0 (TZLBID) matches. That raises cbo_SelectedIndexChanged, which names the text
                // box. If no row matches, the selection stays as it was.
                string text = Convert.ToString(cmbSel.ReturnObject["TZLBMC"]);
                string value = Convert.ToString(cmbSel.ReturnObject["TZLBID"]);
                cmbSel.Visible = false;
                for (int i = 0; i < currCbo.Items.Count; i++)
                {
                    DataRowView drv = (DataRowView)currCbo.Items[i];
                    string id = drv.Row[0].ToString();
                    if (value == id)
                    {
                        currCbo.SelectedIndex = i;
                        break;
                    }
                }               
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "辅助输入法", MessageBoxIconX.Error);
            }
        }
        #endregion
        /// <summary>
        /// 只录入体温体征，设置界面大小
        /// </summary>
        /// <param name="flag"></param>
        public void BigSize(int flag)
        {
            try
            {
                // Flag 0 switches to a compact 532-pixel layout for temperature-only entry; any
                // other value moves the controls back to wide positions at 883 × 668.
                if (flag == 0)
                {
                    this.Size = new Size(532, 630);
                    label9.Location = new Point(205, 76);
                    label10.Location = new Point(358, 76);
                    lbl0.Location = new Point(164, 98);
                    lbl1.Location = new Point(214, 98);
                    lbl2.Location = new Point(264, 98);
                    lbl3.Location = new Point(314, 98);
                    lbl4.Location = new Point(364, 98);
                    lbl5.Location = new Point(414, 98);
                    label11.Location = new Point(17, 29);
                    lblCh.Location = new Point(51, 29);
                    label12.Location = new Point(94, 29);
                    lblXm.Location = new Point(131, 29);
                    label13.Location = new Point(184, 29);
                    lblXb.Location = new Point(221, 29);
                    label14.Location = new Point(265, 29);
                    lblZyh.Location = new Point(314, 29);
                    label15.Location = new Point(17, 55);
                    dtStart.Location = new Point(51, 49);
                    btnSave.Location = new Point(171, 48);
                    btnPrev.Location = new Point(271, 48);
                    btnNext.Location = new Point(371, 48);
                    btnClose.Location = new Point(465, 135);
                    groupBox1.Location = new Point(450, 163);
                    // With symbolType "4" fewer toolbox buttons are visible, so the group box is
                    // cut to 320 pixels high.
                    if (symbolType == "4")
                        groupBox1.Size = new Size(47, 320);
                    else
                        groupBox1.Size = new Size(47, 455);
                    // Buttons keep their Y, so the column order stays the same; only their width
                    // and X change.
                    foreach (Control control in groupBox1.Controls)
                    {
                        if (control is Button)
                        {
                            control.Size = new Size(40, 28);
                            int y = control.Location.Y;
                            control.Location = new Point(5, y);
                        }
                    }
                }
                else
                {
                    this.Size = new Size(883, 668);
                    label9.Location = new Point(294, 76);
                    label10.Location = new Point(580, 76);
                    lbl0.Location = new Point(204, 98);
                    lbl1.Location = new Point(306, 98);
                    lbl2.Location = new Point(403, 98);
                    lbl3.Location = new Point(493, 98);
                    lbl4.Location = new Point(588, 98);
                    lbl5.Location = new Point(691, 98);
                    label11.Location = new Point(17, 29);
                    lblCh.Location = new Point(51, 29);
                    label12.Location = new Point(160, 29);
                    lblXm.Location = new Point(194, 29);
                    label13.Location = new Point(300, 29);
                    lblXb.Location = new Point(334, 29);
                    label14.Location = new Point(438, 29);
                    lblZyh.Location = new Point(485, 29);
                    label15.Location = new Point(589, 29);
                    dtStart.Location = new Point(636, 29);
                    btnSave.Location = new Point(772, 48);
                    btnPrev.Location = new Point(772, 77);
                    btnNext.Location = new Point(772, 106);
                    btnClose.Location = new Point(772, 135);
                    groupBox1.Location = new Point(757, 163);
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "辅助输入法", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 根据配置设置工具箱按钮
        /// </summary>
        private void SetBtn()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Loaded from the application startup folder. A missing file or node is caught and
                // shown, leaving symbolType null and the designer's button visibility unchanged.
                doc.Load(Application.StartupPath + "\\animalheatConfig.xml");
                XmlNode node = doc.SelectSingleNode("config/symboltype");
                symbolType = node.InnerText;
                // Mode "4" hides 入院, 出院, 死亡, 手术 and 转科 and shows 皮试. In the designer 皮试 has the
                // same location as 入院, (15, 291), so it takes that slot.
                if (symbolType == "4")
                {
                    button10.Visible = false;
                    btnOut.Visible = false;
                    button11.Visible = false;
                    btnSs.Visible = false;
                    btnZk.Visible = false;
                    btnYwgm.Visible = true;
                }               
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "设置界面按钮", MessageBoxIconX.Error);
            }
        }
    }
}

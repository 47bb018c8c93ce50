/*
 * Provides a WinForms dialog for entering one patient's vital signs for the single day shown in
 * dtStart, or an infant's when yexm00 is non-empty. The constructors build rows inside panel1: one
 * fixed row per default category with a box per configured time slot, then changeCount free rows
 * that pair a category combo with one box. BindData then fills these rows from the service for the
 * chosen date. Each value box carries its target in its Name as prefix_categoryId_slot_flag, and
 * btnSave_Click splits those names back into records, validates them, adds the day's event and
 * overflow records, and submits the batch between audit-log calls. Side buttons append fixed text
 * to the last touched box or open dialogs for the 入院, 死亡, 出院, surgery, transfer and bed edits, and
 * IsTimeChange and IsZkChange report those edits to the caller.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.common;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Common.PrintTemp;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.emr.dto;
using System.Configuration;
using com.obvivio.his.model.extdto;
using DevComponents.DotNetBar.Controls;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// 病人通用信息
    /// </summary>
    public class FrmAnimalHeatEntry : Form
    {
        #region 私有变量
        /// <summary>
        /// Designer container; Dispose releases it together with the form.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Return table handed to cmbSel in both constructors; cmbSel_OnValueChanged reads TZLBMC
        /// and TZLBID back out of it. btnSave_Click and UpdateTime each declare a local ht of their
        /// own, which is a different table.
        /// </summary>
        private Hashtable ht = null;
        /// <summary>
        /// Number of free rows InitData builds below the default rows. BindData fills at most this
        /// many from the free query and moves the rest into hiddenFreeList.
        /// </summary>
        private int changeCount = 7;//录入行数
        /// <summary>
        /// Saved records of the seven event categories requested in GetInDiethDay. UpdateTime looks
        /// up the existing record by Tzlbmc here, and btnSave_Click resubmits the ones dated on the
        /// shown day.
        /// </summary>
        ArrayList inDiethXxList = new ArrayList();
        /// <summary>
        /// Category definitions returned with those records; UpdateTime takes the Tzlbid from here
        /// when no saved record exists yet for the chosen event.
        /// </summary>
        ArrayList inDiethLbList = new ArrayList();
        /// <summary>
        /// Free-category records beyond the changeCount visible rows. BindData refills it on every
        /// call, and btnSave_Click adds the ones dated on the shown day back into the save batch.
        /// </summary>
        ArrayList hiddenFreeList = new ArrayList();
        /// <summary>
        /// Request object GetBrldxx sends with Zyid00; UpdateTime also reuses this field as its
        /// loop variable when scanning resultBrldxx.
        /// </summary>
        private Bq_brldxxDTO brldxxDto = new Bq_brldxxDTO();
        /// <summary>
        /// Patient movement records loaded by GetBrldxx; UpdateTime reads their
        /// Qszt00/Qsrq00/Qssj00 and Jszt00/Jsrq00/Jssj00 when no event record holds the 入院 or 出院
        /// time.
        /// </summary>
        ArrayList resultBrldxx = new ArrayList();
        /// <summary>
        /// When non-empty it replaces the patient name in the header and is sent with every query
        /// and saved record. An empty string makes the pulse audit query use "yexm00 is null" and
        /// lets UpdateTime sync the admission time.
        /// </summary>
        private string yexm00 = "";
        /// <summary>
        /// Hour values of the slot columns, parsed by InitConfig. Column i of a default row uses
        /// timeSpan[i-1] as its slot, so it is only assigned when animalheatConfig.xml exists and
        /// its timespan node is not blank.
        /// </summary>
        int[] timeSpan = null;//时间跨度
        /// <summary>
        /// Shared handler used for the audit log calls (insertBqhlczrz) after saves and dialog
        /// edits.
        /// </summary>
        SignsHander signhandler = new SignsHander();
        /// <summary>
        /// Read from config; when true and yexm00 is set, weight labels show "(g)" instead of
        /// "(kg)".
        /// </summary>
        bool IsChildWeightDiffShow = false;
        //反提示体重等信息
        int PulseMax = 0;

        /// <summary>
        /// Current user number parsed once at construction; UpdateTime checks it against the
        /// BQ_TWDSFYXXGRYRQ parameter.
        /// </summary>
        private readonly int userId = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());

        /// <summary>
        /// Set by UpdateTime after its date dialog is confirmed; returned by IsTimeChange.
        /// </summary>
        bool timeflag = false;
        /// <summary>
        /// Set after the transfer or bed dialog closes; returned by IsZkChange.
        /// </summary>
        bool zkflag = false;
        /// <summary>
        /// Free-row combo that last gained focus; cmbSel_OnValueChanged writes the picked category
        /// back into it.
        /// </summary>
        ComboBoxEx currCbo = null;

        /// <summary>
        /// Department number read from animalheat.ini by GetTsbmbh.
        /// </summary>
        string tsbmbh = "";

        /// <summary>
        /// Last value box the user clicked or typed in, set by txt_MouseDown and txt2_KeyDown. The
        /// tool buttons append their text to it and do nothing while it is null.
        /// </summary>
        private TextBoxX txtTemp;
        /// <summary>
        /// Patient row from the caller; supplies Zyid00 for every query and the header fields.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO currInpatient;
        /// <summary>
        /// beginTime and endTime are yyyyMMdd bounds; BindData widens the free-category query to
        /// them when the shown day lies inside.
        /// </summary>
        private string beginTime;
        private string endTime;
        private UserContext user;
        #endregion

        /// <summary>
        /// Order matters: yexm00 and currInpatient must be set before InitData and BindData query
        /// with them, and InitData must build the rows before BindData can find boxes by name.
        /// </summary>
        public FrmAnimalHeatEntry(Vw_bq_zybrlb_ydhlDTO currInpatient, String beginTime, String endTime, String yexm00)
        {
            InitializeComponent();
            this.yexm00 = yexm00;
            GetTsbmbh();
            this.currInpatient = currInpatient;
            this.beginTime = beginTime;
            this.endTime = endTime;
            this.user = CommonUIUtil.GetCurUserContext();
            // Setting dtStart.Value can raise dtStart_ValueChanged, which runs BindData before
            // InitData has built any rows; the explicit BindData below is the call that fills
            // them.
            dtStart.Value = SystemUtil.Now;
            InitData();
            BindData();
            GetInDiethDay();
            GetBrldxx();
            // Created after BindData because cmbSel is only used once the user enters a free-row
            // combo.
            ht = new Hashtable();
            cmbSel.ReturnObject = ht;
            
            InitAnimalHeartType();
            // The 皮试 button stays hidden unless this system parameter is "Y".
            if (SystemUtil.GetSystemParameter("BQ_TWDSFXSPSAN", "N") == "Y")
                btnYwgm.Visible = true;
        }

        /// <summary>
        /// Opens on a given day instead of now. Unlike the other constructor it skips GetTsbmbh and
        /// the BQ_TWDSFXSPSAN check, and calls SetBtn to rearrange the side buttons from config.
        /// </summary>
        public FrmAnimalHeatEntry(Vw_bq_zybrlb_ydhlDTO currInpatient,String selectDate, String beginTime, String endTime, String yexm00)
        {
            InitializeComponent();
            this.yexm00 = yexm00;
            this.currInpatient = currInpatient;
            this.beginTime = beginTime;
            this.endTime = endTime;
            this.user = CommonUIUtil.GetCurUserContext();
            // A string Convert.ToDateTime cannot parse throws out of the constructor, as nothing
            // here catches it.
            dtStart.Value = Convert.ToDateTime(selectDate);
            InitData();
            BindData();
            GetInDiethDay();
            GetBrldxx();
            ht = new Hashtable();
            cmbSel.ReturnObject = ht;
            SetBtn();

            InitAnimalHeartType();
        }

        /// <summary>
        /// Standard designer dispose: releases the components container, then the form's own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 入院死亡时间获取
        /// </summary>
        private void GetInDiethDay()
        {
            // Loads the event records for this patient and yexm00. UpdateTime and btnSs_Click call
            // it again after their dialogs so btnSave_Click resubmits current values.
            try
            {
                SignsHander signshandler = new SignsHander();
                Bq_brtzxxExtDTO bqbrtzxxReq = new Bq_brtzxxExtDTO();
                // Sent as one quoted, comma-separated list of the seven event category names.
                bqbrtzxxReq.Tzlbmc = "'入院时间','死亡时间','出院时间','科室手术','婴儿转入','婴儿转院','婴儿转出'";
                bqbrtzxxReq.Zyid00 = currInpatient.Zyid00;
                bqbrtzxxReq.Yexm00 = yexm00;
                bqbrtzxxReq.Hldlb0 = "0";
                OutPutData outPut = signshandler.GetInDeathList(bqbrtzxxReq);
                // The response carries two lists keyed by DTO type name: saved records and their
                // category definitions.
                inDiethXxList = (ArrayList)outPut.BeanMap["Bq_brtzxxExtDTO"];
                inDiethLbList = (ArrayList)outPut.BeanMap["Bq_tzlb00DTO"];
            }
            catch (Exception ex)
            {
                // On failure both lists keep whatever they held before.
                MessageBoxX.Show(ex.Message, ex.ToString(), "获取入院死亡时间", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 初始化数据(查询条件)
        /// </summary>
        private void InitData()
        {
            try
            {
                // Fills the header boxes; yexm00, when given, is shown instead of the patient's
                // name.
                txtBenNum.Text = currInpatient.Rycwh0;
                //姓名加上
                if (string.IsNullOrEmpty(yexm00))
                    txtName.Text = currInpatient.Xm0000;
                else
                    txtName.Text = yexm00;
                txtSex.Text = currInpatient.Xb0000;
                txtInHospitalId.Text = currInpatient.Zyh000.ToString();

                //加载timeSpan
                InitConfig();

                // Needs dtStart.Value already set by the constructor. InitConfig, called just
                // above, must also run before the loop below, because the box names use timeSpan.
                ShowWeek();
                
                // The same service call runs twice: Sfmrtz "1" returns the default categories that
                // get fixed rows, and Sfmrtz "0" returns the full list offered in the free-row
                // combos.
                Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                dto.Hldlb0 = "0";
                dto.Sfmrtz = "1";
                Object obj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0013", dto) as Object;
                dto.Sfmrtz = "0";
                Object objAll = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0013", dto) as Object;

                // height stacks the rows: every row, default or free, is placed 20 pixels below
                // the previous one inside panel1.
                int height = 0;
                int left = 0;
                string dw = "";

                if (obj != null)
                {
                    ArrayList obtModelList = (ArrayList)obj;
                    foreach (Bq_tzlb00DTO row in obtModelList)
                    {
                        #region 未添加过的数据录入：默认表

                        if (row.Tzlbmc == null)
                            row.Tzlbmc = "";
                        // Ls0000 is the slot count; one extra column holds the label. For example,
                        // Ls0000 "6" gives rowCount 7: one label and six boxes. A null Ls0000
                        // gives 0 and the category gets no row; a non-numeric value throws and
                        // ends in the catch below.
                        int rowCount = row.Ls0000 == null ? 0 : Convert.ToInt32(row.Ls0000.Trim()) + 1;
                        if (rowCount > 0)
                        {
                            TableLayoutPanel tableLayouPanel = new TableLayoutPanel();
                            tableLayouPanel.AutoSize = true;
                            tableLayouPanel.Name = row.Tzlbid.ToString().Trim();
                            tableLayouPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
                            tableLayouPanel.RowCount = 1;
                            tableLayouPanel.ColumnCount = rowCount;
                            // TableLayoutPanel does not add column styles when ColumnCount is set,
                            // so one is added per column before the widths are assigned by index.
                            while (tableLayouPanel.ColumnStyles.Count < rowCount)
                            {
                                tableLayouPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20));
                            }
                            tableLayouPanel.Padding = new Padding(0);
                            tableLayouPanel.Margin = new Padding(0);
                            tableLayouPanel.Size = new Size(740, 15);
                            tableLayouPanel.Location = new Point(left, height);
                            for (int i = 0; i < rowCount; i++)
                            {
                                // Column 0 is a read-only label showing the name plus unit. It
                                // keeps an empty Name, so btnSave_Click's split gives one part and
                                // skips it.
                                if (i == 0)
                                {
                                    TextBoxX txtLable = new TextBoxX();
                                    txtLable.MouseDown += new MouseEventHandler(txt_MouseDown);
                                    txtLable.KeyDown += new KeyEventHandler(txt2_KeyDown);
                                    txtLable.Margin = new Padding(0);
                                    txtLable.Padding = new Padding(0);
                                    txtLable.BorderStyle = BorderStyle.FixedSingle;
                                    txtLable.Dock = DockStyle.Right;
                                    dw = row.Dw0000 == null ? "" : "(" + row.Dw0000.Trim() + ")";
                                    txtLable.ReadOnly = true;
                                    txtLable.BackColor = Color.White;
                                    txtLable.ForeColor = Color.Black;
                                    txtLable.Text = row.Tzlbmc.Trim() + dw;
                                    if (!string.IsNullOrEmpty(yexm00))
                                    {
                                        // Only the displayed unit changes; the value entered is
                                        // saved as typed.
                                        if (txtLable.Text.Contains("体重") && IsChildWeightDiffShow)
                                            txtLable.Text = txtLable.Text.Replace("(kg)", "(g)");
                                    }
                                    // Keeps Tab and the ProcessCmdKey jumps off the label boxes.
                                    txtLable.TabStop = false;
                                    tableLayouPanel.ColumnStyles[i].Width = 140;
                                    tableLayouPanel.Controls.Add(txtLable, i, 1);
                                }
                                else
                                {
                                    TextBoxX txt = new TextBoxX();
                                    txt.MouseDown += new MouseEventHandler(txt_MouseDown);
                                    txt.KeyDown += new KeyEventHandler(txt2_KeyDown);
                                    // The prefix chosen here decides which Validate rule applies
                                    // and which slot offset btnSave_Click adds. It must match the
                                    // prefix BindData builds from the same Tzlbmc, or loaded
                                    // values will not find their box.
                                    if (row.Tzlbmc.Trim() == "发热体温" || row.Tzlbmc.Trim() == "突然发热体温")//过滤发热中的修改项
                                    {
                                        // For example, category 23 in the first column with
                                        // timeSpan[0] = 2 gives "frtw_23_2_1"; the final "1" marks
                                        // a default-category box.
                                        txt.Name = "frtw_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (row.Tzlbmc.Trim() == "发热复核体温")//过滤发热中的修改项
                                    {
                                        txt.Name = "frchecktemp_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (row.Tzlbmc.Trim() == "降温后体温" || row.Tzlbmc.Trim() == "物理降温后体温")//过滤发热中的修改项
                                    {
                                        txt.Name = "jwhtw_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (row.Tzlbmc.Trim() == "体温")
                                    {
                                        txt.Name = "normaltemp_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (row.Tzlbmc.Trim() == "复核后体温")
                                    {
                                        txt.Name = "checktemp_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (row.Tzlbmc.Trim() == "常规降温后体温")//过滤发热中的修改项
                                    {
                                        txt.Name = "normalcooltemp_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (row.Tzlbmc.Trim() == "脉搏")
                                    {
                                        txt.Name = "pulse_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (row.Tzlbmc.Trim() == "呼吸")
                                    {
                                        txt.Name = "breath_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (row.Tzlbmc.Trim() == "心率")
                                    {
                                        txt.Name = "heartrate_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (row.Tzlbmc.Trim() == "血压")
                                    {
                                        txt.Name = "blood_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (row.Tzlbmc.Trim() == "疼痛")
                                    {
                                        txt.Name = "pain_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (row.Tzlbmc.Trim() == "镇痛后评分")
                                    {
                                        txt.Name = "painaf_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (row.Tzlbmc.Trim() == "用药评估效果")
                                    {
                                        txt.Name = "painpg_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else if (row.Tzlbmc.Trim() == "疼痛偏高情况")
                                    {
                                        txt.Name = "painup_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    else
                                    {
                                        // Categories without a special rule use the generic
                                        // prefix, which Validate does not check.
                                        txt.Name = "txt_" + row.Tzlbid.ToString().Trim() + "_" + timeSpan[i - 1].ToString() + "_1";
                                    }
                                    txt.BorderStyle = BorderStyle.FixedSingle;
                                    txt.Dock = DockStyle.Fill;
                                    txt.Text = "";
                                    txt.Margin = new Padding(0);
                                    txt.TextAlign = HorizontalAlignment.Center;
                                    // The six-slot example gives 600 / 6 = 100 pixels per box.
                                    // Integer division drops any remainder.
                                    tableLayouPanel.ColumnStyles[i].Width = 600 / (rowCount - 1);
                                    tableLayouPanel.Controls.Add(txt, i, 1);
                                }
                            }
                            height += 20;
                            panel1.Controls.Add(tableLayouPanel);
                        }
                        #endregion
                    }
                }
                // Builds the free rows only when the full category list came back non-empty.
                if (objAll != null)
                {
                    ArrayList result = (ArrayList)objAll;
                    if (result != null && result.Count > 0)
                    {
                        DataTable dt = new DataTable();
                        dt.Columns.Add("TZLBID", typeof(string));
                        dt.Columns.Add("TZLBMC", typeof(string));
                        // A blank first row lets each combo start with no category; its empty
                        // value makes cbo_SelectedIndexChanged clear the paired box's Name.
                        dt.Rows.Add(new object[] { "" });
                        for (int i = 0; i < result.Count; i++)
                        {
                            Bq_tzlb00DTO dto2 = (Bq_tzlb00DTO)result[i];
                            DataRow dr = dt.NewRow();
                            dr["TZLBID"] = Convert.ToString(dto2.Tzlbid);
                            // Display text is name plus "(unit)". BindData later sets the combo's
                            // Text in the same format.
                            dr["TZLBMC"] = Convert.ToString(dto2.Tzlbmc).Trim() + (dto2.Dw0000 != null && dto2.Dw0000 != "" ? "(" + dto2.Dw0000.Trim() + ")" : "");
                            dt.Rows.Add(dr);
                        }
                        // Each free row is named "tbLayoutPanel" plus its index and tagged with
                        // that index. BindData finds rows by this name, and
                        // cbo_SelectedIndexChanged pairs combo and box by the tag.
                        for (int i = 0; i < changeCount; i++)
                        {
                            #region 录入栏
                            TableLayoutPanel tableLayouPanel = new TableLayoutPanel();
                            tableLayouPanel.Tag = i;
                            tableLayouPanel.AutoSize = true;
                            tableLayouPanel.Name = "tbLayoutPanel" + i;
                            tableLayouPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
                            tableLayouPanel.RowCount = 1;
                            tableLayouPanel.ColumnCount = 2;
                            while (tableLayouPanel.ColumnStyles.Count < 2)
                            {
                                tableLayouPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20));
                            }
                            tableLayouPanel.Padding = new Padding(0);
                            tableLayouPanel.Margin = new Padding(0);
                            tableLayouPanel.Size = new Size(740, 20);
                            tableLayouPanel.Location = new Point(left, height);

                            //行体征类别名称控件（1）
                            ComboBoxEx cbo = new ComboBoxEx();
                            // Choosing a category renames the paired box so btnSave_Click can read
                            // its category id from the name.
                            cbo.SelectedIndexChanged += new EventHandler(cbo_SelectedIndexChanged);
                            cbo.Tag = i;
                            cbo.Name = "cbo" + i;
                            cbo.Dock = DockStyle.Right;
                            cbo.Width = 100;
                            cbo.Margin = new Padding(0);
                            cbo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                            // Each combo gets its own copy of the table, so selecting in one combo
                            // does not move the others bound to the same source.
                            cbo.DataSource = dt.Copy();
                            cbo.DisplayMember = "TZLBMC";
                            cbo.ValueMember = "TZLBID";
                            // Entering the combo shows cmbSel, the searchable picker, in its
                            // place.
                            cbo.Enter += new EventHandler(cbo_Enter);

                            tableLayouPanel.ColumnStyles[0].Width = 140;
                            tableLayouPanel.Controls.Add(cbo, 0, 1);

                            //行体征内容空间（2）
                            TextBoxX txt = new TextBoxX();
                            txt.Tag = i;
                            // An empty Name keeps the box out of the save until a category is
                            // chosen.
                            txt.Name = "";
                            txt.BorderStyle = BorderStyle.FixedSingle;
                            txt.Dock = DockStyle.Fill;
                            txt.Text = "";
                            txt.Margin = new Padding(0);
                            txt.TextAlign = HorizontalAlignment.Center;
                            txt.MouseDown += new MouseEventHandler(txt_MouseDown);
                            txt.KeyDown += new KeyEventHandler(txt2_KeyDown);
                            tableLayouPanel.ColumnStyles[1].Width = 600;
                            tableLayouPanel.Controls.Add(txt, 1, 1);
                            #endregion

                            height += 20;
                            panel1.Controls.Add(tableLayouPanel);
                            ((ComboBox)cbo).SelectedText = "";
                        }
                    }
                }
            }
            catch (ServiceException ex)
            {
                // Service errors carry their own message fields; other exceptions fall to the
                // generic handler below.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, this.Text, MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), this.Text, MessageBoxIconX.Error);
            }
        }

        private void txt_MouseDown(object sender, MouseEventArgs e)
        {
            // Both handlers only record the target for the tool buttons; they do not handle the
            // key or click.
            txtTemp = (TextBoxX)sender;
        }

        private void txt2_KeyDown(object sender, KeyEventArgs e)
        {
            txtTemp = (TextBoxX)sender;
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void InitConfig()
        {
            // The path is relative to the working directory, while SetBtn loads the same file from
            // Application.StartupPath.
            if (File.Exists("animalheatConfig.xml"))
            {
                XmlDocument xdcConfig = new XmlDocument();
                xdcConfig.Load("animalheatConfig.xml");

                var timespan = xdcConfig.SelectSingleNode("config/timespan").InnerText;
                if (timespan.Trim() != "")
                {
                    // For example, "2,6,10,14,18,22" gives six slots. A non-numeric entry makes
                    // int.Parse throw, and the exception reaches InitData's catch.
                    this.timeSpan = Array.ConvertAll(timespan.Split(','), s => int.Parse(s));
                }
                // Only lbl0 to lbl5 exist, so at most six header labels are relabelled, even if
                // more slots are configured.
                int minlength = timeSpan.Length > 6 ? 6 : timeSpan.Length;
                for (int i = 0; i < minlength; i++)
                {
                    for (int j = 0; j < this.Controls.Count; j++)
                    {
                        // Searches only the form's direct children, where the lbl labels sit.
                        if (this.Controls[j].Name == "lbl" + i.ToString())
                        {
                            this.Controls[j].Text = timeSpan[i].ToString();
                        }
                    }
                }

                //反提示体重变化
                var objchildweight = xdcConfig.SelectSingleNode("config/IsChildWeightDiffShow");
                if (objchildweight != null)
                {
                    // Convert.ToBoolean accepts "true" or "false" in any letter case; other text
                    // throws.
                    IsChildWeightDiffShow = Convert.ToBoolean(objchildweight.InnerText);
                }
                //脉搏上限配置节点pulseMax
                var objplus = xdcConfig.SelectSingleNode("config/pulseMax");
                if (objplus != null)
                {
                    // TryParse leaves 0 on bad text; any value not above 180 is reset to 0 so
                    // Validate uses its default limit.
                    Int32.TryParse(objplus.InnerText, out PulseMax);
                    if (!(PulseMax > 180))
                        PulseMax = 0;
                }
            }
        }
        /// <summary>
        /// 周数显示
        /// </summary>
        private void ShowWeek()
        {
            // Counts weeks of the month with weeks starting on Sunday. If the 1st is a Wednesday
            // (DayOfWeek 3) and the shown day is the 10th at midnight, days = 9 + 3 = 12, weeks =
            // 1, and the 10th is a Friday (5), giving 第2周第5天. Sunday is shown as day 0.
            DateTime currTime = dtStart.Value;
            DateTime theDay = new DateTime(currTime.Year, currTime.Month, 1);
            // dtStart.Value keeps its time of day, so TotalDays can be fractional and
            // Convert.ToInt32 rounds it to the nearest whole day.
            int days = Convert.ToInt32((currTime - theDay).TotalDays);
            days += Convert.ToInt32(theDay.DayOfWeek);
            int weeks = days / 7;//第几周
            int weekDays = Convert.ToInt32(currTime.DayOfWeek);//这周的第几天
            lblWeek.Text = "第" + (weeks + 1).ToString() + "周第" + weekDays.ToString() + "天";
        }

        private void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Finds the free row whose Tag equals the combo's Tag, then the box with the same Tag
            // inside it.
            ComboBoxEx cbo = (ComboBoxEx)sender;
            foreach (Control obj in panel1.Controls)
            {
                if (obj is TableLayoutPanel && obj.Tag != null && obj.Tag.ToString() == cbo.Tag.ToString())
                {
                    TableLayoutPanel table = (TableLayoutPanel)obj;
                    foreach (Control control in table.Controls)
                    {
                        if (control is TextBoxX && control.Tag != null && control.Tag.ToString() == cbo.Tag.ToString())
                        {
                            TextBoxX txt = (TextBoxX)control;
                            if (cbo.SelectedValue != null && cbo.SelectedValue.ToString() != "")
                            {
                                // Free boxes always use slot "1" and flag "0". For example,
                                // category 41 gives "txt_41_1_0", which btnSave_Click saves with
                                // Jlsj00 "1" and checks for duplicates.
                                txt.Name = "txt_" + cbo.SelectedValue.ToString() + "_1_0";
                            }
                            else
                            {
                                // With an empty Name the split gives one part, so btnSave_Click
                                // skips the box even if text remains.
                                txt.Name = "";
                            }
                        }
                    }
                }
            }
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Turns Enter into Tab for any box this handler is attached to.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void ClearData()
        {
            // Empties every enabled, editable box in the rows; the read-only label boxes keep
            // their text.
            foreach (Control obj in panel1.Controls)
            {
                if (obj is TableLayoutPanel)
                {
                    TableLayoutPanel result = (TableLayoutPanel)obj;
                    foreach (Control con in result.Controls)
                    {
                        if (con is TextBoxX)
                        {
                            TextBoxX txt = (TextBoxX)con;
                            if (txt.Enabled && !txt.ReadOnly)
                            {
                                txt.Text = "";
                            }
                            if (con is ComboBoxEx)
                            {
                                ComboBoxEx cbo = (ComboBoxEx)con;
                                if (!(cbo.Name.Split('_').Length == 4))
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
                // Loads the day's values. Default-category records are matched to boxes by rebuilt
                // names, and free-category records are placed into the free rows in order.
                string time = dtStart.Value.ToString("yyyyMMdd");
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Zyid00 = currInpatient.Zyid00;
                dto.Jlrq00 = dtStart.Value.ToString("yyyyMMdd");
                dto.Hldlb0 = "0";
                dto.Yexm00 = yexm00;
                dto.Sfmrtz = "1";
                // Queries the default categories for the exact day only; the free query below
                // reuses the same DTO with Sfmrtz switched.
                Object obj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0019", dto) as Object;
                dto.Sfmrtz = "0";
                // yyyyMMdd strings are fixed width, so string comparison follows date order;
                // outside the range no range fields are set.
                if (time.CompareTo(beginTime) >= 0 && time.CompareTo(endTime) <= 0)
                {
                    dto.Jlrq00start = beginTime;
                    dto.Jlrq00end = endTime;
                }
                Object objAll = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0019", dto) as Object;

                // Clears old values before loading, so a day with no records shows empty boxes
                // instead of the previous day's values.
                ClearData();
                hiddenFreeList.Clear();

                int count=0;

                if (obj != null)
                {
                    ArrayList result = (ArrayList)obj;
                    foreach (Bq_brtzxxExtDTO dto2 in result)
                    {
                        #region 录入后的数据绑定：默认表
                        string temp = "";
                        // Rebuilds the box name from the record. Jlsj00 minus the same offset
                        // btnSave_Click added gives back the slot.
                        if (dto2.Tzlbmc.Trim() == "发热体温" || dto2.Tzlbmc.Trim() == "突然发热体温")//过滤发热中的修改项
                        {
                            // For example, a saved frtw record at Jlsj00 "8" gives slot 8 - 2 = 6
                            // and finds "frtw_<id>_6_1". A non-numeric Jlsj00 throws and ends in
                            // this method's catch.
                            temp = "frtw_" + dto2.Tzlbid.ToString().Trim() + "_" + (Convert.ToInt32(dto2.Jlsj00.Trim()) - 2).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        else if (dto2.Tzlbmc.Trim() == "发热复核体温")
                        {
                            temp = "frchecktemp_" + dto2.Tzlbid.ToString().Trim() + "_" + (Convert.ToInt32(dto2.Jlsj00.Trim()) - 2).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        else if (dto2.Tzlbmc.Trim() == "降温后体温" || dto2.Tzlbmc.Trim() == "物理降温后体温")
                        {
                            // Uses offset 3, matching the +3 in btnSave_Click; the other offsets
                            // pair the same way (2 for the fever pair, 1 for normalcooltemp).
                            temp = "jwhtw_" + dto2.Tzlbid.ToString().Trim() + "_" + (Convert.ToInt32(dto2.Jlsj00.Trim()) - 3).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        else if (dto2.Tzlbmc.Trim() == "体温")
                        {
                            temp = "normaltemp_" + dto2.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto2.Jlsj00.Trim()).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        else if (dto2.Tzlbmc.Trim() == "复核后体温")
                        {
                            temp = "checktemp_" + dto2.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto2.Jlsj00.Trim()).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        else if (dto2.Tzlbmc.Trim() == "常规降温后体温")//过滤发热中的修改项
                        {
                            temp = "normalcooltemp_" + dto2.Tzlbid.ToString().Trim() + "_" + (Convert.ToInt32(dto2.Jlsj00.Trim()) - 1).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        else if (dto2.Tzlbmc.Trim() == "脉搏")
                        {
                            temp = "pulse_" + dto2.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto2.Jlsj00.Trim()).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        else if (dto2.Tzlbmc.Trim() == "呼吸")
                        {
                            temp = "breath_" + dto2.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto2.Jlsj00.Trim()).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        else if (dto2.Tzlbmc.Trim() == "心率")
                        {
                            temp = "heartrate_" + dto2.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto2.Jlsj00.Trim()).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        else if (dto2.Tzlbmc.Trim() == "血压")
                        {
                            temp = "blood_" + dto2.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto2.Jlsj00.Trim()).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        else if (dto2.Tzlbmc.Trim() == "疼痛")
                        {
                            temp = "pain_" + dto2.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto2.Jlsj00.Trim()).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        else if (dto2.Tzlbmc.Trim() == "镇痛后评分")
                        {
                            temp = "painaf_" + dto2.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto2.Jlsj00.Trim()).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        else if (dto2.Tzlbmc.Trim() == "用药评估效果")
                        {
                            temp = "painpg_" + dto2.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto2.Jlsj00.Trim()).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        else if (dto2.Tzlbmc.Trim() == "疼痛偏高情况")
                        {
                            temp = "painup_" + dto2.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto2.Jlsj00.Trim()).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        else
                        {
                            temp = "txt_" + dto2.Tzlbid.ToString().Trim() + "_" + Convert.ToInt32(dto2.Jlsj00.Trim()).ToString() + "_" + dto2.Sfmrtz.Trim();
                        }
                        // Searches nested controls, since the boxes sit inside the row panels. A
                        // record whose slot has no column finds nothing and is skipped.
                        Control[] controls = panel1.Controls.Find(temp, true);
                        if (controls.Length > 0)
                        {
                            foreach (Control c in controls)
                            {
                                Control con = c;
                                if (con is TextBoxX)
                                {
                                    TextBoxX txt = (TextBoxX)con;
                                    // Skips read-only boxes; disabled boxes are also left
                                    // untouched.
                                    if (txt.ReadOnly) continue;
                                    if (txt.Enabled)
                                    {
                                        txt.Text = dto2.Tznr00;
                                        // The measurement-site tag is appended to the shown text.
                                        // btnSave_Click strips it again and stores it in Bz0000.
                                        if (dto2.Bz0000 == "肛温" || dto2.Bz0000 == "口温")
                                            txt.Text = txt.Text + dto2.Bz0000;
                                    }
                                }
                                if (con is ComboBoxEx)
                                {
                                    ComboBoxEx cbo = (ComboBoxEx)con;
                                    cbo.Text = dto2.Tznr00;
                                }
                            }
                        }
                        #endregion
                    }
                }

                if (objAll != null)
                {
                    ArrayList result = (ArrayList)objAll;
                    // For example, nine free records fill rows 0 to 6, and records 7 and 8 go to
                    // hiddenFreeList.
                    count = result.Count > changeCount ? changeCount : result.Count;
                    for (int i = count; i < result.Count; i++)
                    {
                        hiddenFreeList.Add(result[i]);
                    }
                    for (int i = 0; i < count; i++)
                    {
                        #region 未添加过的数据绑定：默认表
                        Bq_brtzxxExtDTO aDto = (Bq_brtzxxExtDTO)result[i];
                        // Rows are found by the names InitData gave them, in index order.
                        Control[] controls = panel1.Controls.Find("tbLayoutPanel" + i.ToString(), true);
                        if (controls.Length > 0)
                        {
                            TableLayoutPanel table = (TableLayoutPanel)controls[0];
                            foreach (var item in table.Controls)
                            {
                                Control con = (Control)item;
                                if (con is ComboBoxEx)
                                {
                                    ComboBoxEx cbo = (ComboBoxEx)con;
                                    // Setting the combo's Text does not raise
                                    // cbo_SelectedIndexChanged by itself, so the box is named
                                    // directly below.
                                    cbo.Text = aDto.Tzlbmc + (aDto.Dw0000 != null && aDto.Dw0000.Trim() != "" ? "(" + aDto.Dw0000.Trim() + ")" : "");
                                }
                                if (con is TextBoxX)
                                {
                                    TextBoxX txt = (TextBoxX)con;
                                    txt.Text = Convert.ToString(aDto.Tznr00);
                                    // The record's own Jlsj00 is not carried over; a resave stores
                                    // slot "1".
                                    txt.Name = "txt_" + Convert.ToString(aDto.Tzlbid).Trim() + "_1_0";
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Gathers every row's values into one batch, validates them, adds the day's event
                // and overflow records, and sends the batch with audit logging. Any validation
                // error stops the save before anything is sent.
                Hashtable ht = new Hashtable();
                ArrayList result = new ArrayList();
                ArrayList tzlbids = new ArrayList();
                int topHeight = 0;
                string bz = "";

                #region 录入数据
                // Walks default and free rows alike; each control's Name says which category and
                // slot its value belongs to.
                foreach (Control obj in panel1.Controls)
                {
                    if (obj is TableLayoutPanel)
                    {
                        TableLayoutPanel table = (TableLayoutPanel)obj;
                        string secondValue = string.Empty;
                        foreach (Control con in table.Controls)
                        {
                            // bz and the DTO are reset per control so one box's site tag cannot
                            // carry into the next.
                            bz = "";
                            Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                            // txt_23_8_0
                            string[] zd = null;
                            //值
                            string value = "";
                            if (con is TextBoxX)
                            {
                                var txt = (TextBoxX)con;
                                if (txt.Enabled)
                                {
                                    // Parts are prefix, category id, slot and flag, e.g.
                                    // "pulse_12_6_1" gives pulse, 12, 6, 1.
                                    zd = txt.Name.Split('_');
                                    value = txt.Text.Trim();
                                    // A typed or tool-inserted site word wins over the radio
                                    // buttons and is removed before Validate sees the number.
                                    if (value.Contains("肛温"))
                                    {
                                        bz = "肛温";
                                        value = value.Replace("肛温", "");
                                    }
                                    else if (value.Contains("口温"))
                                    {
                                        bz = "口温";
                                        value = value.Replace("口温", "");
                                    }
                                    else if (zd[0] == "normaltemp" && !rbYw.Checked)
                                    {
                                        if (rbGw.Checked)
                                            bz = "肛温";
                                        else if (rbKw.Checked)
                                            bz = "口温";
                                    }
                                }
                            }
                            if (con is ComboBoxEx)
                            {
                                var txt = (ComboBoxEx)con;
                                // Free-row combos named "cbo…" carry no value and are skipped.
                                if (txt.Name.Contains("cbo"))
                                {
                                    continue;
                                }
                                zd = txt.Name.Split('_');
                                value = txt.Text;
                            }
                            
                            // Empty values and names without exactly four parts are skipped. The
                            // empty check comes first, so zd is never read while null.
                            if (value != "" && zd.Length == 4)
                            {
                                string jlsj00 = "";
                                string jlrq00 = dtStart.Value.ToString("yyyyMMdd");
                                // Only these prefixes are range-checked; generic "txt" and
                                // blood-pressure values are saved as typed.
                                if (zd[0] == "normaltemp" || zd[0] == "frtw" || zd[0] == "frchecktemp" || zd[0] == "jwhtw" || zd[0] == "checktemp" || zd[0] == "normalcooltemp" || zd[0] == "pulse" || zd[0] == "breath" || zd[0] == "heartrate" || zd[0] == "pain" || zd[0] == "painpg" || zd[0] == "painup" || zd[0] == "painaf")
                                {
                                    string errInfo = Validate(value, zd[0]);
                                    if (errInfo != "" && errInfo != null)
                                    {
                                        MessageBox.Show(errInfo);
                                        return;
                                    }
                                }

                                // Each prefix adds its fixed offset to the column's slot hour to
                                // get Jlsj00, e.g. frtw in slot 6 is saved at 8; BindData
                                // subtracts the same offset.
                                if (zd[0] == "frtw")
                                {
                                    jlsj00 = (Convert.ToInt32(zd[2]) + 2).ToString();
                                }
                                else if (zd[0] == "frchecktemp")
                                {
                                    jlsj00 = (Convert.ToInt32(zd[2]) + 2).ToString();
                                }
                                else if (zd[0] == "jwhtw")
                                {
                                    jlsj00 = (Convert.ToInt32(zd[2]) + 3).ToString();
                                }
                                else if (zd[0] == "normalcooltemp")
                                {
                                    jlsj00 = (Convert.ToInt32(zd[2]) + 1).ToString();
                                }
                                else
                                {
                                    jlsj00 = zd[2];
                                }

                                // Only free boxes (flag "0") are checked for repeats. Two free
                                // rows with the same category, or a free row repeating an
                                // already-read default category, stop the save; default boxes may
                                // repeat a category across slots.
                                if (tzlbids.Contains(zd[1]) && zd[3] == "0")
                                {
                                    MessageBox.Show("体征数据录入重复！");
                                    return;
                                }
                                tzlbids.Add(zd[1]);
                          
                                #region 赋值录入DTO
                                dto.Zyid00 = currInpatient.Zyid00;
                                dto.Tznr00 = value;

                                dto.Tzlbid = Convert.ToInt32(zd[1]);


                                dto.Jlrq00 = dtStart.Value.ToString("yyyyMMdd");
                                dto.Jlsj00 = jlsj00;
                                // The current user is recorded as entry person on each new record.
                                dto.Lrr000 = int.Parse(user.getBm_ygbm00_ygbh00().ToString());
                                dto.Yexm00 = yexm00;
                                dto.Bz0000 = bz;
                                result.Add(dto);
                                #endregion
                            }
                        }
                        
                    }
                }
                #endregion
                #region 再保存入院时间、死亡时间、出院时间、科室手术[Tzlbmc]

                // Event records dated on the shown day are resubmitted unchanged with this save;
                // those on other days are not included.
                if (inDiethXxList != null)
                {
                    for (int i = 0; i < inDiethXxList.Count; i++)
                    {
                        Bq_brtzxxExtDTO aDto = (Bq_brtzxxExtDTO)inDiethXxList[i];
                        if (dtStart.Value.ToString("yyyyMMdd") == aDto.Jlrq00 && (aDto.Tzlbmc == "入院时间" || aDto.Tzlbmc == "死亡时间" || aDto.Tzlbmc == "出院时间" || aDto.Tzlbmc == "科室手术" || aDto.Tzlbmc == "婴儿转入" || aDto.Tzlbmc == "婴儿转院" || aDto.Tzlbmc == "婴儿转出"))
                        {
                            Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                            dto.Zyid00 = aDto.Zyid00;
                            dto.Tznr00 = aDto.Tznr00;
                            dto.Tzlbid = aDto.Tzlbid;
                            dto.Jlrq00 = aDto.Jlrq00;
                            dto.Jlsj00 = aDto.Jlsj00;
                            dto.Lrr000 = aDto.Lrr000;
                            dto.Lrrq00 = aDto.Lrrq00;
                            dto.Lrsj00 = aDto.Lrsj00;
                            dto.Yexm00 = yexm00;
                            dto.Bz0000 = aDto.Bz0000;
                            result.Add(dto);
                        }
                    }
                }
                #endregion
                // Overflow free records dated on the shown day are resubmitted, so they are sent
                // along even though they had no visible row.
                for (int i = 0; i < hiddenFreeList.Count; i++)
                {
                    Bq_brtzxxExtDTO aDto = (Bq_brtzxxExtDTO)hiddenFreeList[i];
                    if (dtStart.Value.ToString("yyyyMMdd") == aDto.Jlrq00)
                    {
                        Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                        dto.Zyid00 = aDto.Zyid00;
                        dto.Tznr00 = aDto.Tznr00;
                        dto.Tzlbid = aDto.Tzlbid;
                        dto.Jlrq00 = aDto.Jlrq00;
                        dto.Jlsj00 = aDto.Jlsj00;
                        dto.Lrr000 = aDto.Lrr000;
                        dto.Lrrq00 = aDto.Lrrq00;
                        dto.Lrsj00 = aDto.Lrsj00;
                        dto.Yexm00 = yexm00;
                        dto.Bz0000 = aDto.Bz0000;
                        result.Add(dto);
                    }
                }
                int? z = null;
                string oldValue = "";
                string newValue = "";
                // Looks up the pulse category id used to build the audit text; if none is found, z
                // stays null and no result item matches it.
                var liststr = CommonHandler.getComboxList("to_char(tzlbid)", "to_char(tzlbid)", "BQ_TZLB00", " where HLDLB0 = 0 AND SFMRTZ = 1 and PXXSXH is not null and tzlbmc='脉搏'", null, null, 0);
                if (liststr != null && liststr.Count > 0)
                {
                    z = Convert.ToInt32(((NameValueEntity)liststr[0]).Value);
                }
                // Reads the day's stored pulse values before the save so the log can record them.
                var oldlist = CommonHandler.getComboxList("jlsj00", "tznr00", "BQ_BRTZXX", " where zyid00=" + currInpatient.Zyid00 + " and JLRQ00='" + dtStart.Value.ToString("yyyyMMdd") + "' and " + (yexm00 == "" ? "yexm00 is null" : "yexm00='" + (yexm00 ?? "").Replace("'", "''") + "'") + " and tzlbid=" + z, null, null, 0);
                if (oldlist != null && oldlist.Count > 0)
                {
                    for (int i = 0; i < oldlist.Count; i++)
                    {
                        // Builds "时刻:<time>值:<value>/" per record. Two readings at 6 and 10 with
                        // 80 and 82 give "时刻:6值:80/时刻:10值:82/".
                        oldValue = oldValue + "时刻:" + Convert.ToString(((NameValueEntity)oldlist[i]).Name) + "值:" + Convert.ToString(((NameValueEntity)oldlist[i]).Value) + "/";
                    }
                }
                if (result != null && result.Count > 0)
                {
                    for (int i = 0; i < result.Count; i++)
                    {
                        var dtoitem = (Bq_brtzxxDTO)result[i];
                        // Only pulse entries of the new batch go into the "added" log text; the
                        // batch itself still holds every category.
                        if (dtoitem.Tzlbid != z)
                        {
                            continue;
                        }
                        newValue = newValue + "时刻:" + dtoitem.Jlsj00 + "值:" + dtoitem.Tznr00 + "/";
                    }
                }
                Hashtable cftable = new Hashtable();
                var reqDto = new View_bq_brtzxx_tzlbDTO();
                reqDto.Bq_brtzxx_zyid00 = currInpatient.Zyid00;
                reqDto.Bq_brtzxx_jlrq00 = dtStart.Value.ToString("yyyyMMdd");
                reqDto.Bq_tzlb00_hldlb0 = "0";
                reqDto.Bq_brtzxx_yexm00 = yexm00;
                cftable.Add(reqDto.GetType().Name, reqDto);
                // Sent for the patient, day, Hldlb0 "0" and yexm00 before the batch; the log line
                // that follows records the old pulse values as deleted.
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0002", cftable);

                signhandler.insertBqhlczrz(currInpatient.Zyid00.ToString(), "0", "", "", "", "3", "编辑体温单脉搏(单病人录入)", "单病人录入,时间：" + dtStart.Value.ToString("yyyyMMdd") + "；删除脉搏数据：" + oldValue);
                ht.Add("Bq_brtzxxDTO", result);
                // Sends the whole batch under the key "Bq_brtzxxDTO". A service exception skips
                // the remaining log lines and shows the error.
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", ht);
                signhandler.insertBqhlczrz(currInpatient.Zyid00.ToString(), "0", "", "", "", "1", "编辑体温单脉搏(单病人录入)", "单病人录入,时间：" + dtStart.Value.ToString("yyyyMMdd") + "；增加脉搏数据：" + newValue);
                MessageBox.Show("保存成功", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Information);
                signhandler.insertBqhlczrz(currInpatient.Zyid00.ToString(), "0", "", "", "", "2", "编辑体温单数据(单病人录入)", "单病人录入,时间：" + dtStart.Value.ToString("yyyyMMdd"));
                // With this parameter set to "Y" the form closes after saving; otherwise BindData
                // reloads what was stored.
                if (SystemUtil.GetSystemParameter("BQ_TWDBCSFTC", "N") == "Y")
                    Close();
                else
                    BindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 验证体征数据格式
        /// </summary>
        /// <param name="signValue"></param>
        /// <param name="signName"></param>
        /// <returns></returns>
        private string Validate(string signValue, string signName)
        {
            // Returns an empty string when the value passes, otherwise the message to show;
            // btnSave_Click stops on the first failure.
            string error = "";
            signName = signName.ToLower();
            // Accepts an optional minus, digits and an optional fraction: "37.5" and "-1" match,
            // while "37.", ".5" and "37,5" do not.
            Regex yReg = new Regex(@"^(-?\d+)(\.\d+)?$");
            if (signName == "normaltemp")
            {
                // The three absence words pass without a number; any other text must be numeric
                // and within 34 to 42.5, so "42.6" is rejected.
                if (signValue != "不在" && signValue != "拒测" && signValue != "请假" && !yReg.IsMatch(signValue))
                {
                    error = "您录入体温数据有错！";
                }
                else if (signValue != "" && yReg.IsMatch(signValue) && (Convert.ToDouble(signValue) < 34 || Convert.ToDouble(signValue) > 42.5))
                {
                    error = "体温应输入34-42.5之间的值";
                }
            }
            else if (signName == "frtw" || signName == "frchecktemp" || signName == "jwhtw" || signName == "checktemp" || signName == "normalcooltemp")
            {
                if (!yReg.IsMatch(signValue))
                {
                    error = "您录入体温数据有错！";
                }
                else if (signValue != "" && (Convert.ToDouble(signValue) < 34 || Convert.ToDouble(signValue) > 42.5))
                {
                    error = "体温应输入34-42.5之间的值";
                }
            }
            else if (signName == "pulse")
            {
                // The upper limit is 180 unless config set a higher PulseMax, e.g. 200 gives 20 to
                // 200.
                int pmax = 180;
                if (PulseMax > 180)
                    pmax = PulseMax;
                if (!yReg.IsMatch(signValue))
                {
                    error = "您录入脉搏数据有错！";
                }
                else if (signValue != "" && (Convert.ToInt32(signValue) < 20 || Convert.ToInt32(signValue) > pmax))
                {
                    error = string.Format("脉搏应输入20-{0}之间的值", pmax);
                }
            }
            else if (signName == "breath")
            {
                // Accepts "mr" in any case, a plain number, or text longer than two characters
                // starting with "mr", such as "MR12".
                if (signValue.ToLower() != "mr" && !yReg.IsMatch(signValue) && (signValue.Length <= 2 || signValue.ToLower().Substring(0, 2) != "mr"))
                {
                    error = "您录入呼吸数据有错！";
                }
                // Checked separately, so brackets of either width reject the value even when the
                // first check passed, e.g. "MR(12)".
                if (signValue.Contains("(") || signValue.Contains("（") || signValue.Contains(")") || signValue.Contains("）"))
                {
                    error = "您录入呼吸数据有错！";
                }
            }
            else if (signName == "heartrate")
            {
                if (!yReg.IsMatch(signValue))
                {
                    error = "您录入心率数据有错！";
                }
            }
            else if (signName == "pain" || signName == "painpg" || signName == "painup")
            {
                if (!yReg.IsMatch(signValue))
                {
                    error = "您录入疼痛数据有错！";
                }
                else if (signValue != "" && yReg.IsMatch(signValue) && (Convert.ToDouble(signValue) < 0 || Convert.ToDouble(signValue) > 10))
                {
                    error = "疼痛值应输入0-10之间的值";
                }
            }
            else if (signName == "painaf")
            {
                if (!yReg.IsMatch(signValue))
                {
                    error = "您录入镇痛后评分数据有错！";
                }
                else if (signValue != "" && yReg.IsMatch(signValue) && (Convert.ToDouble(signValue) < 0 || Convert.ToDouble(signValue) > 10))
                {
                    error = "镇痛后评分值应输入0-10之间的值";
                }
            }
            // An unknown prefix leaves the error empty, so the value passes.
            return error;
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // btnSave_Click reports its own errors and returns nothing, so the date moves on
            // whether or not the save went through.
            if (MessageBox.Show("是否保存当前页数据？", "上一日", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                btnSave_Click(null, null);
            }
            // Setting dtStart.Value raises dtStart_ValueChanged, which already runs ShowWeek,
            // BindData and TimeCheck, so they run again here.
            dtStart.Value = dtStart.Value.AddDays(-1);
            ShowWeek();
            BindData();
            TimeCheck(dtStart.Value.ToString("yyyyMMdd"));
        }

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
            this.Close();
        }

        /// <summary>
        /// Runs the same refresh as dtStart_ValueChanged when the calendar drop-down closes.
        /// </summary>
        private void dtStart_CloseUp(object sender, EventArgs e)
        {
            ShowWeek();
            BindData();
            TimeCheck(dtStart.Value.ToString("yyyyMMdd"));
        }

        private void btnTool_Click(object sender, EventArgs e)
        {
            // Appends the button's caption, so buttons such as 拒测, 肛温 or "/C" insert exactly their
            // visible text.
            if (txtTemp != null)
            {
                txtTemp.Text += (sender as Button).Text;
            }
        }

        /// <summary>
        /// 皮试按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnYwgm_Click(object sender, EventArgs e)
        {
            try
            { 
                // Appends the dialog's result to the last touched box only when it closes with
                // Yes.
                FrmDrugAllergy dialog = new FrmDrugAllergy();
                if (dialog.ShowDialog() == DialogResult.Yes)
                {
                    if (txtTemp != null)
                        txtTemp.Text += dialog.GetResult();
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "皮试按钮事件", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// ®按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            if (txtTemp != null)
            {
                // The button shows ® but inserts "MR", which Validate's breath rule accepts.
                txtTemp.Text += "MR";
            }
        }
        /// <summary>
        /// 不升
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button9_Click(object sender, EventArgs e)
        {
            if (txtTemp != null)
            {
                // The 不升 button inserts the number 35 rather than its caption.
                txtTemp.Text += "35";
            }
        }
        /// <summary>
        /// 按钮事件（入院时间、死亡时间、出院时间）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateTime(object sender, EventArgs e)
        {
            string btnText = "";
            string messText = "";
            string sjORrq = "";
            try
            {
                // Shared by the 入院, 死亡 and 出院 buttons; the caption plus "时间" gives the category
                // name, e.g. 出院 becomes 出院时间.
                btnText = (sender as Button).Text;
                messText = btnText + "时间";
                Nullable<long> id = 0L;
                string messTime = "";
                //获取入院日期
                var lists = CommonHandler.getComboxList("to_char(SJRYRQ)", "to_char(SJRYSJ)", "ZY_BRXXB0", " where ZYID00=" + currInpatient.Zyid00.ToString(), null, null, -1);
                // The admission date and time from ZY_BRXXB0 become sjORrq, the lower bound for
                // the other events. An empty date or one equal to 20991231 leaves it empty, and
                // that check is then skipped.
                if (lists != null && lists.Count > 0)
                {
                    var inrq = ((NameValueEntity)lists[0]).Name;
                    if (!string.IsNullOrEmpty(inrq) && inrq != "20991231")
                    {
                        sjORrq = inrq.Substring(0, 4) + "-" + inrq.Substring(4, 2) + "-" + inrq.Substring(6, 2) + " " + Convert.ToString(((NameValueEntity)lists[0]).Value);
                    }
                }
                // A saved record for this category supplies the id to update and the current time
                // shown in the dialog.
                if (inDiethXxList != null)
                {
                    for (int i = 0; i < inDiethXxList.Count; i++)
                    {
                        Bq_brtzxxExtDTO aDto = (Bq_brtzxxExtDTO)inDiethXxList[i];
                        if (aDto.Tzlbmc == messText)
                        {
                            id = aDto.Id0000;
                            messTime = aDto.Tznr00;
                            break;
                        }
                    }
                }
                // Without a saved record the time comes from the movement rows; the death event
                // has no fallback. The scan keeps going, so the last matching row wins.
                if (messTime == "")
                {
                    for (int i = 0; i < resultBrldxx.Count; i++)
                    {
                        if (messText == "死亡时间")
                        {
                            break;
                        }
                        brldxxDto = (Bq_brldxxDTO)resultBrldxx[i];
                        if (messText == "入院时间" && brldxxDto.Qszt00 == "新入")
                        {
                            messTime = brldxxDto.Qsrq00.Substring(0, 4) + "-" + brldxxDto.Qsrq00.Substring(4, 2) + "-" + brldxxDto.Qsrq00.Substring(6, 2) + " " + brldxxDto.Qssj00;
                        }
                        else if (messText == "出院时间" && brldxxDto.Jszt00 == "出院")
                        {
                            messTime = brldxxDto.Jsrq00.Substring(0, 4) + "-" + brldxxDto.Jsrq00.Substring(4, 2) + "-" + brldxxDto.Jsrq00.Substring(6, 2) + " " + brldxxDto.Jssj00;
                        }
                    }
                }
                // For 出院 the discharge date in ZY_BRXXB0, when set, overrides whatever was found
                // above.
                if (messText == "出院时间")
                {
                    var lists2 = CommonHandler.getComboxList("to_char(SJCYRQ)", "to_char(SJCYSJ)", "ZY_BRXXB0", " where ZYID00=" + currInpatient.Zyid00.ToString(), null, null, -1);
                    if (lists2 != null && lists2.Count > 0)
                    {
                        var outrq = ((NameValueEntity)lists2[0]).Name;
                        if (!string.IsNullOrEmpty(outrq) && outrq != "20991231")
                        {
                            messTime = outrq.Substring(0, 4) + "-" + outrq.Substring(4, 2) + "-" + outrq.Substring(6, 2) + " " + Convert.ToString(((NameValueEntity)lists2[0]).Value);
                        }
                    }
                }

                DateTime tempTime = new DateTime(), sjORdtTime = new DateTime();
                // id stays 0 when no saved record exists; the dialog receives it with the caption
                // and current time.
                FrmDateTime frm = new FrmDateTime(btnText, id, messTime);
                Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                bool blnUpdateZd = false;
                ArrayList brtzxxs = new ArrayList();
                bool blnChangeZY=false;
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    SignsHander handler = new SignsHander();
                    // A delete request removes the saved record by id and skips all time checks.
                    if (frm.GetdeleteFlag())
                    {
                        handler.DeleteBRTZXXbyID(id);
                        MessageBox.Show("删除成功！", messText, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        tempTime = frm.GetPatientTime();
                        #region 入院时间的校验
                        if (messText == "入院时间")
                        {
                            // A new admission time may be earlier than the recorded one by less
                            // than three hours. Old 10:00 with new 06:30 gives 09:30 < 10:00 and
                            // is rejected, while 07:30 gives 10:30 and passes.
                            if (DateTime.TryParse(messTime, out sjORdtTime) && tempTime.AddHours(3).CompareTo(sjORdtTime)<0)
                            {
                                // Users whose number appears as ",<number>," in this parameter
                                // bypass the three-hour rule; the commas stop 15 from matching
                                // inside 115.
                                if (!SystemUtil.GetSystemParameter("BQ_TWDSFYXXGRYRQ", "N").Contains("," + userId.ToString() + ","))
                                {
                                    MessageBox.Show("入院时间请在三小时内修改", "日期", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                        }
                        else//手术和出院做入院的校验
                        {
                            // Death and discharge times must not precede the admission time read
                            // above; if that time is missing or unparsable the check is skipped.
                            if (DateTime.TryParse(sjORrq, out sjORdtTime))
                            {
                                if (tempTime.CompareTo(sjORdtTime) < 0)
                                {
                                    MessageBox.Show("日期不能早于入院日期", "日期", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                        }
                        #endregion 

                        blnChangeZY = frm.GetZybz();
                        // Updates the saved record when there is one, keeping its Id0000.
                        if (inDiethXxList != null)
                        {
                            for (int i = 0; i < inDiethXxList.Count; i++)
                            {
                                Bq_brtzxxExtDTO aDto = (Bq_brtzxxExtDTO)inDiethXxList[i];
                                if (aDto.Tzlbmc == messText)
                                {
                                    #region 更新DTO
                                    dto.Id0000 = aDto.Id0000;
                                    dto.Zyid00 = currInpatient.Zyid00;
                                    dto.Tznr00 = tempTime.ToString("yyyy-MM-dd HH:mm:ss");

                                    dto.Tzlbid = aDto.Tzlbid;


                                    dto.Jlrq00 = tempTime.ToString("yyyyMMdd");
                                    // The full timestamp lives in Tznr00, Jlrq00 holds the event's
                                    // own date, and Jlsj00 is fixed to "00".
                                    dto.Jlsj00 = "00";
                                    dto.Lrr000 = int.Parse(user.getBm_ygbm00_ygbh00().ToString());
                                    dto.Yexm00 = yexm00;
                                    // For discharge, the dialog's flag stores 转院 in Bz0000;
                                    // otherwise the remark is emptied.
                                    if (messText == "出院时间") dto.Bz0000 = blnChangeZY ? "转院" : "";
                                    brtzxxs.Add(dto);
                                    blnUpdateZd = true;
                                    break;
                                    #endregion
                                }
                            }
                        }
                        // With no saved record, a new record is built from the category
                        // definition, without an id.
                        if (!blnUpdateZd)
                        {
                            #region 更新DTO
                            if (inDiethLbList != null)
                            {
                                for (int i = 0; i < inDiethLbList.Count; i++)
                                {
                                    Bq_tzlb00DTO aDto = (Bq_tzlb00DTO)inDiethLbList[i];
                                    if (aDto.Tzlbmc == messText)
                                    {
                                        #region 更新DTO
                                        dto.Zyid00 = currInpatient.Zyid00;
                                        dto.Tznr00 = tempTime.ToString("yyyy-MM-dd HH:mm:ss");

                                        dto.Tzlbid = aDto.Tzlbid;


                                        dto.Jlrq00 = tempTime.ToString("yyyyMMdd");
                                        dto.Jlsj00 = "00";
                                        dto.Yexm00 = yexm00;
                                        dto.Lrr000 = int.Parse(user.getBm_ygbm00_ygbh00().ToString());
                                        if (messText == "出院时间") dto.Bz0000 = blnChangeZY ? "转院" : "";
                                        brtzxxs.Add(dto);  //重新添加不替换原有体征数据

                                        break;
                                        #endregion
                                    }
                                }
                            }
                            #endregion
                        }
                        if (brtzxxs.Count > 0)
                        {
                            Hashtable ht = new Hashtable();
                            ht.Add("Bq_brtzxxDTO", brtzxxs);
                            // Saves through the same service key as the main batch.
                            GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", ht);
                            MessageBox.Show("保存成功！", messText, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            //入院时间修改，同步修改首页入院时间
                            if (messText == "入院时间" && yexm00=="")
                            {
                                // For an admission change outside infant mode, the movement start
                                // time is updated together with a notice record addressed by
                                // Fsdx00 "2".
                                var objResult = new Bq_brldxxDTO();
                                objResult.Qsczrq = tempTime.ToString("yyyyMMdd");
                                objResult.Qsczsj = tempTime.ToString("HH:mm:ss");
                                objResult.Qszt00 = "新入";
                                objResult.Zyid00 = currInpatient.Zyid00;
                                Xt_xttsxxDTO dtoReq = new Xt_xttsxxDTO();
                                dtoReq.Xtdm00 = "V ";
                                dtoReq.Xxnr00 = "病区已经对'" + currInpatient.Xm0000 + "'体温单上的入院时间进行调整，请在打开相应病历在菜单上“更新-->更新入院时间”";
                                dtoReq.Yxq000 = System.DateTime.Now.ToString("yyyyMMdd");
                                dtoReq.Czyxm0 = user.getBm_ygbm00_zwxm00().ToString();
                                dtoReq.Czrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                                dtoReq.Czyks0 = int.Parse(user.getBm_ygbm00_ygbh00().ToString());
                                dtoReq.Fsdx00 = "2";
                                handler.UpdateHisRysj(objResult, dtoReq);
                            }
                        }

                        // Outside infant mode, the admission time, and the discharge time when
                        // BQ_TWDXGCYSJSFTB is "Y", are also passed to UpdateRcysj.
                        if (yexm00 == "")
                        {
                            if (messText == "入院时间" || (messText == "出院时间" && SystemUtil.GetSystemParameter("BQ_TWDXGCYSJSFTB", "N") == "Y"))
                            {
                                Bq_brtzxxExtDTO dto2 = new Bq_brtzxxExtDTO();
                                dto2.Jlrq00 = tempTime.ToString("yyyyMMdd");
                                dto2.Jlsj00 = tempTime.ToString("HH:mm:ss");
                                dto2.Zyid00 = currInpatient.Zyid00;
                                dto2.Lrr000 = int.Parse(user.getBm_ygbm00_ygbh00().ToString());
                                dto2.Bz0000 = messText;
                                handler.UpdateRcysj(dto2);
                            }
                        }
                    }
                    // Reloads the event lists so the next save resubmits the new time, and marks
                    // the change for IsTimeChange.
                    GetInDiethDay();
                    timeflag = true;
                }

                // Logged whether the dialog was confirmed or cancelled, but not after the early
                // returns above; the text includes the time before editing.
                signhandler.insertBqhlczrz(currInpatient.Zyid00.ToString(), "0", "", "", "", "2", "编辑病人" + btnText + "时间,修改前时间：" + messTime, "编辑病人" + btnText + "时间");
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, btnText + "按钮事件", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), btnText + "按钮事件", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 时间修改标志
        /// </summary>
        /// <returns></returns>
        public bool IsTimeChange()
        {
            // Lets the opener know after closing whether an event time was saved or deleted here.
            return timeflag;
        }
        /// <summary>
        /// 手术按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSs_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads the event lists after the dialog, so the next save includes any 科室手术
                // record for the shown day.
                FrmSsrqsj dialogFrm = new FrmSsrqsj(currInpatient.Zyid00);
                dialogFrm.ShowDialog();
                GetInDiethDay();
                signhandler.insertBqhlczrz(currInpatient.Zyid00.ToString(), "0", "", "", "", "2", "编辑病人手术时间", "编辑病人手术时间");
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
        /// 转科按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZk_Click(object sender, EventArgs e)
        {
            try
            {
                // zkflag is set as soon as the dialog closes, whatever the user did in it.
                FrmZkrqsj dialogFrm = new FrmZkrqsj(currInpatient.Zyid00);
                dialogFrm.ShowDialog();
                zkflag = true;
                signhandler.insertBqhlczrz(currInpatient.Zyid00.ToString(), "0", "", "", "", "2", "编辑病人转科时间", "编辑病人转科时间");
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
        /// 床号改变修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChChange_Click(object sender, EventArgs e)
        {
            try
            {
                FrmChxxUpdate dialogFrm = new FrmChxxUpdate(currInpatient.Zyid00);
                dialogFrm.ShowDialog();
                // A bed change reports through the same flag as a transfer, so IsZkChange covers
                // both dialogs.
                zkflag = true;
                signhandler.insertBqhlczrz(currInpatient.Zyid00.ToString(), "0", "", "", "", "2", "编辑病人迁床信息", "编辑病人迁床信息");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "床号改变修改", MessageBoxIconX.Error);
            }
        }

        private void GetBrldxx()
        {
            try
            {
                brldxxDto.Zyid00 = currInpatient.Zyid00;
                // Loads the movement rows that UpdateTime uses as a fallback for 入院 and 出院 times.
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

        private void TimeCheck(string time)
        {
            try
            {
                #region 实现遍历实现具体控件的启用操作
                // Runs after every date change and only re-enables the save button.
                btnSave.Enabled = true;
                #endregion
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮是否可用验证", MessageBoxIconX.Error);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter in a narrow box (under 150 px, as slot boxes are) sends extra Tabs before the
            // final one. An ordinary slot box sends 6 Tabs; breath boxes in slots 6, 10, 14, 18
            // and 22 send 5, 4, 3, 2 and 1.
            if (keyData == Keys.Return)
            {
                Control currControl = this.ActiveControl;
                if (currControl is TextBox)
                {
                    if (currControl.Width < 150)
                    {
                        if (currControl.Name.Contains("breath_") && currControl.Name.Contains("_6_"))
                        {
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                        }
                        else if (currControl.Name.Contains("breath_") && currControl.Name.Contains("_10_"))
                        {
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                        }
                        else if (currControl.Name.Contains("breath_") && currControl.Name.Contains("_14_"))
                        {
                            SendKeys.Send("{Tab}");
                            SendKeys.Send("{Tab}");
                        }
                        else if (currControl.Name.Contains("breath_") && currControl.Name.Contains("_18_"))
                        {
                            SendKeys.Send("{Tab}");
                        }
                        else if (currControl.Name.Contains("breath_") && currControl.Name.Contains("_22_"))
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
            // The Enter key still goes on to normal processing after the Tabs are queued.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cbo_Enter(object sender, EventArgs e)
        {
            try
            {
                // Moves cmbSel onto the combo's position: the Y values of panel1, the row panel
                // and the combo add up because the combo sits two containers deep.
                currCbo = (ComboBoxEx)sender;
                cmbSel.Location = new System.Drawing.Point(currCbo.Location.X, currCbo.Parent.Parent.Location.Y + currCbo.Parent.Location.Y + currCbo.Location.Y);
                cmbSel.Visible = true;
                cmbSel.Text = currCbo.Text;
                cmbSel.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "触发时事件", MessageBoxIconX.Error);
            }
        }

        private void cmbSel_OnValueChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // cmbSel fills the ht table with the picked row's fields; only TZLBID is used to
                // find the matching combo row.
                Hashtable cs = (Hashtable)cmbSel.ReturnObject;
                string signName = Convert.ToString(cs["TZLBMC"]);
                string id = Convert.ToString(cs["TZLBID"]);
                cmbSel.Visible = false;

                // Column 0 of each combo row is TZLBID. Setting SelectedIndex raises
                // cbo_SelectedIndexChanged, which names the paired box; if no row matches, the
                // combo keeps its old selection.
                for (int i = 0; i < this.currCbo.Items.Count; i++)
                {
                    DataRowView drv = (DataRowView)currCbo.Items[i];
                    var value = drv.Row[0].ToString();
                    if (id == value)
                    {
                        this.currCbo.SelectedIndex = i;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "辅助输入法", MessageBoxIconX.Error);
            }
        }

        private void GetTsbmbh()
        {
            try
            {
                // Reads the department number from animalheat.ini in the program folder, with ""
                // as default.
                var fileInformations = Application.StartupPath + "\\animalheat.ini";
                tsbmbh = OtherTool.ReadValueFromIniFile("TSSAVE", "BMBH00", fileInformations, "");
            }
            catch (Exception ex)
            {

                MessageBoxX.Show(ex.Message, ex.ToString(), "获取特殊部门编号", MessageBoxIconX.Error);
            }
        }

        private void SetBtn()
        {
            try
            {
                //设置界面的按钮显示
                XmlDocument xdcConfig = new XmlDocument();
                // A missing file or symboltype node ends in the catch and only shows a message;
                // the buttons keep their designer layout.
                xdcConfig.Load(Application.StartupPath + "\\animalheatConfig.xml");

                var objsymboltype = xdcConfig.SelectSingleNode("config/symboltype");
                string symbol = objsymboltype.InnerText;
                // Layout "4" hides the death, transfer and bed buttons, shows 皮试 and 入院, and moves
                // 入院 and 出院 into the freed space.
                if (symbol == "4")
                {
                    button11.Visible = false;
                    btnZk.Visible = false;
                    btnChChange.Visible = false;
                    btnYwgm.Visible = true;
                    button10.Visible = true;
                    button10.Location = new System.Drawing.Point(15, 321);
                    groupBox1.Size = new System.Drawing.Size(98, 420);
                    btnOut.Visible = true;
                    btnOut.Location = new System.Drawing.Point(15, 351);
                }
            }
            catch (Exception ex)
            {

                MessageBoxX.Show(ex.Message, ex.ToString(), "设置界面按钮", MessageBoxIconX.Error);
            }
        }

        private void dtStart_ValueChanged(object sender, EventArgs e)
        {
            // Any change of the date, including ones made by code, reloads the rows for the new
            // day.
            ShowWeek();
            BindData();
            TimeCheck(dtStart.Value.ToString("yyyyMMdd"));
        }


        private void btnQuote_Click(object sender, EventArgs e)
        {
            long zyid = currInpatient.Zyid00;
            DateTime time = dtStart.Value;
            // Opens the intake/output quote dialog for this patient and day; BindData reloads the
            // rows when it closes with Yes.
            FrmQuote frmq = new FrmQuote(zyid, time);
            if (frmq.ShowDialog() == DialogResult.Yes)
            {
                BindData();
            }

        }
        
        private void InitAnimalHeartType()
        {
            try
            {
                // Takes the remark of the patient's latest 体温 record, ordered by date and time
                // text descending, to preselect the site radio button.
                var lists = CommonHandler.getComboxList("BZ0000","BZ0000", "BQ_BRTZXX", " where zyid00=" + currInpatient.Zyid00.ToString() + " and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc ='体温') order by jlrq00||jlsj00 desc ", null, null, -1);
                if (lists != null && lists.Count > 0)
                {
                    var obj=(NameValueEntity)lists[0];
                    // Any other remark leaves 腋温, the designer default, selected.
                    if (obj.Name=="肛温")
                        rbGw.Checked = true;
                    else if (obj.Name=="口温")
                        rbKw.Checked = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer layout: creates the fixed header, date and navigation controls, the tool
        /// buttons, the site radio buttons and cmbSel, whose setting lists BQ_TZLB00 categories
        /// with HLDLB0=0 and SFMRTZ=0. The dynamic rows are added later to panel1 by InitData.
        /// </summary>
        private void InitializeComponent()
        {
            Medical.Control.DictionarySelector.ComboBoxSelectSettingEntity comboBoxSelectSettingEntity2 = new Medical.Control.DictionarySelector.ComboBoxSelectSettingEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAnimalHeatEntry));
            this.btnClose = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lbl0 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWeek = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button16 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.btnYwgm = new System.Windows.Forms.Button();
            this.btnChChange = new System.Windows.Forms.Button();
            this.btnOut = new System.Windows.Forms.Button();
            this.btnZk = new System.Windows.Forms.Button();
            this.btnSs = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.cmbSel = new Medical.Control.DictionarySelector.ComboxSelectBox();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.rbYw = new System.Windows.Forms.RadioButton();
            this.rbGw = new System.Windows.Forms.RadioButton();
            this.rbKw = new System.Windows.Forms.RadioButton();
            this.txtBenNum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSex = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtInHospitalId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQuote = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(772, 132);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(66, 23);
            this.btnClose.TabIndex = 55;
            this.btnClose.Text = "退 出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.Location = new System.Drawing.Point(83, 629);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(155, 12);
            this.label17.TabIndex = 50;
            this.label17.Text = "<血压> 格式为 高压/低压！";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(47, 629);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 49;
            this.label16.Text = "提示：";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(772, 103);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(66, 23);
            this.btnNext.TabIndex = 48;
            this.btnNext.Text = "下一日";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(772, 74);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(66, 23);
            this.btnPrev.TabIndex = 47;
            this.btnPrev.Text = "上一日";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // dtStart
            // 
            this.dtStart.Location = new System.Drawing.Point(636, 20);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(108, 21);
            this.dtStart.TabIndex = 46;
            this.dtStart.ValueChanged += new System.EventHandler(this.dtStart_ValueChanged);
            this.dtStart.CloseUp += new System.EventHandler(this.dtStart_CloseUp);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(589, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 45;
            this.label15.Text = "日期：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(438, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 44;
            this.label14.Text = "住院号：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(300, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 43;
            this.label13.Text = "性别：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(160, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 42;
            this.label12.Text = "姓名：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 41;
            this.label11.Text = "床号：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(772, 48);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 23);
            this.btnSave.TabIndex = 40;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(580, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 39;
            this.label10.Text = "下午";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(294, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 38;
            this.label9.Text = "上午";
            // 
            // lbl5
            // 
            this.lbl5.AutoSize = true;
            this.lbl5.Location = new System.Drawing.Point(691, 98);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(17, 12);
            this.lbl5.TabIndex = 37;
            this.lbl5.Text = "22";
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Location = new System.Drawing.Point(588, 98);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(17, 12);
            this.lbl4.TabIndex = 33;
            this.lbl4.Text = "18";
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.ForeColor = System.Drawing.Color.Red;
            this.lbl3.Location = new System.Drawing.Point(493, 98);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(17, 12);
            this.lbl3.TabIndex = 34;
            this.lbl3.Text = "14";
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Location = new System.Drawing.Point(403, 98);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(17, 12);
            this.lbl2.TabIndex = 36;
            this.lbl2.Text = "10";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new System.Drawing.Point(306, 98);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(11, 12);
            this.lbl1.TabIndex = 35;
            this.lbl1.Text = "6";
            // 
            // lbl0
            // 
            this.lbl0.AutoSize = true;
            this.lbl0.ForeColor = System.Drawing.Color.Red;
            this.lbl0.Location = new System.Drawing.Point(204, 98);
            this.lbl0.Name = "lbl0";
            this.lbl0.Size = new System.Drawing.Size(11, 12);
            this.lbl0.TabIndex = 32;
            this.lbl0.Text = "2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(61, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "手术：";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Location = new System.Drawing.Point(2, 113);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(740, 492);
            this.panel1.TabIndex = 56;
            // 
            // lblWeek
            // 
            this.lblWeek.AutoSize = true;
            this.lblWeek.ForeColor = System.Drawing.Color.Red;
            this.lblWeek.Location = new System.Drawing.Point(63, 75);
            this.lblWeek.Name = "lblWeek";
            this.lblWeek.Size = new System.Drawing.Size(29, 12);
            this.lblWeek.TabIndex = 61;
            this.lblWeek.Text = "周时";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button16);
            this.groupBox1.Controls.Add(this.button15);
            this.groupBox1.Controls.Add(this.button14);
            this.groupBox1.Controls.Add(this.btnYwgm);
            this.groupBox1.Controls.Add(this.btnChChange);
            this.groupBox1.Controls.Add(this.btnOut);
            this.groupBox1.Controls.Add(this.btnZk);
            this.groupBox1.Controls.Add(this.btnSs);
            this.groupBox1.Controls.Add(this.button11);
            this.groupBox1.Controls.Add(this.button10);
            this.groupBox1.Controls.Add(this.button9);
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(757, 189);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(98, 478);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "工具箱";
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(60, 81);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(39, 28);
            this.button16.TabIndex = 11;
            this.button16.Text = "平车";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button15
            // 
            this.button15.Font = new System.Drawing.Font("宋体", 9F);
            this.button15.Location = new System.Drawing.Point(60, 51);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(39, 28);
            this.button15.TabIndex = 10;
            this.button15.Text = "(-)";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button14
            // 
            this.button14.Font = new System.Drawing.Font("宋体", 9F);
            this.button14.Location = new System.Drawing.Point(60, 21);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(39, 28);
            this.button14.TabIndex = 9;
            this.button14.Text = "(+)";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // btnYwgm
            // 
            this.btnYwgm.Location = new System.Drawing.Point(60, 261);
            this.btnYwgm.Name = "btnYwgm";
            this.btnYwgm.Size = new System.Drawing.Size(39, 28);
            this.btnYwgm.TabIndex = 8;
            this.btnYwgm.Text = "皮试";
            this.btnYwgm.UseVisualStyleBackColor = true;
            this.btnYwgm.Visible = false;
            this.btnYwgm.Click += new System.EventHandler(this.btnYwgm_Click);
            // 
            // btnChChange
            // 
            this.btnChChange.Location = new System.Drawing.Point(15, 442);
            this.btnChChange.Name = "btnChChange";
            this.btnChChange.Size = new System.Drawing.Size(66, 28);
            this.btnChChange.TabIndex = 7;
            this.btnChChange.Text = "床号修改";
            this.btnChChange.UseVisualStyleBackColor = true;
            this.btnChChange.Visible = false;
            this.btnChChange.Click += new System.EventHandler(this.btnChChange_Click);
            // 
            // btnOut
            // 
            this.btnOut.Location = new System.Drawing.Point(15, 321);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(66, 28);
            this.btnOut.TabIndex = 6;
            this.btnOut.Text = "出院";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.UpdateTime);
            // 
            // btnZk
            // 
            this.btnZk.Location = new System.Drawing.Point(15, 411);
            this.btnZk.Name = "btnZk";
            this.btnZk.Size = new System.Drawing.Size(66, 28);
            this.btnZk.TabIndex = 5;
            this.btnZk.Text = "转科";
            this.btnZk.UseVisualStyleBackColor = true;
            this.btnZk.Visible = false;
            this.btnZk.Click += new System.EventHandler(this.btnZk_Click);
            // 
            // btnSs
            // 
            this.btnSs.Location = new System.Drawing.Point(15, 381);
            this.btnSs.Name = "btnSs";
            this.btnSs.Size = new System.Drawing.Size(66, 28);
            this.btnSs.TabIndex = 4;
            this.btnSs.Text = "手术";
            this.btnSs.UseVisualStyleBackColor = true;
            this.btnSs.Click += new System.EventHandler(this.btnSs_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(15, 351);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(66, 28);
            this.button11.TabIndex = 3;
            this.button11.Text = "死亡";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.UpdateTime);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(15, 291);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(66, 28);
            this.button10.TabIndex = 2;
            this.button10.Text = "入院";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.UpdateTime);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(15, 171);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(39, 28);
            this.button9.TabIndex = 1;
            this.button9.Text = "不升";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(15, 261);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(39, 28);
            this.button8.TabIndex = 0;
            this.button8.Text = "卧床";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(15, 231);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(39, 28);
            this.button7.TabIndex = 0;
            this.button7.Text = "拒测";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(15, 201);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(39, 28);
            this.button6.TabIndex = 0;
            this.button6.Text = "不在";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(15, 141);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(39, 28);
            this.button5.TabIndex = 0;
            this.button5.Text = "☆";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(15, 111);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(39, 28);
            this.button4.TabIndex = 0;
            this.button4.Text = "※";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(15, 81);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(39, 28);
            this.button3.TabIndex = 0;
            this.button3.Text = "/C";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(15, 51);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(39, 28);
            this.button2.TabIndex = 0;
            this.button2.Text = "/E";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(15, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(39, 28);
            this.button1.TabIndex = 0;
            this.button1.Text = "®";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmbSel
            // 
            this.cmbSel.GlobalDataSet = null;
            this.cmbSel.Location = new System.Drawing.Point(85, 48);
            this.cmbSel.Name = "cmbSel";
            this.cmbSel.ReturnObject = null;
            comboBoxSelectSettingEntity2.BlnCheck = true;
            comboBoxSelectSettingEntity2.BlnTree = false;
            comboBoxSelectSettingEntity2.BlobField = "";
            comboBoxSelectSettingEntity2.CheckOrderClause = "PLXH00";
            comboBoxSelectSettingEntity2.CheckWhereClause = "hldlb0=0 and sfmrtz=0 and PXXSXH is not null ";
            comboBoxSelectSettingEntity2.ColorField = "";
            comboBoxSelectSettingEntity2.CTableName = "";
            comboBoxSelectSettingEntity2.DisplayField1 = "TZLBMC";
            comboBoxSelectSettingEntity2.DisplayField2 = "";
            comboBoxSelectSettingEntity2.Displayname = "";
            comboBoxSelectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("comboBoxSelectSettingEntity2.FieldList"))));
            comboBoxSelectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("comboBoxSelectSettingEntity2.FieldList1"))));
            comboBoxSelectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("comboBoxSelectSettingEntity2.FieldList2"))));
            comboBoxSelectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("comboBoxSelectSettingEntity2.FieldList3"))));
            comboBoxSelectSettingEntity2.GlobalDataSet = null;
            comboBoxSelectSettingEntity2.HideField = "TZLBID";
            comboBoxSelectSettingEntity2.Id = 0;
            comboBoxSelectSettingEntity2.IdField = "";
            comboBoxSelectSettingEntity2.KeepConn = false;
            comboBoxSelectSettingEntity2.Name = null;
            comboBoxSelectSettingEntity2.NameField = "TZLBMC";
            comboBoxSelectSettingEntity2.OrderClause = "PLXH00";
            comboBoxSelectSettingEntity2.PageCount = "";
            comboBoxSelectSettingEntity2.PageFlag = false;
            comboBoxSelectSettingEntity2.Remark = null;
            comboBoxSelectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("comboBoxSelectSettingEntity2.SelectFieldList"))));
            comboBoxSelectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("comboBoxSelectSettingEntity2.SelectFieldList1"))));
            comboBoxSelectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("comboBoxSelectSettingEntity2.SelectFieldList2"))));
            comboBoxSelectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("comboBoxSelectSettingEntity2.SelectFieldList3"))));
            comboBoxSelectSettingEntity2.SelectorSize = new System.Drawing.Size(412, 298);
            comboBoxSelectSettingEntity2.SmallForm = false;
            comboBoxSelectSettingEntity2.SortNumber = 0;
            comboBoxSelectSettingEntity2.TableName = "BQ_TZLB00";
            comboBoxSelectSettingEntity2.Top = "";
            comboBoxSelectSettingEntity2.TreeCTableName = null;
            comboBoxSelectSettingEntity2.TreeLevelChildField = null;
            comboBoxSelectSettingEntity2.TreeLevelField = null;
            comboBoxSelectSettingEntity2.TreeLevelNumber = 0;
            comboBoxSelectSettingEntity2.TreeLevelParentField = null;
            comboBoxSelectSettingEntity2.TreeLevelType = null;
            comboBoxSelectSettingEntity2.TreeMatchField = null;
            comboBoxSelectSettingEntity2.TreeMatchFieldType = null;
            comboBoxSelectSettingEntity2.TreeMatchType = null;
            comboBoxSelectSettingEntity2.TreeNameField = null;
            comboBoxSelectSettingEntity2.TreeOrderClause = null;
            comboBoxSelectSettingEntity2.TreeTableName = null;
            comboBoxSelectSettingEntity2.TreeValueField = null;
            comboBoxSelectSettingEntity2.TreeWhereClause = null;
            comboBoxSelectSettingEntity2.WhereClause = "HLDLB0=0 AND SFMRTZ=0 AND PXXSXH IS NOT NULL";
            this.cmbSel.Setting = comboBoxSelectSettingEntity2;
            this.cmbSel.Size = new System.Drawing.Size(100, 21);
            this.cmbSel.TabIndex = 63;
            this.cmbSel.Visible = false;
            this.cmbSel.OnValueChanged += new System.EventHandler(this.cmbSel_OnValueChanged);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(768, 12);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(37, 23);
            this.button12.TabIndex = 64;
            this.button12.Text = "肛温";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(806, 12);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(37, 23);
            this.button13.TabIndex = 65;
            this.button13.Text = "口温";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // rbYw
            // 
            this.rbYw.AutoSize = true;
            this.rbYw.Checked = true;
            this.rbYw.Location = new System.Drawing.Point(225, 54);
            this.rbYw.Name = "rbYw";
            this.rbYw.Size = new System.Drawing.Size(47, 16);
            this.rbYw.TabIndex = 66;
            this.rbYw.TabStop = true;
            this.rbYw.Text = "腋温";
            this.rbYw.UseVisualStyleBackColor = true;
            // 
            // rbGw
            // 
            this.rbGw.AutoSize = true;
            this.rbGw.Location = new System.Drawing.Point(294, 53);
            this.rbGw.Name = "rbGw";
            this.rbGw.Size = new System.Drawing.Size(47, 16);
            this.rbGw.TabIndex = 67;
            this.rbGw.Text = "肛温";
            this.rbGw.UseVisualStyleBackColor = true;
            // 
            // rbKw
            // 
            this.rbKw.AutoSize = true;
            this.rbKw.Location = new System.Drawing.Point(360, 53);
            this.rbKw.Name = "rbKw";
            this.rbKw.Size = new System.Drawing.Size(47, 16);
            this.rbKw.TabIndex = 68;
            this.rbKw.Text = "口温";
            this.rbKw.UseVisualStyleBackColor = true;
            // 
            // txtBenNum
            // 
            this.txtBenNum.Border.Class = "TextBoxBorder";
            this.txtBenNum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBenNum.Location = new System.Drawing.Point(49, 20);
            this.txtBenNum.Name = "txtBenNum";
            this.txtBenNum.Size = new System.Drawing.Size(88, 21);
            this.txtBenNum.TabIndex = 69;
            // 
            // txtName
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Location = new System.Drawing.Point(194, 21);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(88, 21);
            this.txtName.TabIndex = 70;
            // 
            // txtSex
            // 
            this.txtSex.Border.Class = "TextBoxBorder";
            this.txtSex.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSex.Location = new System.Drawing.Point(335, 21);
            this.txtSex.Name = "txtSex";
            this.txtSex.Size = new System.Drawing.Size(72, 21);
            this.txtSex.TabIndex = 71;
            // 
            // txtInHospitalId
            // 
            this.txtInHospitalId.Border.Class = "TextBoxBorder";
            this.txtInHospitalId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInHospitalId.Location = new System.Drawing.Point(483, 21);
            this.txtInHospitalId.Name = "txtInHospitalId";
            this.txtInHospitalId.Size = new System.Drawing.Size(100, 21);
            this.txtInHospitalId.TabIndex = 72;
            // 
            // btnQuote
            // 
            this.btnQuote.Location = new System.Drawing.Point(766, 160);
            this.btnQuote.Name = "btnQuote";
            this.btnQuote.Size = new System.Drawing.Size(78, 23);
            this.btnQuote.TabIndex = 12;
            this.btnQuote.Text = "出入量引用";
            this.btnQuote.UseVisualStyleBackColor = true;
            this.btnQuote.Click += new System.EventHandler(this.btnQuote_Click);
            // 
            // FrmAnimalHeatEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 686);
            this.Controls.Add(this.btnQuote);
            this.Controls.Add(this.txtSex);
            this.Controls.Add(this.txtInHospitalId);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtBenNum);
            this.Controls.Add(this.rbKw);
            this.Controls.Add(this.rbGw);
            this.Controls.Add(this.rbYw);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.cmbSel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblWeek);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.dtStart);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lbl5);
            this.Controls.Add(this.lbl4);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.lbl0);
            this.Controls.Add(this.label1);
            this.Name = "FrmAnimalHeatEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "三测表信息批量录入";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        /// <summary>
        /// Its value is the single day every load and save works on, in yyyyMMdd form.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// lbl0 to lbl5 are the slot headers; InitConfig overwrites their captions with the
        /// configured hours.
        /// </summary>
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label lbl0;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds all dynamic rows; ClearData, BindData and btnSave_Click walk its children.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblWeek;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        /// <summary>
        /// button10 (入院), button11 (死亡) and btnOut (出院) all route to UpdateTime, which reads the
        /// caption to pick the event.
        /// </summary>
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button btnSs;
        private System.Windows.Forms.Button btnZk;
        private System.Windows.Forms.Button btnOut;
        /// <summary>
        /// Searchable category picker shown over a free-row combo by cbo_Enter and hidden again
        /// once a value is chosen.
        /// </summary>
        private Medical.Control.DictionarySelector.ComboxSelectBox cmbSel;
        private System.Windows.Forms.Button btnChChange;
        private System.Windows.Forms.Button btnYwgm;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button12;
        /// <summary>
        /// Site radio buttons: 肛温 or 口温 tags plain 体温 values on save, while 腋温 adds no tag.
        /// </summary>
        private System.Windows.Forms.RadioButton rbYw;
        private System.Windows.Forms.RadioButton rbGw;
        private System.Windows.Forms.RadioButton rbKw;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBenNum;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSex;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInHospitalId;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button btnQuote;
    }
}

/*
 * Builds a batch-entry grid for vital signs across a ward's inpatients, with one row per patient
 * and one column per vital-sign category. On load, settings from animalheatConfig.xml choose the
 * grid's behaviour and fill the time combo. The category columns are then created, after which
 * BindDgvlist picks the patients for the chosen time slot and fills in any values already recorded
 * on the picked date. The date picker, the time combo, the refresh button and adding a category
 * all rebuild the grid through BindDgvlist. Column Tags hold "tzlbid|type" strings that
 * BindDgvlist parses to decide which stored record fills which cell.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace Com.Obvivio.NursingStation.Signs
{
    public partial class CtrlBatchEntry : ResidentControl
    {
        private IContainer components = null;

        /// <summary>
        /// Comma-joined ids of every category that already has a grid column; BindCmbTzlb uses it
        /// to keep those categories out of the add combo.
        /// </summary>
        private string tzlbids = "";		// 体征类别ID
        /// <summary>
        /// Set by BindCmbJlsj to the first two timespan entries, padded to two digits; BindDgvlist
        /// compares stored JLSJ00 values against them for type "2" columns.
        /// </summary>
        private string timeAM = "";
        private string timePM = "";
        private string batchtype = "1";  //0体温单页面,1 汇总页,2自定义类别 6床号自定义时间
        /// <summary>
        /// BindCmbTzlb uses Contains on this whole string, which is a substring test, so any
        /// category name found inside the list gets a column, not only exact items.
        /// </summary>
        private string batchtzlbmc = "体温,脉搏,呼吸,心率,血压,大便";//默认添加项  2012.10.23
        /// <summary>
        /// Chooses how the RYTS00 cell is computed in BindDgvlist: "1" parses Rytsms and may add
        /// one day, "2" uses DateTimeToDays on the admission date and time.
        /// </summary>
        private string batchtimetype = "1"; //住院日数是否计算当天 1 算 2 不算
        private string batchShowPatientType = "0";/*是否显示病人类型 0 不显示 1 显示 */
        private string configureFile = "IntenCareUnitNursingConfig.ini";
        private SignsHander handler = null;
        /// <summary>
        /// Read from the batchDcTzlbid node; when it is non-empty, ckbDcbr is shown and BindDgvlist
        /// paints red every row with an empty cell in any of these columns.
        /// </summary>
        private string dctzlbids = string.Empty;
        /// <summary>
        /// Read from batchHistoryTzlbid; empty hides the history panel and splitter, while
        /// non-empty makes the load handler build the history grid's columns.
        /// </summary>
        private string historytzlbids = string.Empty;
        private ArrayList filterPatientList = new ArrayList();
        private string filterPatientZyids = "";
        private bool selectAll = true;
        /// <summary>
        /// These per-group id strings are all reset to empty at the start of each BindDgvlist run.
        /// </summary>
        private string tjhlZyid00s = "";
        private string yjhlZyid00s = "";
        private string ejhlZyid00s = "";
        private string sjhlZyid00s = "";
        private string bwbrZyid00s = "";
        private string bzbrZyid00s = "";
        private string dbbrZyid00s = "";
        private string rybrZyid00s = "";
        private string zkbrZyid00s = "";
        private string sqytZyid00s = "";
        private string ssbrZyid00s = "";
        private string fsbr1Zyid00s = "";
        private string fsbr2Zyid00s = "";
        private string fsbr3Zyid00s = "";
        private string fsbr4Zyid00s = "";
        /// <summary>
        /// Cleared after each grid rebuild, just before the selection handler is called directly.
        /// </summary>
        private string oldSelectZyid00 = string.Empty;

        public CtrlBatchEntry()
        {
            InitializeComponent();
            // The SignsHander instance lives for the life of the control.
            handler = new SignsHander();
        }

        private void CtrlBatchEntry_Load(object sender, EventArgs e)
        {
            try
            {
                // btn_printHz is shown only when system parameter BQ_HLDSSYYMC (default "N")
                // equals the literal compared here.
                if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "N") == "SERMYY")
                {
                    btn_printHz.Visible = true;
                }
                // The date is set before its ValueChanged handler is attached, so this first
                // assignment does not trigger a premature BindDgvlist.
                dttJlrq.Value = DateTime.Now;
                dttJlrq.ValueChanged += new EventHandler(dttJlrq_ValueChanged);

                // The order matters: GetIniMess sets batchtype, batchtzlbmc, dctzlbids and
                // historytzlbids, and every later step reads them.
                GetIniMess();
                BindCmbJlsj();
                // The handler is attached only after the combo's data source is set, so binding
                // the items does not start a reload before the columns exist.
                this.cmbJlsj.SelectedIndexChanged += new System.EventHandler(this.cmbJlsj_SelectedIndexChanged);
                // Passing true adds the category columns; BindDgvlist needs them present because
                // it places stored values by matching column Tags.
                BindCmbTzlb(true);
                if (!string.IsNullOrEmpty(historytzlbids))
                    InitDgvHistory();
                // Any exception in these steps ends the remaining load steps and is shown in a
                // single message box.
                BindDgvlist();
                
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "页面加载事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 读取配置文件信息
        /// </summary>
        private void GetIniMess()
        {
            try
            {
                // If the file is missing, every field keeps its initializer default and no
                // visibility changes are made here.
                if (File.Exists("animalheatConfig.xml"))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load("animalheatConfig.xml");
                    XmlNodeList xnode;
                    xnode = xmlDoc.GetElementsByTagName("batchtype");
                    // Each node follows one pattern: its presence is checked by tag name anywhere
                    // in the document, and its text is then read from the config/<name> path.
                    if (xnode != null)
                    {
                        if (xnode.Count > 0)
                            batchtype = xmlDoc.SelectSingleNode("config/batchtype").InnerText;
                    }
                    xnode = xmlDoc.GetElementsByTagName("batchtzlbmc");
                    if (xnode != null)
                    {
                        if (xnode.Count > 0)
                            batchtzlbmc = xmlDoc.SelectSingleNode("config/batchtzlbmc").InnerText;
                    }
                    xnode = xmlDoc.GetElementsByTagName("batchtimetype");
                    if (xnode != null)
                    {
                        if (xnode.Count > 0)
                            batchtimetype = xmlDoc.SelectSingleNode("config/batchtimetype").InnerText;
                    }
                    xnode = xmlDoc.GetElementsByTagName("batchShowPatientType");
                    if (xnode != null)
                    {
                        if (xnode.Count > 0)
                            batchShowPatientType = xmlDoc.SelectSingleNode("config/batchShowPatientType").InnerText;
                    }
                    xnode = xmlDoc.GetElementsByTagName("batchDcTzlbid");
                    if (xnode != null)
                    {
                        if (xnode.Count > 0)
                            dctzlbids = xmlDoc.SelectSingleNode("config/batchDcTzlbid").InnerText;
                    }
                    // The check box visibility follows dctzlbids whether or not that node was
                    // present.
                    this.ckbDcbr.Visible = !string.IsNullOrEmpty(dctzlbids) ? true : false;
                    xnode = xmlDoc.GetElementsByTagName("batchHistoryTzlbid");
                    if (xnode != null)
                    {
                        if (xnode.Count > 0)
                            historytzlbids = xmlDoc.SelectSingleNode("config/batchHistoryTzlbid").InnerText;
                    }
                    if (string.IsNullOrEmpty(historytzlbids))
                    {
                        this.expandableSplitter1.Visible = false;
                        this.pnlHistory.Visible = false;
                    }
                    // Toggles the BRLX00 grid column; BindDgvlist later checks this visibility to
                    // decide whether to call SetPatientType.
                    if (batchShowPatientType == "1")
                        BRLX00.Visible = true;
                    else
                        BRLX00.Visible = false;
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "获取配置文件信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// 绑定体征表
        /// </summary>
        private void BindCmbTzlb(bool isfirst)
        {
            try
            {
                ArrayList alList = new ArrayList();
                // Each item's Value is the category id and ls0000 joined by '|', for example
                // "12|2"; that full string becomes the column Tag, and the part before '|' is the
                // id.
                ArrayList altzlb = CommonHandler.getComboxList("tzlbmc", "tzlbid||'|'||ls0000", "bq_tzlb00", " where hldlb0='0' and sfmrtz='1' and plxh00 is not null and tzlbmc <>'手术日数'and(tzlbmc='体温' or tzlbmc not like '%体温%') order by plxh00");
                foreach (NameValueEntity item in altzlb)
                {
                    string strName = item.Name;
                    string strId = Convert.ToString(item.Value).Split('|')[0];
                    // Configured categories never go into the combo list; in the first pass they
                    // also get a column named "clm"+id, and their id is appended to tzlbids.
                    if (batchtzlbmc.Contains(strName))//添加的项目
                    {
                        if (isfirst)
                        {
                            DataGridViewTextBoxColumn ch = new DataGridViewTextBoxColumn();
                            ch.HeaderText = strName;
                            ch.Tag = Convert.ToString(item.Value);
                            ch.Name = "clm" + strId;
                            dgvList.Columns.Add(ch);
                            tzlbids = tzlbids == "" ? strId : tzlbids + "," + strId;
                        }
                    }
                    else
                    {
                        // Wrapping both sides in commas makes this an exact id match; with tzlbids
                        // "3,12", the test string ",3,12," contains ",12," but not ",1,".
                        if (!("," + tzlbids + ",").Contains("," + strId + ","))
                        {
                            alList.Add(item);
                        }
                    }
                }
                // An empty ArrayList is bound when nothing is left, so the combo shows no items
                // and btnAdd_Click's empty-value check stops it.
                if (alList != null && alList.Count > 0)
                {
                    this.cmbTzlb.DataSource = alList;
                    this.cmbTzlb.ValueMember = "Value";
                    this.cmbTzlb.DisplayMember = "Name";
                }
                else
                {
                    this.cmbTzlb.DataSource = new ArrayList();
                }
                // Only on the first pass, every id in dctzlbids must match a column created above;
                // the first missing one raises a warning and ends the check.
                if (isfirst && !string.IsNullOrEmpty(dctzlbids))
                {
                    string[] ids = dctzlbids.Split(',');
                    foreach (string id in ids)
                    {
                        if (!this.dgvList.Columns.Contains("clm" + id))
                        {
                            MessageBox.Show("体温单配置文件节点batchDctzlbids配置不正确，请联系信息科！", "列绑定", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // This return exits the whole method, but the combo binding is already
                            // done at this point.
                            return;
                        }
                    }
                }           
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "绑定体征类别", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 绑定记录时间
        /// </summary>
        private void BindCmbJlsj()
        {
            try
            {
                // When the file is absent, the combo remains unbound and timeAM and timePM stay
                // empty.
                if (File.Exists("animalheatConfig.xml"))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load("animalheatConfig.xml");
                    XmlNode xnode = xmlDoc.SelectSingleNode("config/symboltype");
                    // SelectSingleNode returns null for a missing node, so a config without
                    // symboltype or timespan makes these reads throw; the catch below then reports
                    // it.
                    string symboltype = xnode.InnerText;
                    string timespan = xmlDoc.SelectSingleNode("config/timespan").InnerText;
                    ArrayList listPatientType = new ArrayList();
                    // timespan must hold at least six comma-separated entries; with fewer, the
                    // indexer throws partway through and the combo is not bound.
                    for (int i = 0; i < 6; i++)
                    {
                        string patientType = timespan.Split(',')[i];
                        NameValueEntity nve = new NameValueEntity();
                        // Each entry is left-padded to two digits, so "7" becomes "07"; the
                        // combo's name and value are the same string.
                        nve.Name = patientType.PadLeft(2, '0');
                        nve.Value = patientType.PadLeft(2, '0');
                        listPatientType.Add(nve);
                        if (i == 0)
                            timeAM = patientType.PadLeft(2, '0');
                        else if (i == 1)
                            timePM = patientType.PadLeft(2, '0');
                    }

                    if (listPatientType != null && listPatientType.Count > 0)
                    {
                        this.cmbJlsj.DataSource = listPatientType;
                        this.cmbJlsj.ValueMember = "Value";
                        this.cmbJlsj.DisplayMember = "Name";
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "绑定记录时间", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 绑定病人列表
        /// </summary>
        private void BindDgvlist()
        {
            try
            {
                // Detaching the handler keeps Rows.Clear and Rows.Add from firing selection
                // changes while the grid is being rebuilt.
                this.dgvList.SelectionChanged -= new System.EventHandler(this.dgvList_SelectionChanged);//防止选择行触发
                tjhlZyid00s = "";
                yjhlZyid00s = "";
                ejhlZyid00s = "";
                sjhlZyid00s = "";
                bwbrZyid00s = "";
                bzbrZyid00s = "";
                dbbrZyid00s = "";
                rybrZyid00s = "";
                zkbrZyid00s = "";
                sqytZyid00s = "";
                ssbrZyid00s = "";
                fsbr1Zyid00s = "";
                fsbr2Zyid00s = "";
                fsbr3Zyid00s = "";
                fsbr4Zyid00s = "";
                dgvList.Rows.Clear();
                NurseHandler nurseHandler = new NurseHandler();
                Vw_bq_zybrlb_ydhlDTO ydDTO = new Vw_bq_zybrlb_ydhlDTO();
                // Patients are loaded for the logged-in user's department number as the current
                // ward, with GroupType 1.
                ydDTO.Dqbq00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                ydDTO.GroupType = 1;
                ArrayList alList = nurseHandler.GetZybrlbList(ydDTO);
                ArrayList albrList = new ArrayList();
                // Only batchtype "1" filters patients by time slot, and the combo index picks the
                // rule; any other batchtype takes the whole ward list unchanged.
                if (batchtype == "1")
                {
                    if (this.cmbJlsj.SelectedIndex == 0 || this.cmbJlsj.SelectedIndex == 5)//5 为手工输入
                    {
                        #region 早测
                        // brzyid00s gathers ids as ",id," pieces, for example ",5,,9,", so a later
                        // Contains(",9,") matches only a whole id.
                        string brzyid00s = "";
                        // Adds patients on this ward with brzt00 '20' who have an active order
                        // (tzrq00 null, yzzt00 1 to 3) whose zlxmjc contains 病危 or 病重.
                        ArrayList alZyid00 = CommonHandler.getComboxList("ZYID00", "ZYID00", "BQ_YJYZ00", " where (zlxmjc like '%病危%' or zlxmjc like '%病重%') and zyid00  in(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "')" + "and tzrq00 is null and yzzt00 in(1,2,3)");
                        if (alZyid00 != null && alZyid00.Count > 0)
                        {
                            for (int i = 0; i < alZyid00.Count; i++)
                            {
                                NameValueEntity nevTag = (NameValueEntity)alZyid00[i];
                                string strZyid00 = Convert.ToString(nevTag.Value);
                                brzyid00s = brzyid00s + "," + strZyid00 + ",";//病危病重病人
                            }
                        }
                        // Reads temperature-type records from the last three days up to today,
                        // leaving out the two refusal and absence texts; Name holds the reading
                        // and Value holds the patient id.
                        alZyid00 = CommonHandler.getComboxList("TZNR00", "ZYID00", "BQ_BRTZXX", "where zyid00 in(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "') and jlrq00>=to_char(sysdate-3,'yyyyMMdd') and jlrq00<=to_char(sysdate,'yyyyMMdd') and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc like '%体温%') and tznr00 not in('拒测','不在')");
                        if (alZyid00 != null && alZyid00.Count > 0)
                        {
                            for (int i = 0; i < alZyid00.Count; i++)
                            {
                                NameValueEntity nevTag = (NameValueEntity)alZyid00[i];
                                string strZyid00 = Convert.ToString(nevTag.Value);
                                double dblTemp;
                                // Non-numeric readings are skipped; a numeric one qualifies at
                                // 38.5 or above, so 38.4 is left out and 38.5 is included.
                                if (double.TryParse(Convert.ToString(nevTag.Name), out dblTemp))
                                {
                                    if (dblTemp >= 38.5)
                                        brzyid00s = brzyid00s + "," + strZyid00 + ",";//早测发热病人
                                }
                            }
                        }
                        foreach (Vw_bq_zybrlb_ydhlDTO dto in alList)
                        {//特级加护病人->早测加测
                            // The morning slot takes patients found above, plus any whose Hljb00
                            // contains 特, even when that patient has no qualifying record.
                            if (brzyid00s.Contains("," + dto.Zyid00 + ",") || (dto.Hljb00 != null && dto.Hljb00.Contains("特")))
                            {
                                albrList.Add(dto);
                            }
                        }
                        #endregion
                    }
                    else if (this.cmbJlsj.SelectedIndex == 1 || this.cmbJlsj.SelectedIndex == 3 || this.cmbJlsj.SelectedIndex == 4)//1 加测 3 测晚1 4 加测晚1
                    {
                        #region 手术手工转入
                        string brzyid00s = "";
                        ArrayList alZyid00 = CommonHandler.getComboxList("ZYID00", "ZYID00", "BQ_YJYZ00", " where (zlxmjc like '%病危%' or zlxmjc like '%病重%') and zyid00  in(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "')" + "and tzrq00 is null and yzzt00 in(1,2,3)");
                        if (alZyid00 != null && alZyid00.Count > 0)
                        {
                            for (int i = 0; i < alZyid00.Count; i++)
                            {
                                NameValueEntity nevTag = (NameValueEntity)alZyid00[i];
                                string strZyid00 = Convert.ToString(nevTag.Value);
                                brzyid00s = brzyid00s + "," + strZyid00 + ",";//病危病重病人
                            }
                        }
                        // In this branch the fever threshold is 37.5, lower than the 38.5 used for
                        // index 0 or 5.
                        alZyid00 = CommonHandler.getComboxList("TZNR00", "ZYID00", "BQ_BRTZXX", "where zyid00 in(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "') and jlrq00>=to_char(sysdate-3,'yyyyMMdd') and jlrq00<=to_char(sysdate,'yyyyMMdd') and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc like '%体温%') and tznr00 not in('拒测','不在')");
                        if (alZyid00 != null && alZyid00.Count > 0)
                        {
                            for (int i = 0; i < alZyid00.Count; i++)
                            {
                                NameValueEntity nevTag = (NameValueEntity)alZyid00[i];
                                string strZyid00 = Convert.ToString(nevTag.Value);
                                double dblTemp;
                                if (double.TryParse(Convert.ToString(nevTag.Name), out dblTemp))
                                {
                                    if (dblTemp >= 37.5)
                                        brzyid00s = brzyid00s + "," + strZyid00 + ",";//发热病人
                                }
                            }
                        }
                        // Also adds patients with a 转入 movement record whose qsrq00 falls within
                        // the last three days.
                        alZyid00 = CommonHandler.getComboxList("ZYID00", "ZYID00", "zy_brxxb0 a", " where DQBQ00=" + Convert.ToString(CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + " and brzt00='20' and " + " exists (select 1 from bq_brldxx where zyid00=a.zyid00 and qszt00='转入' and qsrq00>to_char(sysdate-3,'yyyyMMdd'))");
                        if (alZyid00 != null && alZyid00.Count > 0)
                        {
                            for (int i = 0; i < alZyid00.Count; i++)
                            {
                                NameValueEntity nevTag = (NameValueEntity)alZyid00[i];
                                string strZyid00 = Convert.ToString(nevTag.Value);
                                brzyid00s = brzyid00s + "," + strZyid00 + ",";//最近3天转入病人
                            }
                        }

                        DateTime dateTime;
                        string ryrq;
                        foreach (Vw_bq_zybrlb_ydhlDTO dto in alList)
                        {
                            // Patients found above, or with a Hljb00 containing 特, 一 or Ⅰ, go in
                            // unconditionally through the else branch; others need a surgery or a
                            // recent admission.
                            if (!brzyid00s.Contains("," + dto.Zyid00 + ",") && (dto.Hljb00 == null || !dto.Hljb00.Contains("特")) && (dto.Hljb00 == null || (!dto.Hljb00.Trim().Contains("一") && !dto.Hljb00.Trim().Contains("Ⅰ"))))//ⅠⅡⅢ字母不相同
                            {
                                // A patient with a surgery name and Ssts00 of "0" to "3" is
                                // included.
                                if (dto.Ssmc00 != null && dto.Ssmc00 != "" && dto.Ssts00 != null && (dto.Ssts00 == "0" || dto.Ssts00 == "1" || dto.Ssts00 == "2" || dto.Ssts00 == "3"))
                                    albrList.Add(dto);
                                else if (dto.Ryrq00 != null)
                                {
                                    dateTime = DateTime.Now;
                                    dateTime = dateTime.AddDays(-3);
                                    ryrq = dateTime.ToString("yyyyMMdd");
                                    // Both sides are yyyyMMdd strings of the same length, so
                                    // comparing them as text orders them by date; admission on or
                                    // after the date three days back is included.
                                    if (ryrq.CompareTo(dto.Ryrq00) <= 0)
                                        albrList.Add(dto);
                                }
                            }
                            else
                            {
                                albrList.Add(dto);
                            }
                        }
                        #endregion
                    }
                    else if (this.cmbJlsj.SelectedIndex == 2)//2 自定义
                    {
                        #region 自定义加载早测加测加测晚1加测晚2病人
                        // Custom time keeps every ward patient, copied into a new list.
                        foreach (Vw_bq_zybrlb_ydhlDTO dto in alList)
                        {
                            albrList.Add(dto);
                        }
                        #endregion
                    }
                }
                else
                {
                    // Here the list from GetZybrlbList is used directly rather than copied.
                    albrList = alList;
                }

                if (BRLX00.Visible)
                    SetPatientType(albrList);
                // Only the list returned by FilterPatient2 becomes grid rows.
                ArrayList al = FilterPatient2(albrList);
                Hashtable ht = new Hashtable();
                string zyids = "";
                // Read once here; type "6" columns compare stored record times against this
                // selected value.
                string timeType = Convert.ToString(this.cmbJlsj.SelectedValue);
                for (int i = 0; i < al.Count; i++)
                {
                    Vw_bq_zybrlb_ydhlDTO dto = (Vw_bq_zybrlb_ydhlDTO)al[i];
                    dgvList.Rows.Add(1);

                    // Every new row starts with its Check cell set to "1".
                    dgvList.Rows[i].Cells[Check.Index].Value = "1";
                    dgvList.Rows[i].Cells["CH0000"].Value = dto.Rycwh0;
                    dgvList.Rows[i].Cells["XM0000"].Value = dto.Xm0000;
                    dgvList.Rows[i].Cells["XB0000"].Value = dto.Xb0000;
                    dgvList.Rows[i].Cells["ZYID00"].Value = dto.Zyid00;
                    dgvList.Rows[i].Cells["BRLX00"].Value = GetPatientType(dto.Zyid00.ToString());
                    dgvList.Rows[i].Cells["BRNL00"].Value = dto.Brnl00;
                    int iRytsNum = 0;
                    if (batchtimetype == "1")//等于当日自动加1
                    {
                        // Example: Rytsms "5天" parses to 5, becomes 6 unless Ryrq00 is today, and
                        // "6天".PadLeft(3,'0') gives "06天"; a value such as "12天" already has three
                        // characters and stays as it is.
                        if (int.TryParse(dto.Rytsms.Replace("天", ""), out iRytsNum))
                        {
                            if (dto.Ryrq00 != DateTime.Now.ToString("yyyyMMdd"))
                                iRytsNum += 1;
                            dgvList.Rows[i].Cells["RYTS00"].Value = (iRytsNum + "天").PadLeft(3, '0');
                        }
                        else
                        {
                            // Text that does not parse once 天 is removed is kept as is, only
                            // left-padded to three characters.
                            dgvList.Rows[i].Cells["RYTS00"].Value = dto.Rytsms.PadLeft(3, '0');
                        }
                    }
                    else if (batchtimetype == "2")
                    {
                        dgvList.Rows[i].Cells["RYTS00"].Value = this.DateTimeToDays(dto.Ryrq00, dto.Rysj00).PadLeft(3, '0');
                    }
                    zyids = zyids == "" ? Convert.ToString(dto.Zyid00) : zyids + "," + Convert.ToString(dto.Zyid00);
                    // ht maps each Zyid00 string to its row index, so stored records can find
                    // their row; a repeated Zyid00 would make Add throw and end the bind in the
                    // catch.
                    ht.Add(dto.Zyid00.ToString(), i);
                }
                // With no rows there are no records to fetch, so the method stops here.
                if (zyids == "")
                    return;
                string sAliasName = "ID0000||'|'||ZYID00||'|'||TZLBID||'|'||JLRQ00||'|'||JLSJ00||'|'||TZNR00";
                string sValueName = "ID0000||'|'||ZYID00||'|'||TZLBID||'|'||JLRQ00||'|'||JLSJ00||'|'||TZNR00";
                string Tablename = "BQ_BRTZXX";
                // Fetches ward-type (hldlb0 '0') records for the rows' patients on the date picked
                // in dttJlrq, skipping rows with a YEXM00 value; each Name is six fields joined by
                // '|'.
                ArrayList atList = CommonHandler.getComboxList(sAliasName, sValueName, Tablename, " where (YEXM00 is null or YEXM00='') and ZYID00 in(" + zyids + ") and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='0') and jlrq00='" + dttJlrq.Value.ToString("yyyyMMdd") + "'");
                foreach (object ma in atList)
                {
                    NameValueEntity nev = (NameValueEntity)ma;
                    string strTag = nev.Name;
                    string strSjtjwz = strTag.Split('|')[0];
                    string strZyid00 = strTag.Split('|')[1];
                    string strTzlbid = strTag.Split('|')[2];
                    string strJlrq = strTag.Split('|')[3];
                    string strJlsj = strTag.Split('|')[4];
                    string strTznr = strTag.Split('|')[5];
                    // The record's patient id finds its grid row through ht.
                    int yzlcount = Convert.ToInt32(ht[strZyid00]);
                    foreach (DataGridViewColumn dgv in dgvList.Columns)
                    {
                        // Only columns whose Tag has '|' are category columns; the fixed patient
                        // columns are skipped.
                        if (dgv.Tag != null && Convert.ToString(dgv.Tag).Contains("|"))
                        {
                            string sTzlbid = Convert.ToString(dgv.Tag).Split('|')[0];
                            string timetype = Convert.ToString(dgv.Tag).Split('|')[1];
                            #region 根据类别，绑定体征内容
                            if (sTzlbid == strTzlbid)
                            {
                                // Type "1" columns take any matching record for the day, so a
                                // later record overwrites an earlier one in the same cell.
                                if (timetype == "1")//一般
                                {
                                    dgvList.Rows[yzlcount].Cells[dgv.Index].Value = strTznr;
                                    // The record's ID0000 is kept in the cell Tag next to the
                                    // displayed value.
                                    dgvList.Rows[yzlcount].Cells[dgv.Index].Tag = strSjtjwz;
                                }
                                else if (timetype == "2")//两个时间
                                {
                                    // && binds tighter than ||, so this reads (index below 3 and
                                    // time equals timeAM) or (index 3 or more and time equals
                                    // timePM).
                                    if (this.cmbJlsj.SelectedIndex < 3 && timeAM == strJlsj.Trim() || this.cmbJlsj.SelectedIndex >= 3 && timePM == strJlsj.Trim())
                                    {
                                        dgvList.Rows[yzlcount].Cells[dgv.Index].Value = strTznr;
                                        dgvList.Rows[yzlcount].Cells[dgv.Index].Tag = strSjtjwz;
                                    }
                                }
                                else if (timetype == "6")//自定义
                                {
                                    if (timeType == strJlsj.Trim())
                                    {
                                        dgvList.Rows[yzlcount].Cells[dgv.Index].Value = strTznr;
                                        dgvList.Rows[yzlcount].Cells[dgv.Index].Tag = strSjtjwz;
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
                if (!string.IsNullOrEmpty(dctzlbids))
                {
                    foreach (DataGridViewRow dgvr in this.dgvList.Rows)
                    {
                        // A row turns red when at least one dctzlbids column is empty and black
                        // otherwise; each id must name an existing "clm" column, or the cell
                        // lookup throws.
                        string[] ids = dctzlbids.Split(',');
                        bool isHave = false;
                        foreach (string id in ids)
                        {
                            if (string.IsNullOrEmpty(Convert.ToString(dgvr.Cells["clm" + id].Value)))
                            {
                                isHave = true;
                                break;
                            }
                        }
                        if (isHave)
                            dgvr.DefaultCellStyle.ForeColor = Color.Red;
                        else
                            dgvr.DefaultCellStyle.ForeColor = Color.Black;
                    }
                }
                // The handler is attached again only here, after the rows are complete.
                this.dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
                this.oldSelectZyid00 = string.Empty;
                // Calling the handler directly with the stored selection cleared makes it run once
                // against the rebuilt grid.
                this.dgvList_SelectionChanged(null, null);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "列表绑定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 历史数据绑定dgv列
        /// </summary>
        private void InitDgvHistory()
        {
            try
            {
                // historytzlbids is placed inside IN(...) as it is, so it must be a
                // comma-separated list of ids.
                ArrayList arrlist = CommonHandler.getComboxList("tzlbmc", "tzlbid", "bq_tzlb00", string.Format(" where hldlb0='0' and sfmrtz='1' and plxh00 is not null and tzlbid in({0}) order by plxh00", historytzlbids));
                foreach (NameValueEntity nev in arrlist)
                {
                    string hlmc = nev.Name;
                    string hlid = Convert.ToString(nev.Value);
                    DataGridViewTextBoxColumn ch = new DataGridViewTextBoxColumn();
                    ch.HeaderText = hlmc;
                    ch.Tag = Convert.ToString(nev.Value);
                    // Name and DataPropertyName share the "dgvHistoryList"+id form, so a bound
                    // data source must expose properties with those names to fill the columns.
                    ch.Name = "dgvHistoryList" + hlid;
                    ch.DataPropertyName = "dgvHistoryList" + hlid;
                    dgvHistoryList.Columns.Add(ch);
                }
                // With column generation off, binding a source shows only the category columns
                // built here.
                dgvHistoryList.AutoGenerateColumns = false;
                dgvHistoryList.ReadOnly = true;
            }
            catch (Exception)
            {
                // Rethrowing sends the error to the load handler's catch, which shows it and skips
                // BindDgvlist.
                throw;
            }

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // BindDgvlist below clears and reloads every row, so the save handler is invoked
                // before the grid is rebuilt.
                btnSave_Click(null, null);
                if (Convert.ToString(this.cmbTzlb.SelectedValue).Trim() == "")
                    return;
                string strTzlbmc = this.cmbTzlb.Text;
                string strTzlbid = Convert.ToString(this.cmbTzlb.SelectedValue).Split('|')[0];
                DataGridViewTextBoxColumn ch = new DataGridViewTextBoxColumn();
                ch.HeaderText = strTzlbmc;
                // The Tag keeps the full "id|type" value, so BindDgvlist can place this category's
                // stored values by type.
                ch.Tag = Convert.ToString(this.cmbTzlb.SelectedValue);
                dgvList.Columns.Add(ch);
                // Adding the id to tzlbids before calling BindCmbTzlb(false) removes the category
                // from the combo, and false prevents the configured columns from being added
                // again.
                tzlbids = tzlbids == "" ? strTzlbid : tzlbids + "," + strTzlbid;
                BindCmbTzlb(false);
                BindDgvlist();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "增加批量录入项目按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnReflash_Click(object sender, EventArgs e)
        {
            BindDgvlist();
        }

        private void dttJlrq_ValueChanged(object sender, EventArgs e)
        {
            // Changing the date reloads the rows and the stored values for the newly chosen day.
            BindDgvlist();
        }

        /// <summary>
        /// 记录时间修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbJlsj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new time slot can change which patients are picked and which stored times fill
            // type "2" and type "6" columns.
            BindDgvlist();
            
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

    }
}

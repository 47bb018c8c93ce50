/*
 * A ward user control for the temperature-chart shift handover. It loads the logged-in
 * department's inpatients once, narrows them into a grid by nursing level, admission, surgery,
 * recorded signs, orders or handover hour, and shows the selected patient's chart and entry form
 * beside the grid. GetPatientList fills arrayListZybrPub, which every filter reads. Each filter
 * rebuilds inpatientListPub and passes it to BindDate, which fills dgvList with each DTO in its
 * row Tag and then runs dgvList_SelectionChanged to redraw the chart control and repoint the entry
 * control. Load creates both child controls before the first filter runs, because the selection
 * handler uses them, and the print handler reads back whatever the grid currently shows.
 */
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Fr3printf;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.dto;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.PubSystem.Common.Util;
using System.Collections.Generic;
using System.Collections;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.Signs
{
    public partial class CtrlAnimalHeatExchange : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {


        /// <summary>
        ///  住院病人列表
        /// </summary>
        private List<Vw_bq_zybrlb_ydhlDTO> inpatientListPub = new List<Vw_bq_zybrlb_ydhlDTO>();

        /// <summary>
        /// 病人集合
        /// </summary>
        ArrayList arrayListZybrPub = new ArrayList();
        /// <summary>
        /// 体温单录入界面
        /// </summary>
        CtrlAnimalHeatEntry AnimalHeatEntry = null;
        /// <summary>
        /// 体温单画图部分
        /// </summary>
        CtrlAnimalHeatReport ctrlTzqx = null;

        /// <summary>
        /// Only builds the designer controls. Patient data and the two child controls are set up
        /// later in the Load handler.
        /// </summary>
        public CtrlAnimalHeatExchange()
        {
            InitializeComponent();
        }

        private void CtrlAnimalHeatExchange_Load(object sender, EventArgs e)
        {
            try
            {
                //初始化dgv
                this.dgvList.ReadOnly = true;
                this.dgvList.AllowUserToAddRows = false;
                // Columns are not generated from data. BindDate adds rows by hand, and only the
                // two designed columns, bed number and name, are filled.
                this.dgvList.AutoGenerateColumns = false;
                //获得病人列表
                GetPatientList();
                //体温单录入
                AnimalHeatEntry = new CtrlAnimalHeatEntry();
                // The entry form is created and put into the right panel before any filter runs,
                // because the selection handler calls AnimalHeatEntryChange on it.
                AnimalHeatEntry.BigSize(0);
                this.panelEx3.Controls.Add(AnimalHeatEntry);
                //体温曲线画图
                Vw_bq_zybrlb_ydhlDTO dto = new Vw_bq_zybrlb_ydhlDTO();
                // The chart control is built from an empty DTO with Zyid00 set to 0, so it exists
                // before any row is selected. The selection handler later calls ReBind with the
                // chosen patient.
                dto.Zyid00 = 0;
                ctrlTzqx = new CtrlAnimalHeatReport(dto);
                this.panelImage.Controls.Add(ctrlTzqx);
                // Code "-1" keeps every loaded patient and, through BindDate, selects the first
                // row, so the right side opens on that patient.
                SelectPatient("-1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征交班查询", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 获得病人列表
        /// </summary>
        private void GetPatientList()
        {
            try
            {
                NurseHandler commHandler = new NurseHandler();
                Vw_bq_zybrlb_ydhlDTO patientDTO = new Vw_bq_zybrlb_ydhlDTO();
                // Dqbq00 is the logged-in department number converted to int. A non-numeric value
                // throws here and lands in the catch, leaving arrayListZybrPub as it was before
                // the call.
                patientDTO.Dqbq00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                patientDTO.GroupType = 1;
                patientDTO.Sfbhkc = "0";
                // The parameter defaults to "N" when unset. Only the exact value "Y" turns on the
                // Zrzybz filter below.
                if (SystemUtil.GetSystemParameter("BQ_TWDJBGLZRBR", "N") == "Y")
                {
                    //注意：以护理站为维度查询病人列表
                    //绑定病人到列表中
                    ArrayList arrayListZybr = commHandler.GetZybrlbList(patientDTO);
                    //再筛选出转责任医生的病人
                    arrayListZybrPub = new ArrayList();
                    // If the handler returns null or an empty list, arrayListZybrPub stays the
                    // fresh empty list, so later filters show nothing.
                    if (arrayListZybr != null && arrayListZybr.Count > 0)
                    {
                        foreach (object obj in arrayListZybr)
                        {
                            Vw_bq_zybrlb_ydhlDTO dtoTemp = obj as Vw_bq_zybrlb_ydhlDTO;
                            // A patient is kept only when Zrzybz is present and, once trimmed, is
                            // not "1". Entries with a null or empty Zrzybz are dropped, and so are
                            // elements that are not this DTO type.
                            if (dtoTemp != null && !string.IsNullOrEmpty(dtoTemp.Zrzybz) && dtoTemp.Zrzybz.Trim() != "1")
                            {
                                arrayListZybrPub.Add(dtoTemp);
                            }
                        }
                    }
                }
                else
                {
                    //注意：以护理站为维度查询病人列表
                    //绑定病人到列表中
                    arrayListZybrPub = commHandler.GetZybrlbList(patientDTO);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "获取病人列表", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// 筛选病人
        /// </summary>
        private void SelectPatient(string type)
        {
            try
            {
                // Unchecks every hour box so that no handover hour appears selected while another
                // filter is shown. cb_CheckedChanged does nothing when a box turns unchecked, so
                // this does not reload the list.
                foreach (Control control in this.panelEx1.Controls)
                {
                    if (control is CheckBoxX)
                    {
                        CheckBoxX cb = (CheckBoxX)control;
                        cb.Checked = false;
                    }
                }
                // The list is rebuilt from the full ward list on every call. Filters therefore
                // never stack: each button starts again from all loaded patients.
                inpatientListPub = new List<Vw_bq_zybrlb_ydhlDTO>();
                // The typed foreach casts each ArrayList element. An element of another type
                // throws InvalidCastException, which the catch reports.
                foreach (Vw_bq_zybrlb_ydhlDTO dto in arrayListZybrPub)
                {
                    // A continue inside a case skips the Add below and moves to the next patient,
                    // while break leaves the switch and keeps the patient. A code with no case,
                    // such as "-1", keeps everyone.
                    switch (type)
                    {
                        case "-1":
                            break;
                        case "0":
                            // Code 0 keeps patients whose Hljb00 contains 特. A null level is
                            // skipped.
                            if (dto.Hljb00 == null || !dto.Hljb00.Contains("特"))
                            { continue; }
                            break;
                        case "1":
                            // A level matches on either the Chinese numeral or the Roman numeral
                            // character. For example, a level text containing 一 or Ⅰ passes code
                            // 1, and codes 2 and 3 follow the same pattern.
                            if (dto.Hljb00 == null || !(dto.Hljb00.Trim().Contains("一") || dto.Hljb00.Trim().Contains("Ⅰ")))
                            { continue; }
                            break;
                        case "2":
                            if (dto.Hljb00 == null || !(dto.Hljb00.Trim().Contains("二") || dto.Hljb00.Trim().Contains("Ⅱ")))
                            { continue; }
                            break;
                        case "3":
                            if (dto.Hljb00 == null || !(dto.Hljb00.Trim().Contains("三") || dto.Hljb00.Trim().Contains("Ⅲ")))
                            { continue; }
                            break;
                        case "4":
                            // Code 4 keeps patients with a non-empty Ssmc00 and an Ssts00 of
                            // exactly "0", "1", "2" or "3". Any other Ssts00, including one with
                            // surrounding spaces, fails.
                            if (!(dto.Ssmc00 != null && dto.Ssmc00 != "" && dto.Ssts00 != null && (dto.Ssts00 == "0" || dto.Ssts00 == "1" || dto.Ssts00 == "2" || dto.Ssts00 == "3")))
                            { continue; }
                            break;
                        case "5":
                            if (dto.Ryrq00 != null)
                            {
                                //入院当天不算入院3天的
                                string time = DateTime.Now.AddDays(-3).ToString("yyyyMMdd");
                                // The cutoff is today minus three days as yyyyMMdd, compared as
                                // strings, which orders like dates when Ryrq00 has the same
                                // format. On day D, a patient admitted on D-2, D-1 or D passes,
                                // while one admitted on D-3 fails because equal strings compare as
                                // 0.
                                if (!(time.CompareTo(dto.Ryrq00) < 0))
                                { continue; }
                            }
                            else
                            { continue; }
                            break;
                        case "6":
                            // Code 6 skips a missing admission date and one equal to
                            // SystemUtil.BeginDate.
                            if (dto.Ryrq00 == null || dto.Ryrq00 == SystemUtil.BeginDate)
                            { continue; }
                            DateTime currentDate = new DateTime();
                            // Ryrq00 is cut as yyyyMMdd. A value shorter than eight characters
                            // makes Substring throw into the catch, and a value that does not
                            // parse as a date leaves the patient in the list.
                            if (DateTime.TryParse(dto.Ryrq00.Substring(0, 4) + "-" + dto.Ryrq00.Substring(4, 2) + "-" + dto.Ryrq00.Substring(6, 2), out currentDate))
                            {
                                // Both sides are midnight dates, so TotalDays is whole, and a
                                // patient passes only on multiples of seven days since admission.
                                // Admitted 14 days ago passes, 10 days ago fails, and the
                                // admission day itself (0 days) passes.
                                if ((DateTime.Now.Date - currentDate).TotalDays % 7 != 0)
                                { continue; }
                            }
                            break;
                    }
                    inpatientListPub.Add(dto);
                }
                // BindDate also selects the first row, so the chart and entry form follow the new
                // filter result.
                BindDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "筛选病人", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 筛选病人[体温异常，不稳定]
        /// </summary>
        private void SelectPatient2(string type)
        {
            try
            {
                // Clears the hour boxes the same way SelectPatient does.
                foreach (Control control in this.panelEx1.Controls)
                {
                    if (control is CheckBoxX)
                    {
                        CheckBoxX cb = (CheckBoxX)control;
                        cb.Checked = false;
                    }
                }

                // Each string collects inpatient ids as ",id," pieces. Later checks search for
                // ",id,", so an id such as 12 never matches inside 123.
                string low39 = "";
                string ov39 = "";
                string unstable = "";
                string yz = "";
                string zr = "";
                inpatientListPub = new List<Vw_bq_zybrlb_ydhlDTO>();

                if (type == "1" || type == "2")
                {

                    // Reads temperature records dated from sysdate minus three days through today,
                    // for patients with status '20' in the logged-in department, skipping entries
                    // recorded as 拒测 or 不在. The code reads each entity's Name as the recorded
                    // value and its Value as the inpatient id.
                    ArrayList arrayciki = CommonHandler.getComboxList("TZNR00", "ZYID00", "BQ_BRTZXX", "where zyid00 in(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "') and jlrq00>=to_char(sysdate-3,'yyyyMMdd') and jlrq00<=to_char(sysdate,'yyyyMMdd') and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc like '%体温%') and tznr00 not in('拒测','不在')", null, null, -1);

                    if (arrayciki != null && arrayciki.Count > 0)
                    {
                        for (int i = 0; i < arrayciki.Count; i++)
                        {
                            Entity.Common.NameValueEntity nvEority = (Entity.Common.NameValueEntity)arrayciki[i];
                            string zyid = Convert.ToString(nvEority.Value);
                            double tw;
                            // Non-numeric readings are ignored. A patient lands in both strings
                            // when different readings fall in both bands, and a reading above 38.4
                            // but below 38.5, such as 38.45, lands in neither.
                            if (double.TryParse(Convert.ToString(nvEority.Name), out tw))
                            {
                                if (tw >= 37.5 && tw <= 38.4)
                                {
                                    low39 = low39 + "," + zyid + ",";
                                }
                                else if (tw >= 38.5)
                                {
                                    ov39 = ov39 + "," + zyid + ",";
                                }
                            }
                        }
                    }

                    // The output keeps the order of the ward list, not the order of the records.
                    foreach (object obj in arrayListZybrPub)
                    {
                        Vw_bq_zybrlb_ydhlDTO dtoTemp = obj as Vw_bq_zybrlb_ydhlDTO;
                        // Code 1 lists patients with a 37.5–38.4 reading but no reading of 38.5 or
                        // more, so a feverish patient shows under only one of the two fever
                        // buttons. Code 2 takes everyone with a 38.5 or higher reading.
                        if (type == "1" && low39.Contains("," + dtoTemp.Zyid00 + ",") && !ov39.Contains("," + dtoTemp.Zyid00 + ",")) { inpatientListPub.Add(dtoTemp); }
                        if (type == "2" && ov39.Contains("," + dtoTemp.Zyid00 + ",")) { inpatientListPub.Add(dtoTemp); }

                    }
                }
                else if (type == "3")
                {
                    // Same window, patient set and exclusions as the temperature query, but for
                    // the sign category whose name contains 大便.
                    ArrayList arrayciki = CommonHandler.getComboxList("TZNR00", "ZYID00", "BQ_BRTZXX", "where zyid00 in(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "') and jlrq00>=to_char(sysdate-3,'yyyyMMdd') and jlrq00<=to_char(sysdate,'yyyyMMdd') and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc like '%大便%') and tznr00 not in('拒测','不在')", null, null, -1);
                    if (arrayciki != null && arrayciki.Count > 0)
                    {
                        for (int i = 0; i < arrayciki.Count; i++)
                        {
                            Entity.Common.NameValueEntity nvEority = (Entity.Common.NameValueEntity)arrayciki[i];
                            string zyid = Convert.ToString(nvEority.Value);
                            double db;
                            // Any numeric value other than 0, or any text that does not parse and
                            // is not exactly "0", marks the patient. A patient with only zero
                            // readings, such as "0" or "0.0", or with no reading stays unmarked.
                            if (double.TryParse(Convert.ToString(nvEority.Name), out db))
                            {
                                if (db != 0)
                                {
                                    unstable = unstable + "," + zyid + ",";
                                }
                            }
                            else if (Convert.ToString(nvEority.Name) != "0")
                            {
                                unstable = unstable + "," + zyid + ",";
                            }
                        }
                    }

                    foreach (object obj in arrayListZybrPub)
                    {
                        Vw_bq_zybrlb_ydhlDTO dtoTemp = obj as Vw_bq_zybrlb_ydhlDTO;
                        string time = DateTime.Now.AddDays(-3).ToString("yyyyMMdd");
                        // Code 3 keeps unmarked patients admitted before the cutoff of today minus
                        // three days. String.CompareTo returns a positive value for a null
                        // argument, so a patient with no admission date also passes this test.
                        if (!unstable.Contains("," + dtoTemp.Zyid00 + ",") && time.CompareTo(dtoTemp.Ryrq00) > 0) { inpatientListPub.Add(dtoTemp); }
                    }

                }
                else if (type == "4" || type == "5")
                {
                    // Codes 4 and 5 differ only in the keyword matched in zlxmjc.
                    string items = "病危";
                    if (type == "5") items = "病重";

                    // Selects ids of department patients with status '20' that have an order whose
                    // zlxmjc contains the keyword, with tzrq00 null and yzzt00 of 1, 2 or 3. Both
                    // requested columns are ZYID00, and only Value is read.
                    ArrayList arrayciki = CommonHandler.getComboxList("ZYID00", "ZYID00", "BQ_YJYZ00", " where zlxmjc like '%" + items + "%' and zyid00  in(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "')and tzrq00 is null and yzzt00 in(1,2,3)", null, null, -1);
                    if (arrayciki != null && arrayciki.Count > 0)
                    {
                        for (int i = 0; i < arrayciki.Count; i++)
                        {
                            Entity.Common.NameValueEntity nvEority = (Entity.Common.NameValueEntity)arrayciki[i];
                            string zyid = Convert.ToString(nvEority.Value);
                            yz = yz + "," + zyid + ",";
                        }
                    }

                    foreach (object obj in arrayListZybrPub)
                    {
                        Vw_bq_zybrlb_ydhlDTO dtoTemp = obj as Vw_bq_zybrlb_ydhlDTO;
                        if (yz.Contains("," + dtoTemp.Zyid00 + ",")) { inpatientListPub.Add(dtoTemp); }

                    }
                }
                else if (type == "6")
                {
                    // Code 6 takes department patients with status '20' that have a bq_brldxx
                    // record with qszt00 '转入' and a qsrq00 later than sysdate minus three days,
                    // formatted yyyyMMdd.
                    ArrayList arrayciki = CommonHandler.getComboxList("ZYID00", "ZYID00", "zy_brxxb0 a", " where DQBQ00=" + Convert.ToString(CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + " and brzt00='20' and  exists (select 1 from bq_brldxx where zyid00=a.zyid00 and qszt00='转入' and qsrq00>to_char(sysdate-3,'yyyyMMdd'))", null, null, -1);
                    if (arrayciki != null && arrayciki.Count > 0)
                    {
                        for (int i = 0; i < arrayciki.Count; i++)
                        {
                            Entity.Common.NameValueEntity nvEority = (Entity.Common.NameValueEntity)arrayciki[i];
                            string zyid = Convert.ToString(nvEority.Value);
                            zr = zr + "," + zyid + ",";
                        }
                    }

                    foreach (object obj in arrayListZybrPub)
                    {
                        Vw_bq_zybrlb_ydhlDTO dtoTemp = obj as Vw_bq_zybrlb_ydhlDTO;
                        if (zr.Contains("," + dtoTemp.Zyid00 + ",")) { inpatientListPub.Add(dtoTemp); }

                    }
                }
                // A code outside "1" to "6" binds an empty list.
                BindDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "筛选病人", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The button handlers pass fixed codes to SelectPatient: 全部 is -1, 特级 is 0, the three
        /// nursing levels are 1 to 3, 术后3天 is 4, 入院3天 is 5 and 满周 is 6.
        /// </summary>
        private void btnReflesh_Click(object sender, EventArgs e)
        {
            SelectPatient("-1");
        }

        private void btnSpecial_Click(object sender, EventArgs e)
        {
            SelectPatient("0");
        }

        private void btnLevel1_Click(object sender, EventArgs e)
        {
            SelectPatient("1");
        }

        private void btnLevel2_Click(object sender, EventArgs e)
        {
            SelectPatient("2");
        }

        private void btnLevel3_Click(object sender, EventArgs e)
        {
            SelectPatient("3");
        }

        private void btnOperation_Click(object sender, EventArgs e)
        {
            SelectPatient("4");
        }

        private void btnInHospital_Click(object sender, EventArgs e)
        {
            SelectPatient("5");
        }

        private void btnInWeek_Click(object sender, EventArgs e)
        {
            SelectPatient("6");
        }

        /// <summary>
        /// The sign-, order- and transfer-based buttons use SelectPatient2: fever 37.5 is 1, fever
        /// 38.5 is 2, 大便 is 3, 病危 is 4, 病重 is 5 and 转科3天 is 6.
        /// </summary>
        private void btnHot1_Click(object sender, EventArgs e)
        {
            SelectPatient2("1");
        }

        private void btnHot2_Click(object sender, EventArgs e)
        {
            SelectPatient2("2");

        }

        private void btnDb_Click(object sender, EventArgs e)
        {
            SelectPatient2("3");
        }

        private void btnBw_Click(object sender, EventArgs e)
        {
            SelectPatient2("4");
        }

        private void btnBz_Click(object sender, EventArgs e)
        {
            SelectPatient2("5");
        }

        private void btnTurnIn_Click(object sender, EventArgs e)
        {
            SelectPatient2("6");
        }

        /// <summary>
        /// 重新绑定右边的输入界面
        /// </summary>
        /// <param name="patient"></param>
        public void RebindEntry(Vw_bq_zybrlb_ydhlDTO patient)
        {
            try
            {
                // Points the entry form at the given patient, with today's date as both start and
                // end. Unlike the selection handler, it does not redraw the chart. A null patient
                // throws into the catch, whose caption shows the full exception text.
                AnimalHeatEntry.AnimalHeatEntryChange(Convert.ToInt64(patient.Zyid00), patient.Rycwh0, patient.Xm0000, patient.Xb0000, patient.Zyh000, DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("yyyyMMdd"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cb_CheckedChanged(object sender, EventArgs e)
        {
            // Makes the six hour boxes behave like radio buttons: when a box turns checked, every
            // box is set to whether its Name equals the sender's, and then the list for that hour
            // is loaded. Turning a box off keeps the current list. The nested calls raised by
            // unchecking the other boxes return at once through this test.
            if ((sender as CheckBoxX).Checked)
            {
                this.cb2.Checked = (sender as CheckBoxX).Name == "cb2" ? true : false;
                this.cb6.Checked = (sender as CheckBoxX).Name == "cb6" ? true : false;
                this.cb10.Checked = (sender as CheckBoxX).Name == "cb10" ? true : false;
                this.cb14.Checked = (sender as CheckBoxX).Name == "cb14" ? true : false;
                this.cb18.Checked = (sender as CheckBoxX).Name == "cb18" ? true : false;
                this.cb22.Checked = (sender as CheckBoxX).Name == "cb22" ? true : false;
                GetExchangePatientList((sender as CheckBoxX).Name);
            }
        }

        /// <summary>
        /// 获取交班病人
        /// </summary>
        private void GetExchangePatientList(string type)
        {
            try
            {
                // A name other than the six box names leaves the list empty.
                inpatientListPub = new List<Vw_bq_zybrlb_ydhlDTO>();

                // The 02 and 22 hour lists hold patients with an open 病危 or 病重 order, any
                // temperature of 38.5 or more in the last three days, or a nursing level
                // containing 特.
                if (type == "cb2" || type == "cb22")
                {
                    string yzbr = "";
                    // Same order query as codes 4 and 5 of SelectPatient2, with both keywords at
                    // once.
                    ArrayList arrayciki = CommonHandler.getComboxList("ZYID00", "ZYID00", "BQ_YJYZ00", " where (zlxmjc like '%病危%' or zlxmjc like '%病重%') and zyid00  in(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "')and tzrq00 is null and yzzt00 in(1,2,3)", null, null, -1);
                    if (arrayciki != null && arrayciki.Count > 0)
                    {
                        for (int i = 0; i < arrayciki.Count; i++)
                        {
                            Entity.Common.NameValueEntity nvEority = (Entity.Common.NameValueEntity)arrayciki[i];
                            string zyid = Convert.ToString(nvEority.Value);
                            yzbr = yzbr + "," + zyid + ",";
                        }
                    }
                    // Reuses the yzbr string for the temperature ids, so a patient found by either
                    // query matches. Repeated ids do no harm because only Contains is used.
                    arrayciki = CommonHandler.getComboxList("TZNR00", "ZYID00", "BQ_BRTZXX", "where zyid00 in(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "') and jlrq00>=to_char(sysdate-3,'yyyyMMdd') and jlrq00<=to_char(sysdate,'yyyyMMdd') and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc like '%体温%') and tznr00 not in('拒测','不在')", null, null, -1);
                    if (arrayciki != null && arrayciki.Count > 0)
                    {
                        for (int i = 0; i < arrayciki.Count; i++)
                        {
                            Entity.Common.NameValueEntity nvEority = (Entity.Common.NameValueEntity)arrayciki[i];
                            string zyid = Convert.ToString(nvEority.Value);
                            double wd;
                            if (double.TryParse(Convert.ToString(nvEority.Name), out wd))
                            {
                                if (wd >= 38.5)
                                {
                                    yzbr = yzbr + "," + zyid + ",";
                                }
                            }
                        }
                    }
                    foreach (object obj in arrayListZybrPub)
                    {
                        Vw_bq_zybrlb_ydhlDTO dtoTemp = obj as Vw_bq_zybrlb_ydhlDTO;
                        if (yzbr.Contains("," + dtoTemp.Zyid00 + ",") || (dtoTemp.Hljb00 != null && dtoTemp.Hljb00.Contains("特"))) { inpatientListPub.Add(dtoTemp); }

                    }
                }
                else if (type == "cb6" || type == "cb14" || type == "cb18")
                {

                    // The 06, 14 and 18 hour lists collect into xsbr three groups: patients with
                    // such orders, patients with any reading of 37.5 or more, and patients
                    // transferred in within three days.
                    string xsbr = "";
                    ArrayList arrayciki = CommonHandler.getComboxList("ZYID00", "ZYID00", "BQ_YJYZ00", " where (zlxmjc like '%病危%' or zlxmjc like '%病重%') and zyid00  in(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "')and tzrq00 is null and yzzt00 in(1,2,3)", null, null, -1);
                    if (arrayciki != null && arrayciki.Count > 0)
                    {
                        for (int i = 0; i < arrayciki.Count; i++)
                        {
                            Entity.Common.NameValueEntity nvEority = (Entity.Common.NameValueEntity)arrayciki[i];
                            string zyid = Convert.ToString(nvEority.Value);
                            xsbr = xsbr + "," + zyid + ",";
                        }
                    }

                    arrayciki = CommonHandler.getComboxList("TZNR00", "ZYID00", "BQ_BRTZXX", "where zyid00 in(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "') and jlrq00>=to_char(sysdate-3,'yyyyMMdd') and jlrq00<=to_char(sysdate,'yyyyMMdd') and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc like '%体温%') and tznr00 not in('拒测','不在')", null, null, -1);
                    if (arrayciki != null && arrayciki.Count > 0)
                    {
                        for (int i = 0; i < arrayciki.Count; i++)
                        {
                            Entity.Common.NameValueEntity nvEority = (Entity.Common.NameValueEntity)arrayciki[i];
                            string zyid = Convert.ToString(nvEority.Value);
                            double wd;
                            if (double.TryParse(Convert.ToString(nvEority.Name), out wd))
                            {
                                if (wd >= 37.5)
                                {
                                    xsbr = xsbr + "," + zyid + ",";
                                }
                            }
                        }
                    }

                    arrayciki = CommonHandler.getComboxList("ZYID00", "ZYID00", "zy_brxxb0 a", " where DQBQ00=" + Convert.ToString(CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + " and brzt00='20' and  exists (select 1 from bq_brldxx where zyid00=a.zyid00 and qszt00='转入' and qsrq00>to_char(sysdate-3,'yyyyMMdd'))", null, null, -1);
                    if (arrayciki != null && arrayciki.Count > 0)
                    {
                        for (int i = 0; i < arrayciki.Count; i++)
                        {
                            Entity.Common.NameValueEntity nvEority = (Entity.Common.NameValueEntity)arrayciki[i];
                            string zyid = Convert.ToString(nvEority.Value);
                            xsbr = xsbr + "," + zyid + ",";
                        }
                    }
                    foreach (object obj in arrayListZybrPub)
                    {
                        Vw_bq_zybrlb_ydhlDTO dtoTemp = obj as Vw_bq_zybrlb_ydhlDTO;
                        // A patient is kept outright when in xsbr, at a 特 level, or at level 一 or
                        // Ⅰ (the else branch). Otherwise the patient is kept only if the surgery
                        // test of SelectPatient code 4 passes or the admission date is on or after
                        // the cutoff.
                        if (!xsbr.Contains("," + dtoTemp.Zyid00 + ",")
                            && !(dtoTemp.Hljb00 != null && dtoTemp.Hljb00.Contains("特"))
                            && !(dtoTemp.Hljb00 != null && (dtoTemp.Hljb00.Trim().Contains("一") || dtoTemp.Hljb00.Trim().Contains("Ⅰ"))))
                        {
                            if ((dtoTemp.Ssmc00 != null && dtoTemp.Ssmc00 != "" && dtoTemp.Ssts00 != null && (dtoTemp.Ssts00 == "0" || dtoTemp.Ssts00 == "1" || dtoTemp.Ssts00 == "2" || dtoTemp.Ssts00 == "3")))
                            {
                                inpatientListPub.Add(dtoTemp);
                            }
                            else if (dtoTemp.Ryrq00 != null)
                            {
                                //入院当天不算入院3天的
                                string time = DateTime.Now.AddDays(-3).ToString("yyyyMMdd");
                                // This test is not-greater-than, so on day D an admission on D-3
                                // itself passes and one on D-4 fails. A patient with a null Ryrq00
                                // and no surgery is left out by the else-if above.
                                if (!(time.CompareTo(dtoTemp.Ryrq00) > 0))
                                {
                                    inpatientListPub.Add(dtoTemp);
                                }
                            }
                        }
                        else { inpatientListPub.Add(dtoTemp); }
                    }
                }
                else if (type == "cb10")
                {
                    // The 10 hour list contains every loaded patient.
                    foreach (object obj in arrayListZybrPub)
                    {
                        Vw_bq_zybrlb_ydhlDTO dtoTemp = obj as Vw_bq_zybrlb_ydhlDTO;
                        inpatientListPub.Add(dtoTemp);
                    }
                }

                BindDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "获取交班病人列表", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindDate()
        {
            try
            {
                // The handler is wired only in this method, so on the first call this removal does
                // nothing. Keeping it detached stops Rows.Clear and each Rows.Add from redrawing
                // the chart while the rows are being rebuilt.
                this.dgvList.SelectionChanged -= new EventHandler(dgvList_SelectionChanged);
                this.dgvList.Rows.Clear();
                foreach (Vw_bq_zybrlb_ydhlDTO ydhlDTO in inpatientListPub)
                {
                    // Rows.Add(1) appends one blank row, which is then filled through the last
                    // index. The DTO goes into Tag for the selection handler, and the print
                    // handler reads the two cells back.
                    this.dgvList.Rows.Add(1);
                    this.dgvList.Rows[this.dgvList.Rows.Count - 1].Cells[XM0000.Index].Value = ydhlDTO.Xm0000;
                    this.dgvList.Rows[this.dgvList.Rows.Count - 1].Cells[CH0000.Index].Value = ydhlDTO.Rycwh0;
                    this.dgvList.Rows[this.dgvList.Rows.Count - 1].Tag = ydhlDTO;
                }
                this.dgvList.SelectionChanged += new EventHandler(dgvList_SelectionChanged);
                // Selecting the first cell may raise SelectionChanged on its own. The explicit
                // call afterwards makes the right side follow the first row either way, and with
                // an empty grid it returns at once, leaving the previous chart and entry shown.
                if (this.dgvList.Rows.Count > 0) this.dgvList.CurrentCell = this.dgvList.Rows[0].Cells[0];
                dgvList_SelectionChanged(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "绑定数据", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // This is null when the grid is empty, including on the explicit call from
                // BindDate with no rows.
                if (dgvList.CurrentRow == null)
                    return;
                // The chart is rebound first, and the entry form then receives the begin and end
                // times the chart reports afterwards, so the entry covers the span of the chart
                // just drawn.
                Vw_bq_zybrlb_ydhlDTO dto = (Vw_bq_zybrlb_ydhlDTO)dgvList.CurrentRow.Tag;
                //画体温单
                ctrlTzqx.ReBind(dto);
                //刷新体温单录入
                AnimalHeatEntry.AnimalHeatEntryChange(Convert.ToInt64(dto.Zyid00), dto.Rycwh0, dto.Xm0000, dto.Xb0000, dto.Zyh000, ctrlTzqx.GetBeginTime(), ctrlTzqx.GetEndTime());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "绑定数据", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 交班打印
        /// </summary>
        private void btnPrintf_Click(object sender, EventArgs e)
        {
            try
            {
                #region 查参数
                // One parameter row: BQMC00 is the logged-in department name, and SJ0000 is
                // today's date plus the text of the checked hour box, such as yyyy-MM-dd followed
                // by 02点. With no box checked, as after any filter button, SJ0000 stays unset.
                DataTable paraTable = new DataTable();
                paraTable.Columns.Add("BQMC00");
                paraTable.Columns.Add("SJ0000");
                DataRow paraRow = paraTable.NewRow();
                paraRow["BQMC00"] = Convert.ToString(CommonUIUtil.GetCurUserContext().getLoginBmmc00());
                string time = DateTime.Now.ToString("yyyy-MM-dd");
                if (this.cb2.Checked)
                    paraRow["SJ0000"] = time + " " + this.cb2.Text;
                else if (this.cb6.Checked)
                    paraRow["SJ0000"] = time + " " + this.cb6.Text;
                else if (this.cb10.Checked)
                    paraRow["SJ0000"] = time + " " + this.cb10.Text;
                else if (this.cb14.Checked)
                    paraRow["SJ0000"] = time + " " + this.cb14.Text;
                else if (this.cb18.Checked)
                    paraRow["SJ0000"] = time + " " + this.cb18.Text;
                else if (this.cb22.Checked)
                    paraRow["SJ0000"] = time + " " + this.cb22.Text;
                paraTable.Rows.Add(paraRow);
                #endregion
                #region 按照左右两栏分类
                // Grid rows are dealt in blocks of 33: rows 0–32 go left, 33–65 right, 66–98 left
                // again, with the side toggling after every 33rd row.
                ArrayList L = new ArrayList();
                ArrayList R = new ArrayList();
                int showNumL = 33;
                bool isLeft = true;
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    string chxho = Convert.ToString(this.dgvList.Rows[i].Cells["CH0000"].Value);
                    string xm0000 = Convert.ToString(this.dgvList.Rows[i].Cells["XM0000"].Value);
                    if (isLeft)
                    {
                        L.Add(chxho + "|" + xm0000);
                    }
                    else
                    {
                        R.Add(chxho + "|" + xm0000);
                    }
                    if ((i + 1) % showNumL == 0)
                    {
                        isLeft = (!isLeft);
                    }
                }
                #endregion
                #region 获得要打印的数据
                DataTable myTable = new DataTable();
                myTable.Columns.Add("CH0000");
                myTable.Columns.Add("XM0000");
                myTable.Columns.Add("CH0001");
                myTable.Columns.Add("XM0001");
                // Row i of the table pairs L[i] with R[i], so left block k sits beside right block
                // k. With 40 grid rows, L holds 33 and R holds 7, and only the first 7 table rows
                // carry both sides.
                for (int i = 0; i < L.Count; i++)
                {
                    DataRow row = myTable.NewRow();
                    string chxmStr = Convert.ToString(L[i]);
                    row["CH0000"] = chxmStr.Split('|')[0];
                    row["XM0000"] = chxmStr.Split('|')[1];
                    if (i < R.Count)
                    {
                        chxmStr = Convert.ToString(R[i]);
                        row["CH0001"] = chxmStr.Split('|')[0];
                        row["XM0001"] = chxmStr.Split('|')[1];
                    }
                    myTable.Rows.Add(row);
                }
                // Pads with blank rows up to the next multiple of 33. With 70 grid rows, L holds
                // 37 (rows 0–32 and 66–69) and R holds 33, so 37 % 33 = 4 and 29 blank rows bring
                // the table to 66. When L holds exactly 33 or 66 entries nothing is added, and an
                // empty grid leaves the table empty.
                if (L.Count % showNumL != 0)
                {
                    for (int i = 0; i < (showNumL - L.Count % showNumL); i++)
                    {
                        DataRow row = myTable.NewRow();
                        row["CH0000"] = "";
                        myTable.Rows.Add(row);
                    }
                }
                #endregion                
                // Passes both tables to the report template 体温单交班.frx and shows it modally.
                fr3printf dy = new fr3printf("体温单交班.frx", paraTable, myTable);
                dy.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "交班打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}

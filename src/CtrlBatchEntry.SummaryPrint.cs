/*
 * Three handlers on the vital-signs batch-entry control: one prints a summary sheet for the
 * checked patients, one filters the patient grid to those still missing required signs, and one
 * loads the selected patient's sign history into a second grid. The print handler first looks up
 * the tzlbid of temperature, pulse and respiration in bq_tzlb00. It then builds one DataTable row
 * per checked patient from their records for the day before dttJlrq through dttJlrq, and passes
 * the table to fr3printf. The filter depends on dctzlbids. The history view depends on
 * historytzlbids and caches the last patient in oldSelectZyid00.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Fr3printf;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.extdto;



namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// 体征批量录入
    /// </summary>
    public partial class CtrlBatchEntry : ResidentControl
    {
        #region  打印汇总单

        /// <summary>
        /// 打印汇总单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_printHz_Click(object sender, EventArgs e)
        {
            // Any exception from the lookups, conversions, the FrmDaysOutVolume calls or the
            // report is shown as a message box, and nothing is printed.
            try
            {
                // Commits a pending cell edit, so a checkbox the user has just ticked is already
                // in the cell value when the Check column is read below.
                dgvList.EndEdit();
                // These stay null until looked up; each lookup that finds nothing aborts the whole
                // print.
                int? tz_tltw = null;//体温
                int? tz_tlmb = null;//脉搏
                int? tz_tlhx = null;//呼吸
                // Holds one row per checked patient; every column is a string, so grid values and
                // Tznr00 texts are stored as text.
                DataTable dt = new DataTable();

                dt.Columns.Add("CH0000", System.Type.GetType("System.String"));
                dt.Columns.Add("XM0000", System.Type.GetType("System.String"));
                dt.Columns.Add("XB0000", System.Type.GetType("System.String"));
                dt.Columns.Add("RYTS00", System.Type.GetType("System.String"));
                // There are six temperature columns, one per recording slot, while respiration and
                // pulse have a single column each.
                dt.Columns.Add("TW0010", System.Type.GetType("System.String"));//体温
                dt.Columns.Add("TW0014", System.Type.GetType("System.String"));//体温
                dt.Columns.Add("TW0018", System.Type.GetType("System.String"));//体温
                dt.Columns.Add("TW0022", System.Type.GetType("System.String"));//体温
                dt.Columns.Add("TW0002", System.Type.GetType("System.String"));//体温
                dt.Columns.Add("TW0006", System.Type.GetType("System.String"));//体温
                dt.Columns.Add("HX0000", System.Type.GetType("System.String"));//呼吸
                dt.Columns.Add("MB0000", System.Type.GetType("System.String"));//脉搏
                dt.Columns.Add("CRL000", System.Type.GetType("System.String"));//出入量
                dt.Columns.Add("RQSTAR", System.Type.GetType("System.String"));
                dt.Columns.Add("RQEND0", System.Type.GetType("System.String"));

                // With an empty grid the handler does nothing and shows no message.
                if (dgvList != null && dgvList.Rows.Count > 0)
                {
                    //查询体温TzlbId
                    ArrayList lst_tz_tlwd = CommonHandler.getComboxList("tzlbmc", "to_char(tzlbid)", "bq_tzlb00",
                                                                        " where tzlbmc='体温' and hldlb0='0'", null, null, 0);
                    // Only the first match is used; its Value (tzlbid as text) must convert to an
                    // int, otherwise Convert throws and the outer catch reports it.
                    if (lst_tz_tlwd != null && lst_tz_tlwd.Count > 0)
                    {
                        tz_tltw = Convert.ToInt32(((NameValueEntity)lst_tz_tlwd[0]).Value);
                    }
                    else
                    {
                        MessageBox.Show("请先维护体温的tzlbid！");
                        return;
                    }

                    //查询脉搏TzlbId
                    ArrayList lst_tz_tlmb = CommonHandler.getComboxList("tzlbmc", "to_char(tzlbid)", "bq_tzlb00",
                                                                        " where tzlbmc='脉搏'  and hldlb0='0'", null, null, 0);
                    if (lst_tz_tlmb != null && lst_tz_tlmb.Count > 0)
                    {
                        tz_tlmb = Convert.ToInt32(((NameValueEntity)lst_tz_tlmb[0]).Value);
                    }
                    else
                    {
                        MessageBox.Show("请先维护脉搏的tzlbid！");
                        return;
                    }
                    //查询呼吸TzlbId
                    ArrayList lst_tz_tlhx = CommonHandler.getComboxList("tzlbmc", "to_char(tzlbid)", "bq_tzlb00",
                                                                        " where tzlbmc='呼吸'  and hldlb0='0'", null, null, 0);
                    if (lst_tz_tlhx != null && lst_tz_tlhx.Count > 0)
                    {
                        tz_tlhx = Convert.ToInt32(((NameValueEntity)lst_tz_tlhx[0]).Value);
                    }
                    else
                    {
                        MessageBox.Show("请先维护呼吸的tzlbid！");
                        return;
                    }

                    // The same instance is passed to GetBrHzTzxxList for every checked row. Its
                    // Zyid00 and date range are set again at the top of each row, because the
                    // inner loop below reassigns model to the fetched records.
                    Bq_brtzxxExtDTO model = new Bq_brtzxxExtDTO();
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        // A row is printed only when its Check cell trims to "1". Rows hidden by
                        // the pending-patient filter are still included if they are checked.
                        if (Convert.ToString(dgvList.Rows[i].Cells[Check.Index].Value).Trim() == "1")
                        {
                            model.Zyid00 = Convert.ToInt64(dgvList.Rows[i].Cells["ZYID00"].Value);
                            // The query window is two calendar days: the day before the chosen
                            // date and the chosen date itself, both as yyyyMMdd strings.
                            model.Jlrq00start = dttJlrq.Value.AddDays(-1).ToString("yyyyMMdd");
                            model.Jlrq00end = dttJlrq.Value.ToString("yyyyMMdd");
                            ArrayList lstTzxx = this.handler.GetBrHzTzxxList(model);

                            // Fixed arguments for FrmDaysOutVolume; inp_Byid repeats the row's
                            // ZYID00.
                            string HL_BRGZB_DAYSOUT_FRFRX = "2";
                            long inp_Byid = Convert.ToInt64(dgvList.Rows[i].Cells["ZYID00"].Value);
                            int dgbrid = 20;
                            string XYZGY_ID = "2015";
                            string NBSSXY_ID = "2016";
                            string CHXK0_ID = "2018";
                            string RIYON_ID = "2020";
                            string TSXK0_ID = "2019";
                            string XJ0000_ID = "";
                            string YLWWYW_ID = "";
                            string XJ0020_ID = "";

                            FrmDaysOutVolume frmDaysOutVolume = new FrmDaysOutVolume(
                                HL_BRGZB_DAYSOUT_FRFRX, inp_Byid, dgbrid, XYZGY_ID, NBSSXY_ID, CHXK0_ID, RIYON_ID, TSXK0_ID,
                                XJ0000_ID, YLWWYW_ID, XJ0020_ID,
                                dttJlrq.Value.AddDays(-1), dttJlrq.Value);
                            // The form is never shown; its load handler and AddCRL_Click are
                            // called directly, over the same two-day window, before this row's
                            // values are read.
                            frmDaysOutVolume.FrmDaysOutVolume_Load(null, null);
                            frmDaysOutVolume.AddCRL_Click();
                            DataRow dr = dt.NewRow();
                            // The printed dates use yyyy-MM-dd, unlike the yyyyMMdd keys used in
                            // the queries.
                            dr["RQSTAR"] = dttJlrq.Value.AddDays(-1).ToString("yyyy-MM-dd");
                            dr["RQEND0"] = dttJlrq.Value.ToString("yyyy-MM-dd");

                            dr["CH0000"] = dgvList.Rows[i].Cells["CH0000"].Value;
                            dr["XM0000"] = dgvList.Rows[i].Cells["XM0000"].Value;
                            dr["XB0000"] = dgvList.Rows[i].Cells["XB0000"].Value;
                            dr["RYTS00"] = dgvList.Rows[i].Cells["RYTS00"].Value;

                            // Reads tznr00 with tzlbid 9999 for the chosen date only, not the day
                            // before.
                            ArrayList lst_cr = CommonHandler.getComboxList("tznr00", "tznr00", "bq_brtzxx", 
                                " where tzlbid=9999 and zyid00=" + model.Zyid00 + " and jlrq00='" +dttJlrq.Value.ToString("yyyyMMdd")+"'", null,null,0);//出入量
                            if (lst_cr != null && lst_cr.Count > 0)
                            {
                                // Only the first entry's Name is used; with no entry, CRL000 stays
                                // DBNull.
                                dr["CRL000"] = ((NameValueEntity)lst_cr[0]).Name;
                            }
                            // Each fetched record is routed by its trimmed Jlsj00 slot: "10",
                            // "14", "18", "22", "02" or "06". Any other slot is ignored.
                            // Temperature goes to that slot's TW column. Pulse and respiration
                            // always land in MB0000 and HX0000, so a later record in list order
                            // overwrites an earlier one. For example, pulse recorded at "10" and
                            // then at "14" leaves the "14" value. Because both days are fetched, a
                            // temperature at "10" on both days also leaves whichever comes last in
                            // the list.
                            if (lstTzxx != null && lstTzxx.Count > 0)
                            {
                                for (int j = 0; j < lstTzxx.Count; j++)
                                {
                                    model = (Bq_brtzxxExtDTO)lstTzxx[j];
                                    if (model.Jlsj00.Trim() == "10")
                                    {
                                        if(model.Tzlbid == tz_tltw)
                                            dr["TW0010"] = model.Tznr00;
                                        else if(model.Tzlbid == tz_tlmb)
                                            dr["MB0000"] = model.Tznr00;
                                        else if(model.Tzlbid == tz_tlhx)
                                            dr["HX0000"] = model.Tznr00; 
                                    }
                                     else if (model.Jlsj00.Trim() == "14")
                                    {
                                        if(model.Tzlbid == tz_tltw)
                                            dr["TW0014"] = model.Tznr00;
                                        else if(model.Tzlbid == tz_tlmb)
                                            dr["MB0000"] = model.Tznr00;
                                        else if(model.Tzlbid == tz_tlhx)
                                            dr["HX0000"] = model.Tznr00;
                                    }
                                    else if (model.Jlsj00.Trim() == "18")
                                    {
                                        if(model.Tzlbid == tz_tltw)
                                            dr["TW0018"] = model.Tznr00;
                                        else if(model.Tzlbid == tz_tlmb)
                                            dr["MB0000"] = model.Tznr00;
                                        else if(model.Tzlbid == tz_tlhx)
                                            dr["HX0000"] = model.Tznr00;
                                    }
                                    else if (model.Jlsj00.Trim() == "22")
                                    {
                                        if(model.Tzlbid == tz_tltw)
                                            dr["TW0022"] = model.Tznr00;
                                        else if (model.Tzlbid == tz_tlmb)
                                            dr["MB0000"] = model.Tznr00;
                                        else if (model.Tzlbid == tz_tlhx)
                                            dr["HX0000"] = model.Tznr00;
                                    }
                                     else if (model.Jlsj00.Trim() == "02")
                                    {
                                        if(model.Tzlbid == tz_tltw)
                                            dr["TW0002"] = model.Tznr00;
                                        else if (model.Tzlbid == tz_tlmb)
                                            dr["MB0000"] = model.Tznr00;
                                        else if (model.Tzlbid == tz_tlhx)
                                            dr["HX0000"] = model.Tznr00;
                                    }
                                    else if (model.Jlsj00.Trim() == "06")
                                    {
                                        if (model.Tzlbid == tz_tltw)
                                            dr["TW0006"] = model.Tznr00;
                                        else if (model.Tzlbid == tz_tlmb)
                                            dr["MB0000"] = model.Tznr00;
                                        else if (model.Tzlbid == tz_tlhx)
                                            dr["HX0000"] = model.Tznr00;
                                    }
                                }
                            }
                            // The row is added even when no record matched, so the patient still
                            // prints, with blank sign columns.
                            dt.Rows.Add(dr);
                        }
                    }
                    // Reached when the grid has rows but none is checked.
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("请勾选要打印的病人！");
                        return;
                    }
                    // Shows a preview built from the named report template and the filled table.
                    fr3printf fr3printPre = new fr3printf("体征汇总单打印.frx", dt, null);
                    fr3printPre.Show();
                }
            }
            catch (Exception err)
            {
                // Only the exception message is shown, not the stack trace.
                MessageBox.Show(err.Message, "打印汇总单", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        #endregion
        #region 待测病人打勾

        /// <summary>
        /// Filters to pending patients. dctzlbids is a comma-separated list of ids, each naming a
        /// grid column "clm" + id. If dctzlbids is empty, toggling the checkbox changes nothing.
        /// </summary>
        private void ckbDcbr_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.dctzlbids))
                {
                    if (ckbDcbr.Checked)
                    {
                        foreach (DataGridViewRow row in dgvList.Rows)
                        {
                            // Splitting happens again for each row; the resulting ids are the same
                            // every time.
                            var tizhengids = this.dctzlbids.Split(',');
                            var notExistsTizheng = false;
                            foreach (var id in tizhengids)
                            {
                                // A row stays visible if any listed column is empty. For example,
                                // with dctzlbids "1,2", a row with clm1 filled and clm2 empty
                                // stays visible, while a row with both filled is hidden. An id
                                // with no matching column throws and is reported below.
                                if (string.IsNullOrEmpty(System.Convert.ToString(row.Cells["clm" + id].Value)))
                                {
                                    notExistsTizheng = true;
                                    break;
                                } 
                            }
                            if (notExistsTizheng) row.Visible = true;
                            else row.Visible = false;
                        }
                    }
                    else
                    {
                        // Unchecking restores every row, whatever hid it.
                        foreach (DataGridViewRow row in dgvList.Rows)
                        {
                            row.Visible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "待测病人选择", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 病人选择
        /// <summary>
        /// Loads the history of the selected patient, but only when historytzlbids is configured.
        /// </summary>
        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.historytzlbids))
                {
                    // With no current row, the history grid and name label are cleared;
                    // oldSelectZyid00 is left unchanged.
                    if (dgvList.CurrentRow == null)
                    {
                        dgvHistoryList.DataSource = null;
                        lblXm.Text = string.Empty;
                        return;
                    }
                    string byid = System.Convert.ToString(dgvList.CurrentRow.Cells["ZYID00"].Value);
                    // Selecting a cell of the same patient again returns early, so the database is
                    // queried only when the patient changes.
                    if (byid == this.oldSelectZyid00) return;
                    lblXm.Text = System.Convert.ToString(dgvList.CurrentRow.Cells["XM0000"].Value);
                    long zyid;
                    // A ZYID00 that is not numeric clears the history and is cached, so
                    // reselecting it does not retry.
                    if (!long.TryParse(byid, out zyid))
                    {
                        dgvHistoryList.DataSource = null;
                        this.oldSelectZyid00 = byid;
                        return;
                    }
                    string qu = "";
                    string[] ids = this.historytzlbids.Split(',');
                    for (int i = 0; i < ids.Length; i++)
                    {
                        string id = ids[i];
                        // Builds one pivot column per id. decode yields tznr00 only when tzlbid
                        // equals the id, and max keeps that value within each date/time group. For
                        // ids "3,5" this produces "max(decode(tzlbid,3,tznr00))
                        // dgvHistoryList3,max(decode(tzlbid,5,tznr00)) dgvHistoryList5,", and the
                        // trailing comma joins onto JLRQ00 in the select.
                        qu += string.Format("max(decode(tzlbid,{0},tznr00)) dgvHistoryList{0},", id);
                    }
                    // Grouping by date and time gives one row per recording moment. Sorting on the
                    // text JLRQ00||JLSJ00 descending puts the newest first when dates are yyyyMMdd
                    // and times are two-digit slots like those used above.
                    string strSql = string.Format("select {0} JLRQ00,JLSJ00 from BQ_BRTZXX where TZLBID in({1}) and zyid00={2} group by JLRQ00,JLSJ00 order by JLRQ00||JLSJ00 desc", qu,this.historytzlbids,zyid);
                    var dtHistory = SqliteQueryMgr.getInstance().queryDataServiceOracle(strSql);
                    // An empty result clears the grid instead of binding an empty table.
                    if (dtHistory.Rows.Count > 0) dgvHistoryList.DataSource = dtHistory;
                    else dgvHistoryList.DataSource = null;
                    // The cache is updated only after a successful query, so if the query throws,
                    // the next selection of that patient tries again.
                    this.oldSelectZyid00 = byid;
                }
            }
            catch (Exception ex)
            {
                // Unlike the print handler, these handlers show the full exception text, stack
                // trace included.
                MessageBox.Show(ex.ToString(), "行选择变更", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}

/*
 * Filters the ward's patient list down to the patients who meet one nursing criterion, and handles
 * grid styling and quick-entry input for batch vital-sign entry. For each criterion,
 * SelectPatient2 queries records for the current login's ward and collects matching patient ids
 * into a comma-delimited string. It then walks the supplied patient list and adds matches to the
 * shared fields filterPatientList and filterPatientZyids. It also appends each match to a
 * per-category id string such as fsbr4Zyid00s or dbbrZyid00s. The remaining handlers rebind the
 * grid after saving, highlight the current row, turn Enter into Tab, write shortcut values into
 * grid cells, and read INI settings.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;


namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// 批量录入体温
    /// </summary>
    public partial class CtrlBatchEntry : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Chooses patients from arrayListZybrPub by the criterion in type and returns
        /// filterPatientList. filterPatientList and filterPatientZyids are never cleared here, so
        /// calls with different types build a union of their matches. A type outside the handled
        /// values leaves the list unchanged and returns it as is. Every query is limited to
        /// patients whose dqbq00 equals the current login's getLoginBmbh00 value.
        /// </summary>
        private System.Collections.ArrayList SelectPatient2(String type, System.Collections.ArrayList arrayListZybrPub)
        {
            try
            {
                // Each of these locals is a comma-wrapped id set. A match is appended as ",id,",
                // so ids 12 and 34 give ",12,,34,". Contains(",12,") then finds 12 but never
                // matches inside 123.
                string tempyellow = "";//发烧37.5-38.4
                string tempred = "";//发烧38.5-38.9
                string tempnormal = "";//正常
                string notrock = "";//转入或血压异常
                string todayEmptyRecord = "";//有大便记录
                string criticalRecord = "";//病危、病重
                string fs = "";//体温大于等于39度

                // The four temperature types share one query and one banding loop. Type 8 wants a
                // reading of 39 or more, type 2 a reading from 38.5 to 38.9, type 1 from 37.5 to
                // 38.4, and type 7 from 37 to 37.4.
                if (type == "1" || type == "2" || type == "7" || type == "8")
                {
                    System.Collections.ArrayList arrayListTemp = new System.Collections.ArrayList();

                    // In mode "1", records are taken from three days before the date in dttJlrq up
                    // to that date. If batchtimetype is neither "1" nor "2", arrayListTemp stays
                    // empty and no patient is matched for a temperature type.
                    if (batchtimetype == "1")
                    {
                        arrayListTemp = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("TZNR00", "ZYID00", "BQ_BRTZXX", "where zyid00 in" +
                                "(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" +
                                Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "') and jlrq00>=to_char(to_date('" + dttJlrq.Value.ToString("yyyyMMdd") + "','YYYYMMDD')-3,'yyyyMMdd') and JLRQ00<='" + dttJlrq.Value.ToString("yyyyMMdd") + "'" +
                                " and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc like '%体温%') and tznr00 not in('拒测','不在')", null, null, -1);
                    }
                    else if (batchtimetype == "2")
                    {
                        // In mode "2", types 1 and 7 take records from two days before the picked
                        // date. They also take records from three days before when jlsj00 compares
                        // at or after '06'. Types 2 and 8 keep the full three-day window.
                        if (type == "1" || type == "7")
                        {

                            arrayListTemp = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("TZNR00", "ZYID00", "BQ_BRTZXX", "where zyid00 in" +
                                    "(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" +
                                    Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "') and (jlrq00>=to_char(to_date('" +
                                                        dttJlrq.Value.ToString("yyyyMMdd") + "','YYYYMMDD')-2,'yyyyMMdd') or (jlrq00>=to_char(to_date('" + dttJlrq.Value.ToString("yyyyMMdd") + "','YYYYMMDD')-3,'yyyyMMdd') and jlsj00>='06')) and JLRQ00<='" + dttJlrq.Value.ToString("yyyyMMdd") + "'" +
                                " and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc like '%体温%') and tznr00 not in('拒测','不在')", null, null, -1);

                        }
                        else if (type == "2" || type == "8")
                        {
                            arrayListTemp = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("TZNR00", "ZYID00", "BQ_BRTZXX", "where zyid00 in" +
                                   "(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" +
                                   Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "') and jlrq00>=to_char(to_date('" + dttJlrq.Value.ToString("yyyyMMdd") + "','YYYYMMDD')-3,'yyyyMMdd') and JLRQ00<='" + dttJlrq.Value.ToString("yyyyMMdd") + "'" +
                                " and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc like '%体温%') and tznr00 not in('拒测','不在')", null, null, -1);

                        }
                    }
                    // A null result is treated like an empty one, which leaves every band set
                    // empty.
                    if (arrayListTemp != null && arrayListTemp.Count > 0)
                    {
                        for (int i = 0; i < arrayListTemp.Count; i++)
                        {
                            Com.Obvivio.NursingStation.Entity.Common.NameValueEntity noteEn = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)arrayListTemp[i];
                            // The code reads Name as the recorded reading and Value as the patient
                            // id.
                            string currNote = System.Convert.ToString(noteEn.Value);

                            double tpNum = 0;
                            // Readings that do not parse as numbers are skipped. Numeric readings
                            // below 37 fall into no band.
                            if (double.TryParse(System.Convert.ToString(noteEn.Name), out tpNum))
                            {
                                // The normal band is tested apart from the chain below. One
                                // patient can have many readings in the window, so the same id can
                                // land in several band sets at once.
                                if (tpNum >= 37 && tpNum <= 37.4)
                                    tempnormal = tempnormal + "," + currNote + ",";

                                // Only one of these three bands can take a given reading. The
                                // foreach loop that follows resolves priority between readings of
                                // the same patient.
                                if (tpNum >= 37.5 && tpNum <= 38.4)
                                    tempyellow = tempyellow + "," + currNote + ",";
                                else if (tpNum >= 38.5 && tpNum <= 38.9)
                                    tempred = tempred + "," + currNote + ",";
                                else if (tpNum >= 39)
                                    fs = fs + "," + currNote + ",";

                            }
                        }
                    }
                    // Priority is resolved per patient: a higher band excludes the lower types.
                    // For example, readings of 37.2 and 38.6 put a patient in tempnormal and
                    // tempred. Type 2 matches, while types 1 and 7 are rejected by their tempred
                    // exclusion.
                    foreach (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO vw_bq_zybrlb_ydhlDTO in arrayListZybrPub)
                    {
                        if (type == "8" && fs.Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                        {
                            // filterPatientZyids stores "id," entries with no leading comma, so a
                            // comma is prefixed before searching. For example, "12,34," becomes
                            // ",12,34," and ",34," is found. A patient already added by an earlier
                            // call is not added to the list again.
                            if (!("," + filterPatientZyids).Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                            {
                                this.filterPatientZyids += vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                                this.filterPatientList.Add(vw_bq_zybrlb_ydhlDTO);
                            }
                            // The category string is appended whether or not the patient was
                            // already in the filtered list. Repeated calls can therefore hold an
                            // id twice, which Contains tolerates.
                            this.fsbr4Zyid00s = fsbr4Zyid00s + "," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                        }

                        // Type 2 skips patients who also had a reading of 39 or more.
                        if ((type == "2" && tempred.Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                           && !fs.Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                        {
                            if (!("," + filterPatientZyids).Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                            {
                                this.filterPatientZyids += vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                                this.filterPatientList.Add(vw_bq_zybrlb_ydhlDTO);
                            }
                            this.fsbr3Zyid00s = fsbr3Zyid00s + "," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                        }

                        // Type 1 skips patients who also reached the 38.5 band or higher.
                        if ((type == "1" && tempyellow.Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                            && !tempred.Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ",")
                            && !fs.Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                        {
                            if (!("," + filterPatientZyids).Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                            {
                                this.filterPatientZyids += vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                                this.filterPatientList.Add(vw_bq_zybrlb_ydhlDTO);
                            }
                            this.fsbr2Zyid00s = fsbr2Zyid00s + "," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                        }
                        // Type 7 requires that none of the patient's readings in the window
                        // reached 37.5 or above.
                        if (type == "7" && tempnormal.Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ",")
                            && !tempred.Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ",")
                            && !tempyellow.Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ",")
                            && !fs.Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                        {
                            if (!("," + filterPatientZyids).Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                            {
                                this.filterPatientZyids += vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                                this.filterPatientList.Add(vw_bq_zybrlb_ydhlDTO);
                            }
                            this.fsbr1Zyid00s = fsbr1Zyid00s + "," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                        }
                    }
                }
                else if (type == "3")//三日无大便
                {
                    // Type 3 uses the database clock, sysdate minus three days up to sysdate,
                    // rather than the picked date.
                    System.Collections.ArrayList arrayListTemp = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("TZNR00", "ZYID00", "BQ_BRTZXX", "where zyid00 in(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='"

        + Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "') and jlrq00>=to_char(sysdate-3,'yyyyMMdd') and jlrq00<=to_char(sysdate,'yyyyMMdd') and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='0' and " +
              "tzlbmc like '%大便%') and tznr00 not in('拒测','不在')", null, null, -1);
                    if (arrayListTemp != null && arrayListTemp.Count > 0)
                    {
                        for (int i = 0; i < arrayListTemp.Count; i++)
                        {
                            Com.Obvivio.NursingStation.Entity.Common.NameValueEntity noteEn = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)arrayListTemp[i];
                            string currNote = System.Convert.ToString(noteEn.Value);
                            double fvalue;
                            // A record counts as stool present when it parses to a non-zero
                            // number, or when it is text other than "0". So "0" and "0.0" count as
                            // none, while "1" or any non-numeric mark counts as present.
                            if (double.TryParse(System.Convert.ToString(noteEn.Name), out fvalue))
                            {
                                if (fvalue != 0)
                                    todayEmptyRecord = todayEmptyRecord + "," + currNote + ",";
                            }
                            else
                            {
                                if (System.Convert.ToString(noteEn.Name) != "0")
                                {
                                    todayEmptyRecord = todayEmptyRecord + "," + currNote + ",";
                                }
                            }
                        }
                    }
                    foreach (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO vw_bq_zybrlb_ydhlDTO in arrayListZybrPub)
                    {
                        // The date three days back comes from the client clock as a yyyyMMdd
                        // string and is compared as text against Ryrq00. Example: if that date is
                        // D, a patient admitted before D sorts lower and is flagged. A patient
                        // admitted on D compares equal and is not flagged, so patients in their
                        // first days are not flagged.
                        string stringdate = System.DateTime.Now.AddDays(-3.0).ToString("yyyyMMdd");
                        if (!todayEmptyRecord.Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ",")
                            && stringdate.CompareTo(vw_bq_zybrlb_ydhlDTO.Ryrq00) > 0)
                        {
                            if (!("," + filterPatientZyids).Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                            {
                                this.filterPatientZyids += vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                                this.filterPatientList.Add(vw_bq_zybrlb_ydhlDTO);
                            }
                            this.dbbrZyid00s = dbbrZyid00s + "," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                        }
                    }
                }
                else if (type == "4" || type == "5")//病危、病重
                {
                    // Types 4 and 5 differ only in the text searched for in zlxmjc and in which
                    // field receives the ids. The query keeps only orders where tzrq00 is null and
                    // yzzt00 is 1, 2 or 3.
                    string State = type == "4" ? "病危" : "病重";
                    System.Collections.ArrayList arrayListTemp = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("ZYID00", "ZYID00", "BQ_YJYZ00", " where zlxmjc like '%" + State + "%' and zyid00  in(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='"

        + Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "')and tzrq00 is null and yzzt00 in(1,2,3)", null, null, -1);
                    if (arrayListTemp != null && arrayListTemp.Count > 0)
                    {
                        for (int i = 0; i < arrayListTemp.Count; i++)
                        {
                            Com.Obvivio.NursingStation.Entity.Common.NameValueEntity noteEn = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)arrayListTemp[i];
                            string currNote = System.Convert.ToString(noteEn.Value);
                            // Both the name and value columns are ZYID00 here, and only Value is
                            // used.
                            criticalRecord = criticalRecord + "," + currNote + ",";
                        }
                    }
                    foreach (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO vw_bq_zybrlb_ydhlDTO in arrayListZybrPub)
                    {
                        if (criticalRecord.Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                        {
                            if (!("," + filterPatientZyids).Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                            {
                                this.filterPatientZyids += vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                                this.filterPatientList.Add(vw_bq_zybrlb_ydhlDTO);
                            }
                            // Type 4 matches go to bwbrZyid00s and type 5 matches go to
                            // bzbrZyid00s.
                            if (type == "4")
                            {
                                this.bwbrZyid00s = bwbrZyid00s + "," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                            }
                            else if (type == "5")
                            {
                                this.bzbrZyid00s = bzbrZyid00s + "," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                            }
                        }
                    }
                }
                else if (type == "6")
                {
                    System.Collections.ArrayList arrayListTemp = new System.Collections.ArrayList();
                    // Type 6 picks patients with a bq_brldxx row whose qszt00 is '转入'. In mode
                    // "1", qsrq00 must fall after sysdate minus three days. Mode "2" also accepts
                    // qsrq00 after sysdate minus four days when qssj00 is at or after '06:00:00'.
                    if (batchtimetype == "1")
                        arrayListTemp = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("ZYID00", "ZYID00", "zy_brxxb0 a", " where DQBQ00=" + System.Convert.ToString(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + " and brzt00='20' and " +
                                " exists (select 1 from bq_brldxx where zyid00=a.zyid00 and qszt00='转入' and qsrq00>to_char(sysdate-3,'yyyyMMdd'))", null, null, -1);
                    else if (batchtimetype == "2")
                        arrayListTemp = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("ZYID00", "ZYID00", "zy_brxxb0 a", " where DQBQ00=" + System.Convert.ToString(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + " and brzt00='20' and " +
                              " exists (select 1 from bq_brldxx where zyid00=a.zyid00 and qszt00='转入' and (qsrq00>to_char(sysdate-3,'yyyyMMdd') or(qssj00>='06:00:00' and qsrq00>to_char(sysdate-4,'yyyyMMdd'))))", null, null, -1);

                    if (arrayListTemp != null && arrayListTemp.Count > 0)
                    {
                        for (int i = 0; i < arrayListTemp.Count; i++)
                        {
                            Com.Obvivio.NursingStation.Entity.Common.NameValueEntity noteEn = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)arrayListTemp[i];
                            string currNote = System.Convert.ToString(noteEn.Value);
                            // notrock is local to each call, so types 6 and 9 never mix their ids
                            // even though both fill it.
                            notrock = notrock + "," + currNote + ",";
                        }
                    }
                    foreach (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO vw_bq_zybrlb_ydhlDTO in arrayListZybrPub)
                    {
                        if (notrock.Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                        {
                            if (!("," + filterPatientZyids).Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                            {
                                this.filterPatientZyids += vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                                this.filterPatientList.Add(vw_bq_zybrlb_ydhlDTO);
                            }
                            // Type 6 matches are also recorded in zkbrZyid00s.
                            this.zkbrZyid00s = zkbrZyid00s + "," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                        }
                    }
                }
                else if (type == "9")//血压异常
                {
                    System.Collections.ArrayList arrayListTemp = new System.Collections.ArrayList();
                    // Type 9 uses the same three-day window around the picked date as the
                    // temperature types.
                    arrayListTemp = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("TZNR00", "ZYID00", "BQ_BRTZXX", "where zyid00 in" +
                                   "(select zyid00 from zy_brxxb0 where brzt00='20' and dqbq00='" +
                                   Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "') and jlrq00>=to_char(to_date('" + dttJlrq.Value.ToString("yyyyMMdd") + "','YYYYMMDD')-3,'yyyyMMdd') and JLRQ00<='" + dttJlrq.Value.ToString("yyyyMMdd") + "'" +
                                " and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc like '%血压%') and tznr00 not in('拒测','不在')", null, null, -1);
                    if (arrayListTemp != null && arrayListTemp.Count > 0)
                    {
                        for (int i = 0; i < arrayListTemp.Count; i++)
                        {
                            Com.Obvivio.NursingStation.Entity.Common.NameValueEntity noteEn = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)arrayListTemp[i];
                            string currNote = System.Convert.ToString(noteEn.Value);
                            double tpNum = 0;
                            double tpNum2 = 0;
                            string[] bpValues = System.Convert.ToString(noteEn.Name).Split('/');
                            // Readings must look like "systolic/diastolic" with both parts
                            // numeric; any other form is ignored. A patient is abnormal when
                            // systolic is above 180 or diastolic is above 90, so for example
                            // 130/95 is flagged and 120/80 is not.
                            if (bpValues.Length > 1 && double.TryParse(bpValues[0], out tpNum) && double.TryParse(bpValues[1], out tpNum2))
                            {
                                if (tpNum > 180 || tpNum2 > 90)
                                    notrock = notrock + "," + currNote + ",";
                            }
                        }
                    }
                    // Type 9 adds only to the filtered list and fills no per-category string.
                    foreach (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO vw_bq_zybrlb_ydhlDTO in arrayListZybrPub)
                    {
                        if (notrock.Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                        {
                            if (!("," + filterPatientZyids).Contains("," + vw_bq_zybrlb_ydhlDTO.Zyid00 + ","))
                            {
                                this.filterPatientZyids += vw_bq_zybrlb_ydhlDTO.Zyid00 + ",";
                                this.filterPatientList.Add(vw_bq_zybrlb_ydhlDTO);
                            }
                        }
                    }
                }
                // Returns the field itself, so a caller holding this list sees anything later
                // calls add to it.
                return filterPatientList;
            }
            catch (System.Exception ex)
            {
                // On any exception the error is shown and a fresh empty list is returned. Entries
                // added to the fields before the failure stay there.
                System.Windows.Forms.MessageBox.Show(ex.Message, "筛选病人", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            return new System.Collections.ArrayList();
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            // Saving runs before BindDgvlist, so the current entries reach the save handler before
            // the grid is rebound. The save handler is called with null sender and args, so it has
            // to work without them.
            btnSave_Click(null, null);
            BindDgvlist();
        }

        private void dgvList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Until the grid has a current row, no row is restyled.
            if (dgvList.CurrentRow == null) return;
            // Header cells are painted with index -1 and are skipped.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Every cell paint resets its whole row's DefaultCellStyle. The current row
                // becomes bold on light blue and every other row regular on white, so the
                // highlight follows the selection as rows repaint.
                if (dgvList.CurrentRow.Index == e.RowIndex)
                {
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9, System.Drawing.FontStyle.Bold);
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(187, 216, 255);
                }
                else
                {
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9, System.Drawing.FontStyle.Regular);
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// 输入回车执行Tab键，移动单元格
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 根据按键的类型进行相应的处理 
            if (keyData == Keys.Return)
            {
                //转换成Tab键
                SendKeys.Send("{Tab}");
                // Returning true marks Enter as handled, so neither the base class nor the grid
                // also acts on it. The queued Tab moves focus instead. This applies to any focused
                // child of this control.
                return true;
            }
            // Other keys are passed to the base class.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// 不升体温或无法测量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written when no cell is current or when the current cell is in one of
                // the first four columns.
                if (dgvList.CurrentCell == null || dgvList.CurrentCell.ColumnIndex < 4) return;
               string buttontext = ((ButtonX)sender).Text;
                // "®" writes "MR", "不升" writes "35", and any other button text is copied into the
                // cell as it stands.
                if (buttontext == "®")
                    dgvList.CurrentCell.Value = "MR";
                else if (buttontext == "不升")
                {
                    // A fixed value of 35 is written into the current cell.
                    dgvList.CurrentCell.Value = "35";
                }
                else if (buttontext == "(+)" || buttontext == "(-)")
                    dgvList.CurrentCell.Value = dgvList.CurrentCell.Value + ((ButtonX)sender).Text;
                else
                    dgvList.CurrentCell.Value = ((ButtonX)sender).Text;
            }
            catch (Exception ex)
            {
                // The exception message is shown as the text and the full exception string as the
                // caption.
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 读取INI配置文件    
        /// </summary>
        /// <param name="section">配置节点名称</param>
        /// <param name="key">键</param>
        /// <param name="ininame">配置文件名称</param>
        /// <returns></returns>
        public string ReadValue(string section, string key, string ininame)
        {
            // The INI file is looked up by name in the application's startup folder.
            string inipath = Application.StartupPath + @"\" + ininame;//文件位置在bin\debug下
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            // The size passed matches the buffer's capacity of 255. When the section, key or file
            // is missing, the Win32 call copies the empty default, so callers receive an empty
            // string. Longer values are truncated to fit the buffer.
            GetPrivateProfileString(section, key, "", temp, 255, inipath);
            return temp.ToString();
        }
    }
}

/*
 * Saves the batch vital-sign grid and filters the patient list by the selected patient category.
 * On save, each data cell in the grid is checked and turned into a record. A record with a value
 * is sent to one service, and a cleared cell that already had a record is sent to a delete
 * service. Pulse changes are written to the operation log per patient, followed by one summary log
 * entry. For filtering, the checked radio button picks a category code, and SelectPatient or
 * SelectPatient2 collect matches into the shared filterPatientList and filterPatientZyids fields.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.NursingStation.Signs;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.PubSystem.Common;

using Com.Obvivio.NursingStation.Common.Handler;
using DevComponents.DotNetBar.Rendering;
using Com.Obvivio.NursingStation.Entity.Common;
using System.Collections.Generic;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.Signs
{
	public partial class CtrlBatchEntry : ResidentControl
	{
		#region 界面事件

		/// <summary>
		/// Runs in three stages: validate and collect the grid into insertlist and updatelist, save
		/// and log, then notify. Any exception along the way is caught and shown in a message box,
		/// and steps that already ran are not rolled back here.
		/// </summary>
		void btnSave_Click(object sender, EventArgs e)
		{
			try
			{

                #region 更改

                // Commits the cell currently being edited, so the value the user just typed is
                // included when the cells are read below.
                dgvList.EndEdit();

                string zyid = "";
                string value = "";
                string tagtmp = "";
                string type = "";
                int lb = -1;
                // Now is read once, so every record in one save carries the same entry date and
                // time.
                int czyId=Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                string date = System.DateTime.Now.ToString("yyyyMMdd");
                string time = System.DateTime.Now.ToString("HH:mm:ss");
                // insertlist holds records that have a value (new or changed), and updatelist
                // holds records whose cell was cleared but still carries an id; the latter are
                // sent to the delete service below.
                ArrayList insertlist = new ArrayList();
                ArrayList updatelist = new ArrayList();

                // 循环行
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // The patient id is read once per row and applies to every data column of that
                    // row.
                    zyid = Convert.ToString(dgvList.Rows[i].Cells["ZYID00"].Value);
                    // 循环列
                    for (int j = 0; j < dgvList.Columns.Count; j++)
                    {
                        // Only columns whose Tag contains '|' are data columns; the Tag has the
                        // form "category|time-type", e.g. "5|2" gives lb 5 and type "2".
                        if (dgvList.Columns[j].Tag != null && Convert.ToString(dgvList.Columns[j].Tag).Contains("|"))
                        {
                            // A null cell value converts to an empty string, so empty and null
                            // cells are treated alike.
                            value = Convert.ToString(dgvList.Rows[i].Cells[j].Value).Trim();
                            // 获取单元的值
                            // 验证填写项目
                            if (!string.IsNullOrEmpty(value))
                            {
                                string name =Convert.ToString( dgvList.Columns[j].HeaderText);
                                string msg="";
                                // The exact header "体温" is tested before the Contains("体温")
                                // branch, so the plain temperature column gets the normaltemp rule
                                // and any other temperature-named column gets frtw. Headers
                                // matching none of the branches are not validated.
                                if(name=="体温")
                                {
                                     msg=handler.Validate(value,"normaltemp");
                                }
                                else if(name.Contains("体温"))
                                {
                                     msg=handler.Validate(value,"frtw");
                                }
                                else if(name=="脉搏")
                                {
                                     msg=handler.Validate(value,"pulse");
                                }
                                else if(name=="呼吸")
                                {
                                     msg=handler.Validate(value,"breath");
                                }
                                else if(name=="心率")
                                {
                                     msg=handler.Validate(value,"heartrate");
                                }
                                // The first invalid cell stops the whole save: the message is
                                // shown, that cell is focused, and the method returns before any
                                // service call, so nothing from this save is stored.
                                if(!string.IsNullOrEmpty(msg))
                                {
                                    MessageBox.Show(msg);
                                    dgvList.CurrentCell = dgvList.Rows[i].Cells[j];
                                    return;
                                }
                            }

                            // The cell Tag holds the id of an existing stored record for this
                            // cell; when it is empty, the cell has no stored record yet.
                            tagtmp = Convert.ToString(dgvList.Rows[i].Cells[j].Tag);
                            type = Convert.ToString(dgvList.Columns[j].Tag).Split('|')[1];
                            lb = Convert.ToInt32(Convert.ToString(dgvList.Columns[j].Tag).Split('|')[0]);


                            if (string.IsNullOrEmpty(value))
                            {
                                // A cleared cell only produces a delete when it had a stored
                                // record; a cell that was empty before and is still empty produces
                                // nothing.
                                if (!string.IsNullOrEmpty(tagtmp))
                                {
                                    Bq_brtzxxDTO bxDTO = new Bq_brtzxxDTO();
                                    bxDTO.Id0000 = Convert.ToInt64(tagtmp);
                                    bxDTO.Tzlbid = lb;
                                    bxDTO.Zyid00 = Convert.ToInt32(zyid);
                                    updatelist.Add(bxDTO);
                                }
                            }
                            else
                            {
                                    // Non-empty values always go to insertlist, carrying the
                                    // existing id when the cell had one; whether it is a new
                                    // record or a change is settled again against the database
                                    // before sending.
                                    Bq_brtzxxDTO bxDTO = new Bq_brtzxxDTO();
                                    if (!string.IsNullOrEmpty(tagtmp))
                                {
                                    bxDTO.Id0000 = Convert.ToInt64(tagtmp);
                                }
                                bxDTO.Zyid00 = Convert.ToInt64(zyid);
                                bxDTO.Tzlbid = lb;
                                // The record date comes from the date picker, not from the current
                                // date, so values can be entered for another day.
                                bxDTO.Jlrq00 = this.dttJlrq.Value.ToString("yyyyMMdd");//日期
                                bxDTO.Lrr000 = czyId;
                                bxDTO.Lrrq00 = date;
                                bxDTO.Lrsj00 = time;
                                bxDTO.Tznr00 = value;
                                // The record time depends on the column's time-type: "1" always
                                // uses timeAM. "2" uses timeAM for combo indexes 0–2 and timePM
                                // from index 3 on. "6" uses the combo's selected value. Any other
                                // type leaves Jlsj00 unset.
                                if(type=="1")
                                {
                                    bxDTO.Jlsj00=timeAM;
                                }
                                else if(type=="2")
                                {
                                    if(this.cmbJlsj.SelectedIndex<3)
                                        bxDTO.Jlsj00=timeAM;
                                    else
                                        bxDTO.Jlsj00=timePM;
                                }
                                else if(type=="6")
                                {
                                    bxDTO.Jlsj00=Convert.ToString(this.cmbJlsj.SelectedValue);
                                }

                                    insertlist.Add(bxDTO);
                            }
                        }
                    }

                }



                #endregion

                #region 保存及日志

                // The category id of the pulse sign, looked up by name; the logging below compares
                // each record's Tzlbid with it so that only pulse entries are written to the
                // per-patient log.
                int? maibolxid = null;

                ArrayList list = CommonHandler.getComboxList("to_char(tzlbid)", "to_char(tzlbid)", "BQ_TZLB00",
                        " where HLDLB0 = 0 AND SFMRTZ = 1 and PXXSXH is not null and tzlbmc='脉搏'", null, null, 0);
                if (list != null && list.Count > 0)
                {
                    maibolxid = Convert.ToInt32((((NameValueEntity)list[0]).Value));
                }



                // preZyid is the patient whose pulse messages are being collected. When the
                // patient id changes, the collected messages are written to the log and then
                // cleared.
                string preZyid = "";

                string msg1="";
                string msg2="";
                string msg3="";
                string msg4="";

                // Each record is first matched to the database, then logged, and the whole list is
                // sent in one service call after the loop.
                if (insertlist != null && insertlist.Count > 0)
				{
                    preZyid = "";
                    foreach (Bq_brtzxxDTO v in insertlist)
                    {
                        // A null Yexm00 must match rows where YEXM00 is null; otherwise the value
                        // is quoted with single quotes doubled.
                        string yexmFilter = string.IsNullOrEmpty(v.Yexm00) ? " and YEXM00 is null" : " and YEXM00='" + v.Yexm00.Replace("'", "''") + "'";
                        // Looks for an existing row with the same patient, category, record date,
                        // record time and Yexm00 filter.
                        IList validlist = CommonHandler.getComboxList("ID0000", "ID0000", "BQ_BRTZXX", string.Format(" where ZYID00={0} and TZLBID={1} and JLRQ00='{2}' and JLSJ00='{3}' ", v.Zyid00, v.Tzlbid, v.Jlrq00, v.Jlsj00) + yexmFilter, null, null, -1);
                        // The database decides the id. If a matching row exists and the record has
                        // no id, the row's id is taken; if none exists, any id from the cell Tag
                        // is dropped. A non-null Id0000 afterwards means the record is a change,
                        // and null means it is new.
                        if (validlist != null && validlist.Count > 0)
                        {
                            if (v.Id0000 == null)
                                v.Id0000 = Convert.ToInt64((((NameValueEntity)validlist[0]).Value));
                        }
                        else
                        {
                            if (v.Id0000 != null)
                                v.Id0000 = null;
                        }

                        zyid = Convert.ToString(v.Zyid00);
                        // Records arrive grouped by patient because the grid is read row by row,
                        // so a change of Zyid00 means the previous patient's messages are
                        // complete. Log type "1" is used for additions and "2" for changes.
                        if (preZyid != "" && preZyid != zyid)
                        {
                            if (msg1 != "")
                            {
                                handler.insertBqhlczrz(preZyid, "0", "", "", "", "1", "编辑脉搏数据(批量录入)", Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmmc00())+"(" + Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + ")批量录入,时间：" + this.dttJlrq.Value.ToString("yyyyMMdd") + "增加数据：" + msg1);
                            }
                            if (msg2 != "")
                            {
                                handler.insertBqhlczrz(preZyid, "0", "", "", "", "2", "编辑脉搏数据(批量录入)", Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmmc00())+"(" + Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + ")批量录入,时间：" + this.dttJlrq.Value.ToString("yyyyMMdd") + "修改数据为：" + msg2);
                            }
                            msg4 = "";
                            msg2 = "";
                            msg1 = "";
                        }
                        // Pulse entries are split into msg2 (existing id, change) and msg1 (new).
                        // For example, one new value at t1 and one changed value at t2 give msg1
                        // "时刻:t1值:v1/" and msg2 "时刻:t2值:v2/".
                        if(v.Tzlbid==maibolxid)//脉搏
                        {
                            if(v.Id0000!=null)
                                msg2 = msg2+ "时刻:" + v.Jlsj00 + "值:" + v.Tznr00 + "/";
                            else
                                msg1 = msg1+ "时刻:" + v.Jlsj00 + "值:" + v.Tznr00 + "/";

                            // preZyid only moves to a patient after one of that patient's pulse
                            // entries, so the flush above can also run with empty messages, which
                            // logs nothing.
                            preZyid = zyid;
                        }
                    }

                    // Writes the last patient's messages, which the change-of-patient check inside
                    // the loop never reaches.
                    if(msg1!="")
                    {
                        handler.insertBqhlczrz(preZyid, "0", "", "", "", "1", "编辑脉搏数据(批量录入)",Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmmc00())+"(" + Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + ")批量录入,时间：" + this.dttJlrq.Value.ToString("yyyyMMdd") + "增加数据：" + msg1);
                    }
                    if(msg2!="")
                    {
                        handler.insertBqhlczrz(preZyid, "0", "", "", "", "2", "编辑脉搏数据(批量录入)", Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmmc00())+"(" + Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + ")批量录入,时间：" + this.dttJlrq.Value.ToString("yyyyMMdd") + "修改数据为：" + msg2);
                    }

                    // All insert and update records go to HS_BACK_VITAL_0001 together, after their
                    // ids were settled above.
                    Hashtable reportPara = new Hashtable();
                    reportPara.Add("Bq_brtzxxDTO", insertlist);
                    GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", reportPara);
                }
                // Each cleared record is deleted by its own service call, and its removed values
                // are logged with type "3" per patient, in the same grouping as above.
                if (updatelist != null && updatelist.Count > 0)
				{
                    preZyid = "";
                    ArrayList list2 = new ArrayList();//记录删除的体温内容
                    foreach (Bq_brtzxxDTO v in updatelist)
                    {
						zyid = Convert.ToString(v.Zyid00);
						if (preZyid != "" && preZyid != zyid)
						{
                            if (msg3 != "")
						{
                                handler.insertBqhlczrz(preZyid, "0", "", "", "", "3", "编辑脉搏数据(批量录入)", Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmmc00())+"(" + Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + ")批量录入,时间：" + this.dttJlrq.Value.ToString("yyyyMMdd") + "删除数据：" + msg3);
						 }
                            msg3 = "";
                        }

                        // The stored time (Jlsj00) and value (Tznr00) are read before the delete
                        // call, because the log message needs the values that are about to be
                        // removed.
                        list2 = CommonHandler.getComboxList("Jlsj00", "Tznr00", "bq_brtzxx",
                            " where id0000=" + v.Id0000, null, null, 0);
                        Hashtable reportPara = new Hashtable();
                        // Unlike the insert path, the delete service gets a single record per
                        // call.
                        reportPara.Add("Bq_brtzxxDTO", v);
                        GetOutPutDataFromService.GetOutPutData("HS_BACK_EMR_HLJLD0_DELETE", reportPara);

                        if(v.Tzlbid==maibolxid)//脉搏
                        {
                            msg3 = msg3+ "时刻:" + Convert.ToString( ((NameValueEntity)list2[0]).Name) + "值:" + Convert.ToString( ((NameValueEntity)list2[0]).Value) + "/";
                            preZyid = zyid;
                        }
                    }
                    // Writes the deleted-value message for the last patient in the list.
                    if (msg3 != "")
                    {
                        handler.insertBqhlczrz(preZyid, "0", "", "", "", "3", "编辑脉搏数据(批量录入)", Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmmc00())+"(" + Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + ")批量录入,时间：" + this.dttJlrq.Value.ToString("yyyyMMdd") + "删除数据：" + msg3);
                    }
                }

                #endregion

                #region 提示
                // The success message and grid refresh only happen on a real click; calling this
                // with a null sender or null args saves silently without reloading the grid.
                if (sender != null && e != null)
                {
					MessageBox.Show("保存成功", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    BindDgvlist();

                }

				SignsHander handler2 = handler;
				// One summary log entry for the whole batch is written after every save that got
				// past validation, even when there were no inserts or deletes.
				handler2.insertBqhlczrz("0", "0",Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmbh00()), "", "", "2", "编辑体温单数据(批量录入)", Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmmc00())+"(" + Convert.ToString( CommonUIUtil.GetCurUserContext().getLoginBmbh00()) + ")批量录入,时间：" + this.dttJlrq.Value.ToString("yyyyMMdd"));
                
                #endregion
            }
			catch (Exception eq)
			{
				// Errors from validation, lookups, services or logging all end here, so a failure
				// partway leaves earlier calls already done.
				MessageBox.Show(eq.Message, "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
        /// <summary>
        /// 根据病人类型过滤病患
        /// </summary>
        /// <param name="list"></param>
        /// <returns>过滤后的病患集合</returns>
        private ArrayList FilterPatient(ArrayList list)
        {
            try
            {
                // Each radio button maps to a two-character code whose first digit picks the
                // selection method and second digit is the type passed to it; for example "11"
                // calls SelectPatient("1") and "24" calls SelectPatient2("4").
                string zdlbh="";
                if (rbQy.Checked)
                {
                    zdlbh = "-1";
                }
                else if (rbSpecial.Checked)
                {
                    zdlbh = "10";
                }
                else if (rbLevel1.Checked)
                {
                    zdlbh = "11";
                }
                else if (rbLevel2.Checked)
                {
                    zdlbh = "12";
                }
                else if (rbLevel3.Checked)
                {
                    zdlbh = "13";
                }
                else if (rbBw.Checked)
                {
                    zdlbh = "24";
                }
                else if (rbBz.Checked)
                {
                    zdlbh = "25";
                }
                else if (rbZk.Checked)
                {
                    zdlbh = "26";
                }
                else if (rbRy.Checked)
                {
                    zdlbh = "15";
                }
                else if (rbOperation.Checked)
                {
                    zdlbh = "14";
                }
                else if (rbHot1.Checked)
                {
                    zdlbh = "21";
                }
                else if (rbHot2.Checked)
                {
                    zdlbh = "22";
                }
                else if (rbHot3.Checked)
                {
                    zdlbh = "27";
                }
                else if (rbDb.Checked)
                {
                    zdlbh = "23";
                }
                else if (rbHot4.Checked)
                {
                    zdlbh = "28";
                }
                else if (rbOperOneDay.Checked)
                {
                    zdlbh = "17";
                }
                else if (rbXy.Checked)
                {
                    zdlbh = "29";
                }

                // "-1" (rbQy) means no filtering, so the input list is returned as is and the
                // shared filter fields are left unchanged.
                if (zdlbh=="-1")
                {
                    return list;
                }

                // The shared results are reset before each filter so matches from an earlier call
                // are not carried over; SelectPatient only appends to them.
                filterPatientList = new ArrayList();
                filterPatientZyids = "";
                // If no radio button is checked, zdlbh stays empty and Substring throws; the catch
                // then shows the message and an empty list is returned.
                string fzlb = zdlbh.Substring(0, 1);
                string lxmc = zdlbh.Substring(1, 1);
                // Codes starting with "1" go to SelectPatient (nursing level, surgery, admission
                // and next-day cases); all others go to SelectPatient2.
                if (fzlb == "1")
                {
                    // 护理等级单独分开
                    return SelectPatient(lxmc,list);
                }
                else
                {
                    // 不是护理等级
                    return SelectPatient2(lxmc, list);
                }


            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "筛选病人列表", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Only reached after an exception, so a failed filter yields an empty list and never
            // the unfiltered input.
            return new ArrayList();
        }

        /// <summary>
        /// 根据病人类型过滤病患
        /// </summary>
        /// <param name="list"></param>
        /// <returns>过滤后的病患集合</returns>
        private ArrayList FilterPatient2(ArrayList list)
        {
            try
            {
                // Resets the shared results once, so every selection call below adds to the same
                // filterPatientZyids.
                filterPatientList = new ArrayList();
                filterPatientZyids = "";
                ArrayList resultlist=new ArrayList();
                string zdlbh = "";
                // rbQy short-circuits and returns the input unfiltered, like the "-1" case in
                // FilterPatient.
                if (rbQy.Checked)
                {
                    return list;
                }
                else
                {
                    // Each checked button is tested independently, and the return values of the
                    // selection calls are ignored; the result depends only on the ids left in
                    // filterPatientZyids. The type codes match the second digit that FilterPatient
                    // passes for the same button.
                    if (rbSpecial.Checked)
                    {
                        SelectPatient("0", list);
                    }
                    if (rbLevel1.Checked)
                    {
                        SelectPatient("1", list);
                    }
                    if (rbLevel2.Checked)
                    {
                        SelectPatient("2", list);
                    }
                    if (rbLevel3.Checked)
                    {
                        SelectPatient("3", list);
                    }
                    if (rbBw.Checked)
                    {
                        SelectPatient2("4", list);
                    }
                    if (rbBz.Checked)
                    {
                        SelectPatient2("5", list);
                    }
                    if (rbZk.Checked)
                    {
                        SelectPatient2("6", list);
                    }
                    if (rbRy.Checked)
                    {
                        SelectPatient("5", list);
                    }
                    if (rbOperation.Checked)
                    {
                        SelectPatient("4", list);
                    }
                    if (rbHot1.Checked)
                    {
                        SelectPatient2("1", list);
                    }
                    if (rbHot2.Checked)
                    {
                        SelectPatient2("2", list);
                    }
                    if (rbHot3.Checked)
                    {
                        SelectPatient2("7", list);
                    }
                    if (rbDb.Checked)
                    {
                        SelectPatient2("3", list);
                    }
                    if (rbHot4.Checked)
                    {
                        SelectPatient2("8", list);
                    }
                    if (rbOperOneDay.Checked)
                    {
                        SelectPatient("7", list);
                    }
                    if (rbXy.Checked)
                    {
                    SelectPatient2("9", list);
                }

                    // Builds the result by walking the input list, so patients keep their original
                    // order and each appears at most once.
                    foreach (Vw_bq_zybrlb_ydhlDTO d in list)
                    {
                        // filterPatientZyids has the form "101,102,". Prefixing a comma gives
                        // ",101,102,", so only whole ids match; id 10 does not match ",101,".
                        if (("," + filterPatientZyids).Contains("," + d.Zyid00 + ","))
                        {
                            resultlist.Add(d);
                }
                    }
                }

                return resultlist;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "筛选病人列表", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            // Only reached after an exception; the filter then returns an empty list.
            return new ArrayList();
                }


        /// <summary>
        /// type 0特级 护理 1 一級护理 2 二级护理 3 三级护理 4 手术病人
        /// 5 入院病人 7 明日病人
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private ArrayList SelectPatient(string type, ArrayList arrayListZybrPub)
        {
            try
            {
                //明日病人
                string mrbr = "";
                //实体
                Vw_bq_zybrlb_ydhlDTO xhDTO;

                //遍历病人
                string st;
                DateTime dt;
                // Each patient either hits continue (excluded) or breaks out of the switch and is
                // added below. Cases "-1", "6" (when kept) and unknown types therefore add the
                // patient.
                foreach (object obj in arrayListZybrPub)
                {
                    //实体
                    xhDTO = ((Vw_bq_zybrlb_ydhlDTO)obj);

                    //判断是哪种过滤
                    bool result = false;
                    TimeSpan ts;
                    switch (type)
                    {
                        case "-1":
                            break;
                        // Special-level patients are those whose nursing level text contains "特";
                        // matches are also added to tjhlZyid00s, a field this method only appends
                        // to and never clears.
                        case "0"://特级
                            if (xhDTO.Hljb00 != null && xhDTO.Hljb00.Contains("特"))
                            {
                                result = true;
                            }
                            if (!result)
                            {
                                continue;
                            }
                            tjhlZyid00s = tjhlZyid00s + "," + xhDTO.Zyid00 + ",";
                            break;
                        case "1"://一级护理
                            // Level text is trimmed and matched on either the Chinese numeral or
                            // the Roman numeral character, so both spellings of the level are
                            // accepted. The same pattern is used for levels two and three.
                            if (xhDTO.Hljb00 != null && (xhDTO.Hljb00.Trim().Contains("一") || xhDTO.Hljb00.Trim().Contains("Ⅰ")))
                            {
                                result = true;
                            }
                            if (!result)
                            {
                                continue;
                            }
                            yjhlZyid00s = yjhlZyid00s + "," + xhDTO.Zyid00 + ",";
                            break;
                        case "2"://二级护理
                            if (xhDTO.Hljb00 != null && (xhDTO.Hljb00.Trim().Contains("二") || xhDTO.Hljb00.Trim().Contains("Ⅱ")))
                            {
                                result = true;
                            }
                            if (!result)
                            {
                                continue;
                            }
                            ejhlZyid00s = ejhlZyid00s + "," + xhDTO.Zyid00 + ",";
                            break;
                        case "3"://三级护理
                            if (xhDTO.Hljb00 != null && (xhDTO.Hljb00.Trim().Contains("三") || xhDTO.Hljb00.Trim().Contains("Ⅲ")))
                            {
                                result = true;
                            }
                            if (!result)
                            {
                                continue;
                            }
                            sjhlZyid00s = sjhlZyid00s + "," + xhDTO.Zyid00 + ",";
                            break;
                        case "4"://手术病人
                            // Kept only when an operation name is present and Ssts00 is one of "0"
                            // to "3"; any other Ssts00, or null, excludes the patient.
                            if (xhDTO.Ssmc00 != null && xhDTO.Ssmc00 != "" && xhDTO.Ssts00 != null && (xhDTO.Ssts00 == "0" || xhDTO.Ssts00 == "1" || xhDTO.Ssts00 == "2" || xhDTO.Ssts00 == "3"))
                            {
                                result = true;
                            }
                            if (!result)
                            {
                                continue;
                            }
                            ssbrZyid00s = ssbrZyid00s + "," + xhDTO.Zyid00 + ",";
                            break;
                        case "5"://入院病人
                            // Patients without an admission date are excluded before any date
                            // arithmetic.
                            if (xhDTO.Ryrq00 == null)
                            {
                                continue;
                            }
                            st = "";
                            // The cutoff is a yyyyMMdd string. Type "1" uses three days before
                            // now. Type "2" uses two days before now when the admission time is
                            // before 06:00:00, and three days otherwise. Any other batchtimetype
                            // leaves the cutoff empty.
                            if (batchtimetype == "1")
                            {
                                dt = System.DateTime.Now;
                                dt = dt.AddDays(-3);
                                st = dt.ToString("yyyyMMdd");
                            }
                            else if (batchtimetype == "2")
                            {
                                if (xhDTO.Rysj00.CompareTo("06:00:00") < 0)
                                {
                                    dt = System.DateTime.Now;
                                    dt = dt.AddDays(-2);
                                    st = dt.ToString("yyyyMMdd");
                                }
                                else
                                {
                                    dt = System.DateTime.Now;
                                    dt = dt.AddDays(-3);
                                    st = dt.ToString("yyyyMMdd");
                                }
                            }

                            // Fixed-width yyyyMMdd strings compare in date order, so admissions
                            // before the cutoff are excluded. An empty cutoff compares lower than
                            // any date, so every patient with a date is kept.
                            if (st.CompareTo(xhDTO.Ryrq00) > 0)
                            {
                                continue;
                            }
                            rybrZyid00s = rybrZyid00s + "," + xhDTO.Zyid00 + ",";
                            break;
                        case "6":
                            // Patients without an admission date, or with SystemUtil.BeginDate as
                            // the date, are excluded.
                            if (xhDTO.Ryrq00 == null || xhDTO.Ryrq00 == SystemUtil.BeginDate)
                            {
                                continue;
                            }
                            DateTime tmpDt1 = new DateTime();
                            // The yyyyMMdd text is rebuilt as yyyy-MM-dd for parsing; if parsing
                            // fails, the patient is kept without the week check.
                            if (DateTime.TryParse(xhDTO.Ryrq00.Substring(0, 4) + "-" + xhDTO.Ryrq00.Substring(4, 2) + "-" + xhDTO.Ryrq00.Substring(6, 2), out tmpDt1))
                            {
                                ts = DateTime.Now.Date - tmpDt1;
                                // Keeps patients admitted a whole number of weeks before today,
                                // including today itself. For example, 14 days gives 14 % 7 = 0
                                // and the patient is kept, while 10 days gives 3 and the patient
                                // is excluded.
                                if (ts.TotalDays % 7 != 0)
                                {
                                    continue;
                                }
                            }
                            break;
                        case "7":
                            // The id list is queried only once per call and then reused for every
                            // patient in the loop.
                            if (string.IsNullOrEmpty(mrbr))
                            {
                                // Selects ZYGHID values from SS_YW0000 rows whose SSQSRQ is
                                // tomorrow in the database's clock and whose SQBQ00 equals the
                                // login department number, with MZZYBZ '1' and SSZT00 '2'. mrbr
                                // ends up as ",a,b" and is compared with each patient's Zyid00.
                                ArrayList list2 = CommonHandler.getComboxList("to_char(ZYGHID)", "to_char(ZYGHID)", "SS_YW0000",
                                    " where SSQSRQ=to_char(sysdate+1,'yyyyMMdd') and SQBQ00=" +  CommonUIUtil.GetCurUserContext().getLoginBmbh00() + " AND MZZYBZ='1' AND SSZT00='2'", null, null, -1);

                                foreach (NameValueEntity v in list2)
                                {
                                    mrbr+="," + v.Name;
                                }
                            }
                            // The id is matched whole in the comma-joined text.
                            if (!(mrbr + ",").Contains("," + xhDTO.Zyid00 + ","))
                            {
                                continue;
                            }
                            sqytZyid00s = sqytZyid00s + "," + xhDTO.Zyid00 + ",";
                            break;
                        default:
                            break;
                    }

                    // Guards against duplicates, since FilterPatient2 can call several selections
                    // into the same shared fields; the same comma-wrapped whole-id match as in
                    // FilterPatient2 is used.
                    if (!("," + filterPatientZyids).Contains("," + xhDTO.Zyid00 + ","))
                {
                        filterPatientZyids += xhDTO.Zyid00 + ",";
                        filterPatientList.Add(xhDTO);
                    }
                }
                
                // Returns the shared filterPatientList, which includes matches from earlier calls
                // made since the last reset, not only from this one.
                return filterPatientList;
            }
            catch (Exception eq)
            {
                MessageBox.Show(eq.Message, "筛选病人", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return new ArrayList();
        }

        #endregion
    }
}

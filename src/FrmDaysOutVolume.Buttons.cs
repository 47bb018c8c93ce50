/*
 * Event handlers for a form that saves, deletes and queries intake and output records for one
 * admission (zyid00) under record type hldlb0, at a slot of 07:00 or, when ckbtime2 is checked,
 * 19:00. Saving builds a key DTO and a list of row DTOs from the text boxes, then calls the delete
 * with that key before inserting the rows. The system parameter BQ_HLDSSYYMC chooses the layout.
 * For NJXYY, one combined row is written at a time read from labelX9.Tag, which the two time
 * combos keep current; otherwise there is one row per filled field. DisplayText wraps the details
 * text by weighted character width. The query handler only admits a same-day or next-day window
 * before calling BindDate.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.dto;
using System.Collections;
using System.Collections.Generic;

namespace Com.Obvivio.NursingStation.Signs
{
    public partial class FrmDaysOutVolume : Form
    {
        /// <summary>
        /// Fills dto with the delete key and al with the rows to insert, then deletes and inserts,
        /// shows a message and closes. Every Convert call runs before the delete, so a failed
        /// conversion of zyid00 or a type id changes nothing. The form stays open and shows the
        /// exception, with ex.ToString() as the caption.
        /// </summary>
        private void btn_Insert_Click(object sender, EventArgs e)
        {
            try
            {
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                string time="";
                dto.Hldlb0 = hldlb0;
                dto.Zyid00 = zyid00;
                dto.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                // For NJXYY the Tag text is yyyyMMdd followed by HH:mm:00, so Substring(8, 5)
                // yields HH:mm: a Tag ending in 08:30:00 gives key time 08:30 and row time
                // 08:30:61. This needs both combo texts to be two characters. An unset Tag throws
                // into the catch.
                if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "NJXYY")
                {
                    dto.Jlsj00 = labelX9.Tag.ToString().Substring(8, 5);
                    time = labelX9.Tag.ToString().Substring(8, 5) + ":61";
                }
                else
                {
                    // Otherwise the key uses the bare hour, while the rows below use the same hour
                    // with a seconds part of 61 and up.
                    dto.Jlsj00 = "07:00";
                    if(ckbtime2.Checked)
                  dto.Jlsj00 = "19:00";
                }
                dto.Bz0000 = "24小时出入量";
                ArrayList al = new ArrayList();
                Bq_brtzxxDTO dto1 = null;
                //增加当前操作人
                string[] time1 = DateTime.Now.ToString("yyyyMMdd,HH:mm:ss").Split(',');
                ArrayList PT = CommonHandler.getComboxList("TZLBMC", "TZLBID", "BQ_TZLB00", "where  HLDLB0 = '" + (hldlb0 ?? "").Replace("'", "''") + "' and ( tzlbmc='入量名称' or tzlbmc='入量' or tzlbmc ='出量名称' or tzlbmc ='出量' or tzlbmc ='病情及护理措施')", null, null, -1);
                if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") != "NJXYY")
                {
                    // Each filled box becomes its own row, tagged with its own type id (inName,
                    // inValue, outName, outValue); empty boxes write nothing.
                    if (txtInName.Text.Trim() != "")
                    {
                        dto1 = new Bq_brtzxxDTO();
                        dto1.Zyid00 = Convert.ToInt64(zyid00);
                        dto1.Tzlbid = Convert.ToInt32(inName);
                        dto1.Lrrq00 = time1[0];
                        dto1.Lrsj00 = time1[1];
                        dto1.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                        dto1.Jlsj00 = "07:00:61";
                        if (ckbtime2.Checked)
                            dto1.Jlsj00 = "19:00:61";
                        dto1.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        dto1.Tznr00 = txtInName.Text.Trim();
                        dto1.Bz0000 = "24小时出入量";
                        al.Add(dto1);
                    }
                    if (txtIn.Text.Trim() != "")
                    {
                        dto1 = new Bq_brtzxxDTO();
                        dto1.Zyid00 = Convert.ToInt64(zyid00);
                        dto1.Tzlbid = Convert.ToInt32(inValue);
                        dto1.Lrrq00 = time1[0];
                        dto1.Lrsj00 = time1[1];
                        dto1.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                        dto1.Jlsj00 = "07:00:61";
                        if (ckbtime2.Checked)
                            dto1.Jlsj00 = "19:00:61";
                        dto1.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        dto1.Tznr00 = txtIn.Text.Trim();
                        dto1.Bz0000 = "24小时出入量";
                        al.Add(dto1);
                    }
                    if (txtOutName.Text.Trim() != "")
                    {
                        dto1 = new Bq_brtzxxDTO();
                        dto1.Zyid00 = Convert.ToInt64(zyid00);
                        dto1.Tzlbid = Convert.ToInt32(outName);
                        dto1.Lrrq00 = time1[0];
                        dto1.Lrsj00 = time1[1];
                        dto1.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                        dto1.Jlsj00 = "07:00:61";
                        if (ckbtime2.Checked)
                            dto1.Jlsj00 = "19:00:61";
                        dto1.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        dto1.Tznr00 = txtOutName.Text.Trim();
                        dto1.Bz0000 = "24小时出入量";
                        al.Add(dto1);
                    }
                    if (txtOut.Text.Trim() != "")
                    {
                        dto1 = new Bq_brtzxxDTO();
                        dto1.Zyid00 = Convert.ToInt64(zyid00);
                        dto1.Tzlbid = Convert.ToInt32(outValue);
                        dto1.Lrrq00 = time1[0];
                        dto1.Lrsj00 = time1[1];
                        dto1.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                        dto1.Jlsj00 = "07:00:61";
                        if (ckbtime2.Checked)
                            dto1.Jlsj00 = "19:00:61";
                        dto1.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        dto1.Tznr00 = txtOut.Text.Trim();
                        dto1.Bz0000 = "24小时出入量";
                        al.Add(dto1);
                    }

                    // Details are skipped when hldlb0 is "49". Chunk i gets seconds 61 + i, so
                    // three chunks get 07:00:61, 07:00:62 and 07:00:63, and each chunk's row
                    // carries a distinct Jlsj00.
                    if (txtOutDetails.Text.Trim() != ""&&hldlb0!="49")
                    {
                        List<string> list = this.DisplayText(txtOutDetails.Text);
                        for (int i = 0; i < list.Count; i++)
                        {
                            dto1 = new Bq_brtzxxDTO();
                            dto1.Zyid00 = Convert.ToInt64(zyid00);
                            dto1.Tzlbid = Convert.ToInt32(measure);
                            dto1.Lrrq00 = time1[0];
                            dto1.Lrsj00 = time1[1];
                            dto1.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                            dto1.Jlsj00 = "07:00:" + (61 + i).ToString();
                            if (ckbtime2.Checked)
                                dto1.Jlsj00 = "19:00:" + (61 + i).ToString();
                            dto1.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                            dto1.Tznr00 = Convert.ToString(list[i]);
                            dto1.Bz0000 = "24小时出入量";
                            al.Add(dto1);
                            // From the second chunk on, a row holding the current user's name is
                            // added at the chunk's seconds. The first chunk's name row is the one
                            // added after the loop at :61, so with userTzlbid set every chunk has
                            // a matching name row.
                            if (i != 0 && userTzlbid != "")
                            {
                                dto1 = new Bq_brtzxxDTO();
                                dto1.Zyid00 = Convert.ToInt64(zyid00);
                                dto1.Tzlbid = Convert.ToInt32(userTzlbid);
                                dto1.Lrrq00 = time1[0];
                                dto1.Lrsj00 = time1[1];
                                dto1.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                                dto1.Jlsj00 = "07:00:" + (61 + i).ToString();
                                if (ckbtime2.Checked)
                                    dto1.Jlsj00 = "19:00:" + (61 + i).ToString();
                                dto1.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                dto1.Tznr00 = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                                dto1.Bz0000 = "24小时出入量";
                                al.Add(dto1);
                            }
                        }
                    }
                    // Added whenever userTzlbid is set, even if every text box was empty.
                    if (userTzlbid != "")
                    {
                        dto1 = new Bq_brtzxxDTO();
                        dto1.Zyid00 = Convert.ToInt64(zyid00);
                        dto1.Tzlbid = Convert.ToInt32(userTzlbid);
                        dto1.Lrrq00 = time1[0];
                        dto1.Lrsj00 = time1[1];
                        dto1.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                        dto1.Jlsj00 = "07:00:61";
                        if (ckbtime2.Checked)
                            dto1.Jlsj00 = "19:00:61";
                        dto1.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        dto1.Tznr00 = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                        dto1.Bz0000 = "24小时出入量";
                        al.Add(dto1);
                    }
                    // The surSumcount total is written only when positive; zero or a negative
                    // value adds no row.
                    if (surSumcount > 0)
                    {
                        dto1 = new Bq_brtzxxDTO();
                        dto1.Zyid00 = Convert.ToInt64(zyid00);
                        dto1.Tzlbid = Convert.ToInt32(surValue);
                        dto1.Lrrq00 = time1[0];
                        dto1.Lrsj00 = time1[1];
                        dto1.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                        dto1.Jlsj00 = "07:00:61";
                        if (ckbtime2.Checked)
                            dto1.Jlsj00 = "19:00:61";
                        dto1.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        dto1.Tznr00 = surSumcount.ToString();
                        dto1.Bz0000 = "24小时出入量";
                        al.Add(dto1);
                    }
                }
                else
                {
                    // NJXYY layout: always exactly one row with type id measure at the Tag-derived
                    // time, even when every box is empty.
                    dto1 = new Bq_brtzxxDTO();
                    dto1.Zyid00 = Convert.ToInt64(zyid00);
                    dto1.Tzlbid = Convert.ToInt32(measure);
                    dto1.Lrrq00 = time1[0];
                    dto1.Lrsj00 = time1[1];
                    dto1.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                    dto1.Jlsj00 = time;
                    dto1.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    // Joins the four boxes as name and ml pairs: Saline, 500, Urine and 300 give
                    // "Saline:  500ml    Urine:  300ml    ".
                    dto1.Tznr00 = txtInName.Text.Trim() + ":  " + txtIn.Text.Trim() + "ml    " + txtOutName.Text.Trim() + ":  " + txtOut.Text.Trim() + "ml    ";
                    dto1.Bz0000 = "24小时出入量";
                    if (txtOutDetails.Text.Trim() != "")
                    {
                        List<string> list = this.DisplayText(txtOutDetails.Text);
                        for (int i = 0; i < list.Count; i++)
                        {
                            // Chunks are appended back in order with no separator, so the only
                            // visible effect of DisplayText here is '$' becoming a space.
                            // Surrounding whitespace of the untrimmed details text is kept.
                            dto1.Tznr00 = dto1.Tznr00 + Convert.ToString(list[i]);
                          
                        }                        
                    }
                    al.Add(dto1);
                }
                // The delete runs before the insert with the key built above. In the non-NJXYY
                // layout al can be empty, and then only the delete happens. The null check cannot
                // fail, since al is created above.
                handler.DeleteBrtzxxByHldlb0(dto);
                //添加入出液记录
                if (al != null && al.Count > 0)
                    handler.InsertBrtzxx(al);

                MessageBox.Show("插入成功！", "24小时出入量", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only closes the form; nothing is saved.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Splits strText into chunks whose summed Validate weights use up perSize. The budget is
        /// checked before each character, so a chunk closes once the budget reaches zero and the
        /// next character opens a new one. With perSize 2 and "abcde", lowercase costs 0.5 each: a
        /// through d bring the budget to 0, and e starts a second chunk, giving ["abcd", "e"].
        /// </summary>
        List<string> DisplayText(string strText)
        {

            char[] ss = strText.ToCharArray();
            List<string> ll = new List<string>();
            double length = perSize;
            string str = "";
            for (int i = 0; i < ss.Length; i++)
            {
                // A single character can overshoot the budget, for example an uppercase letter at
                // 0.5 remaining. The chunk still closes at the next character, with the new budget
                // reset to the full perSize.
                if (length <= 0) //页末换行
                {
                    length = perSize;
                    ll.Add(str);
                    str = "";
                }
                string sst = ss[i].ToString();
                length -= Validate(ss[i].ToString());

                // '$' is written as a space but still costs 0.5, because string2 contains it. Line
                // breaks are kept inside chunks and cost 1.
                if (ss[i].ToString() != "$") //空白字符
                    str += ss[i].ToString();
                else
                    str += " ";

            }
            // The last partial chunk is always added, so empty input returns a list with one empty
            // string.
            ll.Add(str);//把最后一行写入到List

            return ll;

        }

        /// <summary>
        /// Weight of one character: uppercase Latin 0.75, lowercase Latin, digits, the curly quote
        /// and the listed punctuation 0.5, anything else 1, such as a space or a CJK character.
        /// Both strings act as plain character sets searched with Contains, not as patterns.
        /// </summary>
        private double Validate(string str)
        {
            string string1 = "QWERTYUIOPASDFGHJKLZXCVBNM";
            string string2 = "^[]+$|^[!@#$%^&*()\\|{}<>_+;'\",\\[\\]]+$" + "“qwertyuiopasdfghjklzxcvbnm0123456789";
            if (string1.Contains(str))
                return 0.75;
            else if (string2.Contains(str))
                return 0.5;
            else
                return 1;

        }
        /// <summary>
        /// Checks the begin date, the begin hour from cmbTime1 and the end hour before calling
        /// BindDate. The end hour is 7, or 19 with ckbtime2. Each failed check shows a message and
        /// returns without querying.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                string datebgn = dttDate1.Value.ToString("yyyyMMdd");
                string dateend = dttDate2.Value.ToString("yyyyMMdd");
                int timebgn = Convert.ToInt32(cmbTime1.SelectedValue);
                int timeend = 7;
                if (ckbtime2.Checked)
                    timeend = 19;
                // The dates are fixed-width yyyyMMdd strings, so ordinal string comparison orders
                // them by date.
                if (datebgn.CompareTo(dateend) > 0)
                {
                    MessageBox.Show("起始日期不能晚于截止日期", "查询", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (datebgn == dateend)
                {
                    // && binds tighter than ||, so the test fails when timebgn >= timeend or, for
                    // a 19:00 end, when timebgn is below 7. Valid same-day begins are 0–6 for a
                    // 07:00 end and 7–18 for a 19:00 end.
                    if (timeend == 19 && timebgn + 12 < timeend || timebgn >= timeend)
                    {
                        MessageBox.Show("起始时间错误，请重新选择", "查询", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cmbTime1.Focus();
                        return;
                    }
                }
                else
                {
                    // A 19:00 end must fall on the begin date, so any multi-day span to 19:00 is
                    // refused.
                    if (timeend == 19 && datebgn != dateend)
                    {
                        MessageBox.Show("日期间隔跨度太大，请重新选择", "查询", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // For a next-day span to 07:00, a begin hour below 7 is refused outside NJXYY.
                    // For example, 07:00 to 07:00 the next day passes, while 05:00 to 07:00 the
                    // next day does not.
                    if (dttDate1.Value.AddDays(1).ToString("yyyyMMdd") == dttDate2.Value.ToString("yyyyMMdd") && (timebgn < timeend && SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") != "NJXYY"))
                    {
                        MessageBox.Show("起始时间错误，请重新选择", "查询", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cmbTime1.Focus();
                        return;
                    }
                    // Ends two or more days after the begin are refused, leaving only same-day and
                    // next-day windows.
                    if (dttDate1.Value.AddDays(2).ToString("yyyyMMdd").CompareTo(dateend) <= 0)
                    {
                        MessageBox.Show("日期间隔跨度太大，请重新选择", "查询", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                BindDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "查询按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
           
        }
        /// <summary>
        /// Picking an hour resets the minute combo to "01". For NJXYY it also rebuilds labelX9's
        /// text and its Tag: dttDate2 as yyyyMMdd plus HH:mm:00. The save and delete handlers read
        /// this Tag by character position.
        /// </summary>
        private void cmbTime1_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbTime2.SelectedValue = "01";
            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "NJXYY")
            {
                labelX9.Text = "  " + cmbTime1.Text + ":" + cmbTime2.Text + "  时";
                labelX9.Tag = dttDate2.Value.ToString("yyyyMMdd") + cmbTime1.Text + ":" + cmbTime2.Text + ":00";
            }
           
        }

        /// <summary>
        /// Keeps the label and its Tag in step when only the minute changes.
        /// </summary>
        private void cmbTime2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "NJXYY")
            {
                labelX9.Text = "  " + cmbTime1.Text + ":" + cmbTime2.Text + "  时";
                labelX9.Tag = dttDate2.Value.ToString("yyyyMMdd") + cmbTime1.Text + ":" + cmbTime2.Text + ":00";
            }
        }
        /// <summary>
        /// Sets the end date to match the window: the begin date for a 19:00 end, the next day for
        /// a 07:00 end. This satisfies the date checks in btnQuery_Click.
        /// </summary>
        private void dttDate1_ValueChanged(object sender, EventArgs e)
        {
            if(ckbtime2.Checked)
            dttDate2.Value = dttDate1.Value;
            else
                dttDate2.Value = dttDate1.Value.AddDays(1);
        }
        /// <summary>
        /// After a Yes, deletes with the same key btn_Insert_Click builds, then closes. The
        /// prompt's 07:00 is fixed text, while the key follows ckbtime2 or labelX9.Tag.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("是否确定删除" + dttDate2.Value.ToString("yyyy-MM-dd") + " 07:00的24小时出入量统计?", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Bq_brtzxxExtDTO dto=new Bq_brtzxxExtDTO();
                    string time="";
                    dto.Hldlb0 = hldlb0;
                    dto.Zyid00 = zyid00;
                    dto.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "NJXYY")
                    {
                        dto.Jlsj00 = labelX9.Tag.ToString().Substring(8, 5);
                        time = labelX9.Tag.ToString().Substring(8, 5) + ":61";
                    }
                    else
                    {
                        dto.Jlsj00 = "07:00";
                        if(ckbtime2.Checked)
                       dto.Jlsj00 = "19:00";
                    }
                    dto.Bz0000 = "24小时出入量";
                    handler.DeleteBrtzxxByHldlb0(dto);
                    this.Close();
                }
 
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Public method that stores the form as one row with type id 9999 at 07:00:61, after a
        /// delete keyed by type id 9999, zyid00 and dttDate2 at 07:00. Unlike btn_Insert_Click, it
        /// sets no Hldlb0 on the key, ignores ckbtime2 and the NJXYY parameter, and shows no
        /// success message.
        /// </summary>
        public void AddCRL_Click()
        {
            try
            {
                Bq_brtzxxExtDTO dto=new Bq_brtzxxExtDTO();
                string time="";
                dto.Tzlbid = 9999;
                dto.Zyid00 = zyid00;
                dto.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
             
                  dto.Jlsj00 = "07:00";
               
                ArrayList al = new ArrayList();
                Bq_brtzxxDTO dto1 = null;
                //增加当前操作人
                string[] time1 = DateTime.Now.ToString("yyyyMMdd,HH:mm:ss").Split(',');
                dto1 = new Bq_brtzxxDTO();
                dto1.Zyid00 = Convert.ToInt64(zyid00);
                dto1.Tzlbid =9999;
                dto1.Lrrq00 = time1[0];
                dto1.Lrsj00 = time1[1];
                dto1.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                dto1.Jlsj00 = "07:00:61";
                dto1.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
              
                    // Content grows field by field: name, then ":" and value, two spaces and the
                    // out name, ":" and the out value, two spaces and the trimmed details. Saline,
                    // 500, Urine and 300 give "Saline:500  Urine:300".
                    if (txtInName.Text.Trim() != "")
                    {
                       
                        dto1.Tznr00 = txtInName.Text.Trim();
                       
                    }
                    if (txtIn.Text.Trim() != "")
                    {
                      
                        dto1.Tznr00 =  dto1.Tznr00+":"+txtIn.Text.Trim();
                       
                    }
                    if (txtOutName.Text.Trim() != "")
                    {
                        
                        dto1.Tznr00 = dto1.Tznr00+"  "+txtOutName.Text.Trim();
                      
                    }
                    if (txtOut.Text.Trim() != "")
                    {
                        
                        dto1.Tznr00 =dto1.Tznr00+":"+ txtOut.Text.Trim();
                     
                    }

                    if (txtOutDetails.Text.Trim() != "")
                    {
                        
                        dto1.Tznr00 = dto1.Tznr00+"  "+txtOutDetails.Text.Trim();
                    }
                   
                    al.Add(dto1);
                 
                // al always holds exactly one row here, so the insert follows the delete unless
                // the delete throws.
                handler.DeleteBrtzxxByHldlb0(dto);
                //添加入出液记录
                if (al != null && al.Count > 0)
                    handler.InsertBrtzxx(al);

                this.Close();

               
              
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}

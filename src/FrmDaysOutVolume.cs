/*
 * Sums a patient's recorded fluid intake and output over a chosen time window and shows the totals
 * with a per-category breakdown of output. The constructors store the category ids and the window
 * dates. The Load handler fills the hour and minute combo boxes, sets the default dates and start
 * time, and runs a first query through btnQuery_Click. BindDate builds string time bounds from the
 * pickers, queries BQ_BRTZXX through CommonHandler.getComboxList, and adds every parsed decimal
 * into intake, output, urine and subtraction totals. A system parameter chooses between two query
 * paths, and the second splits multi-line cells into separate amounts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using DevComponents.AdvTree;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Entity;


namespace Com.Obvivio.NursingStation.Signs
{
    public partial class FrmDaysOutVolume : Form
    {
        private System.ComponentModel.IContainer components = null;

        private SignsHander handler = null;

        //类别名
        private string inName = "";
        //液体类别值
        private string inValue = "";
        //类别名
        private string outName = "";
        //液体类别值
        private string outValue = "";
        /// <summary>
        /// Category id whose amounts are subtracted from intake; only the second constructor sets
        /// it, so with the first it stays empty.
        /// </summary>
        private string surValue = "";
        private string measure = "";
        /// <summary>
        /// Category id whose amounts are summed as urine and added to the output total.
        /// </summary>
        private string peeValue = "";
        /// <summary>
        /// 当前用户有执行权限的液体类别id
        /// </summary>
        private string userTzlbid = "";

        /// <summary>
        /// Default window runs from construction time to one day later; Load copies these into
        /// dttDate1 and dttDate2.
        /// </summary>
        private DateTime dttfrom = DateTime.Now;
        private DateTime dttto = DateTime.Now.AddDays(1);
        /// <summary>
        /// Holds the subtraction total (dinSur) from the most recent BindDate run.
        /// </summary>
        private decimal surSumcount = 0;

        /// <summary>
        /// Leaves surValue empty and the window at its defaults; the insert button is hidden when
        /// hldlb0 is "5".
        /// </summary>
        public FrmDaysOutVolume(string hldlb0, long zyid00, int perSize, string inName, string inValue, string outName,
            string outValue, string measure, string peeValue, string userTzlbid)
        {
            InitializeComponent();
            this.hldlb0 = hldlb0;
            this.zyid00 = zyid00;
            this.perSize = perSize;
            this.inName = inName;
            this.inValue = inValue;
            this.outName = outName;
            this.outValue = outValue;
            this.measure = measure;
            this.peeValue = peeValue;
            this.userTzlbid = userTzlbid;
            this.handler = new SignsHander();
            this.btn_Insert.Visible = hldlb0 == "5" ? false : true;
        }

        /// <summary>
        /// Same as the first constructor but also takes surValue and an explicit date window for
        /// the pickers.
        /// </summary>
        public FrmDaysOutVolume(string hldlb0, long zyid00, int perSize, string inName, string inValue, string outName,
            string outValue, string measure, string peeValue, string surValue, string userTzlbid, DateTime dttfrom, DateTime dttto)
        {
            InitializeComponent();
            this.hldlb0 = hldlb0;
            this.zyid00 = zyid00;
            this.perSize = perSize;
            this.inName = inName;
            this.inValue = inValue;
            this.outName = outName;
            this.outValue = outValue;
            this.measure = measure;
            this.peeValue = peeValue;
            this.userTzlbid = userTzlbid;
            this.surValue = surValue;
            this.dttfrom = dttfrom;
            this.dttto = dttto;
            this.handler = new SignsHander();
            this.btn_Insert.Visible = hldlb0 == "5" ? false : true;
        }

        /// <summary>
        /// Sets up the time pickers and default labels, runs one query, then applies the
        /// parameter-driven and hldlb0-driven layout changes.
        /// </summary>
        public void FrmDaysOutVolume_Load(object sender, EventArgs e)
        {

            this.txtInName.Text = "24小时总入量";
            this.txtOutName.Text = "出量";
            ArrayList list1 = new ArrayList();
            // Builds "00" to "23" with identical Name and Value, so both SelectedValue and Text
            // give a two-digit hour that can be pasted straight into a time string.
            for (int i = 0; i < 24; i++)
            {
                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nameValue = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                nameValue.Name = (i.ToString()).PadLeft(2, '0');
                nameValue.Value = (i.ToString()).PadLeft(2, '0');
                list1.Add(nameValue);
            }
            this.cmbTime1.DataSource = list1;
            this.cmbTime1.DisplayMember = "Name";
            this.cmbTime1.ValueMember = "Value";
            // Subscribing after the data source is set means the SelectedValue assignments below
            // are the changes that can raise this handler.
            cmbTime1.SelectedIndexChanged += new EventHandler(cmbTime1_SelectedIndexChanged);

            ArrayList list2 = new ArrayList();
            for (int i = 0; i < 60; i++)
            {
                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nameValue = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                nameValue.Name = (i.ToString()).PadLeft(2, '0');
                nameValue.Value = (i.ToString()).PadLeft(2, '0');
                list2.Add(nameValue);
            }
            this.cmbTime2.DataSource = list2;
            this.cmbTime2.DisplayMember = "Name";
            this.cmbTime2.ValueMember = "Value";
            cmbTime2.SelectedIndexChanged += new EventHandler(cmbTime2_SelectedIndexChanged);
            // Default start minute is "01", so with hour "07" the window starts at 07:01:00, one
            // minute after the 07:00:59 end bound BindDate uses.
            cmbTime2.SelectedValue = "01";
            int nowhour = Convert.ToInt32(DateTime.Now.ToString("HH:mm:ss").Substring(0, 2));
            
            this.dttDate1.Value = this.dttfrom;
            this.dttDate2.Value = this.dttto;

            // Default start hour 07 pairs with the 07:00 end bound, giving a 07:01 to 07:00
            // next-day span when the dates differ by one day.
            cmbTime1.SelectedValue = "07";
            // Runs the query once with the default dates and times.
            this.btnQuery_Click(null, null);
            // When the hospital-name parameter (default "FJSRMYY") equals "NJXYY", labelX9 shows
            // the start time and its Tag holds a full "yyyyMMddHH:mm:00" bound on dttDate2, which
            // BindDate's second path uses as the upper bound. This runs after the first query, so
            // that query does not see this Tag.
            if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "NJXYY")
            {
                labelX9.Text = "  " + cmbTime1.Text + ":" + cmbTime2.Text + "  时";
                labelX9.Tag = this.dttDate2.Value.ToString("yyyyMMdd") + cmbTime1.Text + ":" + cmbTime2.Text + ":00";
            }
            // For hldlb0 "24" the label is hidden and the group box with both time checkboxes is
            // shown.
            if (hldlb0 == "24")
            {
                labelX9.Visible = false;
                this.groupBox1.Visible = true;
                this.ckbtime1.Visible = true;
                this.ckbtime2.Visible = true;
            }
        }


        #region 组件数据绑定

        /// <summary>
        /// Clears the result fields, computes the window bounds, sums the queried amounts into
        /// intake and output totals, and writes the totals and an output breakdown; ckbNl switches
        /// the display to urine only.
        /// </summary>
        private void BindDate()
        {
            try
            {
                // Turns the start minute into a fraction of an hour: above 45 counts as a full
                // hour, above 15 as half, otherwise zero; the label's hour count is reduced by it.
                double x = 0;
                if (Convert.ToInt32(cmbTime2.SelectedValue) > 45)
                    x = 1;
                else if (Convert.ToInt32(cmbTime2.SelectedValue) > 15)
                    x = 0.5;

                // Label hours: ckbtime2 on the same day gives 19 minus start hour minus x, e.g.
                // 07:30 gives 19-7-0.5=11.5. Unchecked, the same day gives 7 minus hour minus x,
                // and different days give 31 minus hour minus x, e.g. 07:01 gives 24. With
                // ckbtime2 and different days the label keeps its previous text.
                if (ckbtime2.Checked)
                {
                    if(this.dttDate1.Value.ToString("yyyyMMdd")==this.dttDate2.Value.ToString("yyyyMMdd"))
                        this.txtInName.Text = Convert.ToString(19 - Convert.ToInt32(cmbTime1.SelectedValue) - x) + "小时总入量";
                }
                else
                {
                    if(this.dttDate1.Value.ToString("yyyyMMdd") ==this.dttDate2.Value.ToString("yyyyMMdd"))
                        this.txtInName.Text = Convert.ToString(7 - Convert.ToInt32(cmbTime1.SelectedValue) - x) + "小时总入量";
                    else
                        this.txtInName.Text = Convert.ToString(31 - Convert.ToInt32(cmbTime1.SelectedValue) - x) + "小时总入量";
                }

                // Cleared first, so if the query throws the fields stay blank rather than showing
                // old totals.
                this.txtIn.Text = "";
                this.txtOut.Text = "";
                this.txtOutDetails.Text="";

                // Start bound, e.g. start 07:01 on dttDate1 gives "yyyyMMdd07:01:00". The bounds
                // are compared as strings against jlrq00||jlsj00, which orders correctly because
                // every part is fixed width and zero padded.
                string fromDttstr = this.dttDate1.Value.ToString("yyyyMMdd") + cmbTime1.SelectedValue.ToString() + ":" + cmbTime2.SelectedValue.ToString() + ":00";
                // End bound is 07:00:59 on dttDate2, or 19:00:59 when ckbtime2 is checked; the :59
                // seconds include entries stamped within that minute.
                string toDttstr = this.dttDate2.Value.ToString("yyyyMMdd") + "07:00:59";
                if (this.ckbtime2.Checked)
                {
                    toDttstr = this.dttDate2.Value.ToString("yyyyMMdd") + "19:00:59";
                }

                // Maps an output category name to its summed amount for the breakdown text.
                Hashtable ht1 = new Hashtable();
                decimal dinIn = 0m;
                decimal dinOut = 0m;
                decimal dinSur = 0;
                decimal dinPee = 0;
                decimal dinSurCount = 0;
                decimal dCount = 0;

                // Parameter BQ_SFNJYYHLJL defaults to "N", which takes the five-query path; any
                // other value takes the multi-line path below.
                if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_SFNJYYHLJL", "N") == "N")
                {

                    // Intake rows: tznr00 values of category inValue inside the window, skipping
                    // rows with a BZ0000 mark.
                    ArrayList listDataSource1 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("tznr00",
                        "tznr00", "BQ_BRTZXX", "where jlrq00||jlsj00>='" + fromDttstr + "' and jlrq00||jlsj00<='" + toDttstr
                        + "' and zyid00=" + this.zyid00 + " and tzlbid = " + this.inValue
                        +" and BZ0000 is null", null, null);

                    // One row per recorded timestamp: Name is the text recorded under category id
                    // outName (used as the output type label), Value is the amount recorded under
                    // outValue at the same time.
                    ArrayList listBreath = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList(
                            "to_char(max(DECODE(bq_brtzxx.TZLBID, '" + this.outName + "', TZNR00, null)))",
                            "to_char(max(DECODE(bq_brtzxx.TZLBID, '" + this.outValue + "', TZNR00, null)))",
                            " BQ_BRTZXX left join BQ_TZLB00 on BQ_TZLB00.TZLBID = BQ_BRTZXX.TZLBID",
                                "where hldlb0 = '" + this.hldlb0 + "' and zyid00 = " + this.zyid00 + " and jlrq00||jlsj00>='" + fromDttstr +
                                "' and jlrq00||jlsj00<='" + toDttstr + "' and BZ0000 is null group by JLRQ00, JLSJ00 order by JLRQ00, JLSJ00",
                                null, null);

                    // Urine amounts from category peeValue, one row per recorded timestamp in the
                    // window.
                    ArrayList listRin = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList(
                            "to_char(max(DECODE(bq_brtzxx.TZLBID, '" + this.peeValue + "', TZNR00, null)))",
                            "to_char(max(DECODE(bq_brtzxx.TZLBID, '" + this.peeValue + "', TZNR00, null)))",
                            " BQ_BRTZXX left join BQ_TZLB00 on BQ_TZLB00.TZLBID = BQ_BRTZXX.TZLBID",
                                "where hldlb0 = '" + this.hldlb0 + "' and zyid00 = " + this.zyid00 + " and jlrq00||jlsj00>='" + fromDttstr +
                                "' and jlrq00||jlsj00<='" + toDttstr + "' and BZ0000 is null group by JLRQ00, JLSJ00 order by JLRQ00, JLSJ00",
                                null, null);

                    // Amounts of category surValue inside the window; these are subtracted from
                    // intake.
                    ArrayList listSur = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList(
                            "to_char(max(DECODE(bq_brtzxx.TZLBID, '" + this.surValue + "', TZNR00, null)))",
                            "to_char(max(DECODE(bq_brtzxx.TZLBID, '" + this.surValue + "', TZNR00, null)))",
                            " BQ_BRTZXX left join BQ_TZLB00 on BQ_TZLB00.TZLBID = BQ_BRTZXX.TZLBID",
                                "where hldlb0 = '" + this.hldlb0 + "' and zyid00 = " + this.zyid00 + " and jlrq00||jlsj00>='" + fromDttstr +
                                "' and jlrq00||jlsj00<='" + toDttstr + "' and BZ0000 is null group by JLRQ00, JLSJ00 order by JLRQ00, JLSJ00",
                                null, null);

                    // Amounts of category surValue on dttDate1 up to 07:00 whose BZ0000 is
                    // '24小时出入量'; these are added back to intake.
                    ArrayList listSurCount = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList(
                            "to_char(max(DECODE(bq_brtzxx.TZLBID, '" + this.surValue + "', TZNR00, null)))",
                            "to_char(max(DECODE(bq_brtzxx.TZLBID, '" + this.surValue + "', TZNR00, null)))",
                            " BQ_BRTZXX left join BQ_TZLB00 on BQ_TZLB00.TZLBID = BQ_BRTZXX.TZLBID",
                                "where hldlb0 = '" + this.hldlb0 + "' and zyid00 = " + this.zyid00 + " and jlrq00 ='" + this.dttDate1.Value.ToString("yyyyMMdd") + "' and jlsj00<='07:00:62' and BZ0000 ='24小时出入量' group by JLRQ00, JLSJ00 order by JLRQ00, JLSJ00",
                                null, null);

                    // Values that do not parse as decimals are skipped without error.
                    foreach (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity item in listDataSource1)
                    {
                        if (decimal.TryParse(Convert.ToString(item.Value), out dCount))
                            dinIn += dCount;
                    }

                    foreach (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity item in listBreath)
                    {
                        if (decimal.TryParse(Convert.ToString(item.Value), out dCount))
                        {
                            dinOut += dCount;
                            string name = Convert.ToString(item.Name).Trim();
                            // "尿" is folded into "尿量" so both spellings share one key, which the
                            // urine-only display also reads.
                            if (name == "尿") name = "尿量";
                            if (name != null && name != "")
                            {
                                // Repeated names accumulate, e.g. two rows named "尿量" with 200 and
                                // 150 give 350.
                                if (ht1.ContainsKey(name))
                                    ht1[name] = Convert.ToDecimal(ht1[name]) + dCount;
                                else
                                    ht1.Add(name, dCount);
                            }
                        }
                    }

                    foreach (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity item in listRin)
                    {
                        if (decimal.TryParse(Convert.ToString(item.Value), out dCount))
                        {
                            dinPee += dCount;
                        }
                    }

                    foreach (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity item in listSur)
                    {
                        if (decimal.TryParse(Convert.ToString(item.Value), out dCount))
                        {
                            dinSur += dCount;
                        }
                    }

                    foreach (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity item in listSurCount)
                    {
                        if (decimal.TryParse(Convert.ToString(item.Value), out dCount))
                        {
                            dinSurCount += dCount;
                        }
                    }
                }
                else
                {
                    // This path always labels the total as 24 hours, overwriting the hour count
                    // computed above.
                    this.txtInName.Text = "24小时总入量";
                    // Uses the end bound Load stored in labelX9.Tag when present; otherwise the
                    // 07:00:59 or 19:00:59 bound stays.
                    if(this.labelX9.Tag!=null)
                        toDttstr = this.labelX9.Tag.ToString();

                    ArrayList listDataSource1 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("tznr00",
                        "tznr00", "BQ_BRTZXX", "where jlrq00||jlsj00>='" + fromDttstr + "' and jlrq00||jlsj00<='" + toDttstr
                        + "' and zyid00=" + this.zyid00 + " and tzlbid = " + this.inValue
                        +" and BZ0000 is null", null, null);

                    ArrayList listBreath = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList(
                            "to_char(max(DECODE(bq_brtzxx.TZLBID, '" + this.outName + "', TZNR00, null)))",
                            "to_char(max(DECODE(bq_brtzxx.TZLBID, '" + this.outValue + "', TZNR00, null)))",
                            " BQ_BRTZXX left join BQ_TZLB00 on BQ_TZLB00.TZLBID = BQ_BRTZXX.TZLBID",
                                "where hldlb0 = '" + this.hldlb0 + "' and zyid00 = " + this.zyid00 + " and jlrq00||jlsj00>='" + fromDttstr +
                                "' and jlrq00||jlsj00<='" + toDttstr + "' and BZ0000 is null group by JLRQ00, JLSJ00 order by JLRQ00, JLSJ00",
                                null, null);

                    string[] showArr1 = null;
                    string[] showArr2 = null;
                    string[] showArr3 = null;

                    decimal dinBreath = 0;
                    if (listDataSource1.Count > 0 && listDataSource1 != null)
                    {
                        for (int i = 0; i < listDataSource1.Count; i++)
                        {
                            // A cell may hold several amounts separated by CRLF; each numeric line
                            // is added, e.g. "100\r\n50" adds 150 to intake.
                            showArr1 = Convert.ToString(((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)listDataSource1[i]).Value).Replace("\r\n", "&").Split('&');
                            foreach (string s2 in showArr1)
                            {

                                if (decimal.TryParse(s2, out dinBreath))
                                {
                                    dinIn += dinBreath;
                                }
                            }
                        }
                    }
                    if (listBreath.Count > 0 && listBreath != null)
                    {


                        for (int i = 0; i < listBreath.Count; i++)
                        {
                            // Names and amounts in one row are split on CRLF and paired by
                            // position, e.g. Name "尿\r\nA" with Value "300\r\n50" records 尿量 300
                            // and A 50 and adds 350 to output.
                            showArr2 = Convert.ToString(((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)listBreath[i]).Value).Replace("\r\n", "&").Split('&');
                            showArr3 = Convert.ToString(((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)listBreath[i]).Name).Replace("\r\n", "&").Split('&');

                            // Values and names split in parallel; pairing stops at the shorter of
                            // the two parts.
                            for (int j = 0; j < showArr3.Length && j < showArr2.Length; j++)
                            {
                                if (decimal.TryParse(showArr2[j], out dinBreath))
                                {
                                    dinOut += dinBreath;
                                    string name = showArr3[j].Trim();
                                    if (name == "尿") name = "尿量";
                                    if (name != null && name != "")
                                    {
                                        if (ht1.ContainsKey(name))
                                            ht1[name] = Convert.ToDecimal(ht1[name]) + dinBreath;
                                        else
                                            ht1.Add(name, dinBreath);
                                    }
                                }
                            }
                        }
                    }
                }
                // In the second path dinSur and dinSurCount stay zero, so intake equals dinIn
                // there.
                this.surSumcount = dinSur;
                // Intake is raw intake plus the marked surValue amounts minus the window's
                // surValue amounts, e.g. 1500 + 200 - 300 = 1400.
                this.txtIn.Text = (dinIn + dinSurCount - dinSur).ToString();
                // Output adds the urine category total to the categorised output total.
                this.txtOut.Text = (dinOut + dinPee).ToString();
                // Breakdown reads "(其中" then each category as name, amount and "ml" separated by
                // commas, with the peeValue urine total appended last when nonzero. It is only
                // built when at least one named output exists; the order follows Hashtable
                // enumeration.
                if (ht1 != null && ht1.Count > 0)
                {
                    this.txtOutDetails.Text = "(其中";
                    foreach (string key in ht1.Keys)
                    {
                        // The first entry is detected by the text still equalling the bare prefix,
                        // so it gets no leading comma.
                        if (this.txtOutDetails.Text == "(其中")
                            this.txtOutDetails.Text = this.txtOutDetails.Text + key + Convert.ToString(ht1[key]) + "ml";
                        else
                            this.txtOutDetails.Text = this.txtOutDetails.Text + "," + key + Convert.ToString(ht1[key]) + "ml";
                    }
                    if (dinPee != 0)
                    {
                        this.txtOutDetails.Text = this.txtOutDetails.Text + ",尿量" + dinPee.ToString() + "ml";
                    }
                    this.txtOutDetails.Text = this.txtOutDetails.Text + ")";
                }
                // Urine-only mode clears intake and the breakdown, and shows the peeValue total
                // plus any "尿量" amount from ht1, e.g. 400 + 350 = 750; a zero total shows an empty
                // box.
                if (this.ckbNl.Checked)
                {
                    this.txtInName.Text = "24小时";
                    this.txtIn.Text = "";
                    this.txtOutName.Text = "尿量";
                    if (ht1.ContainsKey("尿量"))
                        dinPee += Convert.ToDecimal(ht1["尿量"]);
                    if (dinPee != 0)
                        this.txtOut.Text = Convert.ToString(dinPee);
                    else
                        this.txtOut.Text = "";
                    this.txtOutDetails.Text = "";

                }
            }
            catch (Exception err)
            {
                // Any exception is shown with its message as text and its full string as caption;
                // the result fields keep whatever state they had reached.
                MessageBox.Show(err.Message, err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}

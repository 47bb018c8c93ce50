/*
 * Lets the user pick the date and time for one vital-signs record of the given type label and
 * hands the outcome back through getters once the dialog closes. The constructor stores the label,
 * record id and time string, then init fills the picker from that string or the current time,
 * shows or hides the delete button and transfer checkbox, and attaches the ValueChanged check
 * last. OK stores the picked value and returns Yes. Delete also returns Yes but sets a flag, so
 * callers read GetdeleteFlag to tell the two apart. Cancel returns No.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using System.Data.SqlClient;
using System.Globalization;

namespace Com.Obvivio.NursingStation.Signs
{
    public partial class FrmDateTime : System.Windows.Forms.Form
    {
        private string lxmc00;
        /// <summary>
        /// Set only by the OK button; after Delete or Cancel it keeps the default DateTime,
        /// 0001-01-01.
        /// </summary>
        private DateTime dt;
        private long? id;
        private string time;
        private SignsHander handler = null;
        private bool deleteFlag = false;
        /// <summary>
        /// Parsed when the form is built; a user number that is not an integer makes int.Parse
        /// throw, so construction fails.
        /// </summary>
        private readonly int userId = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());

        #region  构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="lxmc00">类型名称：入院、转入、转出、出院</param>
        /// <param name="id">选中体征日期记录Id</param>
        /// <param name="time">选中体征日期记录日期时间</param>
        public FrmDateTime(string lxmc00, long? id, string time)
        {
            InitializeComponent();
            //构造值
            this.lxmc00 = lxmc00;
            this.id = id;
            this.time = time;
            handler = new SignsHander();
            // Must run after InitializeComponent because it writes to the controls.
            init();
        }
        #endregion

        #region 界面控件初始化
        private void init()
        {
            try
            {
                labelX1.Text = lxmc00 + "日期时间：";
                DateTime date = new DateTime();
                // The time string must match this exact pattern; "2013-12-01 08:30:00" parses,
                // while "2013-12-01" or null fails and the picker falls back to now.
                bool flag = DateTime.TryParseExact(time, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
                if (flag)
                {
                    dttTime.Value = date;
                }
                else
                {
                    dttTime.Value = System.DateTime.Now;
                }
                //如果是入院体征信息或者记录Id为0则不允许删除
                if (id == 0 || lxmc00 == "入院")
                {
                    // A null id is not equal to 0, so with a label other than 入院 the delete button
                    // is shown even with no record id.
                    btnDelete.Visible = false;
                }
                else
                {
                    btnDelete.Visible = true;
                }
                if (lxmc00 == "出院")
                {
                    cb_zybz.Visible = true;
                    if (id != null && id != 0)
                    {
                        // Reads the bz0000 column of bq_brtzxx for this record; only the first
                        // row's Name is used, and only an exact "转院" checks the box.
                        ArrayList list=CommonHandler.getComboxList("bz0000", "bz0000", "bq_brtzxx", " where id0000="+id, null, null, -1);
                        if (list != null && list.Count>0)
                        {
                            string value=((NameValueEntity)list[0]).Name ;

                            if (value == "转院")
                            {
                                cb_zybz.Checked = true;
                            }
                        }
                    }
                   
                }
                else
                {
                    cb_zybz.Visible = false;
                }
                // Attached after the picker's value has been set, so the assignments above do not
                // trigger the date checks.
                this.dttTime.ValueChanged+=new EventHandler(dttTime_ValueChanged);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "页面控件初始化");
            } 
        }
        #endregion

        #region 确定按钮事件
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                DateTime date = dttTime.Value;
                // A value on 0001-01-01 counts as no selection; the prompt is shown and the dialog
                // stays open.
                if (dttTime.Value.ToString("yyyyMMdd") == "00010101")
                {
                    MessageBox.Show("请选择病人" + lxmc00 + "日期时间", "确定按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }
                else
                {
                    dt = dttTime.Value;
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "确定按钮事件");
            }
        }
        #endregion

        #region 取消按钮事件
        private void btnCancle_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.No;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "取消按钮事件");
            }
        }
        #endregion

        #region 传入病人时间
        /// <summary>
        /// 传入病人时间
        /// </summary>
        public DateTime GetPatientTime()
        {
            try
            {
                // Returns 0001-01-01 unless OK was accepted.
                return dt;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "传递值方法");
                return new DateTime();
            }
        }
        #endregion

        #region 删除按钮事件
        /// <summary>
        /// 删除按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete closes with the same Yes result as OK and leaves dt unset, so this flag
                // is the only difference the caller sees.
                deleteFlag = true;
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "删除按钮事件");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "删除按钮事件");
            }
        }

        /// <summary>
        /// 传出是否删除标识
        /// </summary>
        public bool GetdeleteFlag()
        {
            return deleteFlag;
        }
        #endregion


        /// <summary>
        /// 变更入院日期时的检查。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dttTime_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //修改入院日期时做出相应操作。
                DateTime intime=DateTime.Parse(dttTime.Value.ToString("yyyy-MM-dd"));
                // Both sides are cut to midnight by a string round trip, so day counts calendar
                // days: picking tomorrow 00:10 at 23:50 today gives 1.
                DateTime benow = DateTime.Parse(System.DateTime.Now.ToString("yyyy-MM-dd")); 
                TimeSpan ts=intime-benow;
                int day = ts.Days;
                // For 入院 records, unless YS_SFXMKQYY is "Y" or the user id appears in the
                // comma-wrapped parameter list (",12,34," matches user 12), only the time of day
                // may change; this branch skips the future-date check below.
                if (lxmc00 == "入院" && SystemUtil.YS_SFXMKQYY != "Y" && !SystemUtil.GetSystemParameter("BQ_TWDSFYXXGRYRQ", "N").Contains("," + userId + ","))
                {

                    string indate = dttTime.Value.ToString("yyyy-MM-dd");
                    // Compares the date part of the original string; a null or shorter time string
                    // throws and ends in the catch message.
                    if (time.Substring(0, 10) != indate)
                    {
                        MessageBox.Show("您只能修改病人入院时间，病人入院日期无法修改。请联系管理员！", "日期改变时", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        //恢复原先的值。
                        DateTime temp = new DateTime();
                        // Assigning the value raises ValueChanged again, and the restored value
                        // passes because its date equals the original; if time does not parse, the
                        // rejected value stays.
                        if(DateTime.TryParseExact(time, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out temp))
                            dttTime.Value = temp;
                    }
                }
                else if (day >= 1)
                {
                    // Reached for other types or exempt users: any date after today is rejected
                    // and the original time restored.
                    MessageBox.Show("病人入院日期不能大于当前日期。请联系管理员！", "日期改变时", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DateTime temp = new DateTime();
                    //恢复原先的值。
                    if (DateTime.TryParseExact(time, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out temp))
                        dttTime.Value = temp;
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "日期控件改变时");
            }
        }

        /// <summary>
        /// 是否转院 传出
        /// </summary>
        /// <returns></returns>
        public bool GetZybz()
        {
            // The box is only shown and loaded for 出院 records, so for other types this returns its
            // designer default, unchecked.
            if (cb_zybz.Checked)
                return true;
            else
                return false;
        }


    }
}

/*
 * Lets a user pick one of a patient's transfer-in records and change its date and time. The
 * constructor loads the patient's records through SignsHander into the combo box, puts a
 * placeholder first, and keeps a table from each record's date-time key to its Bz0000 text.
 * Choosing an entry splits its key into oldrq and oldsj and shows that moment in the picker. The
 * OK handler then sends the old and new date and time together to UpdateZkrqsj, so it relies on a
 * selection change having set oldrq and oldsj first.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using System.Globalization;
namespace Com.Obvivio.NursingStation.Signs
{
    public partial class FrmZkrqsj : Form
    {
        private long zyid00;//患者唯一主键
        private SignsHander handler = null;
        /// <summary>
        /// Maps each listed record's "Qsrq00 Qssj00" key to its Bz0000 text; init fills it and
        /// btnOk_Click reads it for the confirmation prompt.
        /// </summary>
        Hashtable ht;//用于存储
        /// <summary>
        /// Date part and time part of the selected entry's key. Only cmbZk_SelectedIndexChanged
        /// sets them, and they are passed to the update to name the record being changed.
        /// </summary>
        string oldrq;//指定的将要修改的值
        string oldsj;

        public FrmZkrqsj(long zyid00)
        {
            InitializeComponent();
            this.zyid00 = zyid00;
            handler = new SignsHander();
            ht = new Hashtable();
            // handler and ht must exist before init runs, since init reads from the one and fills
            // the other.
            init();
        }
        /// <summary>
        /// 页面初始化
        /// </summary>
        private void init()
        {
            try
            {
                // The placeholder always sits at index 0, and both handlers treat index 0 as
                // nothing chosen.
                ArrayList lst = new ArrayList();
                NameValueEntity entityq = new NameValueEntity("请选择转科", "请选择转科");
                lst.Add(entityq);
                Bq_brldxxDTO dto = new Bq_brldxxDTO();
                dto.Zyid00 = zyid00;
                ArrayList data = handler.GetPatientLdxxList(dto);
                if (data != null && data.Count > 0)
                {
                    for (int i = 0; i < data.Count; i++)
                    {
                        dto = (Bq_brldxxDTO)data[i];
                        // Only records whose Qszt00 is exactly "转入" are listed; all others are
                        // skipped.
                        if (dto.Qszt00 != "转入")
                        {
                            continue;
                        }

                        Com.Obvivio.NursingStation.Entity.Common.NameValueEntity entity = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                        entity.Name = "转入 " + dto.Bz0000 + " " + dto.Qsrq00 + " " + dto.Qssj00;
                        entity.Value = dto.Qsrq00 + " " + dto.Qssj00;
                        // Hashtable.Add throws on a key already present, so two records with the
                        // same date and time end in the general catch below, and the list is never
                        // bound.
                        ht.Add(Convert.ToString(dto.Qsrq00 + " " + dto.Qssj00), dto.Bz0000);
                        lst.Add(entity);
                    }
                }

                //初始化科室转科下拉列
                cmbZk.SelectedIndexChanged -= new EventHandler(cmbZk_SelectedIndexChanged);
                // The handler is detached just above because setting DataSource changes the
                // selection and would run it on the placeholder; it is reattached once the members
                // are set.
                cmbZk.DataSource = lst;
                cmbZk.DisplayMember = "Name";
                cmbZk.ValueMember = "Value";
                cmbZk.SelectedIndexChanged += new EventHandler(cmbZk_SelectedIndexChanged);

                dttDateTime.Value = DateTime.Now;
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "页面初始化");
            }
            catch (Exception e1)
            {
                MessageBoxX.Show(e1.Message, e1.ToString(), "页面初始化");
            }
        }
        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbZk.SelectedIndex == 0)
                {
                    MessageBox.Show("请先选择病人的转科信息，再进行操作", "确定按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The new values use the same layouts as the key. For example, 2014-01-01 08:30:00
                // gives "20140101" and "08:30:00".
                string newqsrq = dttDateTime.Value.ToString("yyyyMMdd");
                string newqssj = dttDateTime.Value.ToString("HH:mm:ss");
                string bz_ = Convert.ToString(ht[oldrq+" "+oldsj]);
                if (MessageBox.Show("是否将转入"+ bz_+"的时间【"+oldrq+" "+oldsj+"】修改为【" + newqsrq+" "+newqssj + "】?", "确定", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Qsrq00 and Qssj00 identify the existing record by its old values, while
                    // Qsczrq and Qsczsj carry the new ones.
                    Bq_brldxxDTO dto = new Bq_brldxxDTO();
                    dto.Zyid00 = zyid00;
                    dto.Qsrq00 = oldrq;
                    dto.Qssj00 =oldsj ;
                    dto.Qsczrq = newqsrq;
                    dto.Qsczsj = newqssj;
                    handler.UpdateZkrqsj(dto);
                    MessageBox.Show("保存成功！", "转科时间修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The form closes only after the update returns; on a failure the catches
                    // below show the error and the form stays open.
                    this.Close();
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "确定按钮事件");
            }
            catch (Exception e1)
            {
                MessageBoxX.Show(e1.Message, e1.ToString(), "确定按钮事件");
            }
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception e1)
            {
                MessageBoxX.Show(e1.Message, e1.ToString(), "取消按钮事件");
            }
        }
        /// <summary>
        /// 下拉框改变时，日期时间值随之改变
        /// </summary>
        private void cmbZk_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbZk.SelectedIndex == 0)
                {
                    dttDateTime.Value = DateTime.Now;
                    return;
                }

                string val = Convert.ToString(cmbZk.SelectedValue);
                // Keys look like "20140101 08:30:00": characters 0–7 give oldrq "20140101", and
                // characters 9–16 give oldsj "08:30:00". A shorter value makes Substring throw
                // into the catch.
                oldrq = val.Substring(0, 8);
                oldsj = val.Substring(9, 8);
                DateTime rqsj;
                // If the key does not match the exact format, the picker falls back to the current
                // time, though oldrq and oldsj have already been set.
                if (DateTime.TryParseExact(val, "yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture, 
                    DateTimeStyles.None, out rqsj))
                    dttDateTime.Value = rqsj;
                else
                    dttDateTime.Value = DateTime.Now;
  
            }
            catch (Exception e1)
            {
                MessageBoxX.Show(e1.Message, e1.ToString(), "下拉框改变时，日期时间值随之改变");
            }
        }
    }
}

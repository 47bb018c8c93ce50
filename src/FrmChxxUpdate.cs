/*
 * Dialog for changing the bed number on one of a patient's bed-movement records, identified by
 * zyid00. The constructor builds the controls, then init fills cmbCh from
 * handler.GetPatientLdxxList with a placeholder at index 0 followed by one entry per kept record.
 * Picking an entry copies the bed number parsed from its display text into txtCh, where the user
 * may edit it. btnOk_Click splits the entry's value into date and time and, after a yes/no
 * confirmation, sends them with the new bed number to handler.UpdateZkrqsj. Both handlers treat
 * index 0 as nothing chosen.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.Signs
{
    public partial class FrmChxxUpdate : Form
    {
        //定义体征处理执行类
        SignsHander handler = null;
        //定义变量：zyid00
        long zyid00;
        Hashtable ht;
       
        /// <summary>
        /// InitializeComponent must run before init, because init binds cmbCh. zyid00 and handler
        /// must also be set first, since init reads both.
        /// </summary>
        public FrmChxxUpdate(long zyid00)
        {
            InitializeComponent();
            this.zyid00 = zyid00;
            handler = new SignsHander();
            ht = new Hashtable();
            init();
        }
        private void init()
        {
            try
            {
                ArrayList cmbChList = new ArrayList();

                //创建实体对象
                NameValueEntity entityBlank = new NameValueEntity("请选择病人床位流动信息", "请选择病人床位流动信息");
                //增加进列表
                cmbChList.Add(entityBlank);

                //获得条件参数对象
                Bq_brldxxDTO param = new Bq_brldxxDTO();
                param.Zyid00 = zyid00;
                // A null or empty result leaves only the placeholder in the list.
                ArrayList resultList = handler.GetPatientLdxxList(param);
                //如果结果集不为空，并且结果集的元素个数大于0
                if(resultList != null && resultList.Count > 0)
                {
                    //转换结果集为DTO对象
                    for (int i = 0; i < resultList.Count; i++)
                    {
                        param = (Bq_brldxxDTO)resultList[i];
                        // Records whose Qszt00 is "包床" or "变更" are left out of the list.
                        if (param.Qszt00 == "包床" || param.Qszt00 == "变更")
                        {
                            continue;
                        }
                        NameValueEntity entity = new NameValueEntity();
                        // Name is the visible text (status, date, time, Ch0000, then "床"). Value
                        // must stay "date time", because btnOk_Click cuts it at fixed offsets.
                        entity.Name = param.Qszt00 + " " + param.Qsrq00 + " " + param.Qssj00 + " " + param.Ch0000 + "床";
                        entity.Value = param.Qsrq00 + " " + param.Qssj00;
                        
                        cmbChList.Add(entity);
                    }

                }
                // Setting DataSource raises SelectedIndexChanged, so the handler is detached while
                // binding and reattached afterwards. The designer never attaches it, so the first
                // removal does nothing.
                cmbCh.SelectedIndexChanged -= new System.EventHandler(this.cmbCh_SelectedIndexChanged);
                this.cmbCh.DataSource = cmbChList;
                this.cmbCh.DisplayMember = "Name";
                this.cmbCh.ValueMember = "Value";
                cmbCh.SelectedIndexChanged += new System.EventHandler(this.cmbCh_SelectedIndexChanged);
            }
            catch(Com.Obvivio.PubSystem.Common.Exceptions.ServiceException ex)
            {
                // Service errors show ErrMsg and ErrInfo. Any other exception shows its message
                // and full ToString. Either way the combo may be left unbound.
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "页面初始化", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }catch(Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "页面初始化", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }

       

        /// <summary>
        /// 下拉框改变时，床号随之改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCh_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the placeholder added in init, so the bed number box is cleared.
                if (cmbCh.SelectedIndex == 0)
                {
                    //床号
                    this.txtCh.Text = "";
                    return;
                }

                string temp = Convert.ToString(this.cmbCh.Text.Trim());

                // Starts at character 21 and drops the last character, the trailing "床". With an
                // 8-character date and time, 21 = 2-character status + 1 + 8 + 1 + 8 + 1 spaces.
                // Shorter text throws and lands in the catch below.
                string ch = temp.Substring(21, temp.Length - 22);
                      
                //床号
                this.txtCh.Text = ch;
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "下拉框改变时，日期时间值随之改变", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the placeholder, so the user is told to choose an entry first and
                // nothing is saved.
                if (cmbCh.SelectedIndex == 0)
                {
                    MessageBox.Show(
                        "请先选择病人的床号信息，再进行操作",
                        "确定按钮事件",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk
                    );
                    return;
                }
                //新床号
                string xch = this.txtCh.Text.Trim();
                //被修改对应的日期值
                //日期_时间
                string qsrqsj = Convert.ToString(this.cmbCh.SelectedValue).Trim();
                //截取日期
                string qsrq = qsrqsj.Substring(0, 8);
                //截取时间
                string qssj = qsrqsj.Substring(9, 8);

                // Answering No skips the save and keeps the form open so the choice can be
                // changed.
                if (MessageBox.Show(
                    "是否将" + this.cmbCh.Text.Trim() + "修改为" + xch + "?",
                    "确定",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // qsrq is characters 0–7 of the selected value and qssj is characters 9–16. A
                    // value shorter than 17 characters throws ArgumentOutOfRangeException, which
                    // the general catch shows. The same date and time fill both the start fields
                    // and the operation fields.
                    Bq_brldxxDTO entity = new Bq_brldxxDTO();
                    entity.Zyid00 = zyid00;
                    //起始日期
                    entity.Qsrq00 = qsrq;
                    //起始时间
                    entity.Qssj00 = qssj;
                    //起始操作日期
                    entity.Qsczrq = qsrq;
                    //起始操作时间
                    entity.Qsczsj = qssj;
                    //床号
                    entity.Ch0000 = xch;
                    // The form closes only if this call returns without throwing. On a
                    // ServiceException the dialog stays open for another try.
                    handler.UpdateZkrqsj(entity);
                    //保存成功
                    MessageBox.Show(
                        "保存成功！",
                        "转科时间修改",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk
                    );

                    this.Close();
                }
            }
            catch(Com.Obvivio.PubSystem.Common.Exceptions.ServiceException ex)
            {
                // Shows the service's ErrMsg and ErrInfo rather than the raw exception text.
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "确定按钮事件", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }catch(Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "确定按钮事件", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes without saving anything.
                this.Close();
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "取消按钮事件", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }

    }
}

/*
 * A dialog for choosing which pages to send to the batch print preview: either every page up to
 * the total given through MaxPage, or a typed start/end range. MaxPage must be set before the
 * dialog is shown, because it fills the total label, defaults the range to 1 through the total,
 * and stores the bound that validation checks against. On Preview, CheckBeforePreview validates
 * the choice. A FrmBatchPrintPreview is then opened modally with the inpatient, report type,
 * Yexm00 and Csrqsj passed through, and afterwards the dialog closes with OK. Cancel closes it
 * with Cancel. "Print all" starts checked, and the range boxes are editable only while it is
 * unchecked.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// 打印批量预览选项
    /// </summary>
    public partial class FrmBatchPrintOption : System.Windows.Forms.Form
    {
        #region 属性
        /// <summary>
        /// Write-only. Every set overwrites both range boxes, so setting it after the user has
        /// typed discards their range. For example, MaxPage = 7 shows "7" as the total and a range
        /// of 1 to 7.
        /// </summary>
        public int MaxPage
        {
            set
            {
                this.lblTotalPage.Text = value.ToString();
                this.txtPageFrom.Text = "1";
                this.txtPageTo.Text = value.ToString();
                mMaxPage = value;
            }
        }

        string mYexm00;

        /// <summary>
        /// Nothing in this form reads this value except btnPreview_Click, which passes it unchanged
        /// to the preview form, as it does with Csrqsj.
        /// </summary>
        public string Yexm00
        {
            get { return mYexm00; }
            set { mYexm00 = value; }
        }

        string mCsrqsj;

        public string Csrqsj
        {
            get { return mCsrqsj; }
            set { mCsrqsj = value; }
        }

        #endregion


        #region 私有变量
        /// <summary>
        /// Stays 0 until MaxPage is set. With 0, every typed start page fails the "greater than
        /// total" check, and "print all" previews page 1 to 0.
        /// </summary>
        private int mMaxPage = 0;
        Vw_bq_zybrlb_ydhlDTO inpatient;
        string animalHeatReportType;
        #endregion

        #region 构造
        /// <summary>
        /// 打印预览设置
        /// </summary>
        /// <param name="currInpatient">住院病人</param>
        /// <param name="animalHeatReportType">体温单类型</param>
        public FrmBatchPrintOption(Vw_bq_zybrlb_ydhlDTO currInpatient,string animalHeatReportType)
        {
            try
            {
                InitializeComponent();
                

                this.inpatient = currInpatient;
                this.animalHeatReportType = animalHeatReportType;
            }
            catch (Exception)
            {

                throw;
            }


        }

        #endregion


        #region 按钮事件
        /// <summary>
        /// 预览事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                //预览之前检查数据的合理性
                if (!this.CheckBeforePreview()) return;

                // The using block disposes the preview form once its modal ShowDialog returns.
                using (FrmBatchPrintPreview frm = new FrmBatchPrintPreview(inpatient,animalHeatReportType,this.mYexm00,this.mCsrqsj))
                {
                    if (this.ckbAll.Checked)
                    {
                        frm.PrintStartPage = 1;
                        frm.PrintEndPage = mMaxPage;
                  }
                    else
                    {
                        // These are the same trimmed strings CheckBeforePreview already parsed and
                        // range-checked. If parsing fails, it fails there first and ends in the
                        // catch below.
                        frm.PrintStartPage = Convert.ToInt32(this.txtPageFrom.Text.Trim());
                        frm.PrintEndPage = Convert.ToInt32(this.txtPageTo.Text.Trim());
                  }

                    frm.ShowDialog();                   
                    // OK is set only after the preview has closed, so the caller sees OK only when
                    // a preview was actually opened.
                    this.DialogResult = DialogResult.OK;
              }
            }
            catch (Exception ex)
            {
                // Any exception, including those rethrown by CheckBeforePreview, is shown here and
                // the dialog stays open.
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "预览");
          }
        }
        #endregion

        #region 选项卡变更事件

        /// <summary>
        /// 全选打印勾选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unchecking enables both boxes. The designer starts the box checked with both
                // boxes disabled, which matches this rule.
                this.txtPageFrom.Enabled = !this.ckbAll.Checked;
                this.txtPageTo.Enabled = !this.ckbAll.Checked;
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "全部勾选框改变");
          }
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "全部勾选框改变");
          }
        }
        #endregion

        #region 页数控制
        /// <summary>
        /// 页数输入框输入控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Cancels every typed key except digits and backspace ('\b'), so typed text cannot
            // hold a sign or letters.
            if (e.KeyChar != '\b' && !char.IsDigit(e.KeyChar))
            {
                //表示e.KeyChar不是0至9之间的数字，同时也不是BackSpace，则取消该输入
                e.Handled = true;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 预览之前数据合理性检查
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforePreview()
        {
            try
            {
                if (this.ckbAll.Checked)
                {
                    // "Print all" is capped at 20 pages. A total of 21 or more forces the user to
                    // pick a manual range.
                    if (mMaxPage > 20)
                    {
                        MessageBox.Show("当前只支持打印20页，请手动选择页数！", "预览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                  }
              }
                else
                {
                    if (string.IsNullOrEmpty(this.txtPageFrom.Text.Trim()))
                    {
                        MessageBox.Show("打印起始页不能为空！", "预览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtPageFrom.Focus();
                        return false;
                  }
                    if (string.IsNullOrEmpty(this.txtPageTo.Text.Trim()))
                    {
                        MessageBox.Show("打印结束页不能为空！", "预览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtPageTo.Focus();
                        return false;
                  }
                    // Convert.ToInt32 throws on digit strings too large for int. The catch at the
                    // end rethrows, and btnPreview_Click shows the message.
                    int iPageFrom = Convert.ToInt32(this.txtPageFrom.Text.Trim());
                    int iPageTo = Convert.ToInt32(this.txtPageTo.Text.Trim());

                    // The checks run in order: start within 1..total, end not above total, then
                    // end not below start. Together these also keep the end page at 1 or above.
                    if (iPageFrom <= 0)
                    {
                        MessageBox.Show("打印起始页不能小于等于0！", "预览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtPageFrom.Focus();
                        return false;
                  }
                    if (iPageFrom > mMaxPage)
                    {
                        MessageBox.Show("打印起始页不能大于总页数！", "预览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtPageFrom.Focus();
                        return false;
                  }
                    if (iPageTo > mMaxPage)
                    {
                        MessageBox.Show("打印结束页不能大于总页数！", "预览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtPageTo.Focus();
                        return false;
                  }
                    if (iPageFrom - iPageTo > 0)
                    {
                        MessageBox.Show("打印起始页不能大于结束页！", "预览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtPageTo.Focus();
                        return false;
                  }
                    // The range is inclusive, so a difference of 19 is 20 pages. For example, 5 to
                    // 24 passes, while 5 to 25 (21 pages) is rejected. This matches the 20-page
                    // cap on "print all".
                    if (iPageTo - iPageFrom >= 20)
                    {
                        MessageBox.Show("当前只支持打印20页，请重新选择页数！", "预览", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtPageTo.Focus();
                        return false;
                  }
              }

                return true;
          }
            catch (Exception)
            {
                throw;
          }
        }

        #endregion
    }
}

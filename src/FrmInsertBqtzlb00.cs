/*
 * Dialog for adding a drainage tube entry. The OK handler trims the name and unit boxes, rejects a
 * blank name, fills a Bq_tzlb00DTO and passes it to the handler built in the constructor, then
 * closes. If the insert throws, the error is shown and the form stays open for another try. Cancel
 * only closes.
 */
using System;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.Common;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// 新增引流管
    /// </summary>
    public partial class FrmInsertBqtzlb00 : Form
    {
        #region 变量

        /// <summary>
        /// Created once in the constructor and reused for every OK click.
        /// </summary>
        SignsHander handler = null;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmInsertBqtzlb00()
        {
            InitializeComponent();
            this.handler = new SignsHander();
        }

        #endregion

        #region 事件

        #region 确定

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                string strMc = this.txtMc.Text.Trim();
                string strDw = this.txtDw.Text.Trim();
                // Only the name is required; a blank or whitespace-only unit is passed on as an
                // empty string.
                if (strMc == "")
                {
                    MessageBox.Show("引流管名称不能为空，请填写！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtMc.Focus();
                    return;
                }
                #region 构造DTO
                com.obvivio.his.model.dto.Bq_tzlb00DTO dto = new com.obvivio.his.model.dto.Bq_tzlb00DTO();
                
                dto.Tzlbmc = strMc;
                dto.Dw0000 = strDw;
                #endregion
                // The success message and Close run only if this call returns without throwing.
                handler.InsertBqtzlb00(dto);
                MessageBox.Show("添加成功，可以使用！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (ServiceException ex)
            {
                // Neither catch closes the form, so the typed values remain for a retry.
                MessageBoxX.Show(ex.Message, ex.ToString(), "确定", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "确定", MessageBoxIconX.Error);
            }
        }

        #endregion

        #region 取消

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        
        #endregion
    }
}

/*
 * Shows one patient's recorded vital-sign entries in a read-only grid, filtered by a
 * recording-date range and an optional sign category. The constructor builds the layout, then init
 * sets up the grid, the date pickers, the category list and the patient-tree hook. Both picking a
 * patient in the tree and pressing the query button lead to BindDate. BindDate turns the current
 * selections into a query object and binds whatever the handler returns to the grid.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Common.Handler;

using com.obvivio.his.model.extdto;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.Signs
{
    public partial class CtrlSignsMoniter : ResidentControl
    {
        /// <summary>
        /// BindDate relies on this, so it has to be assigned before a selection or query reaches
        /// BindDate.
        /// </summary>
        private SignsHander handler = null;
        public CtrlSignsMoniter()
        {
            InitializeComponent();
            init();
            handler = new SignsHander();
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void init()
        {
            try
            {
                dgvList.ReadOnly = true;
                // Columns are fixed in the designer and matched by DataPropertyName, so
                // auto-generation would add duplicate columns.
                dgvList.AutoGenerateColumns = false;
                dgvList.AllowUserToAddRows = false;
                dttFrom.Value = DateTime.Now;
                dttTo.Value = DateTime.Now;
                
                // The handler is detached while the tree loads, so its own initialization cannot
                // trigger a query. Removing first also prevents a second subscription if init runs
                // again.
                PatientTree.AfterSelect -= new TreeViewEventHandler(PatientTree_AfterSelect);
                this.PatientTree.Init();
                this.PatientTree.AfterSelect += new TreeViewEventHandler(PatientTree_AfterSelect);

                // BindDate treats index 0 as "no category filter", so the first entry of this list
                // must be the catch-all one.
                ArrayList tzlbList = CommonHandler.getComboxList("TZLBMC", "TZLBID", "BQ_TZLB00", " where HLDLB0='0'", "全部", "-1", 0);
                cmbTzlb.DataSource = tzlbList;
                // Value and display members are set only when the list has items.
                if (tzlbList != null && tzlbList.Count > 0)
                {
                    cmbTzlb.ValueMember = "Value";
                    cmbTzlb.DisplayMember = "Name";
                }
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "页面控件初始化", MessageBoxIconX.Information);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "页面控件初始化", MessageBoxIconX.Information);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindDate()
        {
            try
            { 
                // With no patient selected, the method returns and the grid keeps its previous
                // rows.
                if(this.PatientTree.SelectedPatient==null)return;
                Bq_brtzxxExtDTO queryDto = new Bq_brtzxxExtDTO();
                queryDto.Zyid00 = PatientTree.SelectedPatient.Zyid00;
                // Only the date is sent, as an eight-digit year-month-day string, so the time of
                // day is dropped.
                queryDto.Jlrq00start = dttFrom.Value.ToString("yyyyMMdd");
                queryDto.Jlrq00end = dttTo.Value.ToString("yyyyMMdd");
                // SelectedValue must convert to an integer for any entry other than the first.
                if (this.cmbTzlb.SelectedIndex != 0) queryDto.Tzlbid = Convert.ToInt32(cmbTzlb.SelectedValue);
                
                dgvList.DataSource = handler.GetBrtzxxDailyRecord(queryDto);
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "绑定数据", MessageBoxIconX.Information);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "绑定数据", MessageBoxIconX.Information);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                BindDate();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "查询按钮事件", MessageBoxIconX.Information);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.CloseForm();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "查询按钮事件", MessageBoxIconX.Information);
            }
        }

        /// <summary>
        /// 病人树选择病人后触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PatientTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                BindDate();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人树选择改变时事件", MessageBoxIconX.Information);
            }
        }
    }
}

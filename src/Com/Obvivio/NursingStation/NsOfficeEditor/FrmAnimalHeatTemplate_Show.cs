/*
 * Lets the user pick rows of a vital-sign template in a dialog and hands them back to the caller
 * through public fields. The parameterised constructors load the lookup lists of the two combo
 * columns, fill the upper grid with template categories (InitData) and add one lower-grid column
 * per sign category (GetField). Picking a category rebinds the lower grid through BindDgvTemplate,
 * which merges service records into one row per template id. GetField has to run before any
 * binding, because BindDgvTemplate writes each value into the column named after its category.
 * btnRefer copies the selected rows into listRow and the chosen day into currentTimeStr, then sets
 * DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using System.Collections;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NsOfficeEditor
{
    public partial class FrmAnimalHeatTemplate_Show : Form
    {
        public int TemplateId = 0;
        int sortId = 0;
        /// <summary>
        /// Template category code sent with both service queries; the default "0" matches the first
        /// entry of the comboxSort list.
        /// </summary>
        private string TemplateClass = "0";//========20141107=====工作单页面===新增体征-新增窗体没有传入模板类别----默认体征模板
        private bool flagStr = true;//------20150414----默认true为单选
        
        /// <summary>
        /// 被引用的模板Datagridview行信息
        /// </summary>
        public List<System.Windows.Forms.DataGridViewRow> listRow = new List<System.Windows.Forms.DataGridViewRow>();
        /// <summary>
        /// 被引用的模板
        /// </summary>
        public Dictionary<string, string> dicTempColumn = null;
        /// <summary>
        /// 被引用的时间
        /// </summary>
        public string currentTimeStr = "";

        //========20141107=====工作单页面===新增体征
        public FrmAnimalHeatTemplate_Show()
        {
            // Builds the controls only: no lookups, categories or sign columns are loaded, so both
            // grids stay empty.
            InitializeComponent();
        }

        //========20141107=====工作单页面===新增体征
        public FrmAnimalHeatTemplate_Show(string MBLB00)
        {
            InitializeComponent();
            // Set before InitData and GetField, since both send it to the service.
            TemplateClass = MBLB00;
            try
            {
                // The combo columns need these lists so that the bound MBLB00 and MBGS00 strings
                // can be shown as names; a cell value missing from a list is reported through the
                // grid's DataError event.
                NameValueEntity[] nameVal = { new NameValueEntity("体征模板", "0"), new NameValueEntity("一般护理记录单模板", "1"), new NameValueEntity("危重患者护理记录单模板", "2") };
                comboxSort.DataSource = nameVal;
                comboxSort.DisplayMember = "Name";
                comboxSort.ValueMember = "Value";

                NameValueEntity[] nameVal2 = { new NameValueEntity("个人", "0"), new NameValueEntity("病区", "1"), new NameValueEntity("全院", "2") };
                cmbState.DataSource = nameVal2;
                cmbState.DisplayMember = "Name";
                cmbState.ValueMember = "Value";
                dateCurrentTime.Value = SystemUtil.Now;
                InitData();
                // Runs after InitData but before the first bind, so the "column" + id cells exist
                // when BindDgvTemplate fills them.
                GetField();//-----20150401--获取体征类别，作为列
                // The handler ignores its arguments, so null is passed; this fills the lower grid
                // for the first row that InitData selected.
                dgvTemplate_MouseClick(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "体征模板管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        //-------20150414-增加是否单选标志
        public FrmAnimalHeatTemplate_Show(string MBLB00, bool flag_Str )
        {
            InitializeComponent();
            TemplateClass = MBLB00;
            flagStr = flag_Str;
            dateCurrentTime.Value = SystemUtil.Now;
            // When flag_Str is true, several template rows can be selected and returned; when it
            // is false, only one can.
            if (flag_Str)
            {
                this.dgvMember.MultiSelect = true;
            }
            else
            {
                this.dgvMember.MultiSelect = false;
            }
            try
            {
                NameValueEntity[] nameVal = { new NameValueEntity("体征模板", "0"), new NameValueEntity("一般护理记录单模板", "1"), new NameValueEntity("危重患者护理记录单模板", "2") };
                comboxSort.DataSource = nameVal;
                comboxSort.DisplayMember = "Name";
                comboxSort.ValueMember = "Value";

                NameValueEntity[] nameVal2 = { new NameValueEntity("个人", "0"), new NameValueEntity("病区", "1"), new NameValueEntity("全院", "2") };
                cmbState.DataSource = nameVal2;
                cmbState.DisplayMember = "Name";
                cmbState.ValueMember = "Value";
                // Unlike the one-argument constructor, no initial bind follows here, so the lower
                // grid stays empty until the upper grid is clicked.
                InitData();
                GetField();//-----20150401--获取体征类别，作为列
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "体征模板管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        //========20141107=====工作单页面===新增体征-使用
        /// <summary>
        /// 指标类别作为列
        /// </summary>
        private void GetField()
        {
            try
            {
                Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                dto.Hldlb0 = TemplateClass;
                // A null result adds no columns; a result of another type fails the ArrayList cast
                // and reaches the general catch.
                object obj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0004", dto);
                if (obj != null)
                {
                    ArrayList list = (ArrayList)obj;
                    foreach (Bq_tzlb00DTO tempDto in list)
                    {
                        DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                        column.HeaderText = tempDto.Tzlbmc;
                        // This name is the key BindDgvTemplate uses to find a cell; for example,
                        // category id 5 gives "column5".
                        column.Name = "column" + tempDto.Tzlbid;
                        this.dgvMember.Columns.Add(column);
                    }
                }
            }
            catch (ServiceException ex)
            {
                ExceptionHandler.handler(ex, true, "获取体征类别");
            }
            catch (Exception ex)
            {
                ExceptionHandler.handler(ex, true, "获取体征类别");
            }
        }

        private void InitData()
        {
            Bq_tzmbflExtDTO dto = new Bq_tzmbflExtDTO();
            // The user's employee number and login department are converted to int; a non-numeric
            // value throws, and the calling constructor shows the message.
            dto.Symbys = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
            dto.Symbks = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
            dto.Mblb00 = this.TemplateClass;//-----20150210 增加传入列表类别
            ArrayList _models = BQ_TZMBFLHandler.GetYyTzmbFlList(dto);
            // With auto-generation off, only the designer columns appear, matched to the models by
            // DataPropertyName.
            this.dgvTemplate.AutoGenerateColumns = false;
            this.dgvTemplate.DataSource = _models;
            if (this.dgvTemplate.Rows.Count > 0)
            {
                // Selecting the first row gives BindDgvTemplate a SelectedRows[0] to read.
                this.dgvTemplate.Rows[0].Selected = true;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BindDgvTemplate()
        {
            try
            {
                // Only rows are cleared; the sign-category columns added by GetField stay.
                this.dgvMember.Rows.Clear();
                DataGridViewRow rowTemplate = null;
                if (this.dgvTemplate.SelectedRows.Count > 0)
                {
                    rowTemplate = this.dgvTemplate.SelectedRows[0];
                }
                else
                {
                    return;
                }
                // Returns without a query when no category is selected or its id is empty; a
                // non-numeric id throws in Convert.ToInt32 and goes to the general catch.
                if (rowTemplate == null || rowTemplate.Cells["clmMBFLID"].Value == null || rowTemplate.Cells["clmMBFLID"].Value.ToString() == "")
                {
                    return;
                }

                View_tzmb_with_tzmbmxExtDTO TempDto = new View_tzmb_with_tzmbmxExtDTO();
                TempDto.Bq_tzmb00_mbflid = Convert.ToInt32(rowTemplate.Cells["clmMBFLID"].Value);

                // Each record returned is one detail item of a template, carrying its template id,
                // time, sign category and content.
                object obj = GetOutPutDataFromService.GetSelectObject("HS_BACK_MAINTENANCE_0001", TempDto);
                if (obj != null)
                {
                    ArrayList modelList = (ArrayList)obj;
                    // index points at the grid row currently being filled; -1 means no row exists
                    // yet.
                    int index = -1;
                    foreach (View_tzmb_with_tzmbmxExtDTO tempDto in modelList)
                    {
                        // A new row starts only when the template id differs from the current
                        // row's id, so records must arrive grouped by template; ids 7, 7, 9, 7
                        // give three rows: 7, 9 and 7.
                        if (index == -1 || tempDto.Bq_tzmbmx_mbid00 != Convert.ToInt32(this.dgvMember.Rows[index].Cells["Bq_tzmbmx_mbid00"].Value))
                        {
                            this.dgvMember.Rows.Add(1);
                            index += 1;
                            this.dgvMember.Rows[index].Cells["Bq_tzmbmx_mbid00"].Value = tempDto.Bq_tzmbmx_mbid00;
                            this.dgvMember.Rows[index].Cells["Bq_tzmb00_sj0000"].Value = tempDto.Bq_tzmb00_sj0000;
                        }
                        try
                        {
                            // The content goes into its category's column, and Bq_tzlb00_hldszl is
                            // kept in the cell Tag.
                            this.dgvMember.Rows[index].Cells["column" + tempDto.Bq_tzmbmx_tzlbid].Value = tempDto.Bq_tzmbmx_tznr00;
                            this.dgvMember.Rows[index].Cells["column" + tempDto.Bq_tzmbmx_tzlbid].Tag = tempDto.Bq_tzlb00_hldszl;
                        }
                        catch (ArgumentException)
                        {
                        }
                    }
                }
            }
            catch (ServiceException ex)
            {
                ExceptionHandler.handler(ex, true, "获取体征模板内容");
            }
            catch (Exception ex)
            {
                ExceptionHandler.handler(ex, true, "获取体征模板内容");
            }
        }

        /// <summary>
        /// Any click in the grid, including on headers or empty space, rebinds from the current
        /// selection.
        /// </summary>
        private void dgvTemplate_MouseClick(object sender, MouseEventArgs e)
        {
            BindDgvTemplate();
        }

        private void dgvTemplate_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Fills null cells with defaults when a row is entered: ownership "1", category 0,
                // id "0".
                if (dgvTemplate["cmbState", e.RowIndex].Value == null)
                {
                    dgvTemplate["cmbState", e.RowIndex].Value = "1";
                }
                if (dgvTemplate["comboxSort", e.RowIndex].Value == null)
                {
                    dgvTemplate["comboxSort", e.RowIndex].Value = 0;
                }
                if (dgvTemplate["clmMBFLID", e.RowIndex].Value == null)
                {
                    dgvTemplate["clmMBFLID", e.RowIndex].Value = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "体征模板管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void btnRefer_Click(object sender, EventArgs e)
        {
            try
            {
                // At least one lower-grid row must be selected before anything is returned.
                if (this.dgvMember.SelectedRows.Count == 0)
                {
                    MessageBox.Show("请先选择体征模板", "体征模板管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                foreach (DataGridViewRow row in this.dgvMember.SelectedRows)
                {
                    // The grid rows themselves are stored, and the list is never cleared, so each
                    // click appends to what earlier clicks added.
                    listRow.Add(row);
                }
                // Formatted as a four-digit year, two-digit month and two-digit day with no
                // separators.
                currentTimeStr = dateCurrentTime.Value.ToString("yyyyMMdd");
                // Setting DialogResult on a form shown with ShowDialog closes it, and the caller
                // then reads listRow and currentTimeStr.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "体征模板管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
    }
}

/*
 * Edits one vital-sign template: a header (time, order number and valid flag) plus one grid row
 * whose columns are the sign categories for the template kind. Either constructor stores the
 * template kind, its classification id and, when editing, the source grid row. On load, the form
 * sets its caption, fills the status list, copies header values from that row, asks the service
 * for the categories to build the columns, and then adds the single editable row. Save turns the
 * non-empty cells into detail DTOs, adds the header DTO, and sends both to the service.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using DevComponents.DotNetBar.Controls;

namespace Com.Obvivio.NursingStation.Signs
{
    public partial class FrmTemplateInput : Form
    {
        /// <summary>
        /// Template kind; "0", "1" and "2" pick the caption on load, and it is passed to the
        /// category query.
        /// </summary>
        private string mblb00 = "";
        private int mbflid = 0;
        /// <summary>
        /// Source row when editing an existing template, or null for a new one; its cell names must
        /// match the columns built from categories.
        /// </summary>
        private DataGridViewRow row = null;
        /// <param name="mblb00">模板类别</param>
        /// <param name="mbflid">模板分类id</param>
        public FrmTemplateInput(string mblb00, int mbflid)
        {
            InitializeComponent();
            if ("1".Equals(mblb00))
            {
                // Load computes the caption again from mblb00, so it replaces what is set here.
                this.Text = "一般护理记录单模板录入";
            }
            else if ("2".Equals(mblb00))
            {
                this.Text = "危重患者护理记录单模板录入";
            }
            this.mblb00 = mblb00;
            this.mbflid = mbflid;
        }
        /// <param name="mblb00">模板类别</param>
        /// <param name="mbflid">模板分類ID</param>
        /// <param name="row">模板数据</param>
        public FrmTemplateInput(string mblb00, int mbflid, DataGridViewRow row)     {
            InitializeComponent();
            this.mblb00 = mblb00;
            this.mbflid = mbflid;
            this.row = row;
        }
        private void FrmTemplateInput_Load(object sender, EventArgs e)
        {
            string title = "";
            if (mblb00.Equals("0"))
            {
                title = "体征模板录入";
            }
            else if (mblb00.Equals("1"))
            {
                title = "一般护理记录单模板录入";
            }
            else if (mblb00.Equals("2"))
            {
                title = "危重患者护理记录单模板录入";
            }
            else
            {
                title = "体征模板录入";
            }
            this.Text = title;
            try
            {
                NameValueEntity[] tmpZts = new NameValueEntity[] { new NameValueEntity("有效"
                                   , (object)"1"), new NameValueEntity("无效"
                                   , (object)"0") };
                cmbZt.DataSource = tmpZts;
                cmbZt.DisplayMember = "Name";
                cmbZt.ValueMember = "Value";

                // Selecting "有效" first gives new templates a default, which the stored flag
                // replaces when a row is given.
                cmbZt.SelectedIndex = 0;
                if (row != null)
                {
                    // The stored flag selects its item by value: "1" is "有效" and "0" is "无效".
                    cmbZt.SelectedValue = Convert.ToString(row.Cells["Bq_tzmb00_yxbz00"].Value);
                    // NumericUpDown throws ArgumentOutOfRangeException outside its range (0–23 for
                    // numSj, 1–9999 for numXh), and the general catch below reports it.
                    numSj.Value = Convert.ToDecimal(row.Cells["Bq_tzmb00_sj0000"].Value);
                    numXh.Value = Convert.ToDecimal(row.Cells["Bq_tzmb00_plxh00"].Value);
                }
                // Columns must exist before BindDgvTemplate runs, because it returns early on an
                // empty column set.
                GetField();
                BindDgvTemplate();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "体征模板", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "体征模板", MessageBoxIconX.Error);
            }
        }
        private void GetField() 
        {
            try {
                Bq_tzlb00DTO ordb00 = new Bq_tzlb00DTO();
                ordb00.Hldlb0 = mblb00;
                // The query returns an ArrayList of category DTOs for this template kind; a null
                // result leaves the grid without columns.
                object outValue = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0004", ordb00);
                if (outValue != null)
                {
                    ArrayList tmpList = (ArrayList)outValue;
                    foreach (Bq_tzlb00DTO task in tmpList)
                    {
                        DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();

                        col.HeaderText = task.Tzlbmc;
                        // The category id is encoded in the column name, so id 7 gives "column7",
                        // and btnSave_Click parses it back out.
                        col.Name = "column"+task.Tzlbid;
                        dgvTemplate.Columns.Add(col);
                    }
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "体征信息", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "体征信息", MessageBoxIconX.Error);
            }
        }
        private void BindDgvTemplate() 
        {
            if (dgvTemplate.Columns == null || dgvTemplate.Columns.Count == 0) return;
            // Exactly one row is added; the save logic reads only Rows[0].
            dgvTemplate.Rows.Add(1);
            if (row != null) {
                foreach (DataGridViewColumn col in dgvTemplate.Columns) {
                    // Value carries the entered content and Tag carries the existing detail id,
                    // which save sends as Mbmxid so the service can identify the stored detail.
                    dgvTemplate.Rows[0].Cells[col.Name].Value = row.Cells[col.Name].Value;
                    dgvTemplate.Rows[0].Cells[col.Name].Tag = row.Cells[col.Name].Tag;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTemplate.Columns == null || dgvTemplate.Columns.Count == 0)
                {
                    MessageBox.Show("没有录入数据无法保存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Commits any cell still in edit mode, so its typed text is in Value before the
                // cells are read.
                dgvTemplate.EndEdit();


                ArrayList tbqTmbmx = new ArrayList();
                Bq_tzmbmxExtDTO tbqTmbmxTmp;
                foreach (DataGridViewColumn col in dgvTemplate.Columns)
                {
                    // A cell with neither content nor detail id is skipped; a cell with only a Tag
                    // is still sent, with empty content.
                    if (dgvTemplate.Rows[0].Cells[col.Name].Value == null && dgvTemplate.Rows[0].Cells[col.Name].Tag == null)
                        continue;
                    tbqTmbmxTmp = new Bq_tzmbmxExtDTO();
                    if (dgvTemplate.Rows[0].Cells[col.Name].Tag != null)
                    {
                        tbqTmbmxTmp.Mbmxid = Convert.ToInt32(dgvTemplate.Rows[0].Cells[col.Name].Tag);
                    }
                    if (dgvTemplate.Rows[0].Cells[col.Name].Value != null)
                    {
                        tbqTmbmxTmp.Tznr00 = dgvTemplate.Rows[0].Cells[col.Name].Value.ToString();
                    }
                    // The id is taken from the column name: "column7" becomes "7", then 7.
                    tbqTmbmxTmp.Tzlbid = Convert.ToInt32(Convert.ToInt32(col.Name.Replace("column", "")));
                    tbqTmbmx.Add(tbqTmbmxTmp);
                }
                // This catches the case where every cell was skipped even though columns exist.
                if (tbqTmbmx == null || tbqTmbmx.Count == 0)
                {
                    MessageBox.Show("没有录入数据无法保存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                Hashtable inValues = new Hashtable();
                inValues.Add("Bq_tzmbmxExtDTO", tbqTmbmx);
                Bq_tzmb00ExtDTO tbqTmb = new Bq_tzmb00ExtDTO();
                if (row != null) {
                    // A new template leaves Mbid00 at its default; when editing, the id is read
                    // from the source row.
                    tbqTmb.Mbid00 = Convert.ToInt32(row.Cells["Bq_tzmbmx_mbid00"].Value);
                }
                tbqTmb.Mbflid = mbflid;
                // Decimal with no fraction digits, so hour 8 is sent as "8".
                tbqTmb.Sj0000 = numSj.Value.ToString();
                tbqTmb.Plxh00 = Convert.ToInt32(numXh.Value);
                tbqTmb.Yxbz00 = cmbZt.SelectedValue.ToString();
                // The key is the type name, "Bq_tzmb00ExtDTO", next to the detail list added
                // above.
                inValues.Add(tbqTmb.GetType().Name, tbqTmb);

                GetOutPutDataFromService.GetOutPutData("HS_BACK_MAINTENANCE_0003", inValues);

                MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Setting DialogResult closes a form shown with ShowDialog and tells the caller
                // the save succeeded.
                this.DialogResult = DialogResult.OK;
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "错误提示", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "错误提示", MessageBoxIconX.Error);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 处理窗体快捷键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Enter is turned into Tab so that it moves focus forward, and returning true
                // stops the form from handling Enter again.
                if (keyData == Keys.Enter)
                {
                    SendKeys.Send("{Tab}");
                    return true;
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return true;
            }
        }
    }
}

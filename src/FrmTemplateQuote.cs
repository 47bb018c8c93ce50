/*
 * Shows vital-sign templates so one can be picked. On load, the template grid gets one column per
 * vital-sign category from a service call, and the category grid is filled from a second call. The
 * rows of the current category come from a third call, which runs again whenever the category
 * selection changes. Template cells are found by the name "column" plus the category id, so those
 * columns must exist before any row is filled. Service and other exceptions are shown in a message
 * box, not rethrown.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;

namespace Com.Obvivio.NursingStation.Signs
{
    public partial class FrmTemplateQuote : Form
    {
        public FrmTemplateQuote()
        {
            InitializeComponent();
        }

        private void FrmTemplateQuote_Load(object sender, EventArgs e)
        {
            // Starts the date picker at the current time; the picker is public, so its value stays
            // readable after the form closes.
            dttTime.Value = DateTime.Now;

            // The combo column shows the Name whose Value equals a cell's stored code, so the
            // codes "0", "1" and "2" display as the three ownership levels.
            Mbgs00.DataSource = new NameValueEntity[] 
            { 
                new NameValueEntity("个人","0"),
                new NameValueEntity("病区","1"),
                new NameValueEntity("全院","2")
            };
            Mbgs00.DisplayMember = "Name";
            Mbgs00.ValueMember = "Value";

            //显示体征项目
            GetField();

            // Must follow GetField, because BindDgvSort ends by filling template rows whose cells
            // are looked up by the column names GetField creates.
            BindDgvSort();
        }

        //绑定分类
        private void BindDgvSort()
        {
            try
            {
                com.obvivio.his.model.extdto.Bq_tzmbflExtDTO reqDatas = new com.obvivio.his.model.extdto.Bq_tzmbflExtDTO();
                reqDatas.Yxbz00 = "1";
                reqDatas.Mblb00 = "0";
                reqDatas.Yxbz00 = "1";

                // The response is cast to an ArrayList; a null response leaves the category grid
                // empty.
                Object respDatas = GetOutPutDataFromService.GetSelectObject("HS_BACK_MAINTENANCE_0002", reqDatas);
                if (respDatas != null)
                {
                    // Row indexes start at 0 because this grid is filled only once, at load, when
                    // it has no rows.
                    int index = 0;
                    foreach (com.obvivio.his.model.extdto.Bq_tzmbflExtDTO o in (ArrayList)respDatas)
                    {
                        dgvSort.Rows.Add(1);
                        dgvSort.Rows[index].Cells["Mbflmc"].Value = o.Mbflmc;
                        dgvSort.Rows[index].Cells["Mbgs00"].Value = o.Mbgs00;
                        dgvSort.Rows[index].Cells["Bz0000"].Value = o.Bz0000;
                        dgvSort.Rows[index].Cells["Mbflid"].Value = o.Mbflid;

                        index++;
                    }
                }//if (respDatas != null)

                // Loads templates for whichever row is current after filling; with no current row,
                // BindDgvTemplate only clears the grid.
                BindDgvTemplate();
            }
            catch (ServiceException exc)
            {
                MessageBoxX.Show(exc.ErrMsg, exc.ErrInfo, "体征信息", MessageBoxIconX.Error);
            }
            catch (Exception exc)
            {

                MessageBoxX.Show(exc.Message, exc.ToString(), "体征信息", MessageBoxIconX.Error);
            }
        }        

        //显示表头
        private void GetField()
        {
            try
            {
                com.obvivio.his.model.dto.Bq_tzlb00DTO reqDatas = new com.obvivio.his.model.dto.Bq_tzlb00DTO();
                reqDatas.Hldlb0 = "0";
                Object respDatas = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0004", reqDatas);
                if (respDatas != null)
                {
                    ArrayList rslt = (ArrayList)respDatas;

                    System.Windows.Forms.DataGridViewTextBoxColumn colColumn;
                    foreach (com.obvivio.his.model.dto.Bq_tzlb00DTO o in rslt)
                    {
                        colColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                        colColumn.HeaderText = o.Tzlbmc;
                        // Naming by category id lets BindDgvTemplate place each detail under its
                        // category; for example, category 12 goes to column12.
                        colColumn.Name = "column" + o.Tzlbid;
                        dgvTemplate.Columns.Add(colColumn);

                    }

                }//if (respDatas != null)
            }
            catch (ServiceException exc)
            {
                MessageBoxX.Show(exc.ErrMsg, exc.ErrInfo, this.Text, MessageBoxIconX.Error);
            }
            catch (Exception exc)
            {
                MessageBoxX.Show(exc.Message, exc.ToString(), this.Text, MessageBoxIconX.Error);
            }
        }

        //查询体征模板信息
        private void BindDgvTemplate()
        {
            try
            {
                // Cleared first so switching categories never mixes rows; a missing or empty
                // Mbflid leaves the grid empty.
                dgvTemplate.Rows.Clear();

                if (dgvSort.CurrentRow != null && dgvSort.CurrentRow.Cells["Mbflid"].Value != null && dgvSort.CurrentRow.Cells["Mbflid"].Value.ToString() != "")
                {
                    com.obvivio.his.model.extdto.View_tzmb_with_tzmbmxExtDTO reqDatas = new com.obvivio.his.model.extdto.View_tzmb_with_tzmbmxExtDTO();
                    reqDatas.Bq_tzmb00_mbflid = Convert.ToInt32(dgvSort.CurrentRow.Cells["Mbflid"].Value);
                    Object respDatas = GetOutPutDataFromService.GetSelectObject("HS_BACK_MAINTENANCE_0001", reqDatas);
                    if (respDatas != null)
                    {
                        ArrayList rslt = (ArrayList)respDatas;
                        int index = -1;
                        foreach (com.obvivio.his.model.extdto.View_tzmb_with_tzmbmxExtDTO o in rslt)
                        {
                            // Details are grouped into one row per template only while equal
                            // template ids arrive next to each other. For example, ids 5, 5, 7
                            // give two rows, the first holding both details of 5. Ids 5, 7, 5
                            // would give three rows.
                            if (index == -1 || o.Bq_tzmbmx_mbid00 != Convert.ToInt32(dgvTemplate.Rows[index].Cells["Bq_tzmbmx_mbid00"].Value))
                            {
                                dgvTemplate.Rows.Add(1);
                                index++;

                                dgvTemplate.Rows[index].Cells["Bq_tzmbmx_mbid00"].Value = o.Bq_tzmbmx_mbid00;
                                dgvTemplate.Rows[index].Cells["Bq_tzmb00_sj0000"].Value = o.Bq_tzmb00_sj0000;
                            }

                            dgvTemplate.Rows[index].Cells["column" + o.Bq_tzmbmx_tzlbid].Value = o.Bq_tzmbmx_tznr00;
                            // Tag keeps the detail id alongside the displayed content of the cell.
                            dgvTemplate.Rows[index].Cells["column" + o.Bq_tzmbmx_tzlbid].Tag = o.Bq_tzmbmx_mbmxid;
                        }
                    }//if (respDatas != null)
                }
            }
            catch (ServiceException exc)
            {
                MessageBoxX.Show(exc.ErrMsg, exc.ErrInfo, "体征信息", MessageBoxIconX.Error);
            }
            catch (Exception exc)
            {

                MessageBoxX.Show(exc.Message, exc.ToString(), "体征信息", MessageBoxIconX.Error);
            }
        }       

        //引用
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting DialogResult closes a form shown with ShowDialog and returns OK. The
                // chosen row and time are left in the public grid and date picker.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                MessageBoxX.Show(exc.Message, exc.ToString(), "体征信息", MessageBoxIconX.Error);
            }
        }

        //退出
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            // When the form was shown modally, closing it this way returns DialogResult.Cancel.
            this.Close();
        }

        private void dgvSort_SelectionChanged(object sender, EventArgs e)
        {
            // Each selection change requeries the service and rebuilds the template rows for the
            // new current category.
            BindDgvTemplate();
        }

    }
}

/*
 * Shows the current ward's inpatients in a grid, one row per patient, with one column per
 * vital-sign category, and fills in the stored readings that match the chosen record date and
 * hour. On load the date and hour are set first, then patients, readings and categories are
 * fetched, and only then is the grid bound. Binding needs the category columns to exist, because
 * readings are written into cells named "column" + category id. The three ArrayLists are shared
 * state: date or hour changes rebind from them without fetching again. Save, delete, refresh, add
 * and update all fetch again before rebinding.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.NursingStation.Signs
{
    public partial class FrmBatchAdd : ResidentControl
    {
        /// <summary>
        /// Patients of the login department, filled by GetPatientList; BindDataGridView makes one
        /// grid row per element, in list order.
        /// </summary>
        ArrayList arrayListZybrPub;
        /// <summary>
        /// Category list from GetField; each element became a grid column named "column" + Tzlbid
        /// and a combo item, so the three stay aligned.
        /// </summary>
        ArrayList arrayListBq_tzxx00;
        /// <summary>
        /// Stored readings from GetTzxxList; stays null until a non-null result arrives, and
        /// BindDataGridView then fills no reading cells.
        /// </summary>
        ArrayList arrayListView_bq_brtzxx_tzlb = null;

        /// <summary>
        /// Captured once at construction; Save uses it to fill Lrr000 on each record.
        /// </summary>
        UserContext user;

        public FrmBatchAdd()
        {
            InitializeComponent();
            user = CommonUIUtil.GetCurUserContext();
        }

        /// <summary>
        /// Sets the date and hour before wiring their change handlers, so the initial assignments
        /// do not rebind before any list or column exists.
        /// </summary>
        private void FrmBatchAdd_Load(object sender, EventArgs e)
        {                       
            //记录日期，赋值
            dttRq.Text = DateTime.Now.ToString("yyyy-MM-dd");
            //记录时间，赋值
            numUdSj.Value = decimal.Parse(DateTime.Now.ToString("HH"));

            //依赖其赋值的，放在赋值后
            dttRq.TextChanged += new EventHandler(dttRq_TextChanged);
            // The hour box ranges 0 to 23, matching the "HH" value parsed just above.
            numUdSj.ValueChanged += new EventHandler(numUdSj_ValueChanged);

            // GetField must run before BindDataGridView: binding indexes cells by "column" + id,
            // and those columns are only created there.
            GetPatientList();
            GetTzxxList();
            GetField();
            BindDataGridView();
        }

        /// <summary>
        /// 获取病人列表
        /// </summary>
        private void GetPatientList()
        {
            try
            {
                NurseHandler handler = new NurseHandler();
                Vw_bq_zybrlb_ydhlDTO inputDTO = new Vw_bq_zybrlb_ydhlDTO();
                // A login department number that is not an integer makes Convert throw; the
                // general catch shows it and the patient list keeps its previous value.
                inputDTO.Dqbq00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                
                arrayListZybrPub = handler.GetZybrlbList(inputDTO);

            }
            catch (ServiceException ex)
            {
                // Errors are shown, not rethrown, so Load and refresh go on to the next step with
                // whatever lists already exist.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, this.Text);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), this.Text);
            }
        }


        /// <summary>
        /// 获取患者体征信息
        /// </summary>
        private void GetTzxxList()
        {
            try
            {
                View_bq_brtzxx_tzlbExtDTO inputDTO = new View_bq_brtzxx_tzlbExtDTO();
                // A null result leaves the earlier reading list in place rather than clearing it.
                object objs = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", inputDTO);
                if (objs != null)
                {
                    arrayListView_bq_brtzxx_tzlb = (ArrayList)objs;
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, this.Text);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), this.Text);
            }
        }

        //绑定界面
        private void BindDataGridView()
        {
            try
            {
                // The current row index is read before Rows.Clear so the selection can be put back
                // on the same position afterwards.
                int CurrentRowIndex = 0;
                if (dataGridViewX1.CurrentRow != null)
                {
                    CurrentRowIndex = dataGridViewX1.CurrentRow.Index;
                }
                dataGridViewX1.Rows.Clear();

                if (arrayListZybrPub != null && arrayListZybrPub.Count > 0)
                {
                    // All rows are created in one call, then filled by position, so rowIndex must
                    // advance once per patient in the same order.
                    dataGridViewX1.Rows.Add(arrayListZybrPub.Count);
                }
                int rowIndex = 0;//行索引
                if (arrayListZybrPub != null)
                {
                    foreach (Vw_bq_zybrlb_ydhlDTO dto in arrayListZybrPub)
                    {
                        dataGridViewX1.Rows[rowIndex].Cells["ch"].Value = dto.Rycwh0;//床号
                        dataGridViewX1.Rows[rowIndex].Cells["xm"].Value = dto.Xm0000;//姓名
                        dataGridViewX1.Rows[rowIndex].Cells["xb"].Value = dto.Xb0000;//性别
                        dataGridViewX1.Rows[rowIndex].Cells["zyid"].Value = dto.Zyid00;//住院id
                        if (arrayListView_bq_brtzxx_tzlb != null)
                        {
                            //修改时，将之前信息显示上
                            foreach (View_bq_brtzxx_tzlbExtDTO dto2 in arrayListView_bq_brtzxx_tzlb)
                            {
                                // A reading matches when patient id, trimmed date and trimmed hour
                                // agree; for example, date 2011-12-05 at hour 8 matches a stored
                                // date "20111205" and time "8", but not "08", since the decimal
                                // hour is compared as its plain string.
                                if (dto2.Bq_brtzxx_zyid00 == dto.Zyid00 &&
                                    dto2.Bq_brtzxx_jlrq00.Trim() == dttRq.Value.ToString("yyyyMMdd") &&
                                    dto2.Bq_brtzxx_jlsj00.Trim() == numUdSj.Value.ToString())
                                {
                                    // The record id goes into the cell Tag; Save passes it back as
                                    // Id0000 so the service receives the existing record's id.
                                    dataGridViewX1.Rows[rowIndex].Cells["column" + dto2.Bq_brtzxx_tzlbid].Value = dto2.Bq_brtzxx_tznr00;
                                    dataGridViewX1.Rows[rowIndex].Cells["column" + dto2.Bq_brtzxx_tzlbid].Tag = dto2.Bq_brtzxx_id0000;
                                }
                            }
                        }
                        rowIndex++;
                    }
                }
                if (dataGridViewX1.Rows.Count > 0)
                {
                    // Clamps the remembered row; if row 12 was current and only 10 rows remain,
                    // row 9 becomes current.
                    if (CurrentRowIndex >= dataGridViewX1.Rows.Count)
                    {
                        CurrentRowIndex = dataGridViewX1.Rows.Count - 1;
                    }
                    dataGridViewX1.CurrentCell = dataGridViewX1.Rows[CurrentRowIndex].Cells[0];
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), this.Text);
            }
        }

        /// <summary>
        /// 获取体征类别
        /// </summary>
        private void GetField()
        {
            try
            {
                Bq_tzlb00DTO inputDTO = new Bq_tzlb00DTO();
                // Only categories with nursing class "0" are requested.
                inputDTO.Hldlb0 = "0"; //护理类别为0
                object objs = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0017", inputDTO);
                // "全部" is added first and has no Tag; a null Tag is what the selection handler
                // treats as "show every category".
                cmbTzlb.Items.Add(new DevComponents.Editors.ComboItem("全部"));
                if (objs != null)
                {
                    arrayListBq_tzxx00 = (ArrayList)objs;
                    //动态创建体征类别列和下拉选项
                    foreach (Bq_tzlb00DTO dto in arrayListBq_tzxx00)
                    {
                        DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                        col.HeaderText = dto.Tzlbmc;
                        // This name is the link for the rest of the control: binding writes to it,
                        // the combo handler looks it up, and Save parses the id back out of it.
                        col.Name = "column" + dto.Tzlbid;
                        dataGridViewX1.Columns.Add(col);

                        DevComponents.Editors.ComboItem item = new DevComponents.Editors.ComboItem();
                        item.Text = dto.Tzlbmc;
                        item.Tag = dto.Tzlbid;
                        cmbTzlb.Items.Add(item);
                    }
                }
                // Setting index 0 fires SelectedIndexChanged, which makes every category column
                // visible.
                cmbTzlb.SelectedIndex = 0;
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, this.Text);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), this.Text);
            }
        }

        /// <summary>
        /// 体征类别下拉框改变事件
        /// </summary>
        private void cmbTzlb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hides every category column when a specific category is chosen, or shows them all
            // for "全部"; the step below then re-shows only the chosen one, e.g. Tag 1 leaves just
            // "column1" visible.
            if (arrayListBq_tzxx00 != null)
            {
                //设置所有类别显示
                foreach (Bq_tzlb00DTO dto in arrayListBq_tzxx00)
                {
                    if ((cmbTzlb.SelectedItem as DevComponents.Editors.ComboItem).Tag == null)
                    {
                        //当所选体征类别下拉框为全部项时
                        dataGridViewX1.Columns["column" + dto.Tzlbid].Visible = true;//设置为显示
                    }
                    else
                    {
                        //当所选体征类别下拉框不为“全部”时，隐藏其他列，只选体征类别为被选择类别
                        dataGridViewX1.Columns["column" + dto.Tzlbid].Visible = false;//设置为隐藏
                    }
                }
            }

            //当所选体征类别下拉框不为“全部”时，只选体征类别为被选择类别
            if ((cmbTzlb.SelectedItem as DevComponents.Editors.ComboItem).Tag != null)
            {
                // The Tag is parsed as an int, so "column" + the value yields the same name
                // GetField built from Tzlbid.
                dataGridViewX1.Columns["column" + int.Parse((cmbTzlb.SelectedItem as DevComponents.Editors.ComboItem).Tag.ToString())].Visible = true;//设置为显示
            }
        }

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited so its value is read in the loop below.
                dataGridViewX1.EndEdit();
                Hashtable paramHash = new Hashtable();
                ArrayList arrayList = new ArrayList();
                for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
                {
                    // Category columns are appended after the four fixed ones in GetField, so
                    // index 4 is the first category.
                    for (int j = 4; j < dataGridViewX1.Columns.Count; j++) //前四列是：床号，姓名，性别，zyid
                    {
                        // Hidden columns are skipped, so with one category chosen in the combo
                        // only that category's cells are sent.
                        if (dataGridViewX1.Columns[j].Visible &&
                            dataGridViewX1.Rows[i].Cells[j].Value != null &&
                            dataGridViewX1.Rows[i].Cells[j].Value.ToString().Trim() != "") //只对非空保存
                        {
                            Bq_brtzxxDTO objDestined = new Bq_brtzxxDTO();
                            if (dataGridViewX1.Rows[i].Cells[j].Tag != null)
                            {
                                // A Tag set during binding marks an existing reading; cells
                                // without one are sent with no id.
                                objDestined.Id0000 = int.Parse(dataGridViewX1.Rows[i].Cells[j].Tag.ToString());
                            }
                            objDestined.Tznr00 = dataGridViewX1.Rows[i].Cells[j].Value.ToString().Trim();
                            objDestined.Zyid00 = Convert.ToInt64(dataGridViewX1.Rows[i].Cells["zyid"].Value.ToString().Trim());
                            // The category id is recovered from the column name, e.g. "column2"
                            // gives 2.
                            objDestined.Tzlbid = Convert.ToInt32(dataGridViewX1.Columns[j].Name.Replace("column", ""));
                            // Categories 0, 1 and 2 must be numeric; a value such as "abc" moves
                            // the current cell there and throws, and since sending happens after
                            // the loop, nothing is sent.
                            if (objDestined.Tzlbid == 0 ||
                                objDestined.Tzlbid == 1 ||
                                objDestined.Tzlbid == 2)
                            {
                                string title = "";
                                if (objDestined.Tzlbid == 0)
                                {
                                    title = "体温";
                                }
                                else if (objDestined.Tzlbid == 1)
                                {
                                    title = "脉搏";
                                }
                                else
                                {
                                    title = "呼吸";
                                }
                                try
                                {
                                    // The parsed value is only a validity check; Tznr00 keeps the
                                    // trimmed text.
                                    double vSign = double.Parse(objDestined.Tznr00);
                                }
                                catch
                                {
                                    dataGridViewX1.CurrentCell = dataGridViewX1[j, i];
                                    throw new Exception(title + "输入错误！");
                                }
                            }
                            // Every record takes the same date and hour from the controls, in the
                            // same formats binding compares against.
                            objDestined.Jlrq00 = dttRq.Value.ToString("yyyyMMdd");
                            objDestined.Jlsj00 = numUdSj.Value.ToString();
                            objDestined.Lrr000 = int.Parse(user.getBm_ygbm00_ygbh00().ToString());
                            arrayList.Add(objDestined);
                        }
                    }
                }
                // The list is keyed by the DTO type name and is sent even when no cell had a
                // value.
                paramHash.Add(typeof(Bq_brtzxxDTO).Name, arrayList);
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", paramHash);
                //重新获取数据绑定界面
                GetTzxxList();
                // Readings are fetched again before rebinding so saved records show with their ids
                // in the cell Tags.
                BindDataGridView();
                MessageBox.Show("保存成功", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, this.Text);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), this.Text);
            }
        }

        /// <summary>
        /// 记录日期改变触发刷新
        /// </summary>
        private void dttRq_TextChanged(object sender, EventArgs e)
        {
            // Rebinds from the cached lists only; readings are not fetched again on a date change.
            BindDataGridView();
        }

        /// <summary>
        /// 记录时间改变触发刷新
        /// </summary>
        private void numUdSj_ValueChanged(object sender, EventArgs e)
        {
            // Like a date change, this only rebinds from the cached lists.
            BindDataGridView();
        }

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when no row is current or the user answers No.
                if (dataGridViewX1.CurrentRow == null)
                {
                    return;
                }
                if (MessageBox.Show("是否删除？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    return;
                }
                Hashtable paramHash = new Hashtable();
                View_bq_brtzxx_tzlbDTO objDestined = new View_bq_brtzxx_tzlbDTO();
                // The request carries only patient, date and hour from the current row and
                // controls, with no category or record id.
                objDestined.Bq_brtzxx_zyid00 = long.Parse(dataGridViewX1.CurrentRow.Cells["zyid"].Value.ToString());
                objDestined.Bq_brtzxx_jlrq00 = dttRq.Value.ToString("yyyyMMdd");
                objDestined.Bq_brtzxx_jlsj00 = numUdSj.Value.ToString();
                paramHash.Add(objDestined.GetType().Name, objDestined);
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0002", paramHash);
                //重新获取数据绑定界面
                GetTzxxList();
                BindDataGridView();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, this.Text);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), this.Text);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing is left to CloseForm on the ResidentControl base.
            this.CloseForm();
        }

        /// <summary>
        /// 按‘Enter'时焦点切换
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is turned into a Tab keystroke and reported as handled, so it moves focus
            // instead of reaching the focused control.
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// 刷新按钮事件
        /// </summary>
        private void btnReflash_Click(object sender, EventArgs e)
        {
            // Patients and readings are fetched again, but categories are not, so the columns and
            // combo items stay as loaded.
            GetPatientList();
            GetTzxxList();
            BindDataGridView();
        }

        /// <summary>
        /// 新增按钮事件
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The edit dialog is shown modally, and the lists are reloaded after it closes,
                // whatever it returned.
                FrmAnimalHeatEdit frm = new FrmAnimalHeatEdit();
                frm.ShowDialog();
                GetPatientList();
                GetTzxxList();
                BindDataGridView();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "新增按钮事件");
            }
        }

        /// <summary>
        /// 修改按钮事件
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the same dialog as Add, with no patient or reading passed in.
                FrmAnimalHeatEdit frm = new FrmAnimalHeatEdit();
                frm.ShowDialog();
                GetPatientList();
                GetTzxxList();
                BindDataGridView();
            }
            catch (Exception ex)
            {
                // The caption is the same text as in the Add handler.
                MessageBoxX.Show(ex.Message, ex.ToString(), "新增按钮事件");
            }
        }

    }
}

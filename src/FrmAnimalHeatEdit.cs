/*
 * A batch entry form for patient vital signs: it loads the current ward's inpatients, every stored
 * vital-sign entry and the list of sign categories, then shows one grid row per patient and one
 * added column per category. The grid shows only entries whose patient id, date and hour match the
 * date picker and hour box, and each filled cell keeps its stored record id in its Tag. Save
 * collects every non-blank visible category cell into one service call, and delete sends the
 * current row's patient with the chosen date, hour and category. After either call the form
 * reloads the entries and rebuilds the grid. Category columns must exist before the grid is
 * filled, because cells are addressed by the column name "column" plus the category id.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.NursingStation.Signs
{
    public partial class FrmAnimalHeatEdit : Form
    {
        /// <summary>
        /// Patient list for the login ward, one grid row per item in list order; stays null if the
        /// first load fails.
        /// </summary>
        ArrayList arrayListZybrPub;
        /// <summary>
        /// All entries returned by the query, not filtered; BindDataGridView picks those for the
        /// shown date and hour. It keeps its last value when the service returns null.
        /// </summary>
        private System.Collections.ArrayList arrayListView_bq_brtzxx_tzlb = null;
        /// <summary>
        /// Sign categories. Each one gives a grid column named "column"+Tzlbid and a combo item
        /// whose Tag is that id.
        /// </summary>
        ArrayList arrayListBq_tzxx00;
        /// <summary>
        /// Read once at construction; save takes the recorder field Lrr000 from it.
        /// </summary>
        UserContext user = null;
        public FrmAnimalHeatEdit()
        {
            InitializeComponent();
            user = CommonUIUtil.GetCurUserContext();
        }

        private void FrmAnimalHeatEdit_Load(object sender, EventArgs e)
        {
            // The date and hour are set before the ValueChanged handlers are attached, so these
            // assignments do not rebuild the grid before the category columns exist. Example: at
            // 14:35, "HH" gives "14", so the hour box holds 14.
            this.dttRq.Value = DateTime.Now.Date;
            this.numUdSj.Value = decimal.Parse(DateTime.Now.ToString("HH"));
            dttRq.ValueChanged += new EventHandler(dttRq_TextChanged);
            numUdSj.ValueChanged += new EventHandler(numUdSj_ValueChanged);
            //获取病人列表
            GetPatientList();
            //获取体温信息
            GetTzxxList();
            //获取体征类别
            GetField();
            //绑定数据页
            BindDataGridView();
        }

        //获取病人列表
        private void GetPatientList()
        {
            try
            {
                NurseHandler handler = new NurseHandler();
                Vw_bq_zybrlb_ydhlDTO dbArgs = new Vw_bq_zybrlb_ydhlDTO();
                // The ward number comes from the login department code; a non-numeric code throws
                // and ends up in the general catch with the list left unchanged.
                dbArgs.Dqbq00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                arrayListZybrPub = handler.GetZybrlbList(dbArgs);

            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, this.Text, Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
            catch (Exception x)
            {
                MessageBoxX.Show(x.Message, x.ToString(), this.Text, MessageBoxIconX.Error);
            }
        }

        //获取体温信息
        private void GetTzxxList()
        {
            try
            {
                View_bq_brtzxx_tzlbExtDTO dbArgs = new View_bq_brtzxx_tzlbExtDTO();
                // The argument object has no fields set, so the query is not narrowed to this ward
                // or date.
                object retobj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dbArgs);
                if (retobj != null)
                {
                    this.arrayListView_bq_brtzxx_tzlb = (System.Collections.ArrayList)retobj;
                }
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, this.Text, Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
            catch (Exception x)
            {
                MessageBoxX.Show(x.Message, x.ToString(), this.Text, MessageBoxIconX.Error);
            }
        }

        //绑定数据页
        private void BindDataGridView()
        {
            try
            {
                //获取当前行
                int currentRow = 0;
                if (this.dataGridViewX1.CurrentRow != null)
                {
                    currentRow = this.dataGridViewX1.CurrentRow.Index;
                }
                // Clearing drops old values and Tags, then Count blank rows are added at once and
                // filled by index i.
                this.dataGridViewX1.Rows.Clear();
                if (arrayListZybrPub != null && arrayListZybrPub.Count > 0)
                {
                    this.dataGridViewX1.Rows.Add(arrayListZybrPub.Count);
                }
                int i = 0;
                if (arrayListZybrPub != null)
                {
                    foreach (Vw_bq_zybrlb_ydhlDTO item in arrayListZybrPub)
                    {
                        this.dataGridViewX1.Rows[i].Cells["ch"].Value = item.Rycwh0;
                        this.dataGridViewX1.Rows[i].Cells["xm"].Value = item.Xm0000;
                        this.dataGridViewX1.Rows[i].Cells["xb"].Value = item.Xb0000;
                        this.dataGridViewX1.Rows[i].Cells["zyid"].Value = item.Zyid00;
                        if (arrayListView_bq_brtzxx_tzlb != null)
                        {
                            //已录入体征信息
                            foreach (View_bq_brtzxx_tzlbExtDTO brtzxx_tzlb in arrayListView_bq_brtzxx_tzlb)
                            {
                                // Matching uses trimmed text: the date as yyyyMMdd and the hour as
                                // the box value's plain ToString, so hour 8 matches "8" but not
                                // "08".
                                if (brtzxx_tzlb.Bq_brtzxx_zyid00 == item.Zyid00 && brtzxx_tzlb.Bq_brtzxx_jlrq00.Trim() == dttRq.Value.ToString("yyyyMMdd") && brtzxx_tzlb.Bq_brtzxx_jlsj00.Trim() == numUdSj.Value.ToString())
                                {
                                    // Value shows the content, and Tag keeps the record id that
                                    // save sends back as Id0000.
                                    this.dataGridViewX1.Rows[i].Cells["column" + brtzxx_tzlb.Bq_brtzxx_tzlbid].Value = brtzxx_tzlb.Bq_brtzxx_tznr00;
                                    this.dataGridViewX1.Rows[i].Cells["column" + brtzxx_tzlb.Bq_brtzxx_tzlbid].Tag = brtzxx_tzlb.Bq_brtzxx_id0000;
                                }
                            }
                        }
                        i++;
                    }
                }
                if (this.dataGridViewX1.Rows.Count > 0)
                {
                    // The first cell of the remembered row becomes current again.
                    this.dataGridViewX1.CurrentCell = this.dataGridViewX1.Rows[currentRow].Cells[0];
                }
            }
            catch (Exception x)
            {
                MessageBoxX.Show(x.Message, x.ToString(), this.Text, MessageBoxIconX.Error);
            }
        }

        //获取体征类别
        private void GetField()
        {
            try
            {
                Bq_tzlb00DTO dbArgs = new Bq_tzlb00DTO();
                dbArgs.Hldlb0 = "0";
                object retobj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0017", dbArgs);
                // "全部" is added first with no Tag; a null Tag or index 0 means all categories
                // elsewhere in the form.
                cmbTzlb.Items.Add(new DevComponents.Editors.ComboItem("全部"));
                if (retobj != null)
                {
                    arrayListBq_tzxx00 = (System.Collections.ArrayList)retobj;
                    foreach (Bq_tzlb00DTO item in arrayListBq_tzxx00)
                    {
                        DataGridViewTextBoxColumn textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.HeaderText = item.Tzlbmc;
                        // This name links the column to the combo item's Tag and to the entries'
                        // Tzlbid.
                        textBoxColumn.Name = "column" + item.Tzlbid;
                        this.dataGridViewX1.Columns.Add(textBoxColumn);

                        DevComponents.Editors.ComboItem temp = new DevComponents.Editors.ComboItem();
                        temp.Text = item.Tzlbmc;
                        temp.Tag = item.Tzlbid;
                        cmbTzlb.Items.Add(temp);
                    }
                }
                // Setting index 0 raises SelectedIndexChanged, which shows every category column.
                cmbTzlb.SelectedIndex = 0;
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, this.Text, Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
            catch (Exception x)
            {
                MessageBoxX.Show(x.Message, x.ToString(), this.Text, MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 体温类别下拉框更改选择
        /// </summary>
        private void cmbTzlb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (arrayListBq_tzxx00 != null)
            {
                foreach (Bq_tzlb00DTO item in arrayListBq_tzxx00)
                {
                    // With "全部" every category column is shown; with any other choice all are
                    // hidden first and the chosen one is shown again below.
                    if ((cmbTzlb.SelectedItem as DevComponents.Editors.ComboItem).Tag == null)
                    {
                        this.dataGridViewX1.Columns["column" + item.Tzlbid].Visible = true;
                    }
                    else
                    {
                        this.dataGridViewX1.Columns["column" + item.Tzlbid].Visible = false;
                    }
                }
            }
            if ((cmbTzlb.SelectedItem as DevComponents.Editors.ComboItem).Tag != null)
            {
                // The Tag holds the category id, so "column"+id names the one column to show.
                this.dataGridViewX1.Columns["column" + int.Parse((cmbTzlb.SelectedItem as DevComponents.Editors.ComboItem).Tag.ToString())].Visible = true;
            }
        }

        /// <summary>
        /// 保存点击
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // EndEdit commits the cell still being edited, so its typed value is read below.
                this.dataGridViewX1.EndEdit();
                System.Collections.Hashtable dbArgs = new System.Collections.Hashtable();
                System.Collections.ArrayList ary = new System.Collections.ArrayList();
                for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
                {
                    // Columns 0 to 3 are the designer's bed, name, sex and hidden patient id
                    // columns; category columns start at index 4. Hidden columns are skipped, so
                    // with one category chosen only that column is saved.
                    for (int j = 4; j < this.dataGridViewX1.Columns.Count; j++)
                    {
                        //如果列可见、单元格内容不为空且不只为空格
                        if (this.dataGridViewX1.Columns[j].Visible && this.dataGridViewX1.Rows[i].Cells[j].Value != null && this.dataGridViewX1.Rows[i].Cells[j].Value.ToString().Trim() != "")
                        {
                            Bq_brtzxxDTO arg = new Bq_brtzxxDTO();
                            if (this.dataGridViewX1.Rows[i].Cells[j].Tag != null)
                            {
                                // A Tag means the cell came from a stored entry, so its record id
                                // goes with the content.
                                arg.Id0000 = int.Parse(this.dataGridViewX1.Rows[i].Cells[j].Tag.ToString());
                            }
                            arg.Tznr00 = this.dataGridViewX1.Rows[i].Cells[j].Value.ToString().Trim();
                            arg.Zyid00 = long.Parse(this.dataGridViewX1.Rows[i].Cells["zyid"].Value.ToString().Trim());//住院ID
                            // The category id comes back from the column name, for example
                            // "column12" gives 12.
                            arg.Tzlbid = Convert.ToInt32(this.dataGridViewX1.Columns[j].Name.Replace("column", ""));
                            // Categories 0, 1 and 2 must parse as numbers. On failure the bad cell
                            // becomes current and the thrown message aborts the whole save before
                            // any service call.
                            if (arg.Tzlbid == 0 || arg.Tzlbid == 1 || arg.Tzlbid == 2)
                            {
                                string TzMs = "";
                                if (arg.Tzlbid == 0)
                                {
                                    TzMs = "体温";
                                }
                                else if (arg.Tzlbid == 1)
                                {
                                    TzMs = "脉搏";
                                }
                                else
                                {
                                    TzMs = "呼吸";
                                }

                                try
                                {
                                    double tztest = double.Parse(arg.Tznr00);
                                }
                                catch
                                {
                                    this.dataGridViewX1.CurrentCell = this.dataGridViewX1[j, i];
                                    throw new Exception(TzMs + "输入错误！");
                                }
                            }
                            // Date and hour use the same formats BindDataGridView matches on, so
                            // saved entries show again after the reload.
                            arg.Jlrq00 = dttRq.Value.ToString("yyyyMMdd");
                            arg.Jlsj00 = numUdSj.Value.ToString();
                            arg.Lrr000 = int.Parse(this.user.getBm_ygbm00_ygbh00().ToString());
                            ary.Add(arg);
                        }
                    }
                }
                // All entries go in one list under the key "Bq_brtzxxDTO"; if no cell is filled,
                // the list is sent empty.
                dbArgs.Add("Bq_brtzxxDTO", ary);
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", dbArgs);
                // Entries are fetched again so that new cells get their record ids in Tag.
                GetTzxxList();
                BindDataGridView();
                MessageBox.Show("保存成功", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, this.Text, Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
            catch (Exception x)
            {
                MessageBoxX.Show(x.Message, x.ToString(), this.Text, MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 录入日期更改
        /// </summary>
        private void dttRq_TextChanged(object sender, EventArgs e)
        {
            // The grid is rebuilt from the cached entries for the new date; no service call is
            // made.
            BindDataGridView();
        }

        /// <summary>
        /// 录入时间更改
        /// </summary>
        private void numUdSj_ValueChanged(object sender, EventArgs e)
        {
            // Same as for the date: the cached entries are filtered again for the new hour.
            BindDataGridView();
        }

        /// <summary>
        /// 删除体征
        /// </summary>
        private void butdel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridViewX1.CurrentRow == null)
                {
                    return;
                }
                if (MessageBox.Show("是否删除？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    return;
                }
                Hashtable dbArgs = new Hashtable();
                View_bq_brtzxx_tzlbDTO arg = new View_bq_brtzxx_tzlbDTO();
                // The request names the current row's patient with the shown date and hour, not
                // one cell.
                arg.Bq_brtzxx_zyid00 = long.Parse(this.dataGridViewX1.CurrentRow.Cells["zyid"].Value.ToString());
                arg.Bq_brtzxx_jlrq00 = dttRq.Value.ToString("yyyyMMdd");
                arg.Bq_brtzxx_jlsj00 = numUdSj.Value.ToString();
                // The category is set only when a specific one is chosen; with "全部"
                // Bq_brtzxx_tzlbid keeps its default.
                if (this.cmbTzlb.SelectedIndex != 0)
                {
                    DevComponents.Editors.ComboItem selectItem = (DevComponents.Editors.ComboItem)this.cmbTzlb.SelectedItem;
                    arg.Bq_brtzxx_tzlbid = Convert.ToInt32(selectItem.Tag);
                }
                // The key is the DTO's type name, "View_bq_brtzxx_tzlbDTO".
                dbArgs.Add(arg.GetType().Name, arg);
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0002", dbArgs);
                GetTzxxList();
                BindDataGridView();
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, this.Text, Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
            catch (Exception x)
            {
                MessageBoxX.Show(x.Message, x.ToString(), this.Text, MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 按Enter键会切换焦点
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    // Enter is replaced by a Tab keystroke, moving focus to the next control;
                    // returning true keeps the grid from also handling Enter.
                    SendKeys.Send("{TAB}");
                    return true;
            }
            // Every other key goes through normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}

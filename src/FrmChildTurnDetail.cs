/*
 * Shows, adds, edits and deletes the transfer records of one infant in one inpatient stay, keyed
 * by the stay id and infant name passed to the constructor. BindDgvList loads the grid through
 * SignsHander, and InitDate fills the type combo with the three transfer types also named in the
 * grid filter. Add and Update switch the form into edit mode and set opflag. Save builds one
 * Bq_brtzxxDTO from that flag, sends it to service "HS_BACK_VITAL_0001", returns to browse mode
 * and reloads. Sequence numbers come from the rows currently in the grid, so the grid must be
 * loaded before any save.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common;


namespace Com.Obvivio.NursingStation.Signs
{
    public partial class FrmChildTurnDetail : Form
    {
        /// <summary>
        /// Serves loading and deleting; saving goes through GetOutPutDataFromService instead.
        /// </summary>
        private SignsHander handler = null;
        /// <summary>
        /// Parsed with Convert.ToInt64 in Save and BindDgvList; text that is not a number throws
        /// there and the message box shows it.
        /// </summary>
        string zyid00;
        string yexm00;
        /// <summary>
        /// Edit mode chosen by the last button: 1 after Add (insert), 2 after Update (edit of the
        /// current row).
        /// </summary>
        int opflag;
        public FrmChildTurnDetail(string zyid00,string yexm00)
        {
            // Must run first, since it creates the controls that the handlers use.
            InitializeComponent();
            this.zyid00 = zyid00;
            this.yexm00 = yexm00;
            handler = new SignsHander();
            
        }

        private void FrmChildTurnDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // With AutoGenerateColumns off, only the designer columns appear, each filled from
                // the list item property named in its DataPropertyName.
                dgvList.ReadOnly = true;
                dgvList.AutoGenerateColumns = false;
                dgvList.AllowUserToAddRows = false;
                // Inputs stay locked until Add or Update unlocks them.
                cmbState.Enabled = false;
                dttTime.Enabled = false;
                BindDgvList();
                InitDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "页面加载事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                btnAdd.Enabled = false;
                btnUpdate.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = true;
                btnCanal.Enabled = true;
                cmbState.Enabled = true;
                dttTime.Enabled = true;
                // A new record starts at the current time.
                dttTime.Value =  DateTime.Now;
                opflag = 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "新增按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.CurrentRow==null)
                {
                    MessageBox.Show("请先选择一条记录，再进行操作！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Save reads the id again from CurrentRow rather than using this value.
                string id = Convert.ToString(dgvList.CurrentRow.Cells[ID0000.Index].Value);
                string sj = Convert.ToString(dgvList.CurrentRow.Cells[TZNR00.Index].Value);
                string state = Convert.ToString(dgvList.CurrentRow.Cells[TZLBID.Index].Value);
                // Selects the combo item whose Value equals the hidden type id; the combo stays
                // disabled, so an edit can change the time but not the type.
                cmbState.SelectedValue = state;
                DateTime tt;
                // TZNR00 holds the time text Save writes as "yyyy-MM-dd HH:mm:ss"; if it does not
                // parse, the editor falls back to now.
                if (DateTime.TryParse(sj, out tt))
                    dttTime.Value = tt;
                else
                    dttTime.Value = DateTime.Now;

                
                btnAdd.Enabled = false;
                btnUpdate.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = true;
                btnCanal.Enabled = true;
                cmbState.Enabled = false;
                dttTime.Enabled = true;
                opflag = 2;
                // Locking the grid keeps CurrentRow on the chosen row until Save or Cancel,
                // because Save reads the id, date and sequence from it.
                dgvList.Enabled = false;
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Holds exactly one DTO in either mode.
                ArrayList list = new ArrayList();
                string state;
                string date;
                string time;
                if (opflag == 1)
                {
                    state = Convert.ToString(cmbState.SelectedValue);
                    // Day key as eight digits, e.g. 6 Dec 2010 14:24 gives "20101206".
                    date = dttTime.Value.ToString("yyyyMMdd");
                    time = dttTime.Value.ToString("HH:mm:ss");
                    // Computed from the grid before the new row exists, so it counts only saved
                    // records.
                    int sxh = NextSequence(state, date);

                    Bq_brtzxxDTO child = new Bq_brtzxxDTO();
                    child.Zyid00 = Convert.ToInt64(zyid00);
                    child.Tznr00 = dttTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    child.Tzlbid = Convert.ToInt32(state);
                    child.Jlrq00 = date;
                    // Two-digit text: sequence 3 becomes "03", while 12 stays "12".
                    child.Jlsj00 = sxh.ToString().PadLeft(2, '0');
                    child.Yexm00 = yexm00;
                    // The current user's staff number goes through ToString and int.Parse; a
                    // non-numeric value throws into the catch below.
                    child.Lrr000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                  
                    list.Add(child);

                }
                else if (opflag == 2)
                {
                    // Same row that Update loaded, since the grid stays disabled meanwhile.
                    string id = Convert.ToString(dgvList.CurrentRow.Cells[ID0000.Index].Value);
                    date = dttTime.Value.ToString("yyyyMMdd");
                    time = dttTime.Value.ToString("HH:mm:ss");
                    state = Convert.ToString(cmbState.SelectedValue);
                    Bq_brtzxxDTO child = new Bq_brtzxxDTO();
                    child.Id0000 = Convert.ToInt64(id);
                    child.Zyid00 = Convert.ToInt64(zyid00);
                    child.Tznr00 = dttTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    child.Tzlbid =  Convert.ToInt32(state);
                    child.Jlrq00 = date;
                    // An edit keeps the stored sequence on the same day. A move to another day takes
                    // the next sequence for that type and day.
                    string jlsj = Convert.ToString(dgvList.CurrentRow.Cells[JLSJ00.Name].Value);
                    // Compares the new day with the row's stored JLRQ00; e.g. a record stored on
                    // "20101206" as "01" and moved to "20101207", where that type already has
                    // "00", is saved as "01" on the new day.
                    if (!date.Equals(Convert.ToString(dgvList.CurrentRow.Cells[JLRQ00.Name].Value)))
                        jlsj = NextSequence(state, date).ToString().PadLeft(2, '0');
                    child.Jlsj00 = jlsj;
                    child.Lrr000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                    child.Yexm00 = yexm00;
                    list.Add(child);
                }
                // Both modes send the same key and service code; only the edit DTO carries Id0000.
                Hashtable inputdatas = new Hashtable();
                inputdatas.Add("Bq_brtzxxDTO", list);
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", inputdatas);
                // Reached only if the service call returns without throwing; on an exception the
                // form stays in edit mode so the user can retry or cancel.
                btnAdd.Enabled = true;
                btnUpdate.Enabled = true;
                btnDelete.Enabled = true;
                btnSave.Enabled = false;
                btnCanal.Enabled = false;
                cmbState.Enabled = false;
                dttTime.Enabled = false;
                dgvList.Enabled = true;
                // Reload so the next NextSequence call sees the saved row.
                BindDgvList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The next sequence of a transfer type on a day: one past the highest listed.
        /// </summary>
        private int NextSequence(string state, string date)
        {
            // Starting at -1 makes the first record of a type and day get 0, shown as "00"; with
            // rows "00" and "02" present the result is 3.
            int sxh = -1;
            if (dgvList != null && dgvList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // Matches rows by type id and day text, both compared as strings, reading
                    // cells by column name.
                    if (state.Equals(Convert.ToString(dgvList.Rows[i].Cells[TZLBID.Name].Value)) && date.Equals(Convert.ToString(dgvList.Rows[i].Cells[JLRQ00.Name].Value)))
                    {
                        // Convert.ToInt32 turns a null cell into 0 and throws on non-numeric text.
                        if (sxh <= Convert.ToInt32(dgvList.Rows[i].Cells[JLSJ00.Name].Value))
                            sxh = Convert.ToInt32(dgvList.Rows[i].Cells[JLSJ00.Name].Value);
                    }
                }
            }
            return sxh + 1;
        }

        private void btnCanal_Click(object sender, EventArgs e)
        {
            try
            {
                // Restores browse mode only; the combo and time keep their values and opflag is
                // left as is, which is harmless because Save is disabled again.
                btnAdd.Enabled = true;
                btnUpdate.Enabled = true;
                btnDelete.Enabled = true;
                btnSave.Enabled = false;
                btnCanal.Enabled = false;
                cmbState.Enabled = false;
                dttTime.Enabled = false;
                dgvList.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "取消按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.CurrentRow == null)
                {
                    MessageBox.Show("请先选择一条记录，再进行操作！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }               
                string id = Convert.ToString(dgvList.CurrentRow.Cells[ID0000.Index].Value);
                // The type's display name is used only in the confirmation text.
                string state = Convert.ToString(dgvList.CurrentRow.Cells[TZLBMC.Index].Value);
                if (MessageBox.Show("是否删除该条"+state+"记录？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Deletes straight away by id, without entering edit mode, then reloads the
                    // grid.
                    handler.DeleteBRTZXXbyID(Convert.ToInt64(id));
                    MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BindDgvList();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 初始化下拉列表
        /// </summary>
        private void InitDate()
        {
            try
            {
                // Reads name and id pairs from the type table, limited by the where clause to the
                // three infant transfer names; with no result the combo keeps no data source.
                ArrayList colist = CommonHandler.getComboxList("tzlbmc", "tzlbid", "bq_tzlb00", " where  tzlbmc in('婴儿转院','婴儿转入','婴儿转出')", null, null, -1);
                if (colist != null && colist.Count > 0)
                {
                    this.cmbState.DataSource = colist;

                    // Value is the type id, the same value stored in the TZLBID column, which
                    // Update uses to select an item.
                    this.cmbState.ValueMember = "Value";
                    this.cmbState.DisplayMember = "Name";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "数据绑定事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
         
        }
        /// <summary>
        /// 绑定档案明细
        /// </summary>
        private void BindDgvList()
        {          
            try
            {
                Bq_brtzxxExtDTO extdto = new Bq_brtzxxExtDTO();
                // A quoted, comma-separated list matching the three names used in InitDate.
                extdto.Tzlbmc = "'婴儿转院','婴儿转入','婴儿转出'";
                extdto.Zyid00 = Convert.ToInt64(zyid00);
                extdto.Yexm00 = yexm00;
                OutPutData output = handler.GetInDeathList(extdto);
                // The reply's ArrayList under "Bq_brtzxxExtDTO" replaces the whole grid source;
                // any failure here is only shown, and the old rows remain.
                dgvList.DataSource = (ArrayList)output.BeanMap["Bq_brtzxxExtDTO"];

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "数据列表绑定事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          

        }
    }
}

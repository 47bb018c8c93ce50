/*
 * Shows one inpatient's vital-sign records in a grid with one row per record date and time and one
 * column per sign category, and saves, deletes and fills those records through numbered service
 * calls. GetField must run before BindDataGridView, because binding writes into cells looked up by
 * the names GetField gives the category columns. The first two designer columns hold date and
 * time, and saving reads the category columns from index 2 onward. Each cell's Tag carries the
 * stored record id, so a save can tell an existing record from a new one. Add and Save both rebind
 * from the service when they finish.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.extdto;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Sevicetransfer = Com.Obvivio.PubSystem.Common.Sevicetransfer;

namespace Com.Obvivio.NursingStation.Signs
{
    public class CtrlSigns : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Its Zyid00 is the patient key sent with every query, save and delete.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO currInpatient;//当前病人
        private System.ComponentModel.IContainer components = null;
        private ArrayList arrayListBq_tzlb00;
        /// <summary>
        /// Supplies the employee number that save stores as Lrr000.
        /// </summary>
        private UserContext user;
        public CtrlSigns(Vw_bq_zybrlb_ydhlDTO currInpatient)
        {
            InitializeComponent();
            user = CommonUIUtil.GetCurUserContext();
            this.currInpatient = currInpatient;
            GetField();
            // Runs after GetField so that the category columns already exist.
            BindDataGridView();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Bq_brtzxx_jlrq00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bq_brtzxx_jlsj00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSave,
            this.btnAdd,
            this.btnDelete,
            this.buttonItem1});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.bar1.Size = new System.Drawing.Size(735, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Bq_brtzxx_jlrq00,
            this.Bq_brtzxx_jlsj00});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersWidth = 20;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(735, 525);
            this.dataGridViewX1.TabIndex = 1;
            // 
            // Bq_brtzxx_jlrq00
            // 
            this.Bq_brtzxx_jlrq00.DataPropertyName = "Bq_brtzxx_jlrq00";
            this.Bq_brtzxx_jlrq00.HeaderText = "记录日期";
            this.Bq_brtzxx_jlrq00.Name = "Bq_brtzxx_jlrq00";
            this.Bq_brtzxx_jlrq00.Width = 78;
            // 
            // Bq_brtzxx_jlsj00
            // 
            this.Bq_brtzxx_jlsj00.DataPropertyName = "Bq_brtzxx_jlsj00";
            this.Bq_brtzxx_jlsj00.HeaderText = "记录时间";
            this.Bq_brtzxx_jlsj00.Name = "Bq_brtzxx_jlsj00";
            this.Bq_brtzxx_jlsj00.Width = 78;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSave.Image = global::Com.Obvivio.NursingStation.Signs.Properties.Resources.存储;
            this.btnSave.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSave.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSave.Name = "btnSave";
            this.btnSave.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnSave.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnSave.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSave.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnAdd.Image = global::Com.Obvivio.NursingStation.Signs.Properties.Resources.增加;
            this.btnAdd.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.btnAdd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnAdd.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnAdd.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnAdd.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnAdd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnAdd.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnAdd.Text = "详细";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnDelete.Image = global::Com.Obvivio.NursingStation.Signs.Properties.Resources.删除;
            this.btnDelete.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDelete.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnDelete.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnDelete.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnDelete.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDelete.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItem1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonItem1.Image = global::Com.Obvivio.NursingStation.Signs.Properties.Resources.刷新;
            this.buttonItem1.ImageListSizeSelection = ((DevComponents.DotNetBar.eButtonImageListSelection)(-1));
            this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.buttonItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.buttonItem1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.buttonItem1.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonItem1.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.buttonItem1.Text = "引用模板";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // CtrlSigns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.bar1);
            this.Name = "CtrlSigns";
            this.Size = new System.Drawing.Size(735, 550);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        /// <summary>
        /// These two columns must stay first, because btnSave_Click starts reading category values
        /// at column index 2.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Bq_brtzxx_jlrq00;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bq_brtzxx_jlsj00;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmAdd f = new FrmAdd(currInpatient);
            f.ShowDialog();
            // Rebinds whatever the dialog returned, so changes made in FrmAdd appear in the grid.
            BindDataGridView();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The last row is skipped because, with user row adding left at its default, it is
                // the blank new-row placeholder.
                if (dataGridViewX1.CurrentRow == null || dataGridViewX1.CurrentRow.Index == dataGridViewX1.Rows.Count - 1)
                    return;
                Hashtable htInput = new Hashtable();
                View_bq_brtzxx_tzlbDTO view_bq_brtzxx_tzlbDTO = new View_bq_brtzxx_tzlbDTO();
                view_bq_brtzxx_tzlbDTO.Bq_brtzxx_zyid00 = currInpatient.Zyid00;
                view_bq_brtzxx_tzlbDTO.Bq_brtzxx_jlrq00 = dataGridViewX1.CurrentRow.Cells["Bq_brtzxx_jlrq00"].Value.ToString();
                view_bq_brtzxx_tzlbDTO.Bq_brtzxx_jlsj00 = dataGridViewX1.CurrentRow.Cells["Bq_brtzxx_jlsj00"].Value.ToString();
                // The service reads the DTO under its type name and matches the records by patient
                // id plus date and time, so every category in that row is addressed together.
                htInput.Add(view_bq_brtzxx_tzlbDTO.GetType().Name, view_bq_brtzxx_tzlbDTO);
                Sevicetransfer.GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0002", htInput);
                // The row is removed locally without rebinding; a service error throws before this
                // line, so the row then stays.
                dataGridViewX1.Rows.Remove(dataGridViewX1.CurrentRow);
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "体征信息");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "体征信息");
            }
        }
        /// <summary>
        /// 获取表头
        /// </summary>
        private void GetField()
        {
            try
            {
                Bq_tzlb00DTO bq_tzlb00DTO = new Bq_tzlb00DTO();
                // The service filters categories with this "0" flag.
                bq_tzlb00DTO.Hldlb0 = "0";
                object objBq_tzlb00DTO = Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0004", bq_tzlb00DTO);
                if (objBq_tzlb00DTO != null)
                {
                    arrayListBq_tzlb00 = (ArrayList)objBq_tzlb00DTO;
                    foreach (Bq_tzlb00DTO item in arrayListBq_tzlb00)
                    {
                        DataGridViewTextBoxColumn dgvTbc = new DataGridViewTextBoxColumn();
                        dgvTbc.HeaderText = item.Tzlbmc;
                        // A category id of 5 gives the name "column5", which binding and saving
                        // both rely on to find the category again.
                        dgvTbc.Name = "column" + item.Tzlbid;
                        this.dataGridViewX1.Columns.Add(dgvTbc);
                    }
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "体征信息");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "体征信息");
            }
        }
        /// <summary>
        /// 绑定DataGridView数据源
        /// </summary>
        private void BindDataGridView()
        {
            try
            {
                // Index 0 is used when nothing is selected.
                int index = 0;
                if (this.dataGridViewX1.CurrentRow != null)
                {
                    index = dataGridViewX1.CurrentRow.Index;
                }
                dataGridViewX1.Rows.Clear();
                View_bq_brtzxx_tzlbExtDTO view_bq_brtzxx_tzlbExtDTO = new View_bq_brtzxx_tzlbExtDTO();
                view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_zyid00 = currInpatient.Zyid00;
                object objCode_0008 = Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", view_bq_brtzxx_tzlbExtDTO);
                if (objCode_0008 != null)
                {
                    ArrayList arrayListView_bq_brtzxx_tzlbExtDTO = (ArrayList)objCode_0008;
                    // Holds the grid row written last; -1 means that no row has been added yet.
                    int dgvRow = -1;
                    foreach (View_bq_brtzxx_tzlbExtDTO item in arrayListView_bq_brtzxx_tzlbExtDTO)
                    {
                        // Consecutive items with the same date and time share a row, so the result
                        // depends on the service returning them grouped: items (d1,t1,A),
                        // (d1,t1,B), (d1,t2,A) make two rows, while a repeat of d1,t1 after d1,t2
                        // starts a third.
                        if (dgvRow == -1 || item.Bq_brtzxx_jlrq00 != dataGridViewX1.Rows[dgvRow].Cells["Bq_brtzxx_jlrq00"].Value.ToString() ||
                        item.Bq_brtzxx_jlsj00 != dataGridViewX1.Rows[dgvRow].Cells["Bq_brtzxx_jlsj00"].Value.ToString())
                        {
                            dataGridViewX1.Rows.Add(1);
                            dgvRow++;
                            dataGridViewX1.Rows[dgvRow].Cells["Bq_brtzxx_jlrq00"].Value = item.Bq_brtzxx_jlrq00;
                            dataGridViewX1.Rows[dgvRow].Cells["Bq_brtzxx_jlsj00"].Value = item.Bq_brtzxx_jlsj00;
                        }
                        // A category id with no matching column makes this indexer throw, which
                        // stops filling and shows the error.
                        dataGridViewX1.Rows[dgvRow].Cells["column" + item.Bq_brtzxx_tzlbid].Value = item.Bq_brtzxx_tznr00;
                        // The record id goes in the Tag so that a later save sends it as Id0000.
                        dataGridViewX1.Rows[dgvRow].Cells["column" + item.Bq_brtzxx_tzlbid].Tag = item.Bq_brtzxx_id0000;
                    }
                }
                if (dataGridViewX1.Rows.Count > 0)
                {
                    // Restores the selection to the earlier row index; an index past the new row
                    // count throws and is reported by the catch.
                    dataGridViewX1.CurrentCell = dataGridViewX1.Rows[index].Cells[0];
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "体征信息");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "体征信息");
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still being edited so that its typed value is read.
                dataGridViewX1.EndEdit();
                Hashtable hashtableInput = new Hashtable();
                ArrayList arrayListBq_brtzxxDTO = new ArrayList();
                for (int row = 0; row < dataGridViewX1.Rows.Count; row++)
                {
                    for (int col = 2; col < dataGridViewX1.Columns.Count; col++)
                    {
                        // Blank or empty cells produce no record, so clearing a cell does not
                        // delete the stored value.
                        if (dataGridViewX1.Rows[row].Cells[col].Value != null && dataGridViewX1.Rows[row].Cells[col].Value.ToString().Trim() != "")
                        {
                            Bq_brtzxxDTO bq_brtzxxDTO = new Bq_brtzxxDTO();
                            // A cell with no Tag is a new value and is sent without an id.
                            if(dataGridViewX1.Rows[row].Cells[col].Tag!=null)
                                bq_brtzxxDTO.Id0000 = int.Parse(dataGridViewX1.Rows[row].Cells[col].Tag.ToString());
                            bq_brtzxxDTO.Tznr00 = dataGridViewX1.Rows[row].Cells[col].Value.ToString().Trim();
                            bq_brtzxxDTO.Zyid00 = currInpatient.Zyid00;
                            // Recovers the category id from the column name, for example
                            // "column12" becomes 12.
                            bq_brtzxxDTO.Tzlbid = Convert.ToInt32(dataGridViewX1.Columns[col].Name.Replace("column", ""));
                            //判断体征数值格式
                            if (bq_brtzxxDTO.Tzlbid == (int)TzlbEnum.TW || bq_brtzxxDTO.Tzlbid == (int)TzlbEnum.MB || bq_brtzxxDTO.Tzlbid == (int)TzlbEnum.HX)
                            {
                                string tzmc="";
                                if (bq_brtzxxDTO.Tzlbid == (int)TzlbEnum.TW) tzmc = "体温";
                                else if (bq_brtzxxDTO.Tzlbid == (int)TzlbEnum.MB) tzmc = "脉搏";
                                else tzmc = "呼吸";
                                try
                                {
                                    double d = double.Parse(bq_brtzxxDTO.Tznr00);
                                }
                                catch
                                {
                                    // Selects the bad cell and throws before any service call, so
                                    // one bad temperature, pulse or respiration value stops the
                                    // whole save.
                                    this.dataGridViewX1.CurrentCell = dataGridViewX1[col, row];
                                    throw new Exception(tzmc + "输入错误！");
                                }
                            }
                            bq_brtzxxDTO.Jlrq00 = dataGridViewX1.Rows[row].Cells["Bq_brtzxx_jlrq00"].Value.ToString().Trim();
                            bq_brtzxxDTO.Jlsj00 = dataGridViewX1.Rows[row].Cells["Bq_brtzxx_jlsj00"].Value.ToString().Trim();
                            bq_brtzxxDTO.Lrr000 = int.Parse(user.getBm_ygbm00_ygbh00().ToString());
                            arrayListBq_brtzxxDTO.Add(bq_brtzxxDTO);
                        }
                    }
                }
                    // All records go in one call, and the list is sent even when empty.
                    hashtableInput.Add("Bq_brtzxxDTO", arrayListBq_brtzxxDTO);
                    Sevicetransfer.GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", hashtableInput);
                    // Rebinding loads the ids of newly inserted records into the cell Tags.
                    BindDataGridView();
                    System.Windows.Forms.MessageBox.Show("保存成功", "体征信息", MessageBoxButtons.OK, MessageBoxIcon.Information);                
            }
            catch(ServiceException ex)
            {
                // Any ServiceException here shows the fixed message about an existing record at
                // that time, with the exception's detail.
                MessageBoxX.Show("已存在该时间记录！", ex.ErrInfo, "体征信息");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "体征信息");
            }
        }
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            try
            {
                FrmTemplateQuote f = new FrmTemplateQuote();
                if (f.ShowDialog() == DialogResult.OK && f.dgvTemplate.Rows.Count > 0)
                {
                    // Rows.Add inserts before the new-row placeholder, so the first inserted row
                    // takes the placeholder's old index: 3 data rows plus the placeholder give
                    // Count 4 and start 3.
                    int iFirstRow = this.dataGridViewX1.Rows.Count - 1;
                    dataGridViewX1.Rows.Add(f.dgvTemplate.Rows.Count);
                    foreach (DataGridViewRow dgvRow in f.dgvTemplate.Rows)
                    {
                        foreach (DataGridViewColumn dgvCol in dataGridViewX1.Columns)
                        {
                            // The date comes from the dialog's picker as yyyyMMdd, the time from
                            // the template row, and every other column is copied from the template
                            // column of the same name, so the template grid needs such a column
                            // for each category.
                            if (dgvCol.Name == "Bq_brtzxx_jlrq00")
                                dataGridViewX1.Rows[iFirstRow].Cells["Bq_brtzxx_jlrq00"].Value = f.dttTime.Value.ToString("yyyyMMdd");
                            else if (dgvCol.Name == "Bq_brtzxx_jlsj00")
                                dataGridViewX1.Rows[iFirstRow].Cells["Bq_brtzxx_jlsj00"].Value = dgvRow.Cells["Bq_tzmb00_sj0000"].Value;
                            else
                                dataGridViewX1.Rows[iFirstRow].Cells[dgvCol.Name].Value = dgvRow.Cells[dgvCol.Name].Value;
                        }
                        iFirstRow++;
                    }
                }                                
            }
            catch(Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "体征信息");
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Enter is turned into Tab and consumed, moving focus onward instead of committing
                // to the next row.
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}

/*
 * Lets a user pick one of an inpatient's surgeries and change, add or delete its date and time.
 * init merges two sources into one combo list after a placeholder row: the patient's surgery
 * records, whose values are numeric Lsh000 ids, and department surgery sign entries, whose values
 * are strings prefixed "科室手术_". The shared Hashtable ht maps each combo value, as text, to a
 * "yyyyMMdd HH:mm:ss" string, which the selection handler loads into the date picker. The Ok and
 * Delete handlers branch on that prefix. Department entries go through the vital-sign service or
 * DeleteBRTZXXbyID, and surgery records go through UpdateSsjssj. Several of these paths then call
 * delSsrs before the form closes.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.emr.dto;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// Each of Ok, Add and Delete closes the form after its success message, while a caught
    /// exception leaves it open with an error box.
    /// </summary>
    public class FrmSsrqsj : Form
    {
        /// <summary>
        /// Admission id given to the constructor; it is sent as Zyid00 on sign entries, as Lsh000
        /// in the surgery query and as Zyghid on every Ss_yw0000DTO.
        /// </summary>
        private long zyid00;
        /// <summary>
        /// Keys are the Lsh000 text or "科室手术_" plus Id0000. Values must read as "yyyyMMdd HH:mm:ss"
        /// for cmbSs_SelectedIndexChanged to put them in the picker.
        /// </summary>
        private Hashtable ht;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSs;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dttDateTime;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnCancle;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        /// <summary>
        /// Used only by the delete path; init and the other handlers create their own SignsHander
        /// instances.
        /// </summary>
        private SignsHander handler = null;
        /// <summary>
        /// Replaced in init from the service reply; btnAdd_Click searches it for the category whose
        /// Tzlbmc is 科室手术 to get its Tzlbid.
        /// </summary>
        private System.Collections.ArrayList ksSsLb = new System.Collections.ArrayList();//科室手术类别
        private System.Collections.ArrayList ksSsList = new System.Collections.ArrayList();//当前科室手术列表
        private System.ComponentModel.IContainer components = null;

        public FrmSsrqsj(long zyid00)
        {
            InitializeComponent();
             this.zyid00 = zyid00;
            handler = new SignsHander();

            // ht must exist before init, which adds to it, and InitializeComponent has to run
            // first because init binds cmbSs.
            ht = new Hashtable();
            this.init();

        }
        #region 页面初始化
        /// <summary>
        /// Builds the combo list: the placeholder at index 0, then patient surgeries labelled 手术1,
        /// 手术2 and so on, then department entries labelled 科室手术1 onward, each with its date-time
        /// stored in ht. Any exception stops the build and shows an error before the combo is
        /// bound.
        /// </summary>
        private void init()
        {
            try
            {
               SignsHander handler = new SignsHander(); 
               com.obvivio.his.model.extdto.Bq_brtzxxExtDTO ccExtDTO = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                // The category name is passed wrapped in single quotes, unlike the plain 科室手术
                // compared in btnAdd_Click.
                ccExtDTO.Tzlbmc = "'科室手术'";
                ccExtDTO.Zyid00 = zyid00;
                com.obvivio.his.model.common.OutPutData outPutData = handler.GetInDeathList(ccExtDTO);
                // One reply carries both the entries and the category list. A null or empty
                // ksSsList just skips the department section below.
                ksSsList = (System.Collections.ArrayList)outPutData.BeanMap["Bq_brtzxxExtDTO"];
                ksSsLb = (System.Collections.ArrayList)outPutData.BeanMap["Bq_tzlb00DTO"];
                System.Collections.ArrayList dataSource = new System.Collections.ArrayList();
                NameValueEntity nameValue = new NameValueEntity("请选择手术", "请选择手术");
                dataSource.Add(nameValue);
                com.obvivio.his.model.emr.dto.Ba_brssxxDTO bDto = new com.obvivio.his.model.emr.dto.Ba_brssxxDTO();
                bDto.Lsh000 = zyid00;
                System.Collections.ArrayList listSss = handler.GetPatientSsxxList(bDto);
                //手术信息
                if (listSss != null && listSss.Count > 0)
                {
                    for (int i = 0; i < listSss.Count; i++)
                    {
                        bDto = (com.obvivio.his.model.emr.dto.Ba_brssxxDTO)listSss[i];
                        NameValueEntity nv = new NameValueEntity();
                        // Czrq00/Czsj00 win when both are filled; otherwise Ssrq00/Sssj00 are used
                        // even if empty, in which case the picker later falls back to now.
                        if (!string.IsNullOrEmpty(bDto.Czrq00) && !string.IsNullOrEmpty(bDto.Czsj00))
                        {
                            nv.Name = "手术" + Convert.ToString(i + 1) + " " + bDto.Czrq00 + " " + bDto.Czsj00;
                            // Hashtable.Add throws on a repeated Lsh000, which jumps to the catch
                            // before the combo is bound.
                            ht.Add(Convert.ToString(bDto.Lsh000), bDto.Czrq00 + " " + bDto.Czsj00);
                        }
                        else
                        {
                            nv.Name = "手术" + Convert.ToString(i + 1) + " " + bDto.Ssrq00 + " " + bDto.Sssj00;
                            ht.Add(Convert.ToString(bDto.Lsh000), bDto.Ssrq00 + " " + bDto.Sssj00);
                        }
                        nv.Value = bDto.Lsh000;
                        dataSource.Add(nv);
                    }

                }
                //科室手术信息
                if (ksSsList != null && ksSsList.Count > 0)
                {
                    com.obvivio.his.model.extdto.Bq_brtzxxExtDTO dto = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                    int ksssIndex = 1;
                    for (int i = 0; i < ksSsList.Count; i++)
                    {
                        DateTime dateTime;
                        dto = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)ksSsList[i];
                        // Entries whose Tznr00 is not exactly yyyy-MM-dd HH:mm:ss are left out and
                        // use no number, so ksssIndex stays consecutive. Accepted ones are
                        // rewritten as yyyyMMdd HH:mm:ss to match the parse in
                        // cmbSs_SelectedIndexChanged.
                        if (DateTime.TryParseExact(dto.Tznr00, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
                        {
                            NameValueEntity nv = new NameValueEntity();
                            nv.Name = "科室手术" + Convert.ToString(ksssIndex) + " " + dateTime.ToString("yyyyMMdd HH:mm:ss");
                            nv.Value = "科室手术_" + Convert.ToString(dto.Id0000);
                            ht.Add("科室手术_" + Convert.ToString(dto.Id0000), dateTime.ToString("yyyyMMdd HH:mm:ss"));
                            dataSource.Add(nv);
                            ksssIndex = ksssIndex + 1;
                        }
                    }
                }
                // Unhooking stops the handler from running while DataSource is assigned. The
                // picker is then set to now directly, as the handler would do for the placeholder.
                this.cmbSs.SelectedIndexChanged -= cmbSs_SelectedIndexChanged;
                this.cmbSs.DataSource = dataSource;
                this.cmbSs.DisplayMember = "Name";
                this.cmbSs.ValueMember = "Value";
                this.cmbSs.SelectedIndexChanged += cmbSs_SelectedIndexChanged;
                this.dttDateTime.Value = DateTime.Now;
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "页面初始化",MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "页面初始化", MessageBoxIconX.Error);
            }
           
        }
        #endregion
        #region 确定按钮事件
        /// <summary>
        /// Saves the picker's date-time onto the selected entry after a Yes. Department entries are
        /// updated by id through the vital-sign service, and surgery records are updated through
        /// UpdateSsjssj using their Ssdh00 number.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the placeholder row added in init and carries no record.
                if (this.cmbSs.SelectedIndex == 0)
                {
                    MessageBox.Show("请先选择病人的手术，再进行操作", "确定按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string date = dttDateTime.Value.ToString("yyyyMMdd");
                string time = dttDateTime.Value.ToString("HH:mm:ss");
                string name = ((ComboBox)this.cmbSs).Text;
                if (MessageBox.Show("是否将【" + name + "】的时间修改为" + date + " " + time + "?", "确定", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Surgery values are numeric, so only department values can contain the
                    // prefix.
                    string keyword = Convert.ToString(cmbSs.SelectedValue);
                    if (keyword.Contains("科室手术"))
                    {
           
                        // For a value "科室手术_57", "_" is at index 4 and the length is 7, so
                        // Substring(5, 2) yields "57", which becomes the entry id.
                        int underscoreIndex = keyword.IndexOf("_");
                        int length = keyword.Length;
                        string suffix = keyword.Substring(underscoreIndex + 1, length - (underscoreIndex + 1));
                        com.obvivio.his.model.dto.Bq_brtzxxDTO brtzxxDTO = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                        ArrayList itmesArrayList = new ArrayList();
                        brtzxxDTO.Id0000 =Convert.ToInt64(suffix);
                        brtzxxDTO.Zyid00 = zyid00;
                        brtzxxDTO.Tznr00 = dttDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                        brtzxxDTO.Jlrq00 = dttDateTime.Value.ToString("yyyyMMdd");
                        // Jlsj00 keeps only the hour: "14:05:00".Substring(0, 2) is "14".
                        brtzxxDTO.Jlsj00 = dttDateTime.Value.ToString("HH:mm:ss").Substring(0,2);
                        // A non-numeric employee number makes int.Parse throw, which is caught
                        // below before anything is sent.
                        brtzxxDTO.Lrr000=int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                        itmesArrayList.Add(brtzxxDTO);
                        if (itmesArrayList != null && itmesArrayList.Count > 0)
                        {
                            // Local request map, separate from the field ht. btnAdd_Click uses the
                            // same service code and key but sets Tzlbid instead of Id0000.
                            Hashtable ht = new Hashtable();
                            ht.Add("Bq_brtzxxDTO", itmesArrayList);
                          GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", ht);
                          // delSsrs has its own catch, so a failure there shows an error, yet the
                          // success message and Close still run.
                          delSsrs();
                        }
                    }
                    else
                    {
                        Ss_yw0000DTO ss_Yw0000DTO = new Ss_yw0000DTO();
                        // Surgery values are the numeric Lsh000 bound in init, so SelectedValue
                        // converts straight to long.
                        ss_Yw0000DTO.Ssdh00 =Convert.ToInt64(cmbSs.SelectedValue);
                        ss_Yw0000DTO.Ssjsrq = date;
                        ss_Yw0000DTO.Ssjssj = time;
                        ss_Yw0000DTO.Zyghid = zyid00;
                        ss_Yw0000DTO.Mzzybz = "1";
                        SignsHander shander = new SignsHander();
                        shander.UpdateSsjssj(ss_Yw0000DTO);
                    }
                    MessageBox.Show("手术时间修改成功！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "确定按钮事件",MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "确定按钮事件",MessageBoxIconX.Error);
            }
        }
        #endregion
        #region 取消按钮事件
        private void btnCancle_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch(Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "取消按钮事件", MessageBoxIconX.Error);
            }
        }
        #endregion
        #region 下拉列表框改变时，时间随之改变
        /// <summary>
        /// Loads the selected entry's stored date-time into the picker and enables Delete for any
        /// row except the placeholder.
        /// </summary>
        private void cmbSs_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbSs.SelectedIndex == 0)
                {
                    this.dttDateTime.Value = DateTime.Now;
                    this.btnDelete.Enabled = false;
                    return;
                }
                // A key missing from ht reads as null, which Convert.ToString turns into an empty
                // string. TryParseExact then fails and the picker shows now.
                string date = Convert.ToString(ht[Convert.ToString(this.cmbSs.SelectedValue)]);
                DateTime ssrq;
                if (DateTime.TryParseExact(date, "yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out ssrq)) this.dttDateTime.Value = ssrq;
                else this.dttDateTime.Value = DateTime.Now;
                if (this.cmbSs.SelectedIndex == 0) this.btnDelete.Enabled = false;
                else this.btnDelete.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "下拉框改变时，日期时间值随之改变", MessageBoxIconX.Error);
            }
            
        }
        #endregion
        #region 新增手术按钮事件
        /// <summary>
        /// Creates a new department surgery entry at the picker's time under the first category in
        /// ksSsLb named 科室手术. If there is no such category, nothing is sent.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string date = dttDateTime.Value.ToString("yyyyMMdd");
                string time = dttDateTime.Value.ToString("HH:mm:ss");
                System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
               if(MessageBox.Show("是否新增一条本科室手术记录，手术日期为"+date+" "+time+"?", "新增手术",MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==DialogResult.No) return;
                if (ksSsLb != null)
                {
                    for (int i = 0; i < ksSsLb.Count; i++)
                    {
                        com.obvivio.his.model.dto.Bq_tzlb00DTO dto = (com.obvivio.his.model.dto.Bq_tzlb00DTO)ksSsLb[i];
                        if (dto.Tzlbmc == "科室手术")
                        {
                            com.obvivio.his.model.dto.Bq_brtzxxDTO brtzxxDTO = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                            brtzxxDTO.Zyid00 = zyid00;
                            brtzxxDTO.Tznr00 = dttDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                            brtzxxDTO.Tzlbid = dto.Tzlbid;
                            brtzxxDTO.Jlrq00 = dttDateTime.Value.ToString("yyyyMMdd");
                            brtzxxDTO.Jlsj00 = dttDateTime.Value.ToString("HH:mm:ss").Substring(0, 2);
                            brtzxxDTO.Lrr000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                            arrayList.Add(brtzxxDTO);
                            // Only the first matching category is used.
                            break;
                        }
                    }
                    // delSsrs runs only after a request has actually been sent.
                    if (arrayList != null && arrayList.Count > 0)
                    {
                        Hashtable ht = new Hashtable();
                        ht.Add("Bq_brtzxxDTO", arrayList);
                       GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", ht);
                       delSsrs();
                    }
                }
                MessageBox.Show("本科室手术新增成功！", "新增", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "新增按钮事件",MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "新增按钮事件",MessageBoxIconX.Error);
                
            }
        }
        #endregion
        #region 删除按钮事件
        /// <summary>
        /// Deletes a department entry by id. For a surgery record it instead sends Ssjcsj "0"
        /// through UpdateSsjssj. Both branches close the form afterwards.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string keyword = Convert.ToString(cmbSs.SelectedValue);
                string name = ((ComboBox)this.cmbSs).Text;
                if (MessageBox.Show("是否删除【" + name + "】？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==DialogResult.No) return;
                if (keyword.Contains("科室手术"))
                {
                    //科室手术
                    int underscoreIndex = keyword.IndexOf("_");
                    int length = keyword.Length;
                    string suffix = keyword.Substring(underscoreIndex + 1, length - (underscoreIndex + 1));
                    handler.DeleteBRTZXXbyID(Convert.ToInt64(suffix));
                    MessageBox.Show("本科室手术删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // delSsrs runs only when the chosen row sits at combo index 1 or 2, the first
                    // two rows after the placeholder.
                    if (cmbSs.SelectedIndex == 1 || cmbSs.SelectedIndex == 2) delSsrs();
                }
                else
                {
                    Ss_yw0000DTO ss_Yw0000DTO = new Ss_yw0000DTO();
                    ss_Yw0000DTO.Ssdh00 = Convert.ToInt64(cmbSs.SelectedValue);
                    ss_Yw0000DTO.Ssjcsj = "0";
                    ss_Yw0000DTO.Zyghid = zyid00;
                    // Mzzybz is set to "1" only for rows at index 1 or 2; for any other row it is
                    // left unset.
                    if (cmbSs.SelectedIndex == 1 || cmbSs.SelectedIndex == 2) ss_Yw0000DTO.Mzzybz = "1";
                    SignsHander shander = new SignsHander();
                    shander.UpdateSsjssj(ss_Yw0000DTO);
                    MessageBox.Show("科室手术删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.Close();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "删除按钮事件", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "删除按钮事件",MessageBoxIconX.Error);

            }
        }
        /// <summary>
        /// Sends UpdateSsjssj with Ssdh00 set to 0, the admission id and Mzzybz "1", naming no
        /// particular surgery. Its own catch keeps a failure from reaching the calling handler.
        /// </summary>
        private void delSsrs()
        {
            try
            {
                Ss_yw0000DTO ss_Yw0000DTO = new Ss_yw0000DTO();
                ss_Yw0000DTO.Ssdh00 =0;
                ss_Yw0000DTO.Zyghid = zyid00;
                ss_Yw0000DTO.Mzzybz = "1";
                SignsHander shander = new SignsHander();
                shander.UpdateSsjssj(ss_Yw0000DTO);
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "删除手术日数", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "删除手术日数",MessageBoxIconX.Error);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer components when disposing is true, then always hands off to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Delete starts disabled until a real row is selected. cmbSs is a DropDownList, so only
        /// bound items can be chosen, and the DisplayMember set here is replaced by Name in init.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.dttDateTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnCancle = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.cmbSs = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dttDateTime)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnDelete);
            this.panelEx1.Controls.Add(this.btnAdd);
            this.panelEx1.Controls.Add(this.dttDateTime);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.btnCancle);
            this.panelEx1.Controls.Add(this.btnOk);
            this.panelEx1.Controls.Add(this.cmbSs);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(284, 133);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(72, 100);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(59, 23);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "删除";
            this.btnDelete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.Location = new System.Drawing.Point(7, 100);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(59, 23);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "新增";
            this.btnAdd.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dttDateTime
            // 
            this.dttDateTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dttDateTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttDateTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dttDateTime.ButtonDropDown.Visible = true;
            this.dttDateTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dttDateTime.Location = new System.Drawing.Point(36, 67);
            this.dttDateTime.MonthCalendar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.dttDateTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dttDateTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dttDateTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dttDateTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttDateTime.MonthCalendar.ClearButtonVisible = true;
            this.dttDateTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dttDateTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dttDateTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dttDateTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dttDateTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dttDateTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dttDateTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dttDateTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttDateTime.MonthCalendar.DisplayMonth = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.dttDateTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dttDateTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dttDateTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dttDateTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dttDateTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dttDateTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dttDateTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dttDateTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttDateTime.MonthCalendar.TodayButtonVisible = true;
            this.dttDateTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dttDateTime.MonthCalendar.WeekOfYearRule = System.Globalization.CalendarWeekRule.FirstDay;
            this.dttDateTime.Name = "dttDateTime";
            this.dttDateTime.Size = new System.Drawing.Size(200, 21);
            this.dttDateTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dttDateTime.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(36, 50);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(148, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "手术时间修改为：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnCancle
            // 
            this.btnCancle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnCancle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancle.Location = new System.Drawing.Point(218, 100);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(59, 23);
            this.btnCancle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancle.TabIndex = 3;
            this.btnCancle.Text = "取消";
            this.btnCancle.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Location = new System.Drawing.Point(155, 100);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(59, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "修改";
            this.btnOk.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cmbSs
            // 
            this.cmbSs.DisplayMember = "Text";
            this.cmbSs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSs.FormattingEnabled = true;
            this.cmbSs.ItemHeight = 15;
            this.cmbSs.Location = new System.Drawing.Point(36, 20);
            this.cmbSs.Name = "cmbSs";
            this.cmbSs.Size = new System.Drawing.Size(201, 21);
            this.cmbSs.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSs.TabIndex = 0;
            // 
            // FrmSsrqsj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 133);
            this.Controls.Add(this.panelEx1);
            this.Name = "FrmSsrqsj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "手术日期时间";
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dttDateTime)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

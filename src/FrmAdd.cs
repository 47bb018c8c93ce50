// The dialog that CtrlSigns and CtrlAnimalHeat open to add one sign record for the patient.
using System;
using System.Collections;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// Records one sign value for the inpatient passed in; the dialog closes with DialogResult.OK
    /// only after a save returns without an exception, and the exit button closes it with the
    /// default result.
    /// </summary>
    public class FrmAdd : Form
    {
        /// <summary>
        /// The patient given to the constructor: its Zyid00 keys the saved record and its Xm0000
        /// goes into the window title.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO currInpatient;

        public FrmAdd(Vw_bq_zybrlb_ydhlDTO currInpatient)
        {
            // The controls must exist before the constructor fills the combo boxes below, so this
            // call comes first.
            InitializeComponent();
            this.currInpatient = currInpatient;
            this.Text = "录入体征 - " + currInpatient.Xm0000;
            // The time slots of the chart's time row: 2, 6 and 10 o'clock, morning and afternoon.
            cmbJlsj.Items.AddRange(new object[] { "02", "06", "10", "14", "18", "22" });
            // Index 2 of the slots above preselects "10".
            cmbJlsj.SelectedIndex = 2;
            dttJlrq.Value = SystemUtil.Now;
            try
            {
                Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                dto.Hldlb0 = "0";
                // A null reply binds an empty ArrayList, so the combo box still has a data source.
                // A non-null reply is cast to ArrayList, and its items must be Bq_tzlb00DTO
                // because btnSave_Click casts SelectedItem to that type.
                object obj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0004", dto);
                cmbTzlb.DataSource = obj == null ? new ArrayList() : (ArrayList)obj;
                cmbTzlb.DisplayMember = "Tzlbmc";
                cmbTzlb.ValueMember = "Tzlbid";
            }
            catch (ServiceException ex)
            {
                // A service failure leaves the list unbound, so no category can be chosen and
                // saving only warns until the dialog is reopened.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "体征信息", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Validates the input, builds a Bq_brtzxxDTO from the controls and hands it to
        /// SignsHander.SaveBRTZXX; on any warning or error the dialog stays open, so the user can
        /// correct the input and retry.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Bq_tzlb00DTO tzlb = (Bq_tzlb00DTO)cmbTzlb.SelectedItem;
                string tznr00 = txtTznr.Text.Trim();
                // The value is trimmed first, so input of only spaces counts as empty.
                if (tzlb == null || tznr00 == "")
                {
                    MessageBoxX.Show("请选择体征并录入数值！", "", "体征信息", MessageBoxIconX.Warning);
                    return;
                }
                // Temperature, pulse and breath are drawn on the chart, so they must be numbers.
                double d;
                // Only these three categories must parse; other categories keep any text. TryParse
                // uses the current culture's number format, so text such as "abc" for a pulse
                // shows the warning and nothing is saved.
                if ((tzlb.Tzlbid == (int)TzlbEnum.TW || tzlb.Tzlbid == (int)TzlbEnum.MB || tzlb.Tzlbid == (int)TzlbEnum.HX) && !double.TryParse(tznr00, out d))
                {
                    MessageBoxX.Show(tzlb.Tzlbmc + "输入错误！", "", "体征信息", MessageBoxIconX.Warning);
                    return;
                }
                Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                dto.Zyid00 = currInpatient.Zyid00;
                dto.Tzlbid = tzlb.Tzlbid;
                dto.Jlrq00 = dttJlrq.Value.ToString("yyyyMMdd");
                // The slot text itself, such as "14", is stored, not its index.
                dto.Jlsj00 = cmbJlsj.Text;
                dto.Tznr00 = tznr00;
                // The staff number is turned into a string and parsed as an int; a non-numeric
                // value throws FormatException, which the general catch below shows, and nothing
                // is saved.
                dto.Lrr000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                // The entry date and time come from SystemUtil.Now and are separate from the
                // record date and slot chosen above.
                dto.Lrrq00 = SystemUtil.Now.ToString("yyyyMMdd");
                dto.Lrsj00 = SystemUtil.Now.ToString("HH:mm:ss");
                new SignsHander().SaveBRTZXX(dto);
                this.DialogResult = DialogResult.OK;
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

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Besides the layout, this wires both buttons and sets AcceptButton, so pressing Enter in
        /// the value box runs btnSave_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cmbTzlb = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dttJlrq = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbJlsj = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtTznr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new System.Drawing.Point(12, 15);
            this.labelX1.Size = new System.Drawing.Size(60, 21);
            this.labelX1.Text = "体征项目";
            this.cmbTzlb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTzlb.Location = new System.Drawing.Point(78, 15);
            this.cmbTzlb.Name = "cmbTzlb";
            this.cmbTzlb.Size = new System.Drawing.Size(140, 21);
            this.cmbTzlb.TabIndex = 1;
            this.labelX2.Location = new System.Drawing.Point(12, 45);
            this.labelX2.Size = new System.Drawing.Size(60, 21);
            this.labelX2.Text = "记录日期";
            this.dttJlrq.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dttJlrq.Location = new System.Drawing.Point(78, 45);
            this.dttJlrq.Name = "dttJlrq";
            this.dttJlrq.Size = new System.Drawing.Size(140, 21);
            this.dttJlrq.TabIndex = 2;
            this.labelX3.Location = new System.Drawing.Point(12, 75);
            this.labelX3.Size = new System.Drawing.Size(60, 21);
            this.labelX3.Text = "记录时间";
            this.cmbJlsj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJlsj.Location = new System.Drawing.Point(78, 75);
            this.cmbJlsj.Name = "cmbJlsj";
            this.cmbJlsj.Size = new System.Drawing.Size(140, 21);
            this.cmbJlsj.TabIndex = 3;
            this.labelX4.Location = new System.Drawing.Point(12, 105);
            this.labelX4.Size = new System.Drawing.Size(60, 21);
            this.labelX4.Text = "体征数值";
            this.txtTznr.Location = new System.Drawing.Point(78, 105);
            this.txtTznr.Name = "txtTznr";
            this.txtTznr.Size = new System.Drawing.Size(140, 21);
            this.txtTznr.TabIndex = 4;
            this.btnSave.Location = new System.Drawing.Point(78, 140);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(65, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnExit.Location = new System.Drawing.Point(153, 140);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(65, 23);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 180);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelX1, this.cmbTzlb, this.labelX2, this.dttJlrq, this.labelX3, this.cmbJlsj, this.labelX4, this.txtTznr, this.btnSave, this.btnExit });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTzlb;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dttJlrq;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbJlsj;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTznr;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnExit;
    }
}

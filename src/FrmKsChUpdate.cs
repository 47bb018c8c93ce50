// The chart pages' edit of the department (btnDeptChange) or bed (btnBedChange) text of a page,
// or of the time a transfer is drawn at (btnTurnTimeChange); kept as the patient's nursing
// record headers (BQ_BRHLBT 科室流转, 床位流转 by page, 转科时间 by movement) that the pages read.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// One dialog serves three edits, chosen by type: the department text or bed text of a page, or
    /// the time of a department transfer. Each edit is saved through SignsHander.BqBrhlbtWh as a
    /// Bq_brhlbtExtDTO, and DialogResult.Yes means that call returned without a ServiceException.
    /// </summary>
    public class FrmKsChUpdate : Form
    {
        /// <summary>
        /// Compared as an exact string with the button names; it decides both which controls are
        /// built and which record is saved.
        /// </summary>
        private readonly string type;
        private readonly long zyid00;
        private readonly int page;
        /// <summary>
        /// txtNr and cmbLd share one location, and only one of them is added.
        /// </summary>
        private readonly TextBox txtNr = new TextBox { Location = new Point(80, 40), Width = 280 };
        private readonly ComboBox cmbLd = new ComboBox { Location = new Point(80, 40), Width = 280, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly DateTimePicker dttTime = new DateTimePicker { Location = new Point(80, 70), Width = 280, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss" };
        private readonly Button btnOk = new Button { Text = "确定", Location = new Point(110, 110) };
        private readonly Button btnCancel = new Button { Text = "取消", Location = new Point(210, 110), DialogResult = DialogResult.Cancel };

        // type is the name of the button that opens it, text the page's current text, remark the
        // page and its dates.
        public FrmKsChUpdate(string type, string zyid00, string page, string text, string remark)
        {
            this.type = type;
            // Convert throws on non-numeric text, and this constructor does not catch it, so the
            // dialog is never created.
            this.zyid00 = Convert.ToInt64(zyid00);
            this.page = Convert.ToInt32(page);
            Text = type == "btnDeptChange" ? "转科信息" : type == "btnBedChange" ? "迁床信息" : "转科时间";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(390, 150);
            Controls.Add(new Label { Text = remark, Location = new Point(20, 12), AutoSize = true });
            Controls.Add(new Label { Text = type == "btnDeptChange" ? "科室：" : type == "btnBedChange" ? "床号：" : "转入：", Location = new Point(20, 43), AutoSize = true });
            if (type == "btnTurnTimeChange")
            {
                // The transfers into a department, each at its recorded time.
                ArrayList moves = new ArrayList();
                // A ServiceException from this call also leaves the constructor. Only entries
                // whose Qszt00 is 转入 are kept, in the order the service returns them.
                foreach (Bq_brldxxDTO ld in new SignsHander().GetPatientLdxxList(new Bq_brldxxDTO { Zyid00 = this.zyid00 }))
                    if (ld.Qszt00 == "转入")
                        moves.Add(ld);
                // Format changes only the displayed text (Bz0000, Qsrq00 and Qssj00 joined by
                // spaces); the bound items stay Bq_brldxxDTO.
                cmbLd.Format += (s, e) => { Bq_brldxxDTO ld = (Bq_brldxxDTO)e.ListItem; e.Value = ld.Bz0000 + " " + ld.Qsrq00 + " " + ld.Qssj00; };
                // Attached before DataSource is set, so any selection the binding makes also fills
                // the time picker.
                cmbLd.SelectedIndexChanged += (s, e) =>
                {
                    Bq_brldxxDTO ld = cmbLd.SelectedItem as Bq_brldxxDTO;
                    if (ld != null)
                        dttTime.Value = CommonHandler.GetDateTime(ld.Qsrq00, ld.Qssj00);
                };
                // If the list is empty, nothing is selected and OK only shows a warning.
                cmbLd.DataSource = moves;
                Controls.Add(new Label { Text = "时间：", Location = new Point(20, 73), AutoSize = true });
                Controls.Add(cmbLd);
                Controls.Add(dttTime);
            }
            else
            {
                // The current text of the page prefills the box.
                txtNr.Text = text;
                Controls.Add(txtNr);
            }
            btnOk.Click += btnOk_Click;
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Bq_brhlbtExtDTO dto = new Bq_brhlbtExtDTO { Zyid00 = zyid00, Hldlb0 = "0" };
                if (type == "btnTurnTimeChange")
                {
                    if (cmbLd.SelectedItem == null)
                    {
                        MessageBox.Show("请选择转科记录！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    dto.Bz0000 = "转科时间";
                    // A transfer time is keyed by the chosen entry's Ldlsh0, and Ym0000 is left
                    // unset; the page edits below are keyed by Ym0000 instead.
                    dto.Ldlsh0 = ((Bq_brldxxDTO)cmbLd.SelectedItem).Ldlsh0;
                    // Stored as "yyyyMMdd HH:mm:ss", unlike the picker's displayed "yyyy-MM-dd
                    // HH:mm:ss".
                    dto.Btnr00 = dttTime.Value.ToString("yyyyMMdd HH:mm:ss");
                }
                else
                {
                    dto.Bz0000 = type == "btnDeptChange" ? "科室流转" : "床位流转";
                    dto.Ym0000 = page;
                    // Empty text is saved as it is; nothing checks it.
                    dto.Btnr00 = txtNr.Text.Trim();
                }
                new SignsHander().BqBrhlbtWh(dto);
                DialogResult = DialogResult.Yes;
            }
            catch (ServiceException ex)
            {
                // After a service error the dialog stays open; other exception types are not
                // caught here.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, Text, MessageBoxIconX.Error);
            }
        }
    }
}

// The skin-test dialog that the entry screens open from their 皮试 button: a drug and its result,
// returned by GetResult as the text to add to the chosen box, such as "青霉素(+)".
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// The caller reads the modal result. Yes means a drug was entered and GetResult holds the
    /// text. No comes from the cancel button or Esc, and closing from the title bar gives Cancel.
    /// </summary>
    public class FrmDrugAllergy : Form
    {
        private readonly TextBox txtDrug = new TextBox { Name = "txtDrug", Location = new Point(70, 15), Width = 180 };
        /// <summary>
        /// Positive is preselected, so confirming without touching the radios returns "(+)".
        /// </summary>
        private readonly RadioButton rbPositive = new RadioButton { Name = "rbPositive", Text = "阳性(+)", Location = new Point(70, 45), AutoSize = true, Checked = true };
        private readonly RadioButton rbNegative = new RadioButton { Name = "rbNegative", Text = "阴性(-)", Location = new Point(160, 45), AutoSize = true };
        private readonly Button btnOk = new Button { Name = "btnOk", Text = "确定", Location = new Point(70, 80) };
        /// <summary>
        /// This DialogResult closes the dialog with No when the button is clicked; Esc does the
        /// same through CancelButton.
        /// </summary>
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "取消", Location = new Point(160, 80), DialogResult = DialogResult.No };

        public FrmDrugAllergy()
        {
            Text = "皮试结果";
            ClientSize = new Size(280, 120);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "药物：", Location = new Point(20, 18), AutoSize = true });
            Controls.AddRange(new Control[] { txtDrug, rbPositive, rbNegative, btnOk, btnCancel });
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank or space-only drug keeps the dialog open.
            if (txtDrug.Text.Trim() == "")
            {
                MessageBox.Show("请输入皮试药物", "皮试结果", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// Reads the controls at the time of the call and does not check the dialog result. For
        /// example, "青霉素 " with negative checked gives "青霉素(-)".
        /// </summary>
        public string GetResult()
        {
            return txtDrug.Text.Trim() + (rbPositive.Checked ? "(+)" : "(-)");
        }
    }
}

/*
 * Resident host control that, on load, fills itself with a docked CtrlTemplatemgr built with ("0",
 * "2"). It hands over its own CloseForm delegate, so the embedded control can close this host.
 */
namespace Com.Obvivio.NursingStation.Signs
{
    using Com.Obvivio.PubSystem.ResidentControl;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmTemplateMgr_Hos : ResidentControl
    {
        private IContainer components = null;

        public FrmTemplateMgr_Hos()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "FrmTemplateMgr_Hos";
            base.Size = new System.Drawing.Size(0x274, 0x1ca);
            this.Load += new EventHandler(this.FrmTemplateMgr_Hos_Load);
            base.ResumeLayout(false);
        }

        private void FrmTemplateMgr_Hos_Load(object sender, EventArgs e)
        {
            CtrlTemplatemgr control = new CtrlTemplatemgr("0", "2");
            // The delegate is set before the control is added, so it is in place before the
            // control is shown.
            control.CloseForm = this.CloseForm;
            base.Controls.Add(control);
            control.Dock = DockStyle.Fill;
        }
    }
}

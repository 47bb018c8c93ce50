/*
 * Resident host control that, on load, fills itself with a docked CtrlTemplatemgr built with ("1",
 * "1"). It hands over its own CloseForm delegate, so the embedded control can close this host.
 */
namespace Com.Obvivio.NursingStation.Signs
{
    using Com.Obvivio.PubSystem.ResidentControl;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmTemplateMgr_General_Dept : ResidentControl
    {
        private IContainer components = null;

        public FrmTemplateMgr_General_Dept()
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
            base.Name = "FrmTemplateMgr_General_Dept";
            base.Size = new System.Drawing.Size(0x274, 0x1ca);
            this.Load += new EventHandler(this.FrmTemplateMgr_General_Dept_Load);
            base.ResumeLayout(false);
        }

        private void FrmTemplateMgr_General_Dept_Load(object sender, EventArgs e)
        {
            // These two arguments are the only difference from FrmTemplateMgr_Hos, which passes
            // ("0", "2").
            CtrlTemplatemgr control = new CtrlTemplatemgr("1", "1");
            control.CloseForm = this.CloseForm;
            base.Controls.Add(control);
            control.Dock = DockStyle.Fill;
        }
    }
}

/*
 * Host control that, on its Load event, creates a CtrlTemplatemgr with the arguments "0" and "0"
 * and fills itself with it. FrmTemplateMgr_General_User is the same host passing "1" as the first
 * argument.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// 体温单模板维护页面，以用户定制的维度维护
    /// </summary>
    public class FrmTemplateMgr_User :  Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        private System.ComponentModel.IContainer components = null;

        public FrmTemplateMgr_User()
        {
            InitializeComponent();
        }

        private void FrmTemplateMgr_User_Load(object sender, System.EventArgs e)
        {
            // The first argument "0" is the only difference from FrmTemplateMgr_General_User,
            // which passes "1" here.
            CtrlTemplatemgr ctrl = new CtrlTemplatemgr("0", "0");
            // Shares the host's CloseForm with the embedded control, so the control can close the
            // page it sits in.
            ctrl.CloseForm = this.CloseForm;
            this.Controls.Add(ctrl);
            // Fill docking keeps the control sized to the host, starting at 628×458.
            ctrl.Dock = DockStyle.Fill;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmTemplateMgr_User
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FrmTemplateMgr_User";
            this.Size = new System.Drawing.Size(628, 458);
            this.Load += new System.EventHandler(this.FrmTemplateMgr_User_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

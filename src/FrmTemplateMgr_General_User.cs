/*
 * Host control that, on its Load event, creates a CtrlTemplatemgr with the arguments "1" and "0"
 * and fills itself with it. FrmTemplateMgr_User does the same but passes "0" as the first
 * argument.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// 体温单模板维护页面
    /// </summary>
    public class FrmTemplateMgr_General_User : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        private System.ComponentModel.IContainer components = null;

        public FrmTemplateMgr_General_User()
        {
            InitializeComponent();
        }

        private void FrmTemplateMgr_General_User_Load(object sender, System.EventArgs e)
        {
            // The control is built at Load rather than in the constructor, so it exists only once
            // the host is loaded.
            CtrlTemplatemgr ctrl = new CtrlTemplatemgr("1", "0");
            // Hands the host's CloseForm to the embedded control, so the control can use it to
            // close its host.
            ctrl.CloseForm = this.CloseForm; 
            this.Controls.Add(ctrl);
            // Dock is set after adding, and Fill makes the control track the host's 628×458 area
            // and any resize.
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
            // FrmTemplateMgr_General_User
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FrmTemplateMgr_General_User";
            this.Size = new System.Drawing.Size(628, 458);
            this.Load += new System.EventHandler(this.FrmTemplateMgr_General_User_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

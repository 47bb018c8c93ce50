/*
 * Hosts a CtrlTemplatemgr created with the arguments "0" and "1", filled to the control's size. It
 * is built in the Load handler rather than the constructor, and it gets this control's CloseForm
 * value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.Signs
{
    public class FrmTemplateMgr_Dept : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        private System.ComponentModel.IContainer components = null;
        public FrmTemplateMgr_Dept()
        {
            InitializeComponent();
        }
        private void FrmTemplateMgr_Dept_Load(object sender, EventArgs e)
        {
            CtrlTemplatemgr f = new CtrlTemplatemgr("0", "1");

            // Passes the host's CloseForm on before the child is added, so the child holds it from
            // the start.
            f.CloseForm = this.CloseForm;
            this.Controls.Add(f);
            f.Dock = DockStyle.Fill;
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
            this.SuspendLayout();
            // 
            // FrmTemplateMgr_Dept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FrmTemplateMgr_Dept";
            this.Size = new System.Drawing.Size(628, 458);
            this.Load += new EventHandler(FrmTemplateMgr_Dept_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

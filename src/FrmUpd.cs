/*
 * Borderless dialog that shows a passed-in string in an editable text box and returns OK or Cancel
 * from its two buttons when shown with ShowDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.Signs
{
    public partial class FrmUpd : Form
    {
        public FrmUpd(string tznr00)
        {
            InitializeComponent();
            // Runs after InitializeComponent because txtTznr is only created there; assigning it
            // earlier would throw on a null field.
            txtTznr.Text = tznr00;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form ends ShowDialog and hands this value back to
            // the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCanal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }

    #region Windows 窗体设计器生成的代码

    partial class FrmUpd
    {
        #region 窗体状态管理

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnCanal = new DevComponents.DotNetBar.ButtonX();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
            this.txtTznr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnCanal);
            this.panelEx1.Controls.Add(this.btnUpdate);
            this.panelEx1.Controls.Add(this.txtTznr);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(204, 50);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 0;
            // 
            // btnCanal
            // 
            this.btnCanal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCanal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnCanal.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnCanal.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCanal.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnCanal.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCanal.Location = new System.Drawing.Point(159, 13);
            this.btnCanal.Name = "btnCanal";
            this.btnCanal.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCanal.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnCanal.Size = new System.Drawing.Size(34, 23);
            this.btnCanal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCanal.TabIndex = 3;
            this.btnCanal.Text = "取消";
            this.btnCanal.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnCanal.Click += new System.EventHandler(this.btnCanal_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnUpdate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUpdate.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnUpdate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnUpdate.Location = new System.Drawing.Point(119, 13);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnUpdate.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnUpdate.Size = new System.Drawing.Size(34, 23);
            this.btnUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // txtTznr
            // 
            this.txtTznr.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTznr.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtTznr.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTznr.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtTznr.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtTznr.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTznr.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTznr.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTznr.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTznr.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTznr.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtTznr.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTznr.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtTznr.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTznr.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtTznr.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTznr.Border.Class = "TextBoxBorder";
            this.txtTznr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTznr.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtTznr.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtTznr.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtTznr.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtTznr.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtTznr.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTznr.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtTznr.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtTznr.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtTznr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtTznr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtTznr.Location = new System.Drawing.Point(12, 12);
            this.txtTznr.Name = "txtTznr";
            this.txtTznr.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.txtTznr.Size = new System.Drawing.Size(100, 21);
            this.txtTznr.TabIndex = 1;
            this.txtTznr.WatermarkBehavior = global::DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // FrmUpd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(204, 50);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmUpd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "修改";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnUpdate;
        private DevComponents.DotNetBar.ButtonX btnCanal;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, unlike the other controls, so a caller can read the edited text.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txtTznr;
    }
    #endregion
}

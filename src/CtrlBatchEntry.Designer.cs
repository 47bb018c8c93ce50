using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.NursingStation.Common;

using DevComponents.Editors.DateTimeAdv;
namespace Com.Obvivio.NursingStation.Signs
{
    public partial class CtrlBatchEntry : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// All twelve symbol buttons share buttonX1_Click, and the Check column stores "1" or "0"
        /// strings rather than booleans.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnReflash = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrintf = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrintf2 = new DevComponents.DotNetBar.ButtonItem();
            this.btn_printHz = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbXy = new System.Windows.Forms.CheckBox();
            this.rbOperOneDay = new System.Windows.Forms.CheckBox();
            this.rbHot4 = new System.Windows.Forms.CheckBox();
            this.rbHot3 = new System.Windows.Forms.CheckBox();
            this.rbQy = new System.Windows.Forms.CheckBox();
            this.rbDb = new System.Windows.Forms.CheckBox();
            this.rbHot2 = new System.Windows.Forms.CheckBox();
            this.rbHot1 = new System.Windows.Forms.CheckBox();
            this.rbOperation = new System.Windows.Forms.CheckBox();
            this.rbRy = new System.Windows.Forms.CheckBox();
            this.rbZk = new System.Windows.Forms.CheckBox();
            this.rbBz = new System.Windows.Forms.CheckBox();
            this.rbBw = new System.Windows.Forms.CheckBox();
            this.rbLevel3 = new System.Windows.Forms.CheckBox();
            this.rbLevel2 = new System.Windows.Forms.CheckBox();
            this.rbLevel1 = new System.Windows.Forms.CheckBox();
            this.rbSpecial = new System.Windows.Forms.CheckBox();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.dttJlrq = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbTzlb = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbJlsj = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.dgvList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CH0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XM0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XB0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BRNL00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RYTS00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BRLX00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZYID00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX12 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX11 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.ckbDcbr = new System.Windows.Forms.CheckBox();
            this.pnlHistory = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lblXm = new DevComponents.DotNetBar.LabelX();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.dgvHistoryList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvHistoryListJlrq00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistoryListJlsj00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dttJlrq)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.pnlHistory.SuspendLayout();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistoryList)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSave,
            this.btnReflash,
            this.btnPrintf,
            this.btnPrintf2,
            this.btn_printHz,
            this.btnExit});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.bar1.Size = new System.Drawing.Size(982, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSave.Image = global::Com.Obvivio.NursingStation.Signs.Properties.Resources.存储;
            this.btnSave.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSave.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSave.Name = "btnSave";
            this.btnSave.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnSave.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnSave.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSave.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReflash
            // 
            this.btnReflash.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnReflash.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReflash.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnReflash.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnReflash.Image = global::Com.Obvivio.NursingStation.Signs.Properties.Resources.刷新;
            this.btnReflash.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnReflash.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnReflash.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnReflash.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnReflash.Name = "btnReflash";
            this.btnReflash.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnReflash.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnReflash.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnReflash.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnReflash.Text = "刷新";
            this.btnReflash.Click += new System.EventHandler(this.btnReflash_Click);
            // 
            // btnPrintf
            // 
            this.btnPrintf.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnPrintf.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrintf.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrintf.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPrintf.Image = global::Com.Obvivio.NursingStation.Signs.Properties.Resources.打印;
            this.btnPrintf.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnPrintf.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrintf.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnPrintf.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnPrintf.Name = "btnPrintf";
            this.btnPrintf.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnPrintf.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnPrintf.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrintf.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnPrintf.Text = "打印";
            this.btnPrintf.Click += new System.EventHandler(this.btnPrintf_Click);
            // 
            // btnPrintf2
            // 
            this.btnPrintf2.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnPrintf2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrintf2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrintf2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPrintf2.Image = global::Com.Obvivio.NursingStation.Signs.Properties.Resources.打印;
            this.btnPrintf2.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnPrintf2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrintf2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnPrintf2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnPrintf2.Name = "btnPrintf2";
            this.btnPrintf2.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnPrintf2.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnPrintf2.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrintf2.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnPrintf2.Text = "测量单打印";
            this.btnPrintf2.Click += new System.EventHandler(this.btnPrintf2_Click);
            // 
            // btn_printHz
            // 
            this.btn_printHz.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btn_printHz.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btn_printHz.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_printHz.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_printHz.Image = global::Com.Obvivio.NursingStation.Signs.Properties.Resources.打印;
            this.btn_printHz.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_printHz.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_printHz.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btn_printHz.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btn_printHz.Name = "btn_printHz";
            this.btn_printHz.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btn_printHz.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btn_printHz.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_printHz.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btn_printHz.Text = "打印汇总单";
            this.btn_printHz.Visible = false;
            this.btn_printHz.Click += new System.EventHandler(this.btn_printHz_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnExit.Image = global::Com.Obvivio.NursingStation.Signs.Properties.Resources.退出;
            this.btnExit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnExit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnExit.Name = "btnExit";
            this.btnExit.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnExit.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.ckbDcbr);
            this.panelEx1.Controls.Add(this.groupBox1);
            this.panelEx1.Controls.Add(this.btnAdd);
            this.panelEx1.Controls.Add(this.dttJlrq);
            this.panelEx1.Controls.Add(this.cmbTzlb);
            this.panelEx1.Controls.Add(this.cmbJlsj);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 26);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(982, 64);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbXy);
            this.groupBox1.Controls.Add(this.rbOperOneDay);
            this.groupBox1.Controls.Add(this.rbHot4);
            this.groupBox1.Controls.Add(this.rbHot3);
            this.groupBox1.Controls.Add(this.rbQy);
            this.groupBox1.Controls.Add(this.rbDb);
            this.groupBox1.Controls.Add(this.rbHot2);
            this.groupBox1.Controls.Add(this.rbHot1);
            this.groupBox1.Controls.Add(this.rbOperation);
            this.groupBox1.Controls.Add(this.rbRy);
            this.groupBox1.Controls.Add(this.rbZk);
            this.groupBox1.Controls.Add(this.rbBz);
            this.groupBox1.Controls.Add(this.rbBw);
            this.groupBox1.Controls.Add(this.rbLevel3);
            this.groupBox1.Controls.Add(this.rbLevel2);
            this.groupBox1.Controls.Add(this.rbLevel1);
            this.groupBox1.Controls.Add(this.rbSpecial);
            this.groupBox1.Location = new System.Drawing.Point(182, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(586, 60);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // rbXy
            // 
            this.rbXy.AutoSize = true;
            this.rbXy.Location = new System.Drawing.Point(543, 37);
            this.rbXy.Name = "rbXy";
            this.rbXy.Size = new System.Drawing.Size(48, 16);
            this.rbXy.TabIndex = 231;
            this.rbXy.Text = "血压";
            this.rbXy.UseVisualStyleBackColor = true;
            this.rbXy.CheckedChanged += new System.EventHandler(this.rbXy_CheckedChanged);
            // 
            // rbOperOneDay
            // 
            this.rbOperOneDay.AutoSize = true;
            this.rbOperOneDay.Location = new System.Drawing.Point(137, 35);
            this.rbOperOneDay.Name = "rbOperOneDay";
            this.rbOperOneDay.Size = new System.Drawing.Size(66, 16);
            this.rbOperOneDay.TabIndex = 230;
            this.rbOperOneDay.Text = "术前1天";
            this.rbOperOneDay.UseVisualStyleBackColor = true;
            this.rbOperOneDay.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbHot4
            // 
            this.rbHot4.AutoSize = true;
            this.rbHot4.Location = new System.Drawing.Point(485, 37);
            this.rbHot4.Name = "rbHot4";
            this.rbHot4.Size = new System.Drawing.Size(60, 16);
            this.rbHot4.TabIndex = 229;
            this.rbHot4.Text = "发烧39";
            this.rbHot4.UseVisualStyleBackColor = true;
            this.rbHot4.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbHot3
            // 
            this.rbHot3.AutoSize = true;
            this.rbHot3.Location = new System.Drawing.Point(275, 37);
            this.rbHot3.Name = "rbHot3";
            this.rbHot3.Size = new System.Drawing.Size(60, 16);
            this.rbHot3.TabIndex = 228;
            this.rbHot3.Text = "发烧37";
            this.rbHot3.UseVisualStyleBackColor = true;
            this.rbHot3.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbQy
            // 
            this.rbQy.AutoSize = true;
            this.rbQy.Checked = true;
            this.rbQy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rbQy.Location = new System.Drawing.Point(6, 14);
            this.rbQy.Name = "rbQy";
            this.rbQy.Size = new System.Drawing.Size(48, 16);
            this.rbQy.TabIndex = 227;
            this.rbQy.Text = "全部";
            this.rbQy.UseVisualStyleBackColor = true;
            this.rbQy.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbDb
            // 
            this.rbDb.AutoSize = true;
            this.rbDb.Location = new System.Drawing.Point(478, 14);
            this.rbDb.Name = "rbDb";
            this.rbDb.Size = new System.Drawing.Size(66, 16);
            this.rbDb.TabIndex = 226;
            this.rbDb.Text = "大便3天";
            this.rbDb.UseVisualStyleBackColor = true;
            this.rbDb.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbHot2
            // 
            this.rbHot2.AutoSize = true;
            this.rbHot2.Location = new System.Drawing.Point(411, 37);
            this.rbHot2.Name = "rbHot2";
            this.rbHot2.Size = new System.Drawing.Size(72, 16);
            this.rbHot2.TabIndex = 225;
            this.rbHot2.Text = "发烧38.5";
            this.rbHot2.UseVisualStyleBackColor = true;
            this.rbHot2.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbHot1
            // 
            this.rbHot1.AutoSize = true;
            this.rbHot1.Location = new System.Drawing.Point(337, 37);
            this.rbHot1.Name = "rbHot1";
            this.rbHot1.Size = new System.Drawing.Size(72, 16);
            this.rbHot1.TabIndex = 224;
            this.rbHot1.Text = "发烧37.5";
            this.rbHot1.UseVisualStyleBackColor = true;
            this.rbHot1.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbOperation
            // 
            this.rbOperation.AutoSize = true;
            this.rbOperation.Location = new System.Drawing.Point(205, 36);
            this.rbOperation.Name = "rbOperation";
            this.rbOperation.Size = new System.Drawing.Size(66, 16);
            this.rbOperation.TabIndex = 223;
            this.rbOperation.Text = "术后3天";
            this.rbOperation.UseVisualStyleBackColor = true;
            this.rbOperation.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbRy
            // 
            this.rbRy.AutoSize = true;
            this.rbRy.Location = new System.Drawing.Point(6, 36);
            this.rbRy.Name = "rbRy";
            this.rbRy.Size = new System.Drawing.Size(66, 16);
            this.rbRy.TabIndex = 222;
            this.rbRy.Text = "入院3天";
            this.rbRy.UseVisualStyleBackColor = true;
            this.rbRy.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbZk
            // 
            this.rbZk.AutoSize = true;
            this.rbZk.Location = new System.Drawing.Point(72, 36);
            this.rbZk.Name = "rbZk";
            this.rbZk.Size = new System.Drawing.Size(66, 16);
            this.rbZk.TabIndex = 221;
            this.rbZk.Text = "转科3天";
            this.rbZk.UseVisualStyleBackColor = true;
            this.rbZk.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbBz
            // 
            this.rbBz.AutoSize = true;
            this.rbBz.Location = new System.Drawing.Point(414, 14);
            this.rbBz.Name = "rbBz";
            this.rbBz.Size = new System.Drawing.Size(48, 16);
            this.rbBz.TabIndex = 220;
            this.rbBz.Text = "病重";
            this.rbBz.UseVisualStyleBackColor = true;
            this.rbBz.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbBw
            // 
            this.rbBw.AutoSize = true;
            this.rbBw.Location = new System.Drawing.Point(361, 14);
            this.rbBw.Name = "rbBw";
            this.rbBw.Size = new System.Drawing.Size(48, 16);
            this.rbBw.TabIndex = 219;
            this.rbBw.Text = "病危";
            this.rbBw.UseVisualStyleBackColor = true;
            this.rbBw.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbLevel3
            // 
            this.rbLevel3.AutoSize = true;
            this.rbLevel3.Location = new System.Drawing.Point(284, 15);
            this.rbLevel3.Name = "rbLevel3";
            this.rbLevel3.Size = new System.Drawing.Size(72, 16);
            this.rbLevel3.TabIndex = 218;
            this.rbLevel3.Text = "三级护理";
            this.rbLevel3.UseVisualStyleBackColor = true;
            this.rbLevel3.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbLevel2
            // 
            this.rbLevel2.AutoSize = true;
            this.rbLevel2.Location = new System.Drawing.Point(207, 15);
            this.rbLevel2.Name = "rbLevel2";
            this.rbLevel2.Size = new System.Drawing.Size(72, 16);
            this.rbLevel2.TabIndex = 217;
            this.rbLevel2.Text = "二级护理";
            this.rbLevel2.UseVisualStyleBackColor = true;
            this.rbLevel2.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbLevel1
            // 
            this.rbLevel1.AutoSize = true;
            this.rbLevel1.Location = new System.Drawing.Point(131, 14);
            this.rbLevel1.Name = "rbLevel1";
            this.rbLevel1.Size = new System.Drawing.Size(72, 16);
            this.rbLevel1.TabIndex = 216;
            this.rbLevel1.Text = "一级护理";
            this.rbLevel1.UseVisualStyleBackColor = true;
            this.rbLevel1.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbSpecial
            // 
            this.rbSpecial.AutoSize = true;
            this.rbSpecial.Location = new System.Drawing.Point(55, 14);
            this.rbSpecial.Name = "rbSpecial";
            this.rbSpecial.Size = new System.Drawing.Size(72, 16);
            this.rbSpecial.TabIndex = 215;
            this.rbSpecial.Text = "特级护理";
            this.rbSpecial.UseVisualStyleBackColor = true;
            this.rbSpecial.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnAdd.Image = global::Com.Obvivio.NursingStation.Signs.Properties.Resources.降序;
            this.btnAdd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnAdd.Location = new System.Drawing.Point(890, 34);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnAdd.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnAdd.Size = new System.Drawing.Size(30, 23);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.TabIndex = 6;
            this.btnAdd.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dttJlrq
            // 
            this.dttJlrq.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dttJlrq.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.dttJlrq.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dttJlrq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttJlrq.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.dttJlrq.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dttJlrq.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.dttJlrq.ButtonClear.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.dttJlrq.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.dttJlrq.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.dttJlrq.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dttJlrq.ButtonDropDown.Visible = true;
            this.dttJlrq.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.dttJlrq.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.All;
            this.dttJlrq.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dttJlrq.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dttJlrq.Location = new System.Drawing.Point(64, 10);
            // 
            // 
            // 
            this.dttJlrq.MonthCalendar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.dttJlrq.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dttJlrq.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.Class = "";
            this.dttJlrq.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttJlrq.MonthCalendar.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.MonthCalendar.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.MonthCalendar.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.MonthCalendar.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.MonthCalendar.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.dttJlrq.MonthCalendar.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dttJlrq.MonthCalendar.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.dttJlrq.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.CommandsBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.dttJlrq.MonthCalendar.DisplayMonth = new System.DateTime(2015, 12, 1, 0, 0, 0, 0);
            this.dttJlrq.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dttJlrq.MonthCalendar.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.dttJlrq.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dttJlrq.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttJlrq.MonthCalendar.NavigationBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.dttJlrq.MonthCalendar.TodayButtonVisible = true;
            this.dttJlrq.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dttJlrq.MonthCalendar.WeekOfYearRule = System.Globalization.CalendarWeekRule.FirstDay;
            this.dttJlrq.Name = "dttJlrq";
            this.dttJlrq.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.dttJlrq.Size = new System.Drawing.Size(112, 21);
            this.dttJlrq.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dttJlrq.TabIndex = 5;
            this.dttJlrq.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
            // 
            // cmbTzlb
            // 
            this.cmbTzlb.DisplayMember = "Text";
            this.cmbTzlb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTzlb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTzlb.FormattingEnabled = true;
            this.cmbTzlb.ItemHeight = 15;
            this.cmbTzlb.Location = new System.Drawing.Point(800, 35);
            this.cmbTzlb.Name = "cmbTzlb";
            this.cmbTzlb.Size = new System.Drawing.Size(89, 21);
            this.cmbTzlb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTzlb.TabIndex = 4;
            this.cmbTzlb.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // cmbJlsj
            // 
            this.cmbJlsj.DisplayMember = "Text";
            this.cmbJlsj.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbJlsj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJlsj.FormattingEnabled = true;
            this.cmbJlsj.ItemHeight = 15;
            this.cmbJlsj.Location = new System.Drawing.Point(64, 36);
            this.cmbJlsj.Name = "cmbJlsj";
            this.cmbJlsj.Size = new System.Drawing.Size(112, 21);
            this.cmbJlsj.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbJlsj.TabIndex = 3;
            this.cmbJlsj.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX3.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX3.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX3.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX3.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX3.Location = new System.Drawing.Point(743, 35);
            this.labelX3.Name = "labelX3";
            this.labelX3.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "体征类别：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX2.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX2.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX2.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX2.Location = new System.Drawing.Point(2, 36);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "记录时间：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(3, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "记录日期：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.dgvList);
            this.panelEx2.Controls.Add(this.expandableSplitter1);
            this.panelEx2.Controls.Add(this.pnlHistory);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 90);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(982, 437);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.TabIndex = 2;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Check,
            this.CH0000,
            this.XM0000,
            this.XB0000,
            this.BRNL00,
            this.RYTS00,
            this.BRLX00,
            this.ZYID00});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvList.Location = new System.Drawing.Point(0, 25);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new System.Drawing.Size(982, 211);
            this.dgvList.TabIndex = 5;
            this.dgvList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvList_CellPainting);
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvList_KeyDown);
            this.dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
            // 
            // Check
            // 
            this.Check.FalseValue = "0";
            this.Check.HeaderText = "勾";
            this.Check.Name = "Check";
            this.Check.TrueValue = "1";
            this.Check.Width = 23;
            // 
            // CH0000
            // 
            this.CH0000.HeaderText = "床号";
            this.CH0000.Name = "CH0000";
            this.CH0000.ReadOnly = true;
            this.CH0000.Width = 54;
            // 
            // XM0000
            // 
            this.XM0000.HeaderText = "姓名";
            this.XM0000.Name = "XM0000";
            this.XM0000.ReadOnly = true;
            this.XM0000.Width = 54;
            // 
            // XB0000
            // 
            this.XB0000.HeaderText = "性别";
            this.XB0000.Name = "XB0000";
            this.XB0000.ReadOnly = true;
            this.XB0000.Width = 54;
            // 
            // BRNL00
            // 
            this.BRNL00.HeaderText = "年龄";
            this.BRNL00.Name = "BRNL00";
            this.BRNL00.Width = 54;
            // 
            // RYTS00
            // 
            this.RYTS00.HeaderText = "入院天数";
            this.RYTS00.Name = "RYTS00";
            this.RYTS00.ReadOnly = true;
            this.RYTS00.Width = 78;
            // 
            // BRLX00
            // 
            this.BRLX00.HeaderText = "病人类型";
            this.BRLX00.Name = "BRLX00";
            this.BRLX00.ReadOnly = true;
            this.BRLX00.Width = 78;
            // 
            // ZYID00
            // 
            this.ZYID00.HeaderText = "住院id";
            this.ZYID00.Name = "ZYID00";
            this.ZYID00.Visible = false;
            this.ZYID00.Width = 66;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.buttonX12);
            this.panelEx3.Controls.Add(this.buttonX11);
            this.panelEx3.Controls.Add(this.buttonX10);
            this.panelEx3.Controls.Add(this.buttonX9);
            this.panelEx3.Controls.Add(this.buttonX8);
            this.panelEx3.Controls.Add(this.buttonX7);
            this.panelEx3.Controls.Add(this.buttonX6);
            this.panelEx3.Controls.Add(this.buttonX5);
            this.panelEx3.Controls.Add(this.buttonX4);
            this.panelEx3.Controls.Add(this.buttonX3);
            this.panelEx3.Controls.Add(this.buttonX2);
            this.panelEx3.Controls.Add(this.buttonX1);
            this.panelEx3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(982, 25);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx3.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx3.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx3.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx3.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx3.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx3.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.TabIndex = 6;
            // 
            // buttonX12
            // 
            this.buttonX12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX12.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX12.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX12.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX12.Location = new System.Drawing.Point(414, 1);
            this.buttonX12.Name = "buttonX12";
            this.buttonX12.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX12.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonX12.Size = new System.Drawing.Size(46, 23);
            this.buttonX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX12.TabIndex = 11;
            this.buttonX12.Text = "平车";
            this.buttonX12.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX12.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX11
            // 
            this.buttonX11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX11.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX11.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX11.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX11.Location = new System.Drawing.Point(506, 1);
            this.buttonX11.Name = "buttonX11";
            this.buttonX11.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX11.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonX11.Size = new System.Drawing.Size(46, 23);
            this.buttonX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX11.TabIndex = 10;
            this.buttonX11.Text = "(-)";
            this.buttonX11.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX11.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX10.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX10.Location = new System.Drawing.Point(460, 1);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX10.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonX10.Size = new System.Drawing.Size(46, 23);
            this.buttonX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX10.TabIndex = 9;
            this.buttonX10.Text = "(+)";
            this.buttonX10.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX10.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX9.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX9.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX9.Location = new System.Drawing.Point(322, 1);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX9.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonX9.Size = new System.Drawing.Size(46, 23);
            this.buttonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX9.TabIndex = 8;
            this.buttonX9.Text = "拒测";
            this.buttonX9.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX9.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX8.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX8.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX8.Location = new System.Drawing.Point(276, 1);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX8.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonX8.Size = new System.Drawing.Size(46, 23);
            this.buttonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX8.TabIndex = 7;
            this.buttonX8.Text = "不在";
            this.buttonX8.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX8.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX7.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX7.Location = new System.Drawing.Point(184, 1);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX7.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonX7.Size = new System.Drawing.Size(46, 23);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 6;
            this.buttonX7.Text = "☆";
            this.buttonX7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX7.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX6.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX6.Location = new System.Drawing.Point(230, 1);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX6.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonX6.Size = new System.Drawing.Size(46, 23);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 5;
            this.buttonX6.Text = "不升";
            this.buttonX6.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX6.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX5.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX5.Location = new System.Drawing.Point(368, 1);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX5.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonX5.Size = new System.Drawing.Size(46, 23);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 4;
            this.buttonX5.Text = "卧床";
            this.buttonX5.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX5.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX4.Location = new System.Drawing.Point(92, 1);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX4.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonX4.Size = new System.Drawing.Size(46, 23);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 3;
            this.buttonX4.Text = "/C";
            this.buttonX4.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX4.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX3.Location = new System.Drawing.Point(138, 1);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX3.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonX3.Size = new System.Drawing.Size(46, 23);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 2;
            this.buttonX3.Text = "※";
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX3.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX2.Location = new System.Drawing.Point(46, 1);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonX2.Size = new System.Drawing.Size(46, 23);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 1;
            this.buttonX2.Text = "/E";
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX2.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX1.Location = new System.Drawing.Point(0, 1);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonX1.Size = new System.Drawing.Size(46, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "®";
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // ckbDcbr
            // 
            this.ckbDcbr.AutoSize = true;
            this.ckbDcbr.Location = new System.Drawing.Point(774, 10);
            this.ckbDcbr.Name = "ckbDcbr";
            this.ckbDcbr.Size = new System.Drawing.Size(72, 16);
            this.ckbDcbr.TabIndex = 228;
            this.ckbDcbr.Text = "待测病人";
            this.ckbDcbr.UseVisualStyleBackColor = true;
            this.ckbDcbr.CheckedChanged += new System.EventHandler(this.ckbDcbr_CheckedChanged);
            // 
            // pnlHistory
            // 
            this.pnlHistory.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlHistory.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlHistory.Controls.Add(this.dgvHistoryList);
            this.pnlHistory.Controls.Add(this.panelEx5);
            this.pnlHistory.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlHistory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHistory.Location = new System.Drawing.Point(0, 242);
            this.pnlHistory.Name = "pnlHistory";
            this.pnlHistory.Size = new System.Drawing.Size(982, 195);
            this.pnlHistory.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlHistory.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlHistory.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlHistory.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlHistory.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlHistory.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlHistory.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlHistory.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlHistory.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlHistory.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlHistory.Style.GradientAngle = 90;
            this.pnlHistory.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlHistory.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlHistory.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlHistory.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlHistory.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlHistory.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlHistory.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlHistory.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlHistory.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlHistory.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlHistory.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlHistory.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlHistory.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlHistory.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlHistory.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlHistory.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlHistory.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlHistory.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlHistory.TabIndex = 7;
            this.pnlHistory.Text = "panelEx4";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.labelX5);
            this.panelEx5.Controls.Add(this.lblXm);
            this.panelEx5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(982, 29);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx5.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx5.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx5.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx5.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx5.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx5.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx5.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx5.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx5.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx5.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx5.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx5.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx5.TabIndex = 2;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX5.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX5.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX5.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX5.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX5.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX5.Location = new System.Drawing.Point(86, 3);
            this.labelX5.Name = "labelX5";
            this.labelX5.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX5.Size = new System.Drawing.Size(98, 23);
            this.labelX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX5.TabIndex = 3;
            this.labelX5.Text = "历史体征信息";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX5.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // lblXm
            // 
            this.lblXm.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblXm.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblXm.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXm.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXm.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXm.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXm.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.Class = "";
            this.lblXm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXm.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXm.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXm.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXm.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXm.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblXm.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblXm.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblXm.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.lblXm.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblXm.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblXm.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblXm.Location = new System.Drawing.Point(18, 3);
            this.lblXm.Name = "lblXm";
            this.lblXm.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.lblXm.Size = new System.Drawing.Size(62, 23);
            this.lblXm.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblXm.TabIndex = 2;
            this.lblXm.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblXm.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblXm.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter1.ExpandableControl = this.pnlHistory;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 236);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.expandableSplitter1.Size = new System.Drawing.Size(982, 6);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 4;
            this.expandableSplitter1.TabStop = false;
            // 
            // dgvHistoryList
            // 
            this.dgvHistoryList.AllowUserToAddRows = false;
            this.dgvHistoryList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvHistoryList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistoryList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvHistoryListJlrq00,
            this.dgvHistoryListJlsj00});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistoryList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHistoryList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvHistoryList.Location = new System.Drawing.Point(0, 29);
            this.dgvHistoryList.Name = "dgvHistoryList";
            this.dgvHistoryList.RowHeadersWidth = 20;
            this.dgvHistoryList.RowTemplate.Height = 23;
            this.dgvHistoryList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistoryList.Size = new System.Drawing.Size(982, 166);
            this.dgvHistoryList.TabIndex = 6;
            // 
            // dgvHistoryListJlrq00
            // 
            this.dgvHistoryListJlrq00.DataPropertyName = "JLRQ00";
            this.dgvHistoryListJlrq00.HeaderText = "记录日期";
            this.dgvHistoryListJlrq00.Name = "dgvHistoryListJlrq00";
            this.dgvHistoryListJlrq00.Width = 78;
            // 
            // dgvHistoryListJlsj00
            // 
            this.dgvHistoryListJlsj00.DataPropertyName = "JLSJ00";
            this.dgvHistoryListJlsj00.HeaderText = "记录时间";
            this.dgvHistoryListJlsj00.Name = "dgvHistoryListJlsj00";
            this.dgvHistoryListJlsj00.Width = 78;
            // 
            // CtrlBatchEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.Name = "CtrlBatchEntry";
            this.Size = new System.Drawing.Size(982, 527);
            this.Load += new System.EventHandler(this.CtrlBatchEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dttJlrq)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.pnlHistory.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistoryList)).EndInit();
            this.ResumeLayout(false);

        }

    }
}

namespace Com.Obvivio.NursingStation.Signs
{
    partial class CtrlAnimalHeatReport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlAnimalHeatReport));
            this.btnNextWeek = new DevComponents.DotNetBar.ButtonX();
            this.btnFinallyWeek = new DevComponents.DotNetBar.ButtonX();
            this.btnDate = new DevComponents.DotNetBar.ButtonX();
            this.butxAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnFirstWeek = new DevComponents.DotNetBar.ButtonX();
            this.btnPreWeek = new DevComponents.DotNetBar.ButtonX();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new DevComponents.DotNetBar.PanelEx();
            this.btnDelSsrs = new DevComponents.DotNetBar.ButtonX();
            this.btnChildTurn = new DevComponents.DotNetBar.ButtonX();
            this.btnTurnTimeChange = new DevComponents.DotNetBar.ButtonX();
            this.btnBedChange = new DevComponents.DotNetBar.ButtonX();
            this.btnDeptChange = new DevComponents.DotNetBar.ButtonX();
            this.cmbList = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnReflash = new DevComponents.DotNetBar.ButtonX();
            this.animalHeatReport1 = new UCAnimalHeat.AnimalHeatReport();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNextWeek
            // 
            this.btnNextWeek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNextWeek.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnNextWeek.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNextWeek.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNextWeek.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnNextWeek.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnNextWeek.Location = new System.Drawing.Point(764, 127);
            this.btnNextWeek.Name = "btnNextWeek";
            this.btnNextWeek.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnNextWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnNextWeek.Size = new System.Drawing.Size(75, 23);
            this.btnNextWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNextWeek.TabIndex = 0;
            this.btnNextWeek.Text = "下一周";
            this.btnNextWeek.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnNextWeek.Click += new System.EventHandler(this.btnNextWeek_Click);
            // 
            // btnFinallyWeek
            // 
            this.btnFinallyWeek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFinallyWeek.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnFinallyWeek.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFinallyWeek.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFinallyWeek.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnFinallyWeek.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnFinallyWeek.Location = new System.Drawing.Point(764, 182);
            this.btnFinallyWeek.Name = "btnFinallyWeek";
            this.btnFinallyWeek.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnFinallyWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnFinallyWeek.Size = new System.Drawing.Size(75, 23);
            this.btnFinallyWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFinallyWeek.TabIndex = 0;
            this.btnFinallyWeek.Text = "出院周";
            this.btnFinallyWeek.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnFinallyWeek.Click += new System.EventHandler(this.btnFinallyWeek_Click);
            // 
            // btnDate
            // 
            this.btnDate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnDate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDate.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnDate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDate.Location = new System.Drawing.Point(764, 234);
            this.btnDate.Name = "btnDate";
            this.btnDate.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDate.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnDate.Size = new System.Drawing.Size(75, 23);
            this.btnDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDate.TabIndex = 0;
            this.btnDate.Text = "日期";
            this.btnDate.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            // 
            // butxAdd
            // 
            this.butxAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butxAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.butxAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.butxAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.butxAdd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.butxAdd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.butxAdd.Location = new System.Drawing.Point(764, 362);
            this.butxAdd.Name = "butxAdd";
            this.butxAdd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.butxAdd.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.butxAdd.Size = new System.Drawing.Size(75, 23);
            this.butxAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.butxAdd.TabIndex = 0;
            this.butxAdd.Text = "录入";
            this.butxAdd.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.butxAdd.Click += new System.EventHandler(this.butxAdd_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrint.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrint.Location = new System.Drawing.Point(764, 433);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrint.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "打印";
            this.btnPrint.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.Location = new System.Drawing.Point(766, 485);
            this.btnExit.Name = "btnExit";
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "退出";
            this.btnExit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnFirstWeek
            // 
            this.btnFirstWeek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFirstWeek.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnFirstWeek.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFirstWeek.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFirstWeek.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnFirstWeek.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnFirstWeek.Location = new System.Drawing.Point(764, 43);
            this.btnFirstWeek.Name = "btnFirstWeek";
            this.btnFirstWeek.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnFirstWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnFirstWeek.Size = new System.Drawing.Size(75, 23);
            this.btnFirstWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFirstWeek.TabIndex = 0;
            this.btnFirstWeek.Text = "入院周";
            this.btnFirstWeek.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnFirstWeek.Click += new System.EventHandler(this.btnFirstWeek_Click);
            // 
            // btnPreWeek
            // 
            this.btnPreWeek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreWeek.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnPreWeek.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPreWeek.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPreWeek.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPreWeek.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPreWeek.Location = new System.Drawing.Point(764, 90);
            this.btnPreWeek.Name = "btnPreWeek";
            this.btnPreWeek.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPreWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnPreWeek.Size = new System.Drawing.Size(75, 23);
            this.btnPreWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPreWeek.TabIndex = 0;
            this.btnPreWeek.Text = "上一周";
            this.btnPreWeek.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnPreWeek.Click += new System.EventHandler(this.btnPreWeek_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(757, 295);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(94, 21);
            this.dateTimePicker1.TabIndex = 12;
            this.dateTimePicker1.Visible = false;
            this.dateTimePicker1.CloseUp += new System.EventHandler(this.dateTimePicker1_CloseUp);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel1.Controls.Add(this.btnDelSsrs);
            this.panel1.Controls.Add(this.btnChildTurn);
            this.panel1.Controls.Add(this.btnTurnTimeChange);
            this.panel1.Controls.Add(this.btnBedChange);
            this.panel1.Controls.Add(this.btnDeptChange);
            this.panel1.Controls.Add(this.cmbList);
            this.panel1.Controls.Add(this.buttonX1);
            this.panel1.Controls.Add(this.btnReflash);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.btnPreWeek);
            this.panel1.Controls.Add(this.btnFirstWeek);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.butxAdd);
            this.panel1.Controls.Add(this.btnDate);
            this.panel1.Controls.Add(this.btnFinallyWeek);
            this.panel1.Controls.Add(this.btnNextWeek);
            this.panel1.Controls.Add(this.animalHeatReport1);
            this.panel1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(870, 1130);
            this.panel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel1.Style.GradientAngle = 90;
            this.panel1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panel1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panel1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panel1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panel1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panel1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panel1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panel1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panel1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panel1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panel1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panel1.TabIndex = 12;
            // 
            // btnDelSsrs
            // 
            this.btnDelSsrs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelSsrs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnDelSsrs.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelSsrs.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelSsrs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelSsrs.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnDelSsrs.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDelSsrs.Location = new System.Drawing.Point(764, 718);
            this.btnDelSsrs.Name = "btnDelSsrs";
            this.btnDelSsrs.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDelSsrs.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnDelSsrs.Size = new System.Drawing.Size(87, 23);
            this.btnDelSsrs.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelSsrs.TabIndex = 20;
            this.btnDelSsrs.Text = "手术日数整理";
            this.btnDelSsrs.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnDelSsrs.Click += new System.EventHandler(this.btnDelSsrs_Click);
            // 
            // btnChildTurn
            // 
            this.btnChildTurn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChildTurn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnChildTurn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChildTurn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnChildTurn.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnChildTurn.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnChildTurn.Location = new System.Drawing.Point(764, 678);
            this.btnChildTurn.Name = "btnChildTurn";
            this.btnChildTurn.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnChildTurn.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnChildTurn.Size = new System.Drawing.Size(87, 23);
            this.btnChildTurn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChildTurn.TabIndex = 19;
            this.btnChildTurn.Text = "婴儿流转";
            this.btnChildTurn.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnChildTurn.Click += new System.EventHandler(this.btnChildTurn_Click);
            // 
            // btnTurnTimeChange
            // 
            this.btnTurnTimeChange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTurnTimeChange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnTurnTimeChange.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTurnTimeChange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTurnTimeChange.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnTurnTimeChange.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnTurnTimeChange.Location = new System.Drawing.Point(764, 633);
            this.btnTurnTimeChange.Name = "btnTurnTimeChange";
            this.btnTurnTimeChange.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnTurnTimeChange.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnTurnTimeChange.Size = new System.Drawing.Size(87, 23);
            this.btnTurnTimeChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTurnTimeChange.TabIndex = 18;
            this.btnTurnTimeChange.Text = "转科时间";
            this.btnTurnTimeChange.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnTurnTimeChange.Click += new System.EventHandler(this.btnDeptBedChange_Click);
            // 
            // btnBedChange
            // 
            this.btnBedChange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBedChange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnBedChange.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBedChange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBedChange.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnBedChange.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnBedChange.Location = new System.Drawing.Point(764, 604);
            this.btnBedChange.Name = "btnBedChange";
            this.btnBedChange.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnBedChange.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnBedChange.Size = new System.Drawing.Size(87, 23);
            this.btnBedChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBedChange.TabIndex = 17;
            this.btnBedChange.Text = "迁床信息";
            this.btnBedChange.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnBedChange.Click += new System.EventHandler(this.btnDeptBedChange_Click);
            // 
            // btnDeptChange
            // 
            this.btnDeptChange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeptChange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnDeptChange.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeptChange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDeptChange.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnDeptChange.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDeptChange.Location = new System.Drawing.Point(764, 575);
            this.btnDeptChange.Name = "btnDeptChange";
            this.btnDeptChange.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDeptChange.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnDeptChange.Size = new System.Drawing.Size(87, 23);
            this.btnDeptChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeptChange.TabIndex = 16;
            this.btnDeptChange.Text = "转科信息";
            this.btnDeptChange.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnDeptChange.Click += new System.EventHandler(this.btnDeptBedChange_Click);
            // 
            // cmbList
            // 
            this.cmbList.DisplayMember = "Text";
            this.cmbList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbList.FormattingEnabled = true;
            this.cmbList.ItemHeight = 15;
            this.cmbList.Location = new System.Drawing.Point(757, 530);
            this.cmbList.Name = "cmbList";
            this.cmbList.Size = new System.Drawing.Size(102, 21);
            this.cmbList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbList.TabIndex = 15;
            this.cmbList.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX1.Location = new System.Drawing.Point(766, 332);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 13;
            this.buttonX1.Text = "新增引流管";
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // btnReflash
            // 
            this.btnReflash.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReflash.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnReflash.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReflash.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReflash.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnReflash.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnReflash.Location = new System.Drawing.Point(764, 392);
            this.btnReflash.Name = "btnReflash";
            this.btnReflash.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnReflash.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnReflash.Size = new System.Drawing.Size(75, 23);
            this.btnReflash.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReflash.TabIndex = 14;
            this.btnReflash.Text = "刷新";
            this.btnReflash.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnReflash.Click += new System.EventHandler(this.btnReflash_Click);
            // 
            // animalHeatReport1
            // 
            this.animalHeatReport1.BackColor = System.Drawing.Color.White;
            this.animalHeatReport1.ClickDate = "";
            this.animalHeatReport1.Location = new System.Drawing.Point(7, 6);
            this.animalHeatReport1.Name = "animalHeatReport1";
            this.animalHeatReport1.Size = new System.Drawing.Size(744, 1108);
            this.animalHeatReport1.TabIndex = 13;
            this.animalHeatReport1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.animalHeatReport1_MouseUp);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // CtrlAnimalHeatReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "CtrlAnimalHeatReport";
            this.Size = new System.Drawing.Size(870, 1130);
            this.Load += new System.EventHandler(this.CtrlAnimalHeatReport_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnNextWeek;
        private DevComponents.DotNetBar.ButtonX btnFinallyWeek;
        private DevComponents.DotNetBar.ButtonX btnDate;
        private DevComponents.DotNetBar.ButtonX butxAdd;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnFirstWeek;
        private DevComponents.DotNetBar.ButtonX btnPreWeek;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private DevComponents.DotNetBar.PanelEx panel1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private UCAnimalHeat.AnimalHeatReport animalHeatReport1;
        private DevComponents.DotNetBar.ButtonX btnReflash;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbList;
        private DevComponents.DotNetBar.ButtonX btnDeptChange;
        private DevComponents.DotNetBar.ButtonX btnBedChange;
        private DevComponents.DotNetBar.ButtonX btnTurnTimeChange;
        private DevComponents.DotNetBar.ButtonX btnChildTurn;
        private DevComponents.DotNetBar.ButtonX btnDelSsrs;
    }
}

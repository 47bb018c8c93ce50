using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Com.Obvivio.NursingStation.Signs
{
    partial class CtrlAnimalHeatExchange
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnPrintf = new DevComponents.DotNetBar.ButtonX();
            this.cb22 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb18 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb14 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb10 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnBz = new DevComponents.DotNetBar.ButtonX();
            this.btnBw = new DevComponents.DotNetBar.ButtonX();
            this.btnDb = new DevComponents.DotNetBar.ButtonX();
            this.btnHot2 = new DevComponents.DotNetBar.ButtonX();
            this.btnHot1 = new DevComponents.DotNetBar.ButtonX();
            this.btnInHospital = new DevComponents.DotNetBar.ButtonX();
            this.btnReflesh = new DevComponents.DotNetBar.ButtonX();
            this.btnOperation = new DevComponents.DotNetBar.ButtonX();
            this.btnInWeek = new DevComponents.DotNetBar.ButtonX();
            this.btnLevel3 = new DevComponents.DotNetBar.ButtonX();
            this.btnLevel2 = new DevComponents.DotNetBar.ButtonX();
            this.btnLevel1 = new DevComponents.DotNetBar.ButtonX();
            this.btnSpecial = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelList = new DevComponents.DotNetBar.PanelEx();
            this.dgvList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CH0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XM0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelImage = new DevComponents.DotNetBar.PanelEx();
            this.btnTurnIn = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            InitPanelStyle(this.panelEx1);
            this.panelEx1.Controls.Add(this.btnTurnIn);
            this.panelEx1.Controls.Add(this.btnPrintf);
            this.panelEx1.Controls.Add(this.cb22);
            this.panelEx1.Controls.Add(this.cb18);
            this.panelEx1.Controls.Add(this.cb14);
            this.panelEx1.Controls.Add(this.cb10);
            this.panelEx1.Controls.Add(this.cb6);
            this.panelEx1.Controls.Add(this.cb2);
            this.panelEx1.Controls.Add(this.btnBz);
            this.panelEx1.Controls.Add(this.btnBw);
            this.panelEx1.Controls.Add(this.btnDb);
            this.panelEx1.Controls.Add(this.btnHot2);
            this.panelEx1.Controls.Add(this.btnHot1);
            this.panelEx1.Controls.Add(this.btnInHospital);
            this.panelEx1.Controls.Add(this.btnReflesh);
            this.panelEx1.Controls.Add(this.btnOperation);
            this.panelEx1.Controls.Add(this.btnInWeek);
            this.panelEx1.Controls.Add(this.btnLevel3);
            this.panelEx1.Controls.Add(this.btnLevel2);
            this.panelEx1.Controls.Add(this.btnLevel1);
            this.panelEx1.Controls.Add(this.btnSpecial);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1329, 56);
            this.panelEx1.TabIndex = 2;
            // 
            // btnPrintf
            // 
            InitButtonStyle(this.btnPrintf);
            this.btnPrintf.Location = new System.Drawing.Point(735, 26);
            this.btnPrintf.Name = "btnPrintf";
            this.btnPrintf.Size = new System.Drawing.Size(60, 20);
            this.btnPrintf.TabIndex = 200;
            this.btnPrintf.Text = "交班打印";
            this.btnPrintf.Click += new System.EventHandler(this.btnPrintf_Click);
            // 
            // cb22
            // 
            InitCheckBoxStyle(this.cb22);
            this.cb22.Location = new System.Drawing.Point(672, 27);
            this.cb22.Name = "cb22";
            this.cb22.Size = new System.Drawing.Size(53, 23);
            this.cb22.TabIndex = 199;
            this.cb22.Text = "22点";
            this.cb22.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb18
            // 
            InitCheckBoxStyle(this.cb18);
            this.cb18.Location = new System.Drawing.Point(602, 27);
            this.cb18.Name = "cb18";
            this.cb18.Size = new System.Drawing.Size(54, 23);
            this.cb18.TabIndex = 198;
            this.cb18.Text = "18点";
            this.cb18.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb14
            // 
            InitCheckBoxStyle(this.cb14);
            this.cb14.Location = new System.Drawing.Point(533, 27);
            this.cb14.Name = "cb14";
            this.cb14.Size = new System.Drawing.Size(53, 23);
            this.cb14.TabIndex = 197;
            this.cb14.Text = "14点";
            this.cb14.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb10
            // 
            InitCheckBoxStyle(this.cb10);
            this.cb10.Location = new System.Drawing.Point(671, 5);
            this.cb10.Name = "cb10";
            this.cb10.Size = new System.Drawing.Size(54, 23);
            this.cb10.TabIndex = 196;
            this.cb10.Text = "10点";
            this.cb10.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb6
            // 
            InitCheckBoxStyle(this.cb6);
            this.cb6.Location = new System.Drawing.Point(602, 5);
            this.cb6.Name = "cb6";
            this.cb6.Size = new System.Drawing.Size(53, 23);
            this.cb6.TabIndex = 195;
            this.cb6.Text = "06点";
            this.cb6.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // cb2
            // 
            InitCheckBoxStyle(this.cb2);
            this.cb2.Location = new System.Drawing.Point(533, 5);
            this.cb2.Name = "cb2";
            this.cb2.Size = new System.Drawing.Size(54, 23);
            this.cb2.TabIndex = 194;
            this.cb2.Text = "02点";
            this.cb2.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // btnBz
            // 
            InitButtonStyle(this.btnBz);
            this.btnBz.Location = new System.Drawing.Point(426, 5);
            this.btnBz.Name = "btnBz";
            this.btnBz.Size = new System.Drawing.Size(60, 20);
            this.btnBz.TabIndex = 193;
            this.btnBz.Text = "病重病人";
            this.btnBz.Click += new System.EventHandler(this.btnBz_Click);
            // 
            // btnBw
            // 
            InitButtonStyle(this.btnBw);
            this.btnBw.Location = new System.Drawing.Point(360, 5);
            this.btnBw.Name = "btnBw";
            this.btnBw.Size = new System.Drawing.Size(60, 20);
            this.btnBw.TabIndex = 192;
            this.btnBw.Text = "病危病人";
            this.btnBw.Click += new System.EventHandler(this.btnBw_Click);
            // 
            // btnDb
            // 
            InitButtonStyle(this.btnDb);
            this.btnDb.Location = new System.Drawing.Point(426, 30);
            this.btnDb.Name = "btnDb";
            this.btnDb.Size = new System.Drawing.Size(60, 20);
            this.btnDb.TabIndex = 191;
            this.btnDb.Text = "大便";
            this.btnDb.Click += new System.EventHandler(this.btnDb_Click);
            // 
            // btnHot2
            // 
            InitButtonStyle(this.btnHot2);
            this.btnHot2.Location = new System.Drawing.Point(360, 30);
            this.btnHot2.Name = "btnHot2";
            this.btnHot2.Size = new System.Drawing.Size(60, 20);
            this.btnHot2.TabIndex = 190;
            this.btnHot2.Text = "发烧38.5";
            this.btnHot2.Click += new System.EventHandler(this.btnHot2_Click);
            // 
            // btnHot1
            // 
            InitButtonStyle(this.btnHot1);
            this.btnHot1.Location = new System.Drawing.Point(294, 31);
            this.btnHot1.Name = "btnHot1";
            this.btnHot1.Size = new System.Drawing.Size(60, 20);
            this.btnHot1.TabIndex = 189;
            this.btnHot1.Text = "发烧37.5";
            this.btnHot1.Click += new System.EventHandler(this.btnHot1_Click);
            // 
            // btnInHospital
            // 
            InitButtonStyle(this.btnInHospital);
            this.btnInHospital.Location = new System.Drawing.Point(159, 31);
            this.btnInHospital.Name = "btnInHospital";
            this.btnInHospital.Size = new System.Drawing.Size(61, 20);
            this.btnInHospital.TabIndex = 188;
            this.btnInHospital.Text = "入院3天";
            this.btnInHospital.Click += new System.EventHandler(this.btnInHospital_Click);
            // 
            // btnReflesh
            // 
            InitButtonStyle(this.btnReflesh);
            this.btnReflesh.Location = new System.Drawing.Point(20, 5);
            this.btnReflesh.Name = "btnReflesh";
            this.btnReflesh.Size = new System.Drawing.Size(60, 20);
            this.btnReflesh.TabIndex = 183;
            this.btnReflesh.Text = "全部";
            this.btnReflesh.Click += new System.EventHandler(this.btnReflesh_Click);
            // 
            // btnOperation
            // 
            InitButtonStyle(this.btnOperation);
            this.btnOperation.Location = new System.Drawing.Point(92, 31);
            this.btnOperation.Name = "btnOperation";
            this.btnOperation.Size = new System.Drawing.Size(60, 20);
            this.btnOperation.TabIndex = 175;
            this.btnOperation.Text = "术后3天";
            this.btnOperation.Click += new System.EventHandler(this.btnOperation_Click);
            // 
            // btnInWeek
            // 
            InitButtonStyle(this.btnInWeek);
            this.btnInWeek.Location = new System.Drawing.Point(226, 31);
            this.btnInWeek.Name = "btnInWeek";
            this.btnInWeek.Size = new System.Drawing.Size(60, 20);
            this.btnInWeek.TabIndex = 175;
            this.btnInWeek.Text = "满周病人";
            this.btnInWeek.Click += new System.EventHandler(this.btnInWeek_Click);
            // 
            // btnLevel3
            // 
            InitButtonStyle(this.btnLevel3);
            this.btnLevel3.Location = new System.Drawing.Point(294, 5);
            this.btnLevel3.Name = "btnLevel3";
            this.btnLevel3.Size = new System.Drawing.Size(60, 20);
            this.btnLevel3.TabIndex = 175;
            this.btnLevel3.Text = "三级护理";
            this.btnLevel3.Click += new System.EventHandler(this.btnLevel3_Click);
            // 
            // btnLevel2
            // 
            InitButtonStyle(this.btnLevel2);
            this.btnLevel2.Location = new System.Drawing.Point(227, 5);
            this.btnLevel2.Name = "btnLevel2";
            this.btnLevel2.Size = new System.Drawing.Size(60, 20);
            this.btnLevel2.TabIndex = 175;
            this.btnLevel2.Text = "二级护理";
            this.btnLevel2.Click += new System.EventHandler(this.btnLevel2_Click);
            // 
            // btnLevel1
            // 
            InitButtonStyle(this.btnLevel1);
            this.btnLevel1.Location = new System.Drawing.Point(160, 5);
            this.btnLevel1.Name = "btnLevel1";
            this.btnLevel1.Size = new System.Drawing.Size(60, 20);
            this.btnLevel1.TabIndex = 175;
            this.btnLevel1.Text = "一级护理";
            this.btnLevel1.Click += new System.EventHandler(this.btnLevel1_Click);
            // 
            // btnSpecial
            // 
            InitButtonStyle(this.btnSpecial);
            this.btnSpecial.Location = new System.Drawing.Point(92, 5);
            this.btnSpecial.Name = "btnSpecial";
            this.btnSpecial.Size = new System.Drawing.Size(60, 20);
            this.btnSpecial.TabIndex = 175;
            this.btnSpecial.Text = "特级护理";
            this.btnSpecial.Click += new System.EventHandler(this.btnSpecial_Click);
            // 
            // panelEx2
            // 
            InitPanelStyle(this.panelEx2);
            this.panelEx2.Location = new System.Drawing.Point(266, 79);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(220, 370);
            this.panelEx2.TabIndex = 4;
            this.panelEx2.Visible = false;
            // 
            // panelEx3
            // 
            InitPanelStyle(this.panelEx3);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx3.Location = new System.Drawing.Point(795, 56);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(534, 370);
            this.panelEx3.TabIndex = 5;
            // 
            // panelList
            // 
            InitPanelStyle(this.panelList);
            this.panelList.Controls.Add(this.dgvList);
            this.panelList.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelList.Location = new System.Drawing.Point(0, 56);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(127, 370);
            this.panelList.TabIndex = 6;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH0000,
            this.XM0000});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = cellStyle;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 4;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(127, 370);
            this.dgvList.TabIndex = 8;
            // 
            // CH0000
            // 
            this.CH0000.DataPropertyName = "RYCWH0";
            this.CH0000.HeaderText = "床号";
            this.CH0000.Name = "CH0000";
            this.CH0000.ReadOnly = true;
            this.CH0000.Width = 60;
            // 
            // XM0000
            // 
            this.XM0000.DataPropertyName = "XM0000";
            this.XM0000.HeaderText = "姓名";
            this.XM0000.Name = "XM0000";
            this.XM0000.ReadOnly = true;
            this.XM0000.Width = 60;
            // 
            // panelImage
            // 
            this.panelImage.AutoScroll = true;
            InitPanelStyle(this.panelImage);
            this.panelImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImage.Location = new System.Drawing.Point(127, 56);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new System.Drawing.Size(668, 370);
            this.panelImage.TabIndex = 7;
            // 
            // btnTurnIn
            // 
            InitButtonStyle(this.btnTurnIn);
            this.btnTurnIn.Location = new System.Drawing.Point(19, 31);
            this.btnTurnIn.Name = "btnTurnIn";
            this.btnTurnIn.Size = new System.Drawing.Size(61, 20);
            this.btnTurnIn.TabIndex = 201;
            this.btnTurnIn.Text = "转科3天";
            this.btnTurnIn.Click += new System.EventHandler(this.btnTurnIn_Click);
            // 
            // CtrlAnimalHeatExchange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelImage);
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx1);
            this.Name = "CtrlAnimalHeatExchange";
            this.Size = new System.Drawing.Size(1329, 426);
            this.Load += new System.EventHandler(this.CtrlAnimalHeatExchange_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 面板公共样式
        /// </summary>
        private static void InitPanelStyle(DevComponents.DotNetBar.PanelEx panel)
        {
            panel.CanvasColor = System.Drawing.SystemColors.Control;
            panel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panel.DialogResult = System.Windows.Forms.DialogResult.None;
            panel.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panel.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            panel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            panel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            panel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            panel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel.Style.GradientAngle = 90;
            panel.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            panel.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            InitMouseStyle(panel.StyleMouseDown);
            InitMouseStyle(panel.StyleMouseOver);
        }

        /// <summary>
        /// 面板鼠标样式
        /// </summary>
        private static void InitMouseStyle(DevComponents.DotNetBar.ItemStyle style)
        {
            style.Alignment = System.Drawing.StringAlignment.Near;
            style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            style.Border = DevComponents.DotNetBar.eBorderType.None;
            style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            style.LineAlignment = System.Drawing.StringAlignment.Center;
            style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        }

        /// <summary>
        /// 复选框公共样式
        /// </summary>
        private static void InitCheckBoxStyle(DevComponents.DotNetBar.Controls.CheckBoxX checkBox)
        {
            DevComponents.DotNetBar.ElementStyle style = checkBox.BackgroundStyle;
            style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            style.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            style.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            style.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            style.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            style.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            style.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            style.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            style.Class = "";
            style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            style.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            style.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            style.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            style.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            style.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            style.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            checkBox.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            checkBox.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            checkBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            checkBox.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            checkBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        }

        /// <summary>
        /// 按钮公共样式
        /// </summary>
        private static void InitButtonStyle(DevComponents.DotNetBar.ButtonX button)
        {
            button.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            button.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            button.DialogResult = System.Windows.Forms.DialogResult.None;
            button.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            button.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            button.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            button.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            button.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            button.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnInHospital;
        private DevComponents.DotNetBar.ButtonX btnReflesh;
        private DevComponents.DotNetBar.ButtonX btnOperation;
        private DevComponents.DotNetBar.ButtonX btnInWeek;
        private DevComponents.DotNetBar.ButtonX btnLevel3;
        private DevComponents.DotNetBar.ButtonX btnLevel2;
        private DevComponents.DotNetBar.ButtonX btnLevel1;
        private DevComponents.DotNetBar.ButtonX btnSpecial;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnHot2;
        private DevComponents.DotNetBar.ButtonX btnHot1;
        private DevComponents.DotNetBar.ButtonX btnDb;
        private DevComponents.DotNetBar.ButtonX btnBz;
        private DevComponents.DotNetBar.ButtonX btnBw;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb6;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb2;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb22;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb18;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb14;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb10;
        private DevComponents.DotNetBar.PanelEx panelList;
        private DevComponents.DotNetBar.PanelEx panelImage;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn XM0000;
        private DevComponents.DotNetBar.ButtonX btnPrintf;
        private DevComponents.DotNetBar.ButtonX btnTurnIn;
    }
}

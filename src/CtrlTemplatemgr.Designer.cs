namespace Com.Obvivio.NursingStation.Signs
{
	partial class CtrlTemplatemgr
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dgvTemplate = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.dgvSort = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.Mbflmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Yxbz00 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Bz0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Mbflid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
			this.bar1 = new DevComponents.DotNetBar.Bar();
			this.btnSave = new DevComponents.DotNetBar.ButtonItem();
			this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
			this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
			this.btnExit = new DevComponents.DotNetBar.ButtonItem();
			this.Bq_tzmbmx_mbid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Bq_tzmb00_sj0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Bq_tzmb00_yxbz00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Bq_tzmb00_plxh00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dgvTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvSort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
			this.SuspendLayout();
			// 
			// dgvTemplate
			// 
			this.dgvTemplate.AllowUserToAddRows = false;
			this.dgvTemplate.AllowUserToDeleteRows = false;
			this.dgvTemplate.AllowUserToResizeRows = false;
			this.dgvTemplate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvTemplate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvTemplate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvTemplate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.Bq_tzmbmx_mbid00,
				this.Bq_tzmb00_sj0000,
				this.Bq_tzmb00_yxbz00,
				this.Bq_tzmb00_plxh00});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvTemplate.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvTemplate.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.dgvTemplate.Location = new System.Drawing.Point(0, 283);
			this.dgvTemplate.Name = "dgvTemplate";
			this.dgvTemplate.ReadOnly = true;
			this.dgvTemplate.RowHeadersWidth = 20;
			this.dgvTemplate.RowTemplate.Height = 23;
			this.dgvTemplate.Size = new System.Drawing.Size(697, 219);
			this.dgvTemplate.TabIndex = 7;
			// 
			// dgvSort
			// 
			this.dgvSort.AllowUserToDeleteRows = false;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvSort.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvSort.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSort.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.Mbflmc,
				this.Yxbz00,
				this.Bz0000,
				this.Mbflid});
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvSort.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvSort.Dock = System.Windows.Forms.DockStyle.Top;
			this.dgvSort.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.dgvSort.Location = new System.Drawing.Point(0, 25);
			this.dgvSort.Name = "dgvSort";
			this.dgvSort.RowHeadersWidth = 20;
			this.dgvSort.RowTemplate.Height = 23;
			this.dgvSort.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSort.Size = new System.Drawing.Size(697, 252);
			this.dgvSort.TabIndex = 6;
			this.dgvSort.SelectionChanged += new System.EventHandler(this.dgvSort_SelectionChanged);
			// 
			// Mbflmc
			// 
			this.Mbflmc.DataPropertyName = "Mbflmc";
			this.Mbflmc.HeaderText = "分类名称";
			this.Mbflmc.Name = "Mbflmc";
			this.Mbflmc.Width = 200;
			// 
			// Yxbz00
			// 
			this.Yxbz00.DataPropertyName = "Yxbz00";
			this.Yxbz00.HeaderText = "状态";
			this.Yxbz00.Items.AddRange(new object[] {
				"有效",
				"无效"});
			this.Yxbz00.Name = "Yxbz00";
			this.Yxbz00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Yxbz00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Bz0000
			// 
			this.Bz0000.DataPropertyName = "Bz0000";
			this.Bz0000.HeaderText = "备注";
			this.Bz0000.Name = "Bz0000";
			// 
			// Mbflid
			// 
			this.Mbflid.DataPropertyName = "Mbflid";
			this.Mbflid.HeaderText = "Mbflid";
			this.Mbflid.Name = "Mbflid";
			this.Mbflid.Visible = false;
			// 
			// expandableSplitter1
			// 
			this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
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
			this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.expandableSplitter1.Location = new System.Drawing.Point(0, 277);
			this.expandableSplitter1.Name = "expandableSplitter1";
			this.expandableSplitter1.Shortcut = DevComponents.DotNetBar.eShortcut.None;
			this.expandableSplitter1.Size = new System.Drawing.Size(697, 6);
			this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
			this.expandableSplitter1.TabIndex = 8;
			this.expandableSplitter1.TabStop = false;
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
				this.btnAdd,
				this.btnEdit,
				this.btnExit});
			this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
			this.bar1.Location = new System.Drawing.Point(0, 0);
			this.bar1.Name = "bar1";
			this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
			this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
			this.bar1.Size = new System.Drawing.Size(697, 25);
			this.bar1.Stretch = true;
			this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.bar1.TabIndex = 9;
			this.bar1.TabStop = false;
			this.bar1.Text = "bar1";
			// 
			// btnSave
			// 
			this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
			this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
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
			this.btnSave.Text = "保存分类";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
			this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnAdd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
			this.btnAdd.Image = global::Com.Obvivio.NursingStation.Signs.Properties.Resources.增加;
			this.btnAdd.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.btnAdd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.btnAdd.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
			this.btnAdd.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
			this.btnAdd.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
			this.btnAdd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
			this.btnAdd.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
			this.btnAdd.Text = "新增模板";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
			this.btnEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnEdit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
			this.btnEdit.Image = global::Com.Obvivio.NursingStation.Signs.Properties.Resources.修改;
			this.btnEdit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
			this.btnEdit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.btnEdit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
			this.btnEdit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
			this.btnEdit.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
			this.btnEdit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
			this.btnEdit.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
			this.btnEdit.Text = "编辑模板";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnExit
			// 
			this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
			this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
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
			// Bq_tzmbmx_mbid00
			// 
			this.Bq_tzmbmx_mbid00.HeaderText = "Bq_tzmbmx_mbid00";
			this.Bq_tzmbmx_mbid00.Name = "Bq_tzmbmx_mbid00";
			this.Bq_tzmbmx_mbid00.ReadOnly = true;
			this.Bq_tzmbmx_mbid00.Visible = false;
			this.Bq_tzmbmx_mbid00.Width = 107;
			// 
			// Bq_tzmb00_sj0000
			// 
			this.Bq_tzmb00_sj0000.HeaderText = "时间";
			this.Bq_tzmb00_sj0000.Name = "Bq_tzmb00_sj0000";
			this.Bq_tzmb00_sj0000.ReadOnly = true;
			this.Bq_tzmb00_sj0000.Width = 54;
			// 
			// Bq_tzmb00_yxbz00
			// 
			this.Bq_tzmb00_yxbz00.HeaderText = "Bq_tzmb00_yxbz00";
			this.Bq_tzmb00_yxbz00.Name = "Bq_tzmb00_yxbz00";
			this.Bq_tzmb00_yxbz00.ReadOnly = true;
			this.Bq_tzmb00_yxbz00.Visible = false;
			this.Bq_tzmb00_yxbz00.Width = 126;
			// 
			// Bq_tzmb00_plxh00
			// 
			this.Bq_tzmb00_plxh00.HeaderText = "Bq_tzmb00_plxh00";
			this.Bq_tzmb00_plxh00.Name = "Bq_tzmb00_plxh00";
			this.Bq_tzmb00_plxh00.ReadOnly = true;
			this.Bq_tzmb00_plxh00.Visible = false;
			this.Bq_tzmb00_plxh00.Width = 126;
			// 
			// CtrlTemplatemgr
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dgvTemplate);
			this.Controls.Add(this.expandableSplitter1);
			this.Controls.Add(this.dgvSort);
			this.Controls.Add(this.bar1);
			this.Name = "CtrlTemplatemgr";
			this.Size = new System.Drawing.Size(697, 502);
			this.Load += new System.EventHandler(this.CtrlTemplatemgr_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvSort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
			this.ResumeLayout(false);

		}

		private DevComponents.DotNetBar.Controls.DataGridViewX dgvTemplate;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgvSort;
		private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
		private DevComponents.DotNetBar.Bar bar1;
		private DevComponents.DotNetBar.ButtonItem btnSave;
		private DevComponents.DotNetBar.ButtonItem btnExit;
		private DevComponents.DotNetBar.ButtonItem btnAdd;
		private DevComponents.DotNetBar.ButtonItem btnEdit;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mbflmc;
		private System.Windows.Forms.DataGridViewComboBoxColumn Yxbz00;
		private System.Windows.Forms.DataGridViewTextBoxColumn Bz0000;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mbflid;
		private System.Windows.Forms.DataGridViewTextBoxColumn Bq_tzmbmx_mbid00;
		private System.Windows.Forms.DataGridViewTextBoxColumn Bq_tzmb00_sj0000;
		private System.Windows.Forms.DataGridViewTextBoxColumn Bq_tzmb00_yxbz00;
		private System.Windows.Forms.DataGridViewTextBoxColumn Bq_tzmb00_plxh00;
	}
}

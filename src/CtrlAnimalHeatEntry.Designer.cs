namespace Com.Obvivio.NursingStation.Signs
{
    partial class CtrlAnimalHeatEntry
    {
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
            Medical.Control.DictionarySelector.ComboBoxSelectSettingEntity comboBoxSelectSettingEntity1 = new Medical.Control.DictionarySelector.ComboBoxSelectSettingEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlAnimalHeatEntry));
            this.btnClose = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lbl0 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWeek = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnYwgm = new System.Windows.Forms.Button();
            this.btnOut = new System.Windows.Forms.Button();
            this.btnZk = new System.Windows.Forms.Button();
            this.btnSs = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lblCh = new System.Windows.Forms.Label();
            this.lblXm = new System.Windows.Forms.Label();
            this.lblXb = new System.Windows.Forms.Label();
            this.lblZyh = new System.Windows.Forms.Label();
            this.cmbSel = new Medical.Control.DictionarySelector.ComboxSelectBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(772, 135);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(66, 23);
            this.btnClose.TabIndex = 55;
            this.btnClose.Text = "退 出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.Location = new System.Drawing.Point(83, 609);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(155, 12);
            this.label17.TabIndex = 50;
            this.label17.Text = "<血压> 格式为 高压/低压！";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(47, 609);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 49;
            this.label16.Text = "提示：";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(772, 106);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(66, 23);
            this.btnNext.TabIndex = 48;
            this.btnNext.Text = "下一日";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(772, 77);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(66, 23);
            this.btnPrev.TabIndex = 47;
            this.btnPrev.Text = "上一日";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // dtStart
            // 
            this.dtStart.Location = new System.Drawing.Point(636, 20);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(108, 21);
            this.dtStart.TabIndex = 46;
            this.dtStart.CloseUp += new System.EventHandler(this.dtStart_CloseUp);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(589, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 45;
            this.label15.Text = "日期：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(438, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 44;
            this.label14.Text = "住院号：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(300, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 43;
            this.label13.Text = "性别：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(160, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 42;
            this.label12.Text = "姓名：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 41;
            this.label11.Text = "床号：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(772, 48);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 23);
            this.btnSave.TabIndex = 40;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(580, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 39;
            this.label10.Text = "下午";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(294, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 38;
            this.label9.Text = "上午";
            // 
            // lbl5
            // 
            this.lbl5.AutoSize = true;
            this.lbl5.Location = new System.Drawing.Point(691, 98);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(17, 12);
            this.lbl5.TabIndex = 37;
            this.lbl5.Text = "22";
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Location = new System.Drawing.Point(588, 98);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(17, 12);
            this.lbl4.TabIndex = 33;
            this.lbl4.Text = "18";
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.ForeColor = System.Drawing.Color.Red;
            this.lbl3.Location = new System.Drawing.Point(493, 98);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(17, 12);
            this.lbl3.TabIndex = 34;
            this.lbl3.Text = "14";
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Location = new System.Drawing.Point(403, 98);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(17, 12);
            this.lbl2.TabIndex = 36;
            this.lbl2.Text = "10";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new System.Drawing.Point(306, 98);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(11, 12);
            this.lbl1.TabIndex = 35;
            this.lbl1.Text = "6";
            // 
            // lbl0
            // 
            this.lbl0.AutoSize = true;
            this.lbl0.ForeColor = System.Drawing.Color.Red;
            this.lbl0.Location = new System.Drawing.Point(204, 98);
            this.lbl0.Name = "lbl0";
            this.lbl0.Size = new System.Drawing.Size(11, 12);
            this.lbl0.TabIndex = 32;
            this.lbl0.Text = "2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(61, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "手术：";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Location = new System.Drawing.Point(2, 113);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(740, 492);
            this.panel1.TabIndex = 56;
            // 
            // lblWeek
            // 
            this.lblWeek.AutoSize = true;
            this.lblWeek.ForeColor = System.Drawing.Color.Red;
            this.lblWeek.Location = new System.Drawing.Point(63, 75);
            this.lblWeek.Name = "lblWeek";
            this.lblWeek.Size = new System.Drawing.Size(29, 12);
            this.lblWeek.TabIndex = 61;
            this.lblWeek.Text = "周时";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnYwgm);
            this.groupBox1.Controls.Add(this.btnOut);
            this.groupBox1.Controls.Add(this.btnZk);
            this.groupBox1.Controls.Add(this.btnSs);
            this.groupBox1.Controls.Add(this.button11);
            this.groupBox1.Controls.Add(this.button10);
            this.groupBox1.Controls.Add(this.button9);
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(757, 163);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(98, 455);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "工具箱";
            // 
            // btnYwgm
            // 
            this.btnYwgm.Location = new System.Drawing.Point(15, 291);
            this.btnYwgm.Name = "btnYwgm";
            this.btnYwgm.Size = new System.Drawing.Size(66, 28);
            this.btnYwgm.TabIndex = 7;
            this.btnYwgm.Text = "皮试";
            this.btnYwgm.UseVisualStyleBackColor = true;
            this.btnYwgm.Visible = false;
            this.btnYwgm.Click += new System.EventHandler(this.btnYwgm_Click);
            // 
            // btnOut
            // 
            this.btnOut.Location = new System.Drawing.Point(15, 321);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(66, 28);
            this.btnOut.TabIndex = 6;
            this.btnOut.Text = "出院";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.UpdateTime);
            // 
            // btnZk
            // 
            this.btnZk.Location = new System.Drawing.Point(15, 411);
            this.btnZk.Name = "btnZk";
            this.btnZk.Size = new System.Drawing.Size(66, 28);
            this.btnZk.TabIndex = 5;
            this.btnZk.Text = "转科";
            this.btnZk.UseVisualStyleBackColor = true;
            this.btnZk.Visible = false;
            this.btnZk.Click += new System.EventHandler(this.btnZk_Click);
            // 
            // btnSs
            // 
            this.btnSs.Location = new System.Drawing.Point(15, 381);
            this.btnSs.Name = "btnSs";
            this.btnSs.Size = new System.Drawing.Size(66, 28);
            this.btnSs.TabIndex = 4;
            this.btnSs.Text = "手术";
            this.btnSs.UseVisualStyleBackColor = true;
            this.btnSs.Click += new System.EventHandler(this.btnSs_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(15, 351);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(66, 28);
            this.button11.TabIndex = 3;
            this.button11.Text = "死亡";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.UpdateTime);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(15, 291);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(66, 28);
            this.button10.TabIndex = 2;
            this.button10.Text = "入院";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.UpdateTime);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(15, 171);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(66, 28);
            this.button9.TabIndex = 1;
            this.button9.Text = "不升";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(15, 261);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(66, 28);
            this.button8.TabIndex = 0;
            this.button8.Text = "卧床";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(15, 231);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(66, 28);
            this.button7.TabIndex = 0;
            this.button7.Text = "拒测";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(15, 201);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(66, 28);
            this.button6.TabIndex = 0;
            this.button6.Text = "不在";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(15, 141);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(66, 28);
            this.button5.TabIndex = 0;
            this.button5.Text = "☆";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(15, 111);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(66, 28);
            this.button4.TabIndex = 0;
            this.button4.Text = "※";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(15, 81);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(66, 28);
            this.button3.TabIndex = 0;
            this.button3.Text = "/C";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(15, 51);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(66, 28);
            this.button2.TabIndex = 0;
            this.button2.Text = "/E";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(15, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(66, 28);
            this.button1.TabIndex = 0;
            this.button1.Text = "®";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblCh
            // 
            this.lblCh.AutoSize = true;
            this.lblCh.Location = new System.Drawing.Point(51, 29);
            this.lblCh.Name = "lblCh";
            this.lblCh.Size = new System.Drawing.Size(0, 12);
            this.lblCh.TabIndex = 63;
            // 
            // lblXm
            // 
            this.lblXm.AutoSize = true;
            this.lblXm.Location = new System.Drawing.Point(197, 29);
            this.lblXm.Name = "lblXm";
            this.lblXm.Size = new System.Drawing.Size(0, 12);
            this.lblXm.TabIndex = 64;
            // 
            // lblXb
            // 
            this.lblXb.AutoSize = true;
            this.lblXb.Location = new System.Drawing.Point(337, 29);
            this.lblXb.Name = "lblXb";
            this.lblXb.Size = new System.Drawing.Size(0, 12);
            this.lblXb.TabIndex = 65;
            // 
            // lblZyh
            // 
            this.lblZyh.AutoSize = true;
            this.lblZyh.Location = new System.Drawing.Point(484, 29);
            this.lblZyh.Name = "lblZyh";
            this.lblZyh.Size = new System.Drawing.Size(0, 12);
            this.lblZyh.TabIndex = 66;
            // 
            // cmbSel
            // 
            this.cmbSel.GlobalDataSet = null;
            this.cmbSel.Location = new System.Drawing.Point(149, 50);
            this.cmbSel.Name = "cmbSel";
            this.cmbSel.ReturnObject = null;
            comboBoxSelectSettingEntity1.BlnCheck = true;
            comboBoxSelectSettingEntity1.BlnTree = false;
            comboBoxSelectSettingEntity1.BlobField = "";
            comboBoxSelectSettingEntity1.CheckOrderClause = "PLXH00";
            comboBoxSelectSettingEntity1.CheckWhereClause = "hldlb0=0 and sfmrtz=0 and PXXSXH is not null ";
            comboBoxSelectSettingEntity1.ColorField = "";
            comboBoxSelectSettingEntity1.CTableName = "";
            comboBoxSelectSettingEntity1.DisplayField1 = "TZLBMC";
            comboBoxSelectSettingEntity1.DisplayField2 = "";
            comboBoxSelectSettingEntity1.Displayname = "";
            comboBoxSelectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("comboBoxSelectSettingEntity1.FieldList"))));
            comboBoxSelectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("comboBoxSelectSettingEntity1.FieldList1"))));
            comboBoxSelectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("comboBoxSelectSettingEntity1.FieldList2"))));
            comboBoxSelectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("comboBoxSelectSettingEntity1.FieldList3"))));
            comboBoxSelectSettingEntity1.GlobalDataSet = null;
            comboBoxSelectSettingEntity1.HideField = "TZLBID";
            comboBoxSelectSettingEntity1.Id = 0;
            comboBoxSelectSettingEntity1.IdField = "";
            comboBoxSelectSettingEntity1.KeepConn = false;
            comboBoxSelectSettingEntity1.Name = null;
            comboBoxSelectSettingEntity1.NameField = "TZLBMC";
            comboBoxSelectSettingEntity1.OrderClause = "PLXH00";
            comboBoxSelectSettingEntity1.PageCount = "";
            comboBoxSelectSettingEntity1.PageFlag = false;
            comboBoxSelectSettingEntity1.Remark = null;
            comboBoxSelectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("comboBoxSelectSettingEntity1.SelectFieldList"))));
            comboBoxSelectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("comboBoxSelectSettingEntity1.SelectFieldList1"))));
            comboBoxSelectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("comboBoxSelectSettingEntity1.SelectFieldList2"))));
            comboBoxSelectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("comboBoxSelectSettingEntity1.SelectFieldList3"))));
            comboBoxSelectSettingEntity1.SelectMatch = default(Medical.Control.DictionarySelector.SelectMatch);
            comboBoxSelectSettingEntity1.SelectorSize = new System.Drawing.Size(412, 298);
            comboBoxSelectSettingEntity1.SmallForm = false;
            comboBoxSelectSettingEntity1.SortNumber = 0;
            comboBoxSelectSettingEntity1.TableName = "BQ_TZLB00";
            comboBoxSelectSettingEntity1.Top = "";
            comboBoxSelectSettingEntity1.TreeCTableName = null;
            comboBoxSelectSettingEntity1.TreeLevelChildField = null;
            comboBoxSelectSettingEntity1.TreeLevelField = null;
            comboBoxSelectSettingEntity1.TreeLevelNumber = 0;
            comboBoxSelectSettingEntity1.TreeLevelParentField = null;
            comboBoxSelectSettingEntity1.TreeLevelType = null;
            comboBoxSelectSettingEntity1.TreeMatchField = null;
            comboBoxSelectSettingEntity1.TreeMatchFieldType = null;
            comboBoxSelectSettingEntity1.TreeMatchType = null;
            comboBoxSelectSettingEntity1.TreeNameField = null;
            comboBoxSelectSettingEntity1.TreeOrderClause = null;
            comboBoxSelectSettingEntity1.TreeTableName = null;
            comboBoxSelectSettingEntity1.TreeValueField = null;
            comboBoxSelectSettingEntity1.TreeWhereClause = null;
            comboBoxSelectSettingEntity1.WhereClause = "HLDLB0=0 AND SFMRTZ=0 AND PXXSXH IS NOT NULL";
            this.cmbSel.Setting = comboBoxSelectSettingEntity1;
            this.cmbSel.Size = new System.Drawing.Size(100, 21);
            this.cmbSel.TabIndex = 67;
            this.cmbSel.Visible = false;
            this.cmbSel.OnValueChanged += new System.EventHandler(this.cmbSel_OnValueChanged);
            // 
            // CtrlAnimalHeatEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbSel);
            this.Controls.Add(this.lblZyh);
            this.Controls.Add(this.lblXb);
            this.Controls.Add(this.lblXm);
            this.Controls.Add(this.lblCh);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblWeek);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.dtStart);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lbl5);
            this.Controls.Add(this.lbl4);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.lbl0);
            this.Controls.Add(this.label1);
            this.Name = "CtrlAnimalHeatEntry";
            this.Size = new System.Drawing.Size(867, 630);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label lbl0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblWeek;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button btnSs;
        private System.Windows.Forms.Button btnZk;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.Label lblCh;
        private System.Windows.Forms.Label lblXm;
        private System.Windows.Forms.Label lblXb;
        private System.Windows.Forms.Label lblZyh;
        private Medical.Control.DictionarySelector.ComboxSelectBox cmbSel;
        private System.Windows.Forms.Button btnYwgm;
    }
}

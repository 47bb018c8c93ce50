using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using com.obvivio.his.model.common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.mobilepc.ext;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using DevComponents.DotNetBar;
using UCAnimalHeat;
using System.Drawing;
using System.IO;
using System.Xml;
using DevComponents.DotNetBar.Controls;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// 体温单
    /// </summary>
    public class CtrlAnimalHeatReport2 : ResidentControl
    {
        /// <summary>
        /// Never assigned in InitializeComponent, so the null check in Dispose skips it; the child
        /// controls are released by the base Control.Dispose instead.
        /// </summary>
        private IContainer components = null;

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
        private UCAnimalHeat.AnimalHeatReport3 animalHeatReport1;
        private DevComponents.DotNetBar.ButtonX btnReflash;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// Selector for mother and children, shown only when the patient has child records. Index 0
        /// is always the mother entry, and much of the drawing logic branches on SelectedIndex ==
        /// 0.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbList;
        /// <summary>
        /// btnDeptChange, btnBedChange and btnTurnTimeChange share btnDeptBedChange_Click, which
        /// tells them apart by their Name property.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnDeptChange;
        private DevComponents.DotNetBar.ButtonX btnBedChange;
        private DevComponents.DotNetBar.ButtonX btnTurnTimeChange;
        /// <summary>
        /// Made visible by cmbList_SelectedIndexChanged only while a child entry is selected.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnChildTurn;
        private DevComponents.DotNetBar.ButtonX btnDelSsrs;

        Bq_tzlb00DTO tzlbDto = new Bq_tzlb00DTO();
        /// <summary>
        /// Query object for HS_BACK_VITAL_0012. InitDataSource and BindTzlb both reuse it, so the
        /// week bounds that BindTzlb stores in Tzlbmc and Tzlx00 are still on it at the next
        /// InitDataSource query.
        /// </summary>
        Bq_tzlb00DTO tzlbDto1 = new Bq_tzlb00DTO();
        /// <summary>
        /// Query object for HS_BACK_VITAL_0016, whose result is cached in resultBrldxx and read by
        /// InitPatientData, the department and bed text methods, and the transfer markers.
        /// </summary>
        Bq_brldxxDTO brldxxDto = new Bq_brldxxDTO();
        /// <summary>
        /// Query object for HS_BACK_VITAL_0014. Only its Lsh000 is set, and the result fills
        /// resultBrzyxx, which InitPatientData scans for death date and time.
        /// </summary>
        Ba_brzyxxDTO brzyxxDto = new Ba_brzyxxDTO();
        /// <summary>
        /// Shared query object for HS_BACK_VITAL_0003. Only InitAnimalHeatData sets JlrqStart and
        /// JlrqEnd, so every later refetch through this object reuses the week range of the last
        /// drawn week.
        /// </summary>
        View_bq_brtzxx_tzlbExtDTO dto = new View_bq_brtzxx_tzlbExtDTO();
        /// <summary>
        /// Query object for HS_BACK_VITAL_0015, whose result is cached in resultBrssxx as the
        /// operation list.
        /// </summary>
        Ba_brssxxDTO brssxxDto = new Ba_brssxxDTO();

        /// <summary>
        /// Service wrapper used for single-record reads, saves, deletes, the child list and the
        /// operation-day writes.
        /// </summary>
        SignsHander signsHander = new SignsHander();

        /// <summary>
        /// Compared with Zyid00 on each movement row, so that only rows belonging to this patient
        /// are used.
        /// </summary>
        int inHospitalId;//住院号

        Vw_bq_zybrlb_ydhlDTO inpatient;//当前住院病人信息

        /// <summary>
        /// One-based: week 1 covers dtInHospital and the six days after it. It is not aligned to
        /// calendar weeks.
        /// </summary>
        int weekNumber = 0;//当前周数
        /// <summary>
        /// Computed in InitPatientData from the span between dtInHospital and dtMax. The next-week
        /// button and date jumps are capped by it.
        /// </summary>
        int maxWeekNumber = 0;//可显示的最大周数

        /// <summary>
        /// Anchor for every column date, day number and week test in this control. It is parsed
        /// from inDate by CommonHandler.GetDateTime.
        /// </summary>
        DateTime dtInHospital;//住院日期
        /// <summary>
        /// Discharge date, or the current time when there is no discharge. Columns after it get no
        /// vital points or daily rows.
        /// </summary>
        DateTime dtMax;//可查看最大时间

        /// <summary>
        /// Set only while InitAnimalHeatData walks the seven columns, so it is meaningful only
        /// after a week has been drawn.
        /// </summary>
        DateTime dateStart;//当前周开始日期
        DateTime dateEnd;//当前周结束日期

        /// <summary>
        /// All date fields below hold "yyyyMMdd" text and all time fields "HH:mm:ss" text. An empty
        /// string means the event is absent, and every marker block checks for that.
        /// </summary>
        string inDate = "";//入院日期
        string outDate = "";//出院日期
        string inDateTime = "";//入院时间
        string outDateTime = "";//出院时间

        /// <summary>
        /// Read only by ReBindChartData. InitAnimalHeatData builds its transfer markers from the
        /// movement list instead.
        /// </summary>
        string turnInDate = "";//转入日期
        string turnOutDate = "";//转出日期
        string turnInTime = "";//转入时间
        string turnOutTime = "";//转出时间

        string dieDate = "";//死亡日期
        string dieTime = "";//死亡时间

        /// <summary>
        /// Chooses between the ZHUANYUAN and OUTP discharge marker types. It is set on each
        /// InitAnimalHeatData call.
        /// </summary>
        bool sfzy00 = false;//是否转院

        /// <summary>
        /// Replaced with a fresh bitmap of the chart on every printed page.
        /// </summary>
        Bitmap newbitmap = null;

        /// <summary>
        /// Each result* field holds the ArrayList returned by a service query. They are cached so
        /// that week navigation redraws without querying again, and only the handlers that refetch
        /// them change them.
        /// </summary>
        object resultBrldxx;//所有变更
        object resultBrzyxx;//死亡时间
        object resultObj;//所有体征信息
        object resultTtObj;//镇痛评估信息
        object resultTzlbList;//体征类别
        object resultBrssxx;//手术信息

        /// <summary>
        /// Empty for the mother, otherwise the selected child's Yexm00 text from cmbList. It is
        /// passed as a filter on most queries and saves.
        /// </summary>
        string yexm00 = "";

        /// <summary>
        /// Captured by FillPatientInfo for the current week and handed to FrmKsChUpdate as the text
        /// to edit.
        /// </summary>
        private string PageDepartment = "";
        private string PageBedNumber = "";

        /// <summary>
        /// "1" when the config asks for overlapping text. With "0", markers that share a four-hour
        /// block are moved to another block instead of being drawn on top of each other.
        /// </summary>
        private string overLap = "0";

        /// <summary>
        /// Six time-slot values read from config/timespan. Slot 0 is used as the record time for
        /// the operation-day labels and the baby height and weight entries written here.
        /// </summary>
        private int[] timeSpan = new int[6] { 0, 0, 0, 0, 0, 0 };

        /// <summary>
        /// Display switches with defaults used when the config file or the node is absent. Each is
        /// compared as a string such as "0" or "1".
        /// </summary>
        private string operationshow = "1";
        private string childBirthshow = "0";
        private string patientOutTimeshow = "1";
        private string deliverDayshow = "1";
        private string inOutColorBlack = "0";
        private string displayBedNoAge = "0";
        private string isOntheClockDisplay = "1";
        private string dateTimeFomart = "yyyy.MM.dd";

        /// <summary>
        /// Once true, the pain categories in resultObj are no longer drawn by InitAnimalHeatData,
        /// and the pain records from resultTtObj are drawn through AddTTQDPointNew instead.
        /// </summary>
        private bool isImportPainScore = false; //是否导入疼痛评分的体征
        /// <summary>
        /// 体征事件
        /// </summary>
        private Bq_brtzxxDTO pcEntity = null;

        /// <summary>
        /// Only sets up controls and visibility; no patient data is loaded until ReBind is called.
        /// </summary>
        public CtrlAnimalHeatReport2(Vw_bq_zybrlb_ydhlDTO currInpatient)
        {
            InitializeComponent();
            // Only "Y" shows the NRS score row. Any other value, including the default "N", hides
            // it.
            if (SystemUtil.GetSystemParameter("BQ_TWDSFXSNRSPF", "N") == "Y")
                animalHeatReport1.SetNrsscoreVisible(true);
            else
                animalHeatReport1.SetNrsscoreVisible(false);

            inpatient = currInpatient;
            inHospitalId = (int)(currInpatient.Zyid00);

            // Runs before the zero-id check, so the left title is applied even when the control is
            // built without a patient.
            SetLeftTitle();//设置二级标签标题

            // With an id of 0 the permission and parameter checks below are skipped, and both
            // buttons stay visible.
            if (this.inHospitalId == 0) return;

            // buttonX1 is shown only to users who hold the named front function.
            if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                buttonX1.Visible = false;

            // The default "Y" keeps the transfer-time button. Only an explicit "N" hides it.
            if (SystemUtil.GetSystemParameter("BQ_TWDZKSJSFYXXG", "Y") == "N")
                btnTurnTimeChange.Visible = false;
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer-generated layout. Besides placement, it wires the button handlers, the chart's
        /// MouseUp, the date picker's CloseUp and the print components to printDocument1.
        /// OnDateClick and SymbolDelClick are wired later, in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlAnimalHeatReport2));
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
            this.animalHeatReport1 = new UCAnimalHeat.AnimalHeatReport3();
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
            this.btnNextWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            this.btnFinallyWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            this.btnDate.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            this.butxAdd.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            this.btnPrint.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            this.btnExit.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            this.btnFirstWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            this.btnPreWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            this.panel1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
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
            this.panel1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panel1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panel1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panel1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panel1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panel1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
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
            this.btnDelSsrs.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            this.btnChildTurn.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            this.btnTurnTimeChange.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            this.btnBedChange.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            this.btnDeptChange.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            this.buttonX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            this.btnReflash.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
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
            // CtrlAnimalHeatReport2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "CtrlAnimalHeatReport2";
            this.Size = new System.Drawing.Size(870, 1130);
            this.Load += new System.EventHandler(this.CtrlAnimalHeatReport2_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Loads or reloads everything for a patient. The order matters: the selector and yexm00
        /// are reset first, the queries then fill the caches, the config comes next, then
        /// InitPatientData derives dates and weekNumber, which FillPatientInfo and
        /// InitAnimalHeatData both depend on.
        /// </summary>
        public void ReBind(Vw_bq_zybrlb_ydhlDTO currInpatient)
        {
            inpatient = currInpatient;
            inHospitalId = (int)(currInpatient.Zyid00);
            // Called outside the try because it catches its own errors. It sets yexm00 back to "",
            // so every query that follows targets the mother.
            InitCmbList();
            try
            {
                // An exception in any step skips the remaining steps, and the chart keeps whatever
                // was drawn before.
                InitDataSource();
                InitConfig();
                InitPatientData();
                FillPatientInfo();
                InitAnimalHeatData();

            }
            catch (System.Exception err)
            {
                // Shows the full exception text, stack included, and logs it.
                MessageBox.Show(err.ToString(), "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemUtil.LogError(err, "");
            }
        }

        /// <summary>
        /// Standard designer dispose. The child controls are disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal, for example
            // a'b becomes a''b. Null passes through unchanged. Numeric ids are concatenated into
            // the SQL without it.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 符号删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void animalHeatReport1_SymbolDelClick(object sender, EventArgs e)
        {
            // Raised by the chart when a symbol is chosen for deletion. It deletes only after the
            // service finds a matching stored record, and then redraws only the chart area.
            try
            {
                // All three of date, time and value must be non-empty text, otherwise nothing
                // happens.
                if (Convert.ToString(animalHeatReport1.TimeValueInfo.Date) != "" && Convert.ToString(animalHeatReport1.TimeValueInfo.Time) != "" && Convert.ToString(animalHeatReport1.TimeValueInfo.Value) != "")
                {
                    // The key sent to GetBRTZXX is built from the clicked point: patient, category
                    // id, date, time slot and value.
                    pcEntity = new Bq_brtzxxDTO();
                    pcEntity.Zyid00 = inpatient.Zyid00;
                    pcEntity.Tzlbid = animalHeatReport1.TimeValueInfo.VatalType;
                    // Dots and dashes are removed, so "yyyy.MM.dd" or "yyyy-MM-dd" text both
                    // become "yyyyMMdd", the stored format.
                    pcEntity.Jlrq00 = animalHeatReport1.TimeValueInfo.Date.Replace(".", "").Replace("-", "");
                    // Single-digit slots are zero-padded, for example "6" becomes "06".
                    pcEntity.Jlsj00 = animalHeatReport1.TimeValueInfo.Time.PadLeft(2, '0');
                    pcEntity.Tznr00 = animalHeatReport1.TimeValueInfo.Value;
                    // pcEntity is replaced by the lookup result, which is null or lacks Id0000
                    // when no stored record matches.
                    pcEntity = signsHander.GetBRTZXX(pcEntity);
                    // Only ValueType -1 deletes. The lookup above runs for any type, but other
                    // types stop here.
                    if (animalHeatReport1.TimeValueInfo.ValueType == -1)
                    {
                        if (pcEntity != null && pcEntity.Id0000.HasValue)
                        {
                            // The delete is by Id0000 alone, so the key fields above only serve to
                            // find the record.
                            signsHander.DeleteBRTZXXbyID(pcEntity.Id0000);
                            pcEntity = null;

                            // The refetch reuses dto's JlrqStart and JlrqEnd from the last
                            // InitAnimalHeatData call, so it returns the week currently on screen.
                            dto.Bq_tzlb00_hldlb0 = "0";
                            dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                            dto.Bq_brtzxx_yexm00 = yexm00;
                            resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);

                            // Uses ClearChartData and BindChartData rather than a full
                            // InitAnimalHeatData, so the header and the operation-day labels are
                            // not rebuilt.
                            ReBindChartData();//重新绑定体征数据             
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemUtil.LogError(err, "");
            }


        }

        /// <summary>
        /// 点击非体征区域，弹出增加的窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void animalHeatReport1_OnDateClick(object sender, EventArgs e)
        {
            // Set by the chart to the clicked column's date. An empty value means the click was
            // not on a date, and nothing opens.
            string sClicDate = animalHeatReport1.ClickDate;
            if (sClicDate != "")
            {
                // The entry form receives the clicked date, the current week bounds and yexm00, so
                // entries go to the selected mother or child.
                FrmAnimalHeatEntry frm = new FrmAnimalHeatEntry(inpatient, sClicDate, dateStart.ToString("yyyyMMdd"), dateEnd.ToString("yyyyMMdd"), this.yexm00);

                // Modal. The data is refetched afterwards whatever the dialog result, because the
                // form may have saved records.
                frm.ShowDialog();

                dto.Bq_tzlb00_hldlb0 = "0";
                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                dto.Bq_brtzxx_yexm00 = yexm00;
                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);

                // InitAnimalHeatData calls BindTzlb again after setting the week bounds, so the
                // category list ends up bound for the current week either way.
                BindTzlb();//绑定左边体征大类

                // A full redraw, which also rewrites the operation-day labels through
                // AddOperationDays.
                InitAnimalHeatData();//重新绑定体征数据
            }
        }

        /// <summary>
        /// 初始化数据源
        /// </summary>
        private void InitDataSource()
        {
            // Runs the six queries that fill the result* caches. An exception stops the remaining
            // queries, so later fields keep their previous results, and the message is shown and
            // logged.
            try
            {
                // Movement rows for the patient, later filtered again by Zyid00 in every reader.
                brldxxDto.Zyid00 = inpatient.Zyid00;
                resultBrldxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0016", brldxxDto);

                // Lsh000 carries the patient's Zyid00 for both this query and the operation query
                // below.
                brzyxxDto.Lsh000 = inpatient.Zyid00;
                resultBrzyxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0014", brzyxxDto);

                dto.Bq_tzlb00_hldlb0 = "0";
                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                dto.Bq_brtzxx_yexm00 = yexm00;
                // All vital records for the patient and the selected child. The date range comes
                // from whatever dto already holds.
                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);

                tzlbDto1.Hldlb0 = "0";
                tzlbDto1.Szqymc = Convert.ToString(inpatient.Zyid00);
                tzlbDto1.Dybz00 = yexm00;
                // Szqymc carries the Zyid00 as text and Dybz00 carries yexm00. BindTzlb repeats
                // this query with week bounds added.
                resultTzlbList = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0012", tzlbDto1);

                brssxxDto.Lsh000 = inpatient.Zyid00;
                resultBrssxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0015", brssxxDto);

                Bq_brtzxxExtDTO tempDto = new Bq_brtzxxExtDTO();
                // This pain query uses Hldlb0 "65" rather than the "0" used by the other queries.
                // Its result is drawn only when isImportPainScore is true.
                tempDto.Hldlb0 = "65";
                tempDto.Zyid00 = inpatient.Zyid00;
                resultTtObj = GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00003", tempDto);
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemUtil.LogError(err, "");
            }
        }

        /// <summary>
        /// 初始化配置文件
        /// </summary>
        private void InitConfig()
        {
            // Applies animalheatConfig.xml from the current working directory to the chart. When
            // the file is missing nothing is applied and every field keeps its default. Nodes read
            // without a null check (symboltype, title, subtitle, timespan and the nine scale
            // nodes) must exist: a missing one raises an exception, the catch reports it, and no
            // settings after it are applied.
            try
            {
                string symbolType = "";
                string title = "";
                string subtitle = "";

                int basebreath = 0;
                decimal detabreath = 0.0m;
                string[] breathscale = null;

                int basepulsse = 0;
                decimal detapulsse = 0.0m;
                string[] pulsscale = null;

                int baseanimalheat = 0;
                decimal detaanimalheat = 0.0m;
                string[] animalheatscale = null;
                if (File.Exists("animalheatConfig.xml"))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load("animalheatConfig.xml");

                    XmlNode symbolTypeNode = doc.SelectSingleNode("config/symboltype");
                    symbolType = symbolTypeNode.InnerText;

                    title = doc.SelectSingleNode("config/title").InnerText;
                    subtitle = doc.SelectSingleNode("config/subtitle").InnerText;


                    // Optional. It sets the pattern FillPatientInfo uses, with the invariant
                    // culture, to print the admission date in the header.
                    XmlNode dateTimeFomartNode = doc.SelectSingleNode("config/DateTimeFormat");
                    if (dateTimeFomartNode != null)
                        dateTimeFomart = dateTimeFomartNode.InnerText;


                    //是否导入疼痛评分的体征 
                    XmlNode ImportPainScoreNode = doc.SelectSingleNode("config/ImportPainScore");
                    // Only the exact text "Y" turns the flag on. Any other value leaves it as it
                    // was.
                    if (ImportPainScoreNode != null && "Y".Equals(ImportPainScoreNode.InnerText))
                        isImportPainScore = "Y".Equals(ImportPainScoreNode.InnerText) ? true : false;


                    // A blank value keeps the current timeSpan. Otherwise "1,2,3" fills slots 0 to
                    // 2 and leaves slots 3 to 5 unchanged, while a seventh entry throws
                    // IndexOutOfRangeException, which the catch reports.
                    string timespan = doc.SelectSingleNode("config/timespan").InnerText;
                    if (timespan.Trim() != "")
                    {
                        string[] list = timespan.Split(',');
                        for (int i = 0; i < list.Length; i++)
                            timeSpan[i] = Convert.ToInt32(list[i]);
                    }

                    // An empty base or step yields 0. Non-numeric text throws from Convert. Each
                    // scale is the comma-split text, kept as strings.
                    basebreath = doc.SelectSingleNode("config/basebreath").InnerText == "" ? 0 : Convert.ToInt32(doc.SelectSingleNode("config/basebreath").InnerText);
                    detabreath = doc.SelectSingleNode("config/detabreath").InnerText == "" ? 0 : Convert.ToDecimal(doc.SelectSingleNode("config/detabreath").InnerText);
                    string[] ListBreath = doc.SelectSingleNode("config/breathscale").InnerText.Split(',');
                    breathscale = ListBreath;

                    // The XML node names here are spelled "basepluse", "detapluse" and
                    // "plusescale", and a config file must use those exact names.
                    basepulsse = doc.SelectSingleNode("config/basepluse").InnerText == "" ? 0 : Convert.ToInt32(doc.SelectSingleNode("config/basepluse").InnerText);
                    detapulsse = doc.SelectSingleNode("config/detapluse").InnerText == "" ? 0 : Convert.ToDecimal(doc.SelectSingleNode("config/detapluse").InnerText);
                    string[] ListPulsse = doc.SelectSingleNode("config/plusescale").InnerText.Split(',');
                    pulsscale = ListPulsse;

                    baseanimalheat = doc.SelectSingleNode("config/baseanimalheat").InnerText == "" ? 0 : Convert.ToInt32(doc.SelectSingleNode("config/baseanimalheat").InnerText);
                    detaanimalheat = doc.SelectSingleNode("config/detaanimalheat").InnerText == "" ? 0 : Convert.ToDecimal(doc.SelectSingleNode("config/detaanimalheat").InnerText);
                    string[] ListAnimalHeat = doc.SelectSingleNode("config/animalheatscale").InnerText.Split(',');
                    animalheatscale = ListAnimalHeat;

                    XmlNode textOverLappingNode = doc.SelectSingleNode("config/textOverlapping");
                    // Only "1" switches overlapping on. That also sets overLap, which turns off
                    // the four-hour marker shifting in InitAnimalHeatData.
                    if (textOverLappingNode != null && textOverLappingNode.InnerText == "1")
                    {
                        overLap = "1";
                        animalHeatReport1.SetTextOverLapping(true);//重叠
                    }

                    XmlNode operationshownode = doc.SelectSingleNode("config/operationshow");
                    if (operationshownode != null)
                    {
                        operationshow = operationshownode.InnerText;
                    }

                    XmlNode childBirthshownode = doc.SelectSingleNode("config/showChildBirthMess");
                    if (childBirthshownode != null)
                        childBirthshow = childBirthshownode.InnerText;

                    XmlNode patientOutTimeshownode = doc.SelectSingleNode("config/patientOutTimeshow");
                    if (patientOutTimeshownode != null)
                    {
                        patientOutTimeshow = patientOutTimeshownode.InnerText;
                    }

                    XmlNode deliverDayshownode = doc.SelectSingleNode("config/deliverDayshow");
                    if (deliverDayshownode != null)
                    {
                        deliverDayshow = deliverDayshownode.InnerText;
                    }

                    XmlNode inOutColorBlacknode = doc.SelectSingleNode("config/inOutColorBlack");
                    if (inOutColorBlacknode != null)
                    {
                        inOutColorBlack = inOutColorBlacknode.InnerText;
                        // Only "1" changes the chart. Any other value leaves its in/out colour
                        // setting untouched.
                        if (inOutColorBlack == "1")
                            animalHeatReport1.SetInOutColorBlack(true);
                    }

                    XmlNode isOntheClockDisplaynode = doc.SelectSingleNode("config/isOntheClockDisplay");
                    if (isOntheClockDisplaynode != null)
                    {
                        isOntheClockDisplay = isOntheClockDisplaynode.InnerText;
                        // Only "0" changes the chart, turning the on-the-clock display off.
                        if (isOntheClockDisplay == "0")
                            animalHeatReport1.SetIsOntheClockDisplay(false);
                    }

                    XmlNode displayBedNoAgenode = doc.SelectSingleNode("config/displayBedNoAge");
                    if (displayBedNoAgenode != null)
                    {
                        displayBedNoAge = displayBedNoAgenode.InnerText;
                    }

                    XmlNode isEditNode = doc.SelectSingleNode("config/isEditMode");
                    if (isEditNode != null)
                    {
                        // Passed to the chart as raw text. The chart decides what the value means.
                        animalHeatReport1.IsEditMode = isEditNode.InnerText;
                    }

                    XmlNode lineWidthNode = doc.SelectSingleNode("config/lineWidth");
                    if (lineWidthNode != null)
                    {
                        float lineWidthNodeValue = 1f;
                        // Unparsable text sets the width to 1.
                        if (float.TryParse(lineWidthNode.InnerText, out lineWidthNodeValue))
                        {
                            animalHeatReport1.LineWidth = lineWidthNodeValue;
                        }
                        else
                            animalHeatReport1.LineWidth = 1f;
                    }

                    //符号样式自定义
                    if (symbolType != "")
                        animalHeatReport1.SetSymBolConfig(Convert.ToInt32(symbolType));

                    // Empty strings are passed through when the nodes are present but blank.
                    animalHeatReport1.SetTitle(title, subtitle);

                    // The whole six-slot array is handed over, including slots not set by this
                    // config.
                    animalHeatReport1.SetTimeSpan(timeSpan);

                    if (breathscale != null)
                        animalHeatReport1.SetBaseBreath(basebreath, detabreath, breathscale);

                    if (pulsscale != null)
                        animalHeatReport1.SetBasePulse(basepulsse, detapulsse, pulsscale);

                    if (animalheatscale != null)
                        animalHeatReport1.SetBaseAnimalHeat(baseanimalheat, detaanimalheat, animalheatscale);
                }
            }
            catch (System.Exception err)
            {

                // Shows the full exception, so a malformed or incomplete config file is reported
                // here rather than failing the patient load.
                MessageBox.Show(err.ToString(), "加载体温单配置文件错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemUtil.LogError(err, "");
            }
        }

        /// <summary>
        /// 初始化病人数据
        /// </summary>
        private void InitPatientData()
        {
            #region 获取出院数据

            // Discharge, death, admission and transfers are cleared first, so neither a refresh
            // after a discharge or death was undone nor another patient keeps the old marker.
            outDate = "";
            // The existing guard comment above covers the reasons. All of these are re-derived in
            // the steps below, in a fixed order where later sources win.
            outDateTime = "";
            inDate = "";
            inDateTime = "";
            turnInDate = "";
            turnInTime = "";
            turnOutDate = "";
            turnOutTime = "";

            dieDate = "";
            dieTime = "";

            // Reads the discharge date and time straight from the zy_brxxb0 table. When the first
            // row has a date other than empty or "20991231", it becomes outDate.
            ArrayList arrayList0 = CommonHandler.getComboxList("sjcyrq", "sjcysj", "zy_brxxb0", " where zyid00=" + inpatient.Zyid00, null, null, 0);
            string outDateTemp = inpatient.Sjcyrq;
            string outTimeTemp = inpatient.Sjcysj;
            if (arrayList0 != null && arrayList0.Count > 0)
            {
                outDateTemp = (((NameValueEntity)arrayList0[0]).Name);
                outTimeTemp = Convert.ToString(((NameValueEntity)arrayList0[0]).Value);
                if (outDateTemp != null && outDateTemp != "" && outDateTemp != "20991231")
                {
                    outDate = outDateTemp;
                }
                if (outTimeTemp != null && outTimeTemp != "")
                    outDateTime = outTimeTemp;
            }

            //床位变动信息,入院时间，出院时间
            if (resultBrldxx != null)
            {
                ArrayList list = (ArrayList)resultBrldxx;
                int i = 0;
                // Rows are processed in service order, and each match overwrites earlier values,
                // so the last matching row wins for each field.
                foreach (Bq_brldxxDTO brldxx in list)
                {
                    if (brldxx.Zyid00 == inHospitalId)
                    {
                        // A row whose start state is "新入" gives the admission date and time.
                        if (brldxx.Qszt00 == "新入")
                        {
                            inDate = brldxx.Qsrq00;
                            inDateTime = brldxx.Qssj00;
                        }
                        // A start state of "入院" clears any discharge found so far, so a later
                        // re-admission row removes an earlier discharge.
                        if (brldxx.Qszt00 == "入院")
                        {
                            outDate = "";
                            outDateTime = "";
                        }

                        // A row whose end state is "出院" sets the discharge from one of two
                        // sources, chosen by system parameters.
                        if (brldxx.Jszt00 == "出院")
                        {

                            // The inpatient snapshot (Sjcyrq, Sjcysj) is used unless BQ_SFQYYCYDJ
                            // is "N" and BQ_CYRQQSJCYRQ is not "Y". In that case the movement
                            // row's end date and time are used.
                            if (SystemUtil.GetSystemParameter("BQ_SFQYYCYDJ", "Y") != "N" || SystemUtil.GetSystemParameter("BQ_CYRQQSJCYRQ", "N") == "Y")
                            {
                                if (inpatient.Sjcyrq != null && inpatient.Sjcyrq != "")
                                {
                                    outDate = inpatient.Sjcyrq == "20991231" ? "" : inpatient.Sjcyrq;
                                }
                                if (inpatient.Sjcysj != null && inpatient.Sjcysj != "")
                                {
                                    outDateTime = inpatient.Sjcysj;
                                }
                            }
                            else
                            {
                                outDate = brldxx.Jsrq00;
                                outDateTime = brldxx.Jssj00;
                            }
                        }
                        // This is an else-if, so a row that starts with "转入" never also records a
                        // "转出" end.
                        if (brldxx.Qszt00 == "转入")
                        {
                            turnInDate = brldxx.Qsrq00;
                            turnInTime = brldxx.Qssj00;
                        }
                        else if (brldxx.Jszt00 == "转出")
                        {
                            turnOutDate = brldxx.Jsrq00;
                            turnOutTime = brldxx.Jssj00;
                        }
                    }
                }
            }

            //死亡时间 
            if (resultBrzyxx != null)
            {
                // Takes the first death record that has both a date and a time, then stops.
                ArrayList list = (ArrayList)resultBrzyxx;
                foreach (Ba_brzyxxDTO brzyxx in list)
                {
                    if (brzyxx.Swrq00 != null && brzyxx.Swsj00 != null)
                    {
                        dieDate = brzyxx.Swrq00;
                        dieTime = brzyxx.Swsj00;
                        break;
                    }
                }
            }
            //入院时间,死亡时间 ,出院时间
            Bq_brtzxxExtDTO tempDto = new Bq_brtzxxExtDTO();
            // Tzlbmc carries a quoted, comma-separated list of three category names, which
            // GetInDeathList presumably places into an IN list. Values found here override the
            // movement-derived dates above.
            tempDto.Tzlbmc = "'入院时间','死亡时间','出院时间'";
            tempDto.Zyid00 = inpatient.Zyid00;
            tempDto.Yexm00 = yexm00;
            OutPutData resultOutPutData = signsHander.GetInDeathList(tempDto);
            // The result is read from BeanMap under "Bq_brtzxxExtDTO", which may hold null when
            // nothing is returned.
            ArrayList inDeathArray = (ArrayList)resultOutPutData.BeanMap["Bq_brtzxxExtDTO"];
            if (inDeathArray != null)
            {
                for (int i = 0; i < inDeathArray.Count; i++)
                {
                    Bq_brtzxxExtDTO inDeathDTO = (Bq_brtzxxExtDTO)inDeathArray[i];
                    if (inDeathDTO.Tzlbmc == "入院时间")
                    {
                        DateTime inTemp = new DateTime();
                        // Parsed with the current culture. Content that does not parse leaves the
                        // earlier admission values in place, and the same holds for death and
                        // discharge below.
                        if (DateTime.TryParse(inDeathDTO.Tznr00, out inTemp)) { inDate = inTemp.ToString("yyyyMMdd"); inDateTime = inTemp.ToString("HH:mm:ss"); }
                    }
                    else if (inDeathDTO.Tzlbmc == "死亡时间")
                    {
                        DateTime inTemp = new DateTime();
                        if (DateTime.TryParse(inDeathDTO.Tznr00, out inTemp)) { dieDate = inTemp.ToString("yyyyMMdd"); dieTime = inTemp.ToString("HH:mm:ss"); }
                    }
                    else if (inDeathDTO.Tzlbmc == "出院时间")
                    {
                        DateTime inTemp = new DateTime();
                        if (DateTime.TryParse(inDeathDTO.Tznr00, out inTemp)) { outDate = inTemp.ToString("yyyyMMdd"); outDateTime = inTemp.ToString("HH:mm:ss"); }
                    }
                }
            }

            //婴儿查询
            if (cmbList.Visible && cmbList.SelectedIndex != 0)
            {
                // For a selected child, the birth moment replaces admission. SelectedValue is
                // Yecsrq + Yecssj, so "yyyy-MM-dd" followed by "HH:mm:ss" gives inDate "yyyyMMdd"
                // and inDateTime "HH:mm:ss".
                string inDatetime = Convert.ToString(cmbList.SelectedValue);
                inDate = inDatetime.Substring(0, 4) + inDatetime.Substring(5, 2) + inDatetime.Substring(8, 2);
                inDateTime = inDatetime.Substring(10, 8);
            }

            #endregion

            // Every week and day calculation in the control is measured from this value.
            dtInHospital = CommonHandler.GetDateTime(inDate, "");

            // While there is no discharge, the last reachable week is the one holding the current
            // time, and the last-week button is relabelled to match.
            if (outDate == "")//出院时间为空时，最多只显示当前时间周
            {
                dtMax = SystemUtil.Now;
                btnFinallyWeek.Text = "最近一周";
            }
            else
            {
                dtMax = CommonHandler.GetDateTime(outDate, "");
                btnFinallyWeek.Text = "出院周";
            }

            // GetCompareMinutes' result is read as minutes and divided by 10080 (60*24*7). For
            // example, a dtMax 10 days after admission gives 14400 / 10080 = 1, so maxWeekNumber
            // is 2. The local is called month but holds minutes.
            int month = CommonHandler.GetCompareMinutes(dtInHospital, dtMax);
            maxWeekNumber = month / (60 * 24 * 7);
            maxWeekNumber++;

            // After any InitPatientData call the view jumps to the last week, which the refresh
            // and time-change paths also inherit.
            weekNumber = maxWeekNumber;//默认为当前周
        }

        /// <summary>
        /// Pushes the header (name, department, admission date, bed, number) to the chart for the
        /// current weekNumber. Both department and bed text depend on the week, so this must run
        /// after every week change.
        /// </summary>
        private void FillPatientInfo()
        {
            // A selected child shows the patient's Ssksmc. The mother shows the per-week
            // department history from DisplayKsChangeMess.
            string ksmc = null;
            if (cmbList.Visible && cmbList.SelectedIndex != 0)
                ksmc = inpatient.Ssksmc;
            else
                ksmc = DisplayKsChangeMess();
            string kh = inpatient.Xm0000;
            string inTime = inDate;
            // Bed text is computed per week for both mother and child.
            string cw = DisplayCwldxx2();
            string zyh = inpatient.Zyh000;

            if (cmbList.Visible && cmbList.SelectedIndex != 0)
            {
                // For a child, the header name is the selector text, which is the child's Yexm00.
                kh = cmbList.Text;
            }
            // With displayBedNoAge "0" the short header is used. Any other value adds sex and age,
            // with the "岁" suffix removed from Brnl00.
            if (displayBedNoAge.Equals("0"))
                animalHeatReport1.SetPatientInfo(kh, ksmc, CommonHandler.GetDateTime(inTime, "").ToString(dateTimeFomart, DateTimeFormatInfo.InvariantInfo), cw, zyh);
            else
                animalHeatReport1.SetPatientInfo2(kh, inpatient.Xb0000, inpatient.Brnl00.Replace("岁", "").Trim(), ksmc, CommonHandler.GetDateTime(inTime, "").ToString(dateTimeFomart, DateTimeFormatInfo.InvariantInfo), cw, zyh);


            // Kept so btnDeptBedChange_Click can offer the values currently shown as the starting
            // text.
            PageDepartment = ksmc;
            PageBedNumber = cw;
        }

        /// <summary>
        /// 床位流动信息处理 废弃
        /// </summary>
        /// <returns></returns>
        private string DisplayCwldxx()
        {
            try
            {
                DateTime beginDate = dtInHospital.AddDays((weekNumber - 1) * 7);
                string date1 = beginDate.ToString("yyyyMMdd");
                DateTime endDate = dtInHospital.AddDays((weekNumber - 1) * 7 + 6);
                string date2 = endDate.ToString("yyyyMMdd");

                DateTime currentDate = System.DateTime.Now;
                currentDate = currentDate.AddDays(-7);
                string currentDateStr = currentDate.ToString("yyyyMMdd");

                string cwstart = "";
                string cwend = "";
                string result = "";

                if (resultBrldxx != null)
                {
                    ArrayList list = (ArrayList)resultBrldxx;
                    bool flag = false;
                    foreach (Bq_brldxxDTO brldxx in list)
                    {
                        if (brldxx.Zyid00 == inHospitalId)
                        {
                            if (!flag && (brldxx.Qsrq00.CompareTo(date1) <= 0))
                            {
                                cwstart = brldxx.Ch0000;//赋初值

                            }
                            if (brldxx.Jsrq00 != null && brldxx.Jsrq00.CompareTo(date1) >= 0
                                && date2.CompareTo(brldxx.Jsrq00) >= 0 && !flag)
                            {
                                cwstart = brldxx.Ch0000;
                                flag = true;

                                string endTemp = brldxx.Jsrq00;
                                foreach (Bq_brldxxDTO brldxx1 in list)//查找最大值
                                {
                                    if (brldxx1.Qsrq00.CompareTo(date1) >= 0 && date2.CompareTo(brldxx1.Qsrq00) >= 0)
                                    {
                                        cwend = brldxx1.Ch0000;
                                    }
                                }
                            }
                        }
                    }
                    if (cwstart != "" && cwend != "" && cwstart != cwend)
                        result = DisplayRycwh0(cwstart) + "->" + DisplayRycwh0(cwend);
                    else
                        result = DisplayRycwh0(cwstart);
                }
                return result;
            }
            catch (System.Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "床位流动信息处理", MessageBoxIconX.ERROR);
            }
            return "";
        }

        /// <summary>
        /// 床位流动信息处理
        /// </summary>
        /// <returns></returns>
        private string DisplayCwldxx2()
        {
            // Returns the bed text for the current week, either a single bed or a chain such as
            // "3->5". Any error shows a box and returns "".
            try
            {
                // A stored BQ_BRHLBT row marked '床位流转' for this week number takes precedence and
                // is returned verbatim. The row is matched on YM0000 = weekNumber.
                ArrayList ldList = CommonHandler.getComboxList("BTNR00", "BTNR00", "BQ_BRHLBT", " where ZYID00=" + System.Convert.ToString(inpatient.Zyid00) + " and BZ0000='床位流转' and HLDLB0='0' and YM0000=" + System.Convert.ToString(weekNumber), null, null, -1);
                if (ldList != null && ldList.Count > 0)
                {
                    NameValueEntity ldNVEntity = (NameValueEntity)ldList[0];
                    return ldNVEntity.Name;
                }

                // Week bounds as "yyyyMMdd" strings. All comparisons below are ordinal string
                // compares, which order correctly for that fixed format.
                DateTime beginDate = dtInHospital.AddDays((weekNumber - 1) * 7);
                string date1 = beginDate.ToString("yyyyMMdd");
                DateTime endDate = dtInHospital.AddDays((weekNumber - 1) * 7 + 6);
                string date2 = endDate.ToString("yyyyMMdd");


                DateTime currentDate = System.DateTime.Now;
                currentDate = currentDate.AddDays(-7);
                string currentDateStr = currentDate.ToString("yyyyMMdd");

                string cwOri = "";
                string cwLast = "";
                string cws = "";
                if (resultBrldxx != null)
                {
                    ArrayList list = (ArrayList)resultBrldxx;
                    bool flag = false;
                    // cwOri tracks the bed of the last row that started before the week, until the
                    // first in-week row is met. Rows with the start states "包床" or "择日" are
                    // ignored both here and in the chain.
                    foreach (Bq_brldxxDTO brldxx in list)
                    {
                        if (brldxx.Zyid00 == inHospitalId)
                        {
                            if (!flag && brldxx.Qszt00 != "包床" && (brldxx.Qsrq00.CompareTo(date1) < 0) && brldxx.Qszt00 != "择日")
                            {
                                //赋初值
                                cwOri = brldxx.Ch0000;
                            }
                            if (brldxx.Qszt00 != "包床" && brldxx.Qsrq00.CompareTo(date1) >= 0 && date2.CompareTo(brldxx.Qsrq00) >= 0 && brldxx.Qszt00 != "择日")
                            {
                                if (!flag)
                                {
                                    // The first in-week row seeds the chain with the bed held
                                    // before the week. Example: bed "A-3" before the week and an
                                    // in-week row for "A-5" gives cws "3" and then "3->5".
                                    cws = DisplayRycwh0(cwOri);
                                    cwLast = cwOri;
                                }
                                // Consecutive rows on the same bed add nothing, so only actual bed
                                // changes appear in the chain.
                                if (cwLast != brldxx.Ch0000)
                                {
                                    cwLast = brldxx.Ch0000;
                                    if (cws == "")
                                        cws = DisplayRycwh0(cwLast);
                                    else
                                        cws += "->" + DisplayRycwh0(cwLast);
                                }
                                flag = true;
                            }
                        }
                    }
                    // With no in-week rows, the bed from before the week is shown alone.
                    if (cws == "")
                        cws = DisplayRycwh0(cwOri);
                }
                return cws;
            }
            catch (System.Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "床位流动信息处理", MessageBoxIconX.ERROR);
            }
            return "";
        }

        /// <summary>
        /// Strips the bed code to the part after the first "-", for example "A-12" gives "12". Text
        /// without a dash is returned whole, trimmed, because IndexOf gives -1 and Substring then
        /// starts at 0.
        /// </summary>
        private string DisplayRycwh0(string ch)
        {
            try
            {
                if (ch != null && ch.Trim() != "")
                {
                    // When BQ_HLDSSYYMC equals "SERMYY", the full trimmed code is kept.
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY")
                        return ch.Trim();

                    int index0 = ch.IndexOf("-");
                    int length0 = ch.Length;
                    string ch0 = ch.Substring(index0 + 1, (length0 - index0 - 1));
                    return ch0.Trim();
                }
                else
                    return "";
            }
            catch (System.Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "床号处理", MessageBoxIconX.ERROR);
            }
            return "";
        }

        /// <summary>
        /// 科室变动信息处理
        /// </summary>
        /// <returns></returns>
        private string DisplayKsChangeMess()
        {
            // Returns the department text for the current week, either one name or a chain joined
            // by "->". A stored per-week override wins, and an error returns "".
            try
            {
                // Same per-week override as the bed method, but for rows marked '科室流转'.
                ArrayList ldList = CommonHandler.getComboxList("BTNR00", "BTNR00", "BQ_BRHLBT", " where ZYID00=" + System.Convert.ToString(inpatient.Zyid00) + " and BZ0000='科室流转' and HLDLB0='0' and YM0000=" + System.Convert.ToString(weekNumber), null, null, -1);
                if (ldList != null && ldList.Count > 0)
                {
                    NameValueEntity ldNVEntity = (NameValueEntity)ldList[0];
                    return ldNVEntity.Name;
                }

                string date1 = dtInHospital.AddDays((weekNumber - 1) * 7).ToString("yyyyMMdd");
                string date2 = dtInHospital.AddDays((weekNumber - 1) * 7 + 6).ToString("yyyyMMdd");

                string ks = "";
                string tempKs = "";
                string bz = "";
                if (resultBrldxx != null)
                {
                    ArrayList list = (ArrayList)resultBrldxx;
                    bool flag = false;
                    foreach (Bq_brldxxDTO brldxx in list)
                    {
                        if (brldxx.Zyid00 == inHospitalId)
                        {
                            // ks ends up as the Bz0000 of the last row that started on or before
                            // the week's first day. It is the fallback when nothing changes during
                            // the week.
                            if (brldxx.Qsrq00.CompareTo(date1) <= 0)
                            {
                                ks = brldxx.Bz0000;//赋初值
                            }
                            // A row counts when it ends by "转出" or "出科" inside the week, or starts
                            // with "转入" or "入科" inside the week.
                            if ((((brldxx.Jszt00 == "转出") || (brldxx.Jszt00 == "出科")) && (brldxx.Jsrq00.CompareTo(date1) >= 0 && date2.CompareTo(brldxx.Jsrq00) >= 0))
                                || (((brldxx.Qszt00 == "转入") || (brldxx.Qszt00 == "入科")) && (brldxx.Qsrq00.CompareTo(date1) >= 0 && date2.CompareTo(brldxx.Qsrq00) >= 0)))
                            {
                                // Once a department is recorded, rows that only leave without
                                // entering are skipped, so the same move is not listed twice.
                                // Example: row one ends "转出" in the week with "K1", row two starts
                                // "转入" with "K2", giving "K1->K2".
                                if (
                                    ((brldxx.Jszt00 == "转出") || (brldxx.Jszt00 == "出科")) && flag
                                    && (!((brldxx.Qszt00 == "转入") || (brldxx.Qszt00 == "入科")))
                                    )
                                { continue; }
                                if (bz == "")
                                {
                                    bz = brldxx.Bz0000;
                                }
                                else
                                {
                                    // A name equal to the previous one is not appended again.
                                    if (tempKs != brldxx.Bz0000)
                                        bz = bz + "->" + brldxx.Bz0000;
                                }
                                flag = true;
                                tempKs = brldxx.Bz0000;
                            }
                        }
                    }
                }
                if (bz != "")
                    return bz;
                return ks;
            }
            catch (System.Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "科室变动信息处理", MessageBoxIconX.ERROR);
            }
            return "";
        }

        /// <summary>
        /// 初始化曲线数据
        /// </summary>
        private void InitAnimalHeatData()
        {
            // Rebuilds the whole week from the cached data. Markers and labels are added first,
            // then vital points and daily rows, and BindData draws them. Any exception stops the
            // rebuild and is shown and logged.
            try
            {
                // Clears the chart first, so every redraw starts empty even when the navigation
                // handlers have already cleared it.
                animalHeatReport1.ClearData();
                string isOperation = "1";

                ArrayList arrayList0 = new ArrayList();
                // Reads the bz0000 note on this patient's discharge-category record. For the
                // mother, yexm00 is empty and the SQL matches a null yexm00.
                if (yexm00 != "")
                    arrayList0 = CommonHandler.getComboxList("bz0000", "bz0000", "bq_brtzxx", " where tzlbid in (select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc='出院时间') and yexm00 ='" + EscapeSql(yexm00) + "' and zyid00=" + inpatient.Zyid00, null, null, -1);
                else
                    arrayList0 = CommonHandler.getComboxList("bz0000", "bz0000", "bq_brtzxx", " where tzlbid in (select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc='出院时间') and yexm00 is null and zyid00=" + inpatient.Zyid00, null, null, -1);

                if (arrayList0 != null && arrayList0.Count > 0)
                {
                    // A first-row note equal to "转院" selects the ZHUANYUAN discharge marker
                    // instead of OUTP.
                    string temp = Convert.ToString(((NameValueEntity)arrayList0[0]).Name);
                    if (temp == "转院")
                        sfzy00 = true;
                    else
                        sfzy00 = false;
                }
                else
                {
                    sfzy00 = false;
                }

                // Operations keyed by date + time ("yyyyMMdd" followed by "HH:mm:ss") with the
                // date as value, so the same moment is never listed twice.
                Dictionary<string, string> tempOperaList1 = new Dictionary<string, string>();//(key:时间) 查询手术时间
                if (resultBrssxx != null)
                {
                    ArrayList list = (ArrayList)resultBrssxx;
                    foreach (Ba_brssxxDTO brssxx in list)
                    {
                        // Czrq00/Czsj00 is used when both are present, otherwise Ssrq00/Sssj00.
                        // Rows lacking both pairs are skipped.
                        if (brssxx.Czrq00 != null && brssxx.Czsj00 != null)
                        {
                            if (!tempOperaList1.ContainsKey(brssxx.Czrq00 + brssxx.Czsj00))
                                tempOperaList1.Add((brssxx.Czrq00 + brssxx.Czsj00), brssxx.Czrq00);
                        }
                        else if (brssxx.Ssrq00 != null && brssxx.Sssj00 != null)
                        {
                            if (!tempOperaList1.ContainsKey(brssxx.Ssrq00 + brssxx.Sssj00))
                                tempOperaList1.Add((brssxx.Ssrq00 + brssxx.Sssj00), brssxx.Ssrq00);
                        }
                    }

                }
                Bq_brtzxxExtDTO operaDto = new Bq_brtzxxExtDTO();
                // Operations also come from recorded entries of category '科室手术'. Only content in
                // the exact format "yyyy-MM-dd HH:mm:ss" is accepted.
                operaDto.Tzlbmc = "'科室手术'";
                operaDto.Zyid00 = inpatient.Zyid00;
                operaDto.Yexm00 = yexm00;
                OutPutData opd = signsHander.GetInDeathList(operaDto);
                ArrayList resultOpdList = (ArrayList)opd.BeanMap["Bq_brtzxxExtDTO"];
                if (resultOpdList != null && resultOpdList.Count > 0)
                {
                    int size1 = resultOpdList.Count;
                    for (int i = 0; i < size1; i++)
                    {
                        Bq_brtzxxExtDTO tempDto = (Bq_brtzxxExtDTO)resultOpdList[i];
                        DateTime inTemp = new DateTime();
                        if (DateTime.TryParseExact(tempDto.Tznr00, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out inTemp))
                        {
                            // The key is formatted the same way as the concatenation above, so a
                            // recorded operation at the same moment as a service operation is
                            // merged.
                            if (!tempOperaList1.ContainsKey(inTemp.ToString("yyyyMMddHH:mm:ss")))
                                tempOperaList1.Add(inTemp.ToString("yyyyMMddHH:mm:ss"), inTemp.ToString("yyyyMMdd"));
                            else
                            {
                                string temp0 = "";
                                if (tempOperaList1.TryGetValue(inTemp.ToString("HH:mm:ss"), out temp0))
                                {
                                    if (temp0 != inTemp.ToString("yyyyMMdd"))
                                        tempOperaList1.Add(inTemp.ToString("yyyyMMddHH:mm:ss"), inTemp.ToString("yyyyMMdd"));
                                }
                            }
                        }
                    }
                }
                // Collects one date per operation moment. Two operations on one day give two
                // entries, and that count drives the numbered labels below.
                List<string> operaList = new List<string>();//存储手术日期
                if (tempOperaList1.Count > 0)
                {
                    foreach (KeyValuePair<string, string> kvp in tempOperaList1)
                    {
                        string db0 = "";
                        string db1 = "";
                        db0 = kvp.Value;
                        // Characters 8 to 15 of the key are the "HH:mm:ss" time.
                        db1 = kvp.Key.Substring(8, 8);
                        if (db0 != "" && db1 != "")
                        {
                            operaList.Add(db0);

                            //计算时间差                
                            int dayTemp = 0;
                            TimeSpan ts = CommonHandler.GetDateTime(db0, "") - dtInHospital;
                            dayTemp = ts.Days + 1;

                            int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(db0, ""));
                            int weekTemp = minutes / (60 * 24 * 7);
                            weekTemp++;
                            if (weekTemp == weekNumber)
                            {
                            }
                        }
                    }
                }

                //手术日数
                if (!cmbList.Visible || (cmbList.Visible && cmbList.SelectedIndex == 0))
                {
                    // Operation-day labels are written only in the mother view, or when there is
                    // no child selector.
                    if (operaList != null && operaList.Count > 0)
                    {
                        // Stores the dates under "0", "1", ... so the inner loop can number
                        // operations by position.
                        Hashtable operaTable = new Hashtable();
                        string operaDate = "";
                        for (int i = 0; i < operaList.Count; i++)
                        {
                            operaDate = operaList[i];
                            operaTable.Add(i.ToString(), operaDate);
                        }
                        // For each of the seven columns, the labels from all operations are
                        // combined, with the newest prepended and separated by "/".
                        for (int i = 0; i < 7; i++)
                        {
                            DateTime currListColumn = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                            string date = currListColumn.ToString("yyyyMMdd");
                            string operationDays = "";
                            for (int j = 0; j < operaTable.Count; j++)
                            {
                                operaDate = Convert.ToString(operaTable[j.ToString()]);
                                if (date == operaDate)
                                {
                                    // Same-day label: "手术" for a lone operation, otherwise
                                    // "手术(n)". With two operations on one day, that column gets
                                    // "手术(2)/手术(1)".
                                    string operationName = operaTable.Count != 1 ? "手术(" + (j + 1).ToString() + ")" : "手术";
                                    if (operationDays == "")
                                        operationDays = operationName;
                                    else
                                        operationDays = operationName + "/" + operationDays;
                                }
                                else
                                {
                                    // Days 1 to 14 after an operation get the day count. Example:
                                    // operations two days apart; the column three days after the
                                    // first gets "3" and then "1/3".
                                    TimeSpan ts = CommonHandler.GetDateTime(date, "") - CommonHandler.GetDateTime(operaDate, "");
                                    if (ts.Days >= 1 && ts.Days <= 14)
                                    {
                                        if (operationDays == "")
                                            operationDays = ts.Days.ToString();
                                        else
                                            operationDays = ts.Days.ToString() + "/" + operationDays;
                                    }
                                }
                            }
                            if (operationDays != "")
                            {
                                // Writes the label as a stored record through DealWithSsrs at time
                                // slot timeSpan[0], so every redraw of a week writes its labels
                                // again.
                                AddOperationDays(inpatient.Zyid00, date, operationDays, yexm00);
                            }
                        }
                    }
                }

                //开始绑定病人数据
                dto.Bq_tzlb00_hldlb0 = "0";
                // The week range below is set only here, and every later refetch through dto keeps
                // it until the next redraw.
                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                dto.Bq_brtzxx_yexm00 = yexm00;
                // Restricts resultObj to the seven days on screen, which is all the loops below
                // use.
                dto.JlrqStart = dtInHospital.AddDays((weekNumber - 1) * 7).ToString("yyyyMMdd");
                dto.JlrqEnd = dtInHospital.AddDays((weekNumber - 1) * 7 + 6).ToString("yyyyMMdd");
                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);

                // The child list drives the birth markers, the birth-day labels and the
                // suppression of operation markers at birth times.
                ArrayList list1 = signsHander.GetPatientChildList(inHospitalId);//婴儿体温单标记
                #region 床位，科室变动，手术标记，病人出入院日期标记，病人死亡日期标记，将数据添加到相应的日期中
                bool sfyg = false;
                // Sets dateStart and dateEnd and gives each column its date, day number and
                // operation text.
                for (int i = 0; i < 7; i++)
                {
                    string date = "";
                    int day = 0;
                    string operationInfo = "";
                    DateTime currListColumn = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                    if (i == 0)
                    {
                        dateStart = currListColumn;
                    }
                    if (i == 6)
                    {
                        dateEnd = currListColumn;
                    }

                    date = currListColumn.ToString("yyyy-MM-dd");
                    // Day numbers count from 1 across the whole stay. Week 2, column index 3 gives
                    // day (2 - 1) * 7 + 3 + 1 = 11.
                    day = (weekNumber - 1) * 7 + i + 1;//天数1开始

                    #region 手术信息
                    // Takes the content of the first record on the column's date whose category
                    // name contains "手术日数", which is usually the label written by
                    // AddOperationDays.
                    if (resultObj != null)
                    {
                        ArrayList list = (ArrayList)resultObj;
                        foreach (View_bq_brtzxx_tzlbExtDTO tempDto in list)
                        {
                            if (tempDto.Bq_brtzxx_jlrq00 == currListColumn.ToString("yyyyMMdd"))
                            {
                                if (tempDto.Bq_tzlb00_tzlbmc.Contains("手术日数"))
                                {
                                    if (sfyg) break;
                                    if (isOperation == "0" && tempDto.Bq_brtzxx_tznr00.Contains("分娩日"))
                                    {
                                        sfyg = true;
                                        break;
                                    }
                                    else
                                        operationInfo = tempDto.Bq_brtzxx_tznr00;
                                    break;
                                }
                            }
                        }
                    }
                    #endregion
                    // Called for every column, with empty operation text when no label exists.
                    animalHeatReport1.AddInspectInfo(date, day, operationInfo);
                }
                // Must run after the column loop because BindTzlb queries with dateStart and
                // dateEnd. It must also run before the daily-row loop, which reads the
                // resultTzlbList it refreshes.
                BindTzlb();//绑定左边体征大类
                //婴儿出生时间
                bool sign00 = false;
                // Birth markers are drawn only in the mother view of a patient with a visible
                // selector.
                if (cmbList.Visible && cmbList.SelectedIndex == 0)
                    for (int i = 0; i < list1.Count; i++)
                    {
                        Vw_bq_jsxx00ExtDTO tempDto1 = (Vw_bq_jsxx00ExtDTO)list1[i];
                        // A child is skipped when Sftwxs is "0", or when the birth is a "剖宫产"
                        // delivery whose method is not listed in BQ_TWDXSFMFSJH and childBirthshow
                        // is "0".
                        if ((tempDto1.Fmfs00.Contains("剖宫产") && !SystemUtil.GetSystemParameter("BQ_TWDXSFMFSJH", "N").Contains(tempDto1.Fmfs00.Trim()) && this.childBirthshow == "0") || tempDto1.Sftwxs.Equals("0"))
                        {
                            ;
                        }
                        else
                        {
                            // Yecsrq is "yyyy-MM-dd" text and is turned into "yyyyMMdd" by taking
                            // characters 0-3, 5-6 and 8-9.
                            string odate = tempDto1.Yecsrq.Substring(0, 4) + tempDto1.Yecsrq.Substring(5, 2) + tempDto1.Yecsrq.Substring(8, 2);
                            string otime = tempDto1.Yecssj;
                            if (odate != "" && otime != "")
                            {
                                //计算时间差  
                                int dayTemp = 0;
                                TimeSpan ts = CommonHandler.GetDateTime(odate, "") - dtInHospital;
                                dayTemp = ts.Days + 1;

                                int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(odate, ""));
                                int weekTemp = minutes / (60 * 24 * 7);
                                weekTemp++;
                                if (weekTemp == weekNumber)
                                {

                                    // A birth in the same four-hour block as admission on the
                                    // admission day is drawn four hours later, with the label
                                    // "otime_HH:00:00". Example: birth 09:15:00 gives
                                    // "09:15:00_13:00:00".
                                    if (odate == inDate && TimeCheck(inDateTime, otime))
                                    {
                                        int bbhisHour = 0;
                                        if (int.TryParse(otime.Substring(0, 2), out bbhisHour))
                                        {
                                            bbhisHour = bbhisHour + 4;
                                            if (bbhisHour < 24)
                                            {
                                                animalHeatReport1.AddInHisTimeInfo(otime + "_" + bbhisHour + ":00:00", InHisType.CHILDBIRTH, dayTemp);//除去与入院相同重复显示标记
                                            }
                                            else
                                            {
                                                // When hour + 4 reaches 24 there is no later block,
                                                // so the birth stays in place and sign00 tells the
                                                // admission marker to move four hours earlier
                                                // instead.
                                                sign00 = true;
                                                animalHeatReport1.AddInHisTimeInfo(otime, InHisType.CHILDBIRTH, dayTemp);//除去与入院相同重复显示标记
                                            }
                                        }
                                        else
                                        {
                                            animalHeatReport1.AddInHisTimeInfo(otime, InHisType.CHILDBIRTH, dayTemp);//除去与入院相同重复显示标记
                                        }
                                        continue;
                                    }
                                    else if (i != 0)
                                    {
                                        // Compares with the children before this one in the list.
                                        // A clash on the same day and block moves this birth four
                                        // hours later.
                                        int k0 = 0;
                                        for (; k0 < i; k0++)
                                        {
                                            Vw_bq_jsxx00ExtDTO tempDto0 = (Vw_bq_jsxx00ExtDTO)list1[k0];
                                            string odate1 = tempDto0.Yecsrq.Substring(0, 4) + tempDto0.Yecsrq.Substring(5, 2) + tempDto0.Yecsrq.Substring(8, 2);
                                            string otime1 = tempDto0.Yecssj;
                                            if (odate == odate1 && TimeCheck(otime1, otime))
                                            {
                                                int bbhisHour = 0;
                                                if (int.TryParse(otime.Substring(0, 2), out bbhisHour))
                                                {
                                                    bbhisHour = bbhisHour + 4;
                                                    if (bbhisHour < 24)
                                                    {
                                                        animalHeatReport1.AddInHisTimeInfo(otime + "_" + bbhisHour + ":00:00", InHisType.CHILDBIRTH, dayTemp);//除去与入院相同重复显示标记
                                                    }
                                                    else
                                                    {
                                                        sign00 = true;
                                                        animalHeatReport1.AddInHisTimeInfo(otime, InHisType.CHILDBIRTH, dayTemp);//除去与入院相同重复显示标记
                                                    }
                                                }
                                                else
                                                {
                                                    animalHeatReport1.AddInHisTimeInfo(otime, InHisType.CHILDBIRTH, dayTemp);//除去与入院相同重复显示标记
                                                }
                                                break;
                                            }
                                        }
                                        // No earlier child clashed, so the birth is drawn at its
                                        // own time.
                                        if (k0 == i)
                                            animalHeatReport1.AddInHisTimeInfo(otime, InHisType.CHILDBIRTH, dayTemp);//除去与入院相同重复显示标记
                                    }
                                    else
                                        animalHeatReport1.AddInHisTimeInfo(otime, InHisType.CHILDBIRTH, dayTemp);//除去与入院相同重复显示标记
                                }
                            }
                        }
                    }

                //分娩日
                string fmrq = "";
                // Ends with the birth date of the last child in the list, which is the one used
                // for the labels below.
                foreach (Vw_bq_jsxx00ExtDTO tempDto1 in list1)
                {
                    fmrq = tempDto1.Yecsrq.Substring(0, 4) + tempDto1.Yecsrq.Substring(5, 2) + tempDto1.Yecsrq.Substring(8, 2);
                }
                if (this.childBirthshow == "1" && fmrq != "")
                {
                    string operationInfo = "";
                    // The mother view gets "分娩日" only when deliverDayshow is "1". A child view
                    // always gets "出生日".
                    if (!cmbList.Visible || (cmbList.Visible && cmbList.SelectedIndex == 0))
                    {
                        if (this.deliverDayshow == "1")
                            operationInfo = "分娩日";
                        else
                            operationInfo = "";
                    }
                    else
                    {
                        operationInfo = "出生日";
                    }

                    if (!string.IsNullOrEmpty(operationInfo))
                        for (int i = 0; i < 7; i++)
                        {
                            string date = "";
                            int day = 0;
                            DateTime currListColumn = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                            date = currListColumn.ToString("yyyy-MM-dd");
                            day = (weekNumber - 1) * 7 + i + 1;//天数1开始

                            // The birth day gets the label and days 1 to 14 after it get the day
                            // count. Each is written through AddOperationDays.
                            if (date.Replace("-", "") == fmrq)
                                AddOperationDays(inpatient.Zyid00, date.Replace("-", ""), operationInfo, yexm00);
                            else
                            {
                                TimeSpan ts = CommonHandler.GetDateTime(date.Replace("-", ""), "") - CommonHandler.GetDateTime(fmrq, "");
                                if (ts.Days >= 1 && ts.Days <= 14)
                                {
                                    AddOperationDays(inpatient.Zyid00, date.Replace("-", ""), ts.Days.ToString(), yexm00);
                                }
                            }
                        }
                }

                //入院
                if (inDate != "" && inDateTime != "")
                {
                    //计算时间差                
                    int dayTemp = 0;
                    // dayTemp is the one-based stay day. An inDate equal to dtInHospital gives 1.
                    TimeSpan ts = CommonHandler.GetDateTime(inDate, "") - dtInHospital;
                    dayTemp = ts.Days + 1;

                    int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(inDate, ""));
                    int weekTemp = minutes / (60 * 24 * 7);
                    weekTemp++;
                    // The marker is added only when its date falls in the displayed week, using
                    // the same minutes-to-weeks arithmetic as maxWeekNumber.
                    if (weekTemp == weekNumber)
                    {
                        int hisHour = 0;
                        //与出院相差进4小时才显示
                        if (overLap == "0" && ((int.TryParse(inDateTime.Substring(0, 2), out hisHour) && !string.IsNullOrEmpty(outDateTime) && this.TimeCheck(inDateTime, outDateTime) && hisHour >= 20) || sign00))
                        {
                            // When overLap is "0" and either admission at 20:00 or later shares a
                            // four-hour block with the discharge time, or sign00 was set,
                            // admission moves back four hours. Example: 21:10:00 is drawn as
                            // "21:10:00_17:00:00".
                            hisHour = hisHour - 4;
                            // A child view uses the ANDDATE marker type, the mother view ANDDATE0.
                            if (cmbList.Visible && cmbList.SelectedIndex != 0)
                                animalHeatReport1.AddInHisTimeInfo(inDateTime + "_" + hisHour + ":00:00", InHisType.ANDDATE, dayTemp);
                            else
                                animalHeatReport1.AddInHisTimeInfo(inDateTime + "_" + hisHour + ":00:00", InHisType.ANDDATE0, dayTemp);
                        }
                        else
                        {
                            if (cmbList.Visible && cmbList.SelectedIndex != 0)
                                animalHeatReport1.AddInHisTimeInfo(inDateTime, InHisType.ANDDATE, dayTemp);
                            else
                                animalHeatReport1.AddInHisTimeInfo(inDateTime, InHisType.ANDDATE0, dayTemp);
                        }
                    }
                }

                //转科
                Dictionary<string, string> kslist = new Dictionary<string, string>();//key：时间  （婴儿转入）
                // Maps each movement's LDLSH0 to a stored '转科时间' override text of the form "date
                // time".
                Hashtable KslistName = new Hashtable();
                // The result is enumerated directly, so getComboxList must return a list here even
                // when no rows match.
                ArrayList KsResultList = CommonHandler.getComboxList("BTNR00", "LDLSH0", "BQ_BRHLBT", " where HLDLB0='0' and ZYID00=" + Convert.ToString(inpatient.Zyid00) + " and BZ0000='转科时间'", null, null, -1);
                foreach (NameValueEntity db in KsResultList)
                {
                    if (!KslistName.ContainsKey(Convert.ToString(db.Value))) KslistName.Add(Convert.ToString(db.Value), db.Name);
                }
                if (cmbList.Visible && cmbList.SelectedIndex != 0)
                {
                    // For a selected child, its '婴儿转入' entries are added. The content "yyyy-MM-dd
                    // HH:mm:ss" gives the date "yyyyMMdd" and time "HH:mm:ss".
                    ArrayList arrayList1 = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where zyid00=" + Convert.ToString(inpatient.Zyid00) + " and yexm00='" + EscapeSql(cmbList.Text) + "' and tzlbid in(select tzlbid from bq_tzlb00 where tzlbmc='婴儿转入')", null, null, -1);
                    if (arrayList1 != null && arrayList1.Count > 0)
                    {
                        for (int j = 0; j < arrayList1.Count; j++)
                        {
                            NameValueEntity tempnv = (NameValueEntity)arrayList1[j];
                            string date2 = tempnv.Name.Substring(0, 4) + tempnv.Name.Substring(5, 2) + tempnv.Name.Substring(8, 2);
                            string time = tempnv.Name.Substring(11, 8);
                            // kslist is keyed by time alone, so a second transfer at the same
                            // clock time is dropped even when it falls on another day.
                            if (!kslist.ContainsKey(time))
                                kslist.Add(time, date2);
                        }
                    }
                }

                Hashtable innkslist = new Hashtable();//存储相应科家婴儿转入转出关系
                if (resultBrldxx != null)
                {
                    ArrayList list = (ArrayList)resultBrldxx;
                    string tempKsh0 = "";
                    string tempBqh0 = "";
                    foreach (Bq_brldxxDTO brldxx in list)
                    {
                        if (brldxx.Zyid00 == inHospitalId)
                        {
                            if (brldxx.Qszt00 == "转入")//转入
                            {
                                if (brldxx.Qsrq00 != null && brldxx.Qssj00 != null)
                                {
                                    // A transfer-in row is skipped when its Ksh000 and Bqh000
                                    // match the previous row in the list, since staying in the
                                    // same department and ward is not a move.
                                    if (!(Convert.ToString(brldxx.Ksh000) == tempKsh0 && Convert.ToString(brldxx.Bqh000) == tempBqh0))
                                    {
                                        // An override is split on the first space: part 0 is the
                                        // date and part 1 the time. Without an override the row's
                                        // own Qsrq00 and Qssj00 are used.
                                        string ksmcTemp = Convert.ToString(KslistName[Convert.ToString(brldxx.Ldlsh0)]);
                                        if (String.IsNullOrEmpty(ksmcTemp)) { if (!kslist.ContainsKey(brldxx.Qssj00)) kslist.Add(brldxx.Qssj00, brldxx.Qsrq00); }
                                        else
                                        {
                                            if (!kslist.ContainsKey(ksmcTemp.Split(' ')[1])) kslist.Add(ksmcTemp.Split(' ')[1], ksmcTemp.Split(' ')[0]);
                                        }
                                    }
                                }
                            }
                        }
                        // Updated for every row, including rows of other patients, so each row is
                        // compared with the one listed directly before it.
                        tempKsh0 = Convert.ToString(brldxx.Ksh000);
                        tempBqh0 = Convert.ToString(brldxx.Bqh000);
                    }

                }
                // Transfer markers are shown in the mother view, and in a child view only when
                // BQ_YEZRSJSFXSTWD is "Y".
                if (kslist.Count > 0 && (!cmbList.Visible || (cmbList.Visible && cmbList.SelectedIndex == 0) || SystemUtil.GetSystemParameter("BQ_YEZRSJSFXSTWD", "N") == "Y"))
                {
                    string tempDate0 = "";
                    string tempTime0 = "";
                    // Counts the transfers already drawn this week, starting at -1, so each clash
                    // moves the next marker one more block. Example: the first transfer at 10:00
                    // does not clash and the count becomes 0. A second at 11:00 on the same day
                    // gives 11 + 4 + 0 = 15, drawn at 15:00. A third at 11:30 gives 11 + 4 + 4 =
                    // 19.
                    int bbHisSpan = -1;
                    foreach (KeyValuePair<string, string> kvp in kslist)
                    {
                        string date2 = "";
                        string time = "";
                        date2 = kvp.Value;
                        time = kvp.Key;
                        if (date2 != "" && time != "")
                        {
                            //计算时间差                
                            int dayTemp = 0;
                            TimeSpan ts = CommonHandler.GetDateTime(date2, "") - dtInHospital;
                            dayTemp = ts.Days + 1;

                            int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(date2, ""));
                            int weekTemp = minutes / (60 * 24 * 7);
                            weekTemp++;
                            if (weekTemp == weekNumber)
                            {
                                if (tempDate0 != "" && tempTime0 != "")
                                {
                                    // A transfer is shifted only when it shares the day and the
                                    // four-hour block with the previous in-week transfer. At 24 or
                                    // beyond it stays at its own time.
                                    if (date2 == tempDate0 && TimeCheck(tempTime0, time))
                                    {
                                        int bbhisHour = 0;
                                        if (int.TryParse(time.Substring(0, 2), out bbhisHour))
                                        {
                                            bbhisHour = bbhisHour + 4 + (bbHisSpan * 4);
                                            if (bbhisHour < 24)
                                            {
                                                animalHeatReport1.AddInHisTimeInfo(time + "_" + bbhisHour + ":00:00", InHisType.YEKSZR, dayTemp);
                                            }
                                            else
                                                animalHeatReport1.AddInHisTimeInfo(time, InHisType.YEKSZR, dayTemp);
                                        }
                                        else
                                            animalHeatReport1.AddInHisTimeInfo(time, InHisType.YEKSZR, dayTemp);
                                    }
                                    else
                                    {
                                        animalHeatReport1.AddInHisTimeInfo(time, InHisType.YEKSZR, dayTemp);
                                    }
                                }
                                else
                                {
                                    bool sign0 = true;
                                    // The first in-week transfer is shifted four hours only when
                                    // it shares the admission day and block. The extra increment
                                    // then keeps following clashes moving past it.
                                    if (inDate == date2 && TimeCheck(time, inDateTime)) sign0 = false;
                                    if (sign0)
                                        animalHeatReport1.AddInHisTimeInfo(time, InHisType.YEKSZR, dayTemp);
                                    else
                                    {
                                        int bbhisHour = 0;
                                        if (int.TryParse(time.Substring(0, 2), out bbhisHour))
                                        {
                                            bbhisHour = bbhisHour + 4;
                                            if (bbhisHour < 24)
                                            {
                                                animalHeatReport1.AddInHisTimeInfo(time + "_" + bbhisHour + ":00:00", InHisType.YEKSZR, dayTemp);
                                            }
                                            else
                                                animalHeatReport1.AddInHisTimeInfo(time, InHisType.YEKSZR, dayTemp);
                                        }
                                        else
                                            animalHeatReport1.AddInHisTimeInfo(time, InHisType.YEKSZR, dayTemp);
                                        bbHisSpan++;
                                    }
                                }
                                tempDate0 = date2;
                                tempTime0 = time;
                                bbHisSpan++;
                            }
                        }
                    }

                }
                //出院
                if (outDate != "" && outDateTime != "")
                {
                    //计算时间差                
                    int dayTemp = 0;
                    TimeSpan ts = CommonHandler.GetDateTime(outDate, "") - dtInHospital;
                    dayTemp = ts.Days + 1;

                    int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(outDate, ""));
                    int weekTemp = minutes / (60 * 24 * 7);
                    weekTemp++;
                    if (weekTemp == weekNumber)
                    {
                        // No discharge marker is drawn when a death is recorded, because the death
                        // marker takes its place.
                        if (dieDate == "" && dieTime == "")
                        {
                            bool sign0 = true;
                            // The discharge marker moves four hours later when it shares the day
                            // and block with admission or with any transfer, and overLap is "0".
                            if (inDate == outDate && TimeCheck(inDateTime, outDateTime)) sign0 = false;
                            if (kslist.Count > 0)
                            {
                                foreach (KeyValuePair<string, string> kvp in kslist)
                                {
                                    string date2 = "";
                                    string time = "";
                                    date2 = kvp.Value;
                                    time = kvp.Key;
                                    if (date2 == outDate && TimeCheck(time, outDateTime))
                                    { sign0 = false; break; }
                                }
                            }
                            if (!sign0 && overLap == "0")
                            {
                                int hisHour = 0;
                                if (int.TryParse(outDateTime.Substring(0, 2), out hisHour))
                                {
                                    hisHour = hisHour + 4;
                                    if (hisHour < 24)
                                    {
                                        // patientOutTimeshow "1" draws the marker with its time
                                        // text. Other values use the variant without the time.
                                        if (this.patientOutTimeshow == "1")
                                            animalHeatReport1.AddInHisTimeInfo(outDateTime + "_" + hisHour + ":00:00", sfzy00 ? InHisType.ZHUANYUAN : InHisType.OUTP, dayTemp);
                                        else
                                            animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime + "_" + hisHour + ":00:00", sfzy00 ? InHisType.ZHUANYUAN : InHisType.OUTP, dayTemp);
                                    }
                                    else
                                    {
                                        if (this.patientOutTimeshow == "1")
                                            animalHeatReport1.AddInHisTimeInfo(outDateTime, sfzy00 ? InHisType.ZHUANYUAN : InHisType.OUTP, dayTemp);
                                        else
                                            animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime, sfzy00 ? InHisType.ZHUANYUAN : InHisType.OUTP, dayTemp);
                                    }
                                }

                            }
                            else
                            {
                                if (this.patientOutTimeshow == "1")
                                    animalHeatReport1.AddInHisTimeInfo(outDateTime, sfzy00 ? InHisType.ZHUANYUAN : InHisType.OUTP, dayTemp);
                                else
                                    animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime, sfzy00 ? InHisType.ZHUANYUAN : InHisType.OUTP, dayTemp);
                            }
                        }
                    }
                }

                //转院
                Dictionary<string, string> zylist = new Dictionary<string, string>();//key：时间 （婴儿转出，婴儿转院）
                // For a selected child, its '婴儿转院' and '婴儿转出' entries are drawn as YEKSZC markers
                // in the week they fall in. They are keyed by time like kslist.
                if (cmbList.Visible && cmbList.SelectedIndex != 0)
                {
                    ArrayList arrayList1 = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where zyid00=" + Convert.ToString(inpatient.Zyid00) + " and yexm00='" + EscapeSql(cmbList.Text) + "' and tzlbid in(select tzlbid from bq_tzlb00 where tzlbmc in('婴儿转院','婴儿转出'))", null, null, -1);
                    if (arrayList1 != null && arrayList1.Count > 0)
                    {
                        for (int j = 0; j < arrayList1.Count; j++)
                        {
                            NameValueEntity tempnv = (NameValueEntity)arrayList1[j];
                            string date2 = tempnv.Name.Substring(0, 4) + tempnv.Name.Substring(5, 2) + tempnv.Name.Substring(8, 2);
                            string time = tempnv.Name.Substring(11, 8);
                            if (!zylist.ContainsKey(time))
                                zylist.Add(time, date2);
                        }
                    }
                    if (zylist != null && zylist.Count > 0)
                    {
                        foreach (KeyValuePair<string, string> kvp in zylist)
                        {
                            string date2 = "";
                            string time = "";
                            date2 = kvp.Value;
                            time = kvp.Key;
                            if (date2 != "" && time != "")
                            {
                                //计算时间差                
                                int dayTemp = 0;
                                TimeSpan ts = CommonHandler.GetDateTime(date2, "") - dtInHospital;
                                dayTemp = ts.Days + 1;

                                int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(date2, ""));
                                int weekTemp = minutes / (60 * 24 * 7);
                                weekTemp++;
                                if (weekTemp == weekNumber)
                                {
                                    animalHeatReport1.AddInHisTimeInfo(time, InHisType.YEKSZC, dayTemp);
                                }
                            }
                        }
                    }
                }

                //死亡              
                if (dieDate != "" && dieTime != "")
                {
                    //计算时间差                
                    int dayTemp = 0;
                    TimeSpan ts = CommonHandler.GetDateTime(dieDate, "") - dtInHospital;
                    dayTemp = ts.Days + 1;

                    int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(dieDate, ""));
                    int weekTemp = minutes / (60 * 24 * 7);
                    weekTemp++;
                    if (weekTemp == weekNumber)
                    {
                        bool sign0 = true;
                        // The death marker moves four hours later when it shares the day and block
                        // with admission or with any transfer, and overLap is "0". When the hour
                        // reaches 24 it stays in place.
                        if (inDate == dieDate && TimeCheck(inDateTime, dieTime)) sign0 = false;
                        if (kslist.Count > 0)
                        {
                            foreach (KeyValuePair<string, string> kvp in kslist)
                            {
                                string date2 = "";
                                string time = "";
                                date2 = kvp.Value;
                                time = kvp.Key;
                                if (date2 == dieDate && TimeCheck(time, dieTime))
                                { sign0 = false; break; }
                            }
                        }
                        if (!sign0 && overLap == "0")
                        {
                            int hisHour = 0;
                            if (int.TryParse(dieTime.Substring(0, 2), out hisHour))
                            {
                                hisHour = hisHour + 4;
                                if (hisHour < 24)
                                {
                                    animalHeatReport1.AddInHisTimeInfo(dieTime + "_" + hisHour + ":00:00", InHisType.DIE, dayTemp);
                                }
                                else
                                {
                                    animalHeatReport1.AddInHisTimeInfo(dieTime, InHisType.DIE, dayTemp);
                                }
                            }
                        }
                        else
                        {
                            animalHeatReport1.AddInHisTimeInfo(dieTime, InHisType.DIE, dayTemp);
                        }
                    }
                }

                //手术日期
                if (tempOperaList1.Count > 0 && operationshow == "1")
                {
                    // Operation markers are drawn only when operationshow is "1", and never in a
                    // child view.
                    foreach (KeyValuePair<string, string> kvp in tempOperaList1)
                    {
                        if (cmbList.SelectedIndex != 0 && cmbList.Visible) { continue; }
                        string db0 = "";
                        string db1 = "";
                        db0 = kvp.Value;
                        db1 = kvp.Key.Substring(8, 8);
                        if (db0 != "" && db1 != "")
                        {
                            bool sign0 = true;
                            //与婴儿出生时间相同时不显示手术标记
                            if (list1 != null && list1.Count > 0)
                            {
                                foreach (Vw_bq_jsxx00ExtDTO childDto in list1)
                                {
                                    // Only non-"剖宫产" births suppress an operation marker in the
                                    // same day and block.
                                    if (!childDto.Fmfs00.Contains("剖宫产"))
                                    {
                                        string childDate = childDto.Yecsrq.Substring(0, 4) + childDto.Yecsrq.Substring(5, 2) + childDto.Yecsrq.Substring(8, 2);
                                        string childTime = childDto.Yecssj;
                                        if (db0 == childDate && TimeCheck(db1, childTime)) sign0 = false;
                                    }
                                }
                                if (!sign0) continue;
                            }
                            //计算时间差                
                            int dayTemp = 0;
                            TimeSpan ts = CommonHandler.GetDateTime(db0, "") - dtInHospital;
                            dayTemp = ts.Days + 1;

                            int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(db0, ""));
                            int weekTemp = minutes / (60 * 24 * 7);
                            weekTemp++;
                            if (weekTemp == weekNumber)
                            {
                                sign0 = true;
                                // Inside the week, a marker that shares the day and block with
                                // admission, discharge, death or any transfer is also dropped.
                                // Operations are never shifted.
                                if (inDate == db0 && TimeCheck(db1, inDateTime)) sign0 = false;
                                else if (outDate == db0 && TimeCheck(db1, outDateTime)) sign0 = false;
                                else if (dieDate == db0 && TimeCheck(db1, dieTime)) sign0 = false;
                                else
                                {
                                    foreach (KeyValuePair<string, string> kvp1 in kslist)
                                    {
                                        if (kvp1.Value == db0 && TimeCheck(db1, kvp1.Key)) sign0 = false;
                                    }
                                }
                                if (sign0)
                                    animalHeatReport1.AddInHisTimeInfo(db1, InHisType.OPERCIONDAY, dayTemp);
                            }
                        }
                    }
                }

                if (resultObj != null)
                {
                    ArrayList list = (ArrayList)resultObj;
                    for (int i = 0; i < 7; i++)
                    {
                        string date = "";
                        int day = 0;
                        DateTime currListColumn = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                        // Columns after dtMax are not drawn, so the points stop at discharge, or
                        // at the current time for patients still in hospital.
                        if (SystemUtil.Compare(currListColumn, dtMax) > 0)
                        {
                            break;
                        }
                        else
                        {
                            date = currListColumn.ToString("yyyy-MM-dd");
                            day = (weekNumber - 1) * 7 + i + 1;//天数1开始
                        }
                        foreach (View_bq_brtzxx_tzlbExtDTO tempDto in list)
                        {
                            //内容为空时不绘制符号
                            if ("".Equals(tempDto.Bq_brtzxx_tznr00.Trim()))
                            {
                                // Records with blank content draw nothing. A null content would
                                // throw at Trim.
                                continue;
                            }
                            if (tempDto.Bq_brtzxx_jlrq00 == currListColumn.ToString("yyyyMMdd"))
                            {
                                // A broad filter, then an exact switch. Names that pass the filter
                                // but match no case (for example another name containing "体温")
                                // draw nothing.
                                if (tempDto.Bq_tzlb00_tzlbmc.Contains("疼痛") || tempDto.Bq_tzlb00_tzlbmc.Contains("用药评估效果") || tempDto.Bq_tzlb00_tzlbmc.Contains("疼痛偏高情况") || tempDto.Bq_tzlb00_tzlbmc.Contains("体温") || tempDto.Bq_tzlb00_tzlbmc == "脉搏" || tempDto.Bq_tzlb00_tzlbmc == "心率" || tempDto.Bq_tzlb00_tzlbmc == "呼吸" || tempDto.Bq_tzlb00_tzlbmc == "NRS评分")
                                {
                                    switch (tempDto.Bq_tzlb00_tzlbmc)
                                    {
                                        case "体温":
                                            // The numeric fourth argument is passed to the chart
                                            // unchanged to pick the point's variant. "降温后体温" and
                                            // "物理降温后体温" share the value 1.
                                            animalHeatReport1.AddAnimalHeatPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 0, tempDto.Bq_brtzxx_bz0000);
                                            break;
                                        case "复核后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 2, tempDto.Bq_brtzxx_bz0000);
                                            break;
                                        case "发热体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), -1, tempDto.Bq_brtzxx_bz0000);
                                            break;
                                        case "发热复核体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 4, tempDto.Bq_brtzxx_bz0000);
                                            break;
                                        case "降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 1, tempDto.Bq_brtzxx_bz0000);
                                            break;
                                        case "物理降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 1, tempDto.Bq_brtzxx_bz0000);
                                            break;
                                        case "常规降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 3, tempDto.Bq_brtzxx_bz0000);
                                            break;
                                        case "脉搏":
                                            animalHeatReport1.AddPlusPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim());
                                            break;
                                        case "心率":
                                            animalHeatReport1.AddHeartRatePoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim());
                                            break;
                                        case "呼吸":
                                            // Content containing "MR" is drawn as an MR symbol
                                            // with a count. "MR" alone gives 1, and "MR3" gives 3,
                                            // taken from the text after the first "R". A
                                            // non-numeric remainder throws, and the catch ends the
                                            // redraw.
                                            if (tempDto.Bq_brtzxx_tznr00.Contains("MR"))
                                            {
                                                int bstzvalue = 0;
                                                if (tempDto.Bq_brtzxx_tznr00 == "MR")
                                                {
                                                    bstzvalue = 1;
                                                }
                                                else
                                                {
                                                    bstzvalue = Convert.ToInt32(tempDto.Bq_brtzxx_tznr00.Substring(tempDto.Bq_brtzxx_tznr00.IndexOf("R") + 1));
                                                }
                                                animalHeatReport1.AddBreathPoint("MR", day, tempDto.Bq_brtzxx_jlsj00.Trim(), bstzvalue);
                                            }
                                            else
                                            {
                                                animalHeatReport1.AddBreathPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 0);
                                            }
                                            break;
                                        case "NRS评分":
                                            // Blank content gives a score of 0. Non-numeric
                                            // content throws from Convert.ToDecimal.
                                            decimal decTemp = 0;
                                            if (tempDto.Bq_brtzxx_tznr00 != null && tempDto.Bq_brtzxx_tznr00.Trim() != "")
                                                decTemp = Convert.ToDecimal(tempDto.Bq_brtzxx_tznr00);
                                            animalHeatReport1.AddNrsscore(decTemp, day, tempDto.Bq_brtzxx_jlsj00.Trim(), Color.Red, 0);
                                            break;
                                        case "疼痛":
                                            // When pain scores are imported, these three
                                            // categories are skipped here and drawn from
                                            // resultTtObj instead.
                                            if (!isImportPainScore)
                                                animalHeatReport1.AddTTQDPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 0, "疼痛");
                                            break;
                                        case "用药评估效果":
                                            if (!isImportPainScore)
                                                animalHeatReport1.AddTTQDPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 1, "用药评估效果");
                                            break;
                                        case "疼痛偏高情况":
                                            if (!isImportPainScore)
                                                animalHeatReport1.AddTTQDPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 2, "疼痛偏高情况");
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // Builds one row of daily values per column up to dtMax, ordered like the
                    // category list from BindTzlb.
                    for (int i = 0; i < 7; i++)
                    {
                        if (SystemUtil.Compare(dtInHospital.AddDays((weekNumber - 1) * 7 + i), dtMax) > 0)
                        {
                            break;
                        }
                        else
                        {
                            if (resultObj != null && resultTzlbList != null)
                            {
                                //当同一天，同一类检验多条数据时，取下拉选择的值
                                ArrayList listItemExt = (ArrayList)resultObj;
                                ArrayList secondList = (ArrayList)resultTzlbList;
                                List<string> tzlbCodeList = new List<string>();
                                foreach (Bq_tzlb00DTO temp in secondList)
                                {
                                    // Kstyxm, when set, lists the department codes the category
                                    // applies to. Example: Kstyxm "12,15" and Dqks00 15 give
                                    // ",12,15," containing ",15,", so the category is kept.
                                    if (temp.Kstyxm != null && temp.Kstyxm != "" && !("," + temp.Kstyxm + ",").Contains("," + inpatient.Dqks00 + ","))
                                        continue;
                                    // Blood pressure takes up to two readings of the day, joined
                                    // by a space, for example "120/80 110/70". The loop stops once
                                    // the second is appended.
                                    if (temp.Tzlbmc == "血压")
                                    {
                                        DateTime currListColumn = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                        string bptemp = "";
                                        int k = 0;
                                        foreach (View_bq_brtzxx_tzlbExtDTO tempDto in listItemExt)
                                        {
                                            if (k == 1)
                                            {
                                                break;
                                            }
                                            if (tempDto.Bq_brtzxx_jlrq00 == currListColumn.ToString("yyyyMMdd") && tempDto.Bq_tzlb00_tzlbmc == "血压")
                                            {
                                                if (bptemp == "")
                                                {
                                                    bptemp = Convert.ToString(tempDto.Bq_brtzxx_tznr00);
                                                }
                                                else
                                                {
                                                    bptemp = bptemp + " " + Convert.ToString(tempDto.Bq_brtzxx_tznr00);
                                                    k++;
                                                }
                                            }
                                        }
                                        tzlbCodeList.Add(bptemp);
                                    }
                                    else if (temp.Tzlbmc == "血氧饱和度")
                                    {
                                        DateTime currListColumn = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                        string bptemp = "";
                                        int k = 0;
                                        foreach (View_bq_brtzxx_tzlbExtDTO tempDto in listItemExt)
                                        {
                                            if (k == 1)
                                            {
                                                break;
                                            }
                                            if (tempDto.Bq_brtzxx_jlrq00 == currListColumn.ToString("yyyyMMdd") && tempDto.Bq_tzlb00_tzlbmc == "血氧饱和度")
                                            {
                                                if (bptemp == "")
                                                {
                                                    bptemp = Convert.ToString(tempDto.Bq_brtzxx_tznr00);
                                                }
                                                else
                                                {
                                                    bptemp = bptemp + " " + Convert.ToString(tempDto.Bq_brtzxx_tznr00);
                                                    k++;
                                                }
                                            }
                                        }
                                        tzlbCodeList.Add(bptemp);
                                    }
                                    else
                                    {
                                        DateTime currListColumn = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                        bool flag = false;
                                        // Any other category takes the first record with the same
                                        // category id on that date, or an empty string.
                                        foreach (View_bq_brtzxx_tzlbExtDTO tempDto in list)
                                        {
                                            if (tempDto.Bq_brtzxx_tzlbid == temp.Tzlbid && tempDto.Bq_brtzxx_jlrq00 == currListColumn.ToString("yyyyMMdd"))
                                            {
                                                tzlbCodeList.Add(Convert.ToString(tempDto.Bq_brtzxx_tznr00));
                                                flag = true;
                                                break;
                                            }
                                        }
                                        if (!flag)
                                        {
                                            tzlbCodeList.Add("");
                                        }
                                    }
                                }
                                // The chart takes exactly 13 values. Categories past the
                                // thirteenth are dropped, and with fewer categories the remaining
                                // slots stay null.
                                string[] dbscores = new string[13];
                                int dbscorescount = tzlbCodeList.Count > dbscores.Length ? dbscores.Length : tzlbCodeList.Count;
                                for (int m = 0; m < dbscorescount; m++)
                                {
                                    dbscores[m] = tzlbCodeList[m];
                                }
                                animalHeatReport1.AddSignsInfo(dbscores[0], dbscores[1], dbscores[2], dbscores[3], dbscores[4]
                                    , dbscores[5], dbscores[6], dbscores[7], dbscores[8], dbscores[9]
                                    , dbscores[10], dbscores[11], dbscores[12]);
                            }
                        }
                    }
                }

                #endregion

                #region 镇痛跳转
                // Draws pain records from the separate pain query, but only when the config
                // enabled ImportPainScore. Columns after dtMax are skipped as above.
                if (resultTtObj != null && isImportPainScore)
                {
                    ArrayList list = (ArrayList)resultTtObj;
                    for (int i = 0; i < 7; i++)
                    {
                        string date = "";
                        int day = 0;
                        DateTime currListColumn = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                        if (SystemUtil.Compare(currListColumn, dtMax) > 0)
                        {
                            break;
                        }
                        else
                        {
                            date = currListColumn.ToString("yyyy-MM-dd");
                            day = (weekNumber - 1) * 7 + i + 1;//天数1开始
                        }
                        foreach (Bq_brtzxxExtDTO tempDto in list)
                        {
                            //内容为空时不绘制符号
                            if ("".Equals(tempDto.Tznr00.Trim()))
                            {
                                continue;
                            }
                            if (tempDto.Jlrq00 == currListColumn.ToString("yyyyMMdd"))
                            {
                                // Four categories map to variant indexes 0 to 3. Other category
                                // names in this list draw nothing.
                                switch (tempDto.Tzlbmc)
                                {
                                    case "疼痛":
                                        animalHeatReport1.AddTTQDPointNew(tempDto.Tznr00, day, tempDto.Jlsj00.Trim(), 0, "疼痛");
                                        break;
                                    case "用药评估效果":
                                        animalHeatReport1.AddTTQDPointNew(tempDto.Tznr00, day, tempDto.Jlsj00.Trim(), 1, "用药评估效果");
                                        break;
                                    case "爆发后疼痛":
                                        animalHeatReport1.AddTTQDPointNew(tempDto.Tznr00, day, tempDto.Jlsj00.Trim(), 2, "爆发后疼痛");
                                        break;
                                    case "爆发后用药评估效果":
                                        animalHeatReport1.AddTTQDPointNew(tempDto.Tznr00, day, tempDto.Jlsj00.Trim(), 3, "爆发后用药评估效果");
                                        break;
                                }
                            }

                        }
                    }
                }
                #endregion

                // The page number shown on the chart is the week number.
                animalHeatReport1.SetPageCount(weekNumber);

                animalHeatReport1.BindData();
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemUtil.LogError(err, "");
            }
            finally
            {
                // Forces a full collection after every rebuild, whether or not it succeeded.
                System.GC.Collect();
            }
        }

        /// <summary>
        /// 重新绑定所有体征数据
        /// </summary>
        private void ReBindChartData()
        {
            // A lighter redraw after in-place point edits. It skips the operation-day writes,
            // birth markers and shifting, takes transfers from the turnIn/turnOut fields, and
            // draws the pain categories without checking isImportPainScore.
            try
            {
                // Clears chart data only, which the later BindChartData redraws, leaving the
                // header in place.
                animalHeatReport1.ClearChartData();

                //入院
                if (inDate != "" && inDateTime != "")
                {
                    //计算时间差                
                    int dayTemp = 0;
                    dayTemp = (CommonHandler.GetDateTime(inDate, "") - dtInHospital).Days + 1;

                    int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(inDate, ""));
                    int weekTemp = minutes / (60 * 24 * 7);
                    weekTemp++;
                    if (weekTemp == weekNumber)
                    {
                        // Always the mother's ANDDATE0 type, even in a child view.
                        animalHeatReport1.AddInHisTimeInfo(inDateTime, InHisType.ANDDATE0, dayTemp);
                    }
                }

                //出院
                if (outDate != "" && outDateTime != "")
                {
                    //计算时间差                
                    int dayTemp = 0;
                    dayTemp = (CommonHandler.GetDateTime(outDate, "") - dtInHospital).Days + 1;

                    int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(outDate, ""));
                    int weekTemp = minutes / (60 * 24 * 7);
                    weekTemp++;
                    if (weekTemp == weekNumber)
                    {
                        animalHeatReport1.AddInHisTimeInfo(outDateTime, sfzy00 ? InHisType.ZHUANYUAN : InHisType.OUTP, dayTemp);
                    }
                }

                //转入
                if (turnInDate != "" && turnInTime != "")
                {
                    //计算时间差                
                    int dayTemp = 0;
                    dayTemp = (CommonHandler.GetDateTime(turnInDate, "") - dtInHospital).Days + 1;

                    int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(turnInDate, ""));
                    int weekTemp = minutes / (60 * 24 * 7);
                    weekTemp++;
                    if (weekTemp == weekNumber)
                    {
                        // Only the last transfer in and out found by InitPatientData are available
                        // here, so a week with several transfers shows at most one of each.
                        animalHeatReport1.AddInHisTimeInfo(turnInTime, InHisType.YEKSZR, dayTemp);
                    }
                }

                //转出
                if (turnOutDate != "" && turnOutTime != "")
                {
                    //计算时间差                
                    int dayTemp = 0;
                    dayTemp = (CommonHandler.GetDateTime(turnOutDate, "") - dtInHospital).Days + 1;

                    int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(turnOutDate, ""));
                    int weekTemp = minutes / (60 * 24 * 7);
                    weekTemp++;
                    if (weekTemp == weekNumber)
                    {
                        animalHeatReport1.AddInHisTimeInfo(turnOutTime, InHisType.YEKSZC, dayTemp);
                    }
                }

                //死亡              
                if (dieDate != "" && dieTime != "")
                {
                    //计算时间差                
                    int dayTemp = 0;
                    dayTemp = (CommonHandler.GetDateTime(dieDate, "") - dtInHospital).Days + 1;

                    int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(dieDate, ""));
                    int weekTemp = minutes / (60 * 24 * 7);
                    weekTemp++;
                    if (weekTemp == weekNumber)
                    {
                        animalHeatReport1.AddInHisTimeInfo(dieTime, InHisType.DIE, dayTemp);
                    }
                }

                //手术日数                
                Dictionary<string, string> operationTimeList = new Dictionary<string, string>();//手术时间
                if (resultBrssxx != null)
                {
                    ArrayList list = (ArrayList)resultBrssxx;
                    foreach (Ba_brssxxDTO brssxx in list)
                    {
                        if (brssxx.Ssrq00 != null && brssxx.Sssj00 != null)
                        {
                            // Operations are keyed by date, so only the first operation time of
                            // each day is drawn, from Ssrq00/Sssj00 only.
                            if (!operationTimeList.ContainsKey(brssxx.Ssrq00))
                                operationTimeList.Add(brssxx.Ssrq00, brssxx.Sssj00);
                        }
                    }
                }
                if (operationTimeList.Count > 0)
                {
                    foreach (KeyValuePair<string, string> kvp in operationTimeList)
                    {
                        // As in the full redraw, operation markers are skipped in a child view.
                        if (cmbList.SelectedIndex != 0 && cmbList.Visible) { continue; }
                        string date = "";
                        string time = "";
                        date = kvp.Key;
                        time = kvp.Value;
                        if (date != "" && time != "")
                        {
                            //计算时间差                
                            int dayTemp = 0;
                            dayTemp = (CommonHandler.GetDateTime(date, "") - dtInHospital).Days + 1;

                            int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(date, ""));
                            int weekTemp = minutes / (60 * 24 * 7);
                            weekTemp++;
                            if (weekTemp == weekNumber)
                            {
                                animalHeatReport1.AddInHisTimeInfo(time, InHisType.OPERCIONDAY, dayTemp);
                            }
                        }
                    }
                }

                if (resultObj != null)
                {
                    ArrayList list = (ArrayList)resultObj;
                    for (int i = 0; i < 7; i++)
                    {
                        string date = "";
                        int day = 0;
                        DateTime currListColumn = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                        if (SystemUtil.Compare(currListColumn, dtMax) > 0)
                        {
                            break;
                        }
                        else
                        {
                            date = currListColumn.ToString("yyyy-MM-dd");
                            day = (weekNumber - 1) * 7 + i + 1;//天数1开始
                        }
                        foreach (View_bq_brtzxx_tzlbExtDTO tempDto in list)
                        {
                            if (tempDto.Bq_brtzxx_jlrq00 == currListColumn.ToString("yyyyMMdd"))
                            {
                                if (tempDto.Bq_tzlb00_tzlbmc.Contains("疼痛") || tempDto.Bq_tzlb00_tzlbmc.Contains("用药评估效果") || tempDto.Bq_tzlb00_tzlbmc.Contains("疼痛偏高情况") || tempDto.Bq_tzlb00_tzlbmc.Contains("体温") || tempDto.Bq_tzlb00_tzlbmc == "脉搏" || tempDto.Bq_tzlb00_tzlbmc == "心率" || tempDto.Bq_tzlb00_tzlbmc == "呼吸" || tempDto.Bq_tzlb00_tzlbmc == "NRS评分")
                                {
                                    switch (tempDto.Bq_tzlb00_tzlbmc)
                                    {
                                        case "体温":
                                            // Unlike InitAnimalHeatData, this ignores
                                            // ImportPainScore.
                                            animalHeatReport1.AddAnimalHeatPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 0, tempDto.Bq_brtzxx_bz0000);
                                            break;
                                        case "复核后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 2, tempDto.Bq_brtzxx_bz0000);
                                            break;
                                        case "发热体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), -1, tempDto.Bq_brtzxx_bz0000);
                                            break;
                                        case "发热复核体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 4, tempDto.Bq_brtzxx_bz0000);
                                            break;
                                        case "常规降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 3, tempDto.Bq_brtzxx_bz0000);
                                            break;
                                        case "降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 1, tempDto.Bq_brtzxx_bz0000);
                                            break;
                                        case "物理降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 1, tempDto.Bq_brtzxx_bz0000);
                                            break;
                                        case "脉搏":
                                            animalHeatReport1.AddPlusPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim());
                                            break;
                                        case "心率":
                                            animalHeatReport1.AddHeartRatePoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim());
                                            break;
                                        case "呼吸":
                                            if (tempDto.Bq_brtzxx_tznr00.Contains("MR"))
                                            {
                                                int bstzvalue = 0;
                                                if (tempDto.Bq_brtzxx_tznr00 == "MR")
                                                {
                                                    bstzvalue = 1;
                                                }
                                                else
                                                {
                                                    bstzvalue = Convert.ToInt32(tempDto.Bq_brtzxx_tznr00.Substring(tempDto.Bq_brtzxx_tznr00.IndexOf("R") + 1));
                                                }
                                                animalHeatReport1.AddBreathPoint("MR", day, tempDto.Bq_brtzxx_jlsj00.Trim(), bstzvalue);
                                            }
                                            else
                                            {
                                                animalHeatReport1.AddBreathPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 0);
                                            }
                                            break;
                                        case "NRS评分":
                                            decimal decTemp = 0;
                                            if (tempDto.Bq_brtzxx_tznr00 != null && tempDto.Bq_brtzxx_tznr00.Trim() != "")
                                                decTemp = Convert.ToDecimal(tempDto.Bq_brtzxx_tznr00);
                                            animalHeatReport1.AddNrsscore(decTemp, day, tempDto.Bq_brtzxx_jlsj00.Trim(), Color.Red, 0);
                                            break;
                                        case "疼痛":
                                            animalHeatReport1.AddTTQDPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 0, "疼痛");
                                            break;
                                        case "用药评估效果":
                                            animalHeatReport1.AddTTQDPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 1, "用药评估效果");
                                            break;
                                        case "疼痛偏高情况":
                                            animalHeatReport1.AddTTQDPoint(tempDto.Bq_brtzxx_tznr00, day, tempDto.Bq_brtzxx_jlsj00.Trim(), 2, "疼痛偏高情况");
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    for (int i = 0; i < 7; i++)
                    {
                        if (SystemUtil.Compare(dtInHospital.AddDays((weekNumber - 1) * 7 + i), dtMax) > 0)
                        {
                            break;
                        }
                        else
                        {
                            if (resultObj != null && resultTzlbList != null)
                            {
                                ArrayList listItemExt = (ArrayList)resultObj;
                                ArrayList secondList = (ArrayList)resultTzlbList;
                                List<string> tzlbCodeList = new List<string>();
                                foreach (Bq_tzlb00DTO temp in secondList)
                                {
                                    if (temp.Kstyxm != null && temp.Kstyxm != "" && !("," + temp.Kstyxm + ",").Contains("," + inpatient.Dqks00 + ","))
                                        continue;
                                    if (temp.Tzlbmc == "血压")
                                    {
                                        DateTime currListColumn = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                        string bptemp = "";
                                        int k = 0;
                                        foreach (View_bq_brtzxx_tzlbExtDTO tempDto in listItemExt)
                                        {
                                            if (k == 1)
                                            {
                                                break;
                                            }
                                            if (tempDto.Bq_brtzxx_jlrq00 == currListColumn.ToString("yyyyMMdd") && tempDto.Bq_tzlb00_tzlbmc == "血压")
                                            {
                                                if (bptemp == "")
                                                {
                                                    bptemp = Convert.ToString(tempDto.Bq_brtzxx_tznr00);
                                                }
                                                else
                                                {
                                                    bptemp = bptemp + " " + Convert.ToString(tempDto.Bq_brtzxx_tznr00);
                                                    k++;
                                                }
                                            }
                                        }
                                        tzlbCodeList.Add(bptemp);
                                    }
                                    else if (temp.Tzlbmc == "血氧饱和度")
                                    {
                                        DateTime currListColumn = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                        string bptemp = "";
                                        int k = 0;
                                        foreach (View_bq_brtzxx_tzlbExtDTO tempDto in listItemExt)
                                        {
                                            if (k == 1)
                                            {
                                                break;
                                            }
                                            if (tempDto.Bq_brtzxx_jlrq00 == currListColumn.ToString("yyyyMMdd") && tempDto.Bq_tzlb00_tzlbmc == "血氧饱和度")
                                            {
                                                if (bptemp == "")
                                                {
                                                    bptemp = Convert.ToString(tempDto.Bq_brtzxx_tznr00);
                                                }
                                                else
                                                {
                                                    bptemp = bptemp + " " + Convert.ToString(tempDto.Bq_brtzxx_tznr00);
                                                    k++;
                                                }
                                            }
                                        }
                                        tzlbCodeList.Add(bptemp);
                                    }
                                    else
                                    {
                                        DateTime currListColumn = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                        bool flag = false;
                                        foreach (View_bq_brtzxx_tzlbExtDTO tempDto in listItemExt)
                                        {
                                            if (tempDto.Bq_brtzxx_tzlbid == temp.Tzlbid && tempDto.Bq_brtzxx_jlrq00 == currListColumn.ToString("yyyyMMdd"))
                                            {
                                                tzlbCodeList.Add(Convert.ToString(tempDto.Bq_brtzxx_tznr00));
                                                flag = true;
                                                break;
                                            }
                                        }
                                        if (!flag)
                                        {
                                            tzlbCodeList.Add("");
                                        }
                                    }
                                }
                                string[] dbscores = new string[13];
                                int dbscorescount = tzlbCodeList.Count > dbscores.Length ? dbscores.Length : tzlbCodeList.Count;
                                for (int j = 0; j < dbscorescount; j++)
                                {
                                    dbscores[j] = tzlbCodeList[j];
                                }
                                animalHeatReport1.AddSignsInfo(dbscores[0], dbscores[1], dbscores[2], dbscores[3], dbscores[4]
                                    , dbscores[5], dbscores[6], dbscores[7], dbscores[8], dbscores[9]
                                    , dbscores[10], dbscores[11], dbscores[12]);

                            }
                        }
                    }
                }

                // Redraws the chart area with the data added above.
                animalHeatReport1.BindChartData();
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemUtil.LogError(err, "");
            }
            finally
            {
                System.GC.Collect();
            }
        }

        /// <summary>
        /// "回到首周"按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirstWeek_Click(object sender, EventArgs e)
        {
            // Jumps to the admission week.
            try
            {
                // The chart is cleared here and again inside InitAnimalHeatData. FillPatientInfo
                // runs afterwards so the header's department and bed text match the new week.
                animalHeatReport1.ClearData();
                weekNumber = 1;
                InitAnimalHeatData();
                FillPatientInfo();
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemUtil.LogError(err, "");
            }
        }

        /// <summary>
        /// "上一周"按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // Week 1 is the lower bound, and the message replaces any redraw.
                if (weekNumber == 1)
                {
                    MessageBox.Show("已是第一周！", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                animalHeatReport1.ClearData();
                weekNumber--;
                InitAnimalHeatData();
                FillPatientInfo();
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemUtil.LogError(err, "");
            }
        }

        /// <summary>
        /// "下一周"按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNextWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // maxWeekNumber is the upper bound, so weeks after discharge, or after the current
                // time, are never shown.
                if (weekNumber == maxWeekNumber)
                {
                    MessageBox.Show("已是最后一周！", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                animalHeatReport1.ClearData();
                weekNumber++;
                InitAnimalHeatData();
                FillPatientInfo();
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemUtil.LogError(err, "");
            }
        }

        /// <summary>
        /// "回到末周"按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFinallyWeek_Click(object sender, EventArgs e)
        {
            try
            {
                animalHeatReport1.ClearData();
                // Jumps to the discharge week, or to the current week when there is no discharge,
                // matching the button label set in InitPatientData.
                weekNumber = maxWeekNumber;
                InitAnimalHeatData();
                FillPatientInfo();
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemUtil.LogError(err, "");
            }
        }

        /// <summary>
        /// "录入"按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butxAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The entry form gets the current week bounds and yexm00. It must be opened after
                // a week was drawn, since dateStart and dateEnd are set only then.
                FrmAnimalHeatEntry frm = new FrmAnimalHeatEntry(inpatient, dateStart.ToString("yyyyMMdd"), dateEnd.ToString("yyyyMMdd"), yexm00);
                frm.ShowDialog();

                dto.Bq_tzlb00_hldlb0 = "0";
                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                dto.Bq_brtzxx_yexm00 = yexm00;
                // Vital records and operations are refetched whatever the dialog result, because
                // the form may have changed them.
                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);

                brssxxDto.Lsh000 = inpatient.Zyid00;
                resultBrssxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0015", brssxxDto);

                // When the form reports a time change, the dates are re-derived. That also resets
                // weekNumber to the last week before the redraw.
                if (frm.IsTimeChange())
                    InitPatientData();

                // A department change from the form requires the movement list to be refetched, or
                // the department, bed and transfer markers would stay outdated.
                if (frm.IsZkChange())
                {
                    brldxxDto.Zyid00 = inpatient.Zyid00;
                    resultBrldxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0016", brldxxDto);
                }

                // FillPatientInfo is not called here, so the header keeps its previous text.
                InitAnimalHeatData();
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemUtil.LogError(err, "");
            }
        }

        /// <summary>
        /// "退出"按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// "打印"按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // With BQ_TWDDYSFMRDYJ set to "N", the preview's own print button is replaced so
                // that printing first asks for a printer. Other values keep the default button.
                if (SystemUtil.GetSystemParameter("BQ_TWDDYSFMRDYJ", "Y") == "N")
                {
                    printPreviewDialog1.Document = printDocument1;

                    // The replacement button prints through printPreview_PrintClick. Because index
                    // 0 is removed before the insert, repeated clicks swap in a fresh button
                    // instead of piling them up.
                    ToolStripButton printbtn = new ToolStripButton();
                    printbtn.Image = global::Com.Obvivio.NursingStation.Signs.Properties.Resources.打印;
                    printbtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
                    printbtn.Click += printPreview_PrintClick;

                    ((ToolStrip)printPreviewDialog1.Controls[1]).Items.RemoveAt(0);
                    ((ToolStrip)printPreviewDialog1.Controls[1]).Items.Insert(0, printbtn);
                }

                // The preview renders printDocument1, whose PrintPage handler captures the chart
                // control.
                printPreviewDialog1.ShowDialog();
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "体温单打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Prints only after the user confirms the print dialog. Errors are shown with the
        /// control's type name as caption.
        /// </summary>
        private void printPreview_PrintClick(object sender, EventArgs e)
        {
            try
            {
                printDialog1.Document = printDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Print raises PrintPage, which renders the chart again.
                    printDocument1.Print();
                }
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, this.ToString());
            }
        }

        /// <summary>
        /// Prints the chart as a screenshot of the control at the page origin. HasMorePages is not
        /// set, so each print job has one page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            newbitmap = new Bitmap(animalHeatReport1.Width, animalHeatReport1.Height);
            animalHeatReport1.DrawToBitmap(newbitmap, new Rectangle(0, 0, newbitmap.Width, newbitmap.Height));
            e.Graphics.DrawImage(newbitmap, 0, 0, newbitmap.Width, newbitmap.Height);
        }

        /// <summary>
        /// Sets print defaults and wires the two chart events that the designer code does not wire,
        /// so deletion and date-click entry work only after Load.
        /// </summary>
        private void CtrlAnimalHeatReport2_Load(object sender, EventArgs e)
        {
            //设置打印面边距
            printDocument1.OriginAtMargins = true;
            //设置可打印纸张横向方向大小
            this.pageSetupDialog1.EnableMetric = true;
            // PaperSize is given in hundredths of an inch, so 827 by 1169 is an A4 sheet (8.27 by
            // 11.69 inches). Margins of 40 are 0.4 inch.
            this.pageSetupDialog1.PageSettings.PaperSize = new System.Drawing.Printing.PaperSize("A4", 827, 1169);
            this.pageSetupDialog1.PageSettings.Margins.Left = 40;
            this.pageSetupDialog1.PageSettings.Margins.Top = 40;

            // A date click opens the entry form, and a symbol-delete event removes the stored
            // record.
            animalHeatReport1.OnDateClick += new EventHandler(animalHeatReport1_OnDateClick);     //添加记录
            animalHeatReport1.SymbolDelClick += new UCAnimalHeat.AnimalHeatReport3.DelEventHandler(animalHeatReport1_SymbolDelClick);
        }

        /// <summary>
        /// 快速定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDate_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the date picker. Its CloseUp event performs the jump.
                if (!dateTimePicker1.Visible)
                    dateTimePicker1.Visible = true;
                else
                    dateTimePicker1.Visible = false;
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemUtil.LogError(err, "");
            }
        }

        /// <summary>
        /// 选择快速定位时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            try
            {
                // Converts the picked date to a week number. Example: 9 days and 3 hours after
                // admission gives 13140 minutes, 13140 / 10080 = 1, and the 180-minute remainder
                // of a day raises it to week 2.
                DateTime seletDate = dateTimePicker1.Value;
                // A date before admission goes to week 1.
                if (DateTime.Compare(dtInHospital, seletDate) > 0)
                {
                    weekNumber = 1;
                }
                else
                {
                    int minu = CommonHandler.GetCompareMinutes(dtInHospital, seletDate);
                    int week = minu / (60 * 24 * 7);
                    if (minu % (60 * 24) != 0) week++;
                    // A date after the last reachable week is clamped to maxWeekNumber.
                    if (week > maxWeekNumber) weekNumber = maxWeekNumber;
                    else weekNumber = week;
                }
                // The chart is redrawn before the header, so FillPatientInfo sees the new
                // weekNumber and dates.
                InitAnimalHeatData();
                dateTimePicker1.Visible = false;
                FillPatientInfo();
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemUtil.LogError(err, "");
            }
        }

        /// <summary>
        /// 主要用来复制体征
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void animalHeatReport1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Left-button release on a point. ValueType 0 saves the point as a new record (a
                // copy), and ValueType 1 looks up the stored record and saves it again.
                if (animalHeatReport1.TimeValueInfo.Date != null && Convert.ToString(animalHeatReport1.TimeValueInfo.Date) != "" && Convert.ToString(animalHeatReport1.TimeValueInfo.Time) != "" && Convert.ToString(animalHeatReport1.TimeValueInfo.Value) != "")
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        // A copy is stored under the point's date and time slot for the selected
                        // mother or child. Empty yexm00 becomes null for the mother.
                        if (animalHeatReport1.TimeValueInfo.ValueType == 0)
                        {
                            pcEntity = new Bq_brtzxxDTO();
                            pcEntity.Zyid00 = inpatient.Zyid00;
                            pcEntity.Tzlbid = animalHeatReport1.TimeValueInfo.VatalType;
                            pcEntity.Jlrq00 = animalHeatReport1.TimeValueInfo.Date.Replace(".", "").Replace("-", "");
                            pcEntity.Jlsj00 = animalHeatReport1.TimeValueInfo.Time.PadLeft(2, '0');
                            pcEntity.Yexm00 = yexm00 == "" ? null : yexm00;
                            // The entering user's id is parsed as an Int32 from the current user
                            // context. A non-numeric id throws, and the catch reports it.
                            pcEntity.Lrr000 = Int32.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                            pcEntity.Lrrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                            pcEntity.Lrsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                            pcEntity.Tznr00 = animalHeatReport1.TimeValueInfo.Value;
                            signsHander.SaveBRTZXX(pcEntity);

                            //重新绑定数据
                            dto.Bq_tzlb00_hldlb0 = "0";
                            dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                            dto.Bq_brtzxx_yexm00 = yexm00;
                            resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);

                            // Only the chart area is redrawn, after resultObj is refetched for the
                            // current week.
                            ReBindChartData();//重新绑定体征数据 
                        }
                        else if (animalHeatReport1.TimeValueInfo.ValueType == 1)
                        {
                            pcEntity = new Bq_brtzxxDTO();
                            pcEntity.Zyid00 = inpatient.Zyid00;
                            pcEntity.Tzlbid = animalHeatReport1.TimeValueInfo.VatalType;
                            pcEntity.Jlrq00 = animalHeatReport1.TimeValueInfo.Date.Replace(".", "").Replace("-", "");
                            pcEntity.Jlsj00 = animalHeatReport1.TimeValueInfo.Time.PadLeft(2, '0');
                            pcEntity.Tznr00 = animalHeatReport1.TimeValueInfo.Value;
                            // The save happens only when the lookup returns a record that has an
                            // Id0000.
                            pcEntity = signsHander.GetBRTZXX(pcEntity);
                            if (pcEntity != null && pcEntity.Id0000.HasValue)
                            {
                                signsHander.SaveBRTZXX(pcEntity);
                                pcEntity = null;

                                //重新绑定数据
                                dto.Bq_tzlb00_hldlb0 = "0";
                                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                                dto.Bq_brtzxx_yexm00 = yexm00;
                                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);

                                ReBindChartData();//重新绑定体征数据 
                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SystemUtil.LogError(err, "");
            }
            finally
            {
                System.GC.Collect();
            }
        }

        /// <summary>
        /// Stores an operation-day or birth-day label for one date through DealWithSsrs, at time
        /// slot timeSpan[0] and for the given child. Errors are shown but not rethrown, so the
        /// calling loops go on with the other dates.
        /// </summary>
        private void AddOperationDays(long? zyid, string date, string tznr, string yexm00)
        {
            try
            {
                Bq_brtzxxExtDTO editDTO = new Bq_brtzxxExtDTO();
                editDTO.Zyid00 = zyid;
                editDTO.Jlrq00 = date;
                editDTO.Jlsj00 = Convert.ToString(timeSpan[0]);
                editDTO.Tznr00 = tznr;
                editDTO.Yexm00 = yexm00;
                // The current user's id is stored as the entering user.
                editDTO.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                signsHander.DealWithSsrs(editDTO);
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "病人体征", MessageBoxIconX.ERROR);
            }
            catch (System.Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "病人体征", MessageBoxIconX.ERROR);
            }
        }

        /// <summary>
        /// 绑定左边体征分类
        /// </summary>
        private void BindTzlb()
        {
            // Refreshes resultTzlbList for the current week and tells the chart which left-hand
            // category rows to show. It needs dateStart and dateEnd already set.
            try
            {

                // Tzlbmc and Tzlx00 carry the week's start and end dates, and stay on the shared
                // tzlbDto1 afterwards.
                tzlbDto1.Hldlb0 = "0";
                tzlbDto1.Szqymc = Convert.ToString(inpatient.Zyid00);
                tzlbDto1.Tzlbmc = dateStart.ToString("yyyyMMdd");
                tzlbDto1.Tzlx00 = dateEnd.ToString("yyyyMMdd");
                tzlbDto1.Dybz00 = yexm00;
                resultTzlbList = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0012", tzlbDto1);

                string tslbid = "";
                string[] dybzArr = null;
                if (resultTzlbList != null)
                {
                    string kstyxm = "";
                    ArrayList list = (ArrayList)resultTzlbList;
                    // Categories limited by Kstyxm to other departments are left out, using the
                    // same comma match as the daily-row loop, so the rows and the values line up.
                    foreach (Bq_tzlb00DTO tzlbDto in list)
                    {
                        if (tzlbDto.Kstyxm != null && tzlbDto.Kstyxm != "")
                        {
                            kstyxm = "," + tzlbDto.Kstyxm + ",";
                            if (!kstyxm.Contains("," + inpatient.Dqks00 + ","))
                            {
                                continue;
                            }
                        }
                        // Collects each kept category's Dybz00 into a comma list for the chart
                        // configuration.
                        tslbid += tzlbDto.Dybz00 + ",";

                    }
                }
                // With no kept categories, the split yields a single empty string, not an empty
                // array.
                tslbid = tslbid.TrimEnd(',');
                dybzArr = tslbid.Split(',');
                if (dybzArr != null)
                {
                    animalHeatReport1.SetSignConfig(dybzArr);
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "绑定左边体征类别", MessageBoxIconX.ERROR);
            }
            catch (System.Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "绑定左边体征类别", MessageBoxIconX.ERROR);
            }
        }

        //刷新，重新绑定数据
        private void btnReflash_Click(object sender, EventArgs e)
        {
            try
            {
                // Refetches only the operation list. Movements, vitals and categories stay cached,
                // and InitPatientData resets weekNumber to the last week before the redraw.
                brssxxDto.Lsh000 = inpatient.Zyid00;
                resultBrssxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0015", brssxxDto);
                InitPatientData();
                InitAnimalHeatData();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "绑定左边体征类别", MessageBoxIconX.ERROR);
            }
            catch (System.Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "绑定左边体征类别", MessageBoxIconX.ERROR);
            }
        }

        /// <summary>
        /// 处理权限
        /// </summary>
        public void btnVisible()
        {
            try
            {
                // Hides the entry and exit buttons. It is public so a host can call it.
                butxAdd.Visible = false;
                btnExit.Visible = false;
            }
            catch (System.Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "按钮隐藏事件", MessageBoxIconX.ERROR);
            }
        }

        #region 比较时间（返回false时不显示额外标记）
        /// <summary>
        /// 时间比较
        /// </summary>
        /// <param name="sstimeString"></param>
        /// <param name="othertimeString"></param>
        private bool TimeCheck(string sstimeString, string othertimeString)
        {
            // Returns true when both strings start with hours in the same four-hour block (0-3,
            // 4-7, 8-11, 12-15, 16-19, or 20 and above). Example: "09:30:00" and "11:00:00" give 9
            // and 11, both in the 8-11 block, so true.
            try
            {
                int ssHour = -1;//手术时间
                // A failed parse sets the hour to 0, so non-numeric text counts as the 0-3 block.
                // A string shorter than two characters throws, and the catch shows a box and
                // returns false.
                int.TryParse(sstimeString.Substring(0, 2), out ssHour);

                int otHour = -1;
                int.TryParse(othertimeString.Substring(0, 2), out otHour);
                if (ssHour >= 0 && ssHour < 4 && otHour >= 0 && otHour < 4)
                    return true;
                if (ssHour >= 4 && ssHour < 8 && otHour >= 4 && otHour < 8)
                    return true;
                if (ssHour >= 8 && ssHour < 12 && otHour >= 8 && otHour < 12)
                    return true;
                if (ssHour >= 12 && ssHour < 16 && otHour >= 12 && otHour < 16)
                    return true;
                if (ssHour >= 16 && ssHour < 20 && otHour >= 16 && otHour < 20)
                    return true;
                // The last block has no upper limit, so any hour of 20 or more matches.
                if (ssHour >= 20 && otHour >= 20)
                    return true;
            }
            catch (System.Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "时间比较", MessageBoxIconX.ERROR);
            }
            return false;
        }

        #endregion

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the form for adding a drain-tube category, modally. The chart is not
                // redrawn afterwards.
                FrmInsertBqtzlb00 frm1 = new FrmInsertBqtzlb00();

                frm1.ShowDialog();
            }
            catch (System.Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "时间比较", MessageBoxIconX.ERROR);
            }
        }

        /// <summary>
        /// Valid only after a week has been drawn. Before that it formats the default DateTime
        /// value.
        /// </summary>
        public string GetBeginTime()
        {
            return dateStart.ToString("yyyyMMdd");
        }

        public string GetEndTime()
        {
            return dateEnd.ToString("yyyyMMdd");
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        public void CleanData()
        {
            // Resets the title from the config file and blanks the header fields. The chart data
            // itself is not cleared, and without the config file nothing changes.
            try
            {
                if (File.Exists("animalheatConfig.xml"))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load("animalheatConfig.xml");

                    string title = doc.SelectSingleNode("config/title").InnerText;
                    string subtitle = doc.SelectSingleNode("config/subtitle").InnerText;

                    animalHeatReport1.SetTitle(title, subtitle);
                    animalHeatReport1.SetPatientInfo("", "", "", "", "");
                }
            }
            catch (System.Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "数据清空", MessageBoxIconX.ERROR);
            }
        }

        /// <summary>
        /// 设置"体征二级标题"
        /// </summary>
        private void SetLeftTitle()
        {
            try
            {
                // Loads the config file from the application folder, while InitConfig and
                // CleanData use the current working directory.
                XmlDocument doc = new XmlDocument();
                doc.Load(Application.StartupPath + "\\animalheatConfig.xml");

                XmlNode leftTitleNode = doc.SelectSingleNode("config/leftTitle");
                XmlNode beginRowNode = doc.SelectSingleNode("config/beginRow");
                XmlNode endRowNode = doc.SelectSingleNode("config/endRow");

                if (null != leftTitleNode && null != beginRowNode && null != endRowNode)
                {
                    string leftTitle = leftTitleNode.InnerText;
                    string beginRow = beginRowNode.InnerText;
                    string endRow = endRowNode.InnerText;

                    // All three nodes must be present and non-empty. The row values must be
                    // integers, or Convert throws and the catch reports it.
                    if (!string.IsNullOrEmpty(leftTitle) && !string.IsNullOrEmpty(beginRow) && !string.IsNullOrEmpty(endRow))
                        animalHeatReport1.SetLeftTitle(leftTitle, Convert.ToInt32(beginRow), Convert.ToInt32(endRow));
                }
            }
            catch (System.Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "设置体征二级标题", MessageBoxIconX.ERROR);
            }
        }

        /// <summary>
        /// 绑定母亲，母亲为第一个 婴儿list  初始化右上角list框; 为婴儿时，隐藏流转按钮
        /// </summary>
        private void InitCmbList()
        {
            try
            {
                // Resets to the mother and hides the child-transfer button before the selector is
                // rebuilt.
                btnChildTurn.Visible = false;
                yexm00 = "";
                ArrayList list = signsHander.GetPatientChildList(this.inHospitalId);
                ArrayList arrayList = new ArrayList();//母亲姓名
                if (list != null && list.Count > 0)
                {
                    //加入母亲
                    NameValueEntity nv = new NameValueEntity();
                    // The mother entry is always first, which is why every check treats
                    // SelectedIndex 0 as the mother.
                    nv.Name = "母亲";
                    nv.Value = "母亲";
                    arrayList.Add(nv);
                    foreach (Vw_bq_jsxx00ExtDTO dto in list)
                    {
                        nv = new NameValueEntity();
                        nv.Name = dto.Yexm00;
                        // Each child's value is birth date plus birth time. InitPatientData later
                        // cuts it into inDate and inDateTime.
                        nv.Value = dto.Yecsrq + dto.Yecssj;
                        arrayList.Add(nv);
                        // A child's recorded height and weight are written as vital records on the
                        // birth date, at slot timeSpan[0], unless such a record already exists.
                        if (!string.IsNullOrEmpty(Convert.ToString(dto.Yesg00))) InsertYeSgtz(Convert.ToString(this.inHospitalId), dto.Yexm00, dto.Yecsrq.Substring(0, 4) + dto.Yecsrq.Substring(5, 2) + dto.Yecsrq.Substring(8, 2), "身高", Convert.ToString(dto.Yesg00), timeSpan[0]);
                        if (!string.IsNullOrEmpty(Convert.ToString(dto.Yetz00))) InsertYeSgtz(Convert.ToString(this.inHospitalId), dto.Yexm00, dto.Yecsrq.Substring(0, 4) + dto.Yecsrq.Substring(5, 2) + dto.Yecsrq.Substring(8, 2), "体重", Convert.ToString(dto.Yetz00), timeSpan[0]);
                    }

                    // The handler is detached while the data source is set, because binding
                    // changes the selection and would otherwise trigger a full reload. It is
                    // reattached afterwards.
                    cmbList.SelectedIndexChanged -= new EventHandler(cmbList_SelectedIndexChanged);
                    cmbList.DataSource = arrayList;
                    cmbList.DisplayMember = "Name";
                    cmbList.ValueMember = "Value";

                    cmbList.Visible = true;
                    cmbList.SelectedIndexChanged += new EventHandler(cmbList_SelectedIndexChanged);
                }
                else
                {
                    // Without children the selector is hidden, and every cmbList.Visible check
                    // then follows the plain-patient path.
                    cmbList.Visible = false;
                }
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "母婴列表数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 母婴切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Switching the entry changes yexm00, so every cache is reloaded, the dates are
                // re-derived (jumping to the last week), and the chart is redrawn. The config is
                // not read again.
                if (cmbList.SelectedIndex == 0) yexm00 = ""; else yexm00 = cmbList.Text;
                btnChildTurn.Visible = cmbList.SelectedIndex == 0 ? false : true;
                InitDataSource();
                InitPatientData();
                FillPatientInfo();
                InitAnimalHeatData();
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "母婴列表数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnDeptBedChange_Click(object sender, EventArgs e)
        {
            // The text handed to the edit form is the department or bed text of the current week,
            // and empty for the transfer-time button.
            string coreTitles = "";
            if (((ButtonX)sender).Name == "btnDeptChange")
            {
                coreTitles = this.PageDepartment;
            }
            else if (((ButtonX)sender).Name == "btnBedChange")
            {
                coreTitles = this.PageBedNumber;
            }

            // The form gets a label built from the week number and the week's start and end dates,
            // as "yyyy-MM-dd".
            string rangDate = "第" + this.weekNumber + "页，自" + this.dateStart.ToString("yyyy-MM-dd") + "至" + this.dateEnd.ToString("yyyy-MM-dd");
            // The week number is passed as well, matching the YM0000 value that
            // DisplayKsChangeMess and DisplayCwldxx2 look up.
            FrmKsChUpdate frm = new FrmKsChUpdate(((ButtonX)sender).Name, this.inpatient.Zyid00.ToString(), Convert.ToString(this.weekNumber), coreTitles, rangDate);
            // Only DialogResult.Yes refreshes. Department and bed edits redraw the header, and
            // transfer-time edits redraw the chart.
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                if (((ButtonX)sender).Name != "btnTurnTimeChange")
                    this.FillPatientInfo();
                else
                    this.InitAnimalHeatData();
            }
        }

        private void btnChildTurn_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the transfer details for the selected child, whose name is the selector
                // text, and redraws afterwards whatever the dialog result.
                FrmChildTurnDetail frm = new FrmChildTurnDetail(Convert.ToString(inpatient.Zyid00), cmbList.Text);
                frm.ShowDialog();
                InitAnimalHeatData();
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, "婴儿流转按钮", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Lets a host enable or disable the entry button.
        /// </summary>
        public void SetBtnAddEnabled(bool flag)
        {
            butxAdd.Enabled = flag;
        }

        /// <summary>
        /// 插入产妇婴儿身高体重 兼容下一代体温单
        /// </summary>
        /// <param name="zyid00"></param>
        /// <param name="yexm00"></param>
        /// <param name="jlrq00"></param>
        /// <param name="tzlbmc"></param>
        /// <param name="value0"></param>
        /// <param name="time"></param>
        private void InsertYeSgtz(string zyid00, string yexm00, string jlrq00, string tzlbmc, string value0, int time)
        {
            // Writes one height or weight record for a child when none exists yet for that child,
            // date and category. Any exception is passed on to the caller.
            try
            {
                // The existence check matches patient, child, date and category name, so calling
                // this on every selector rebuild adds each value only once.
                ArrayList arrayList0 = CommonHandler.getComboxList("tznr00", "tznr00", "BQ_BRTZXX", " where zyid00=" + zyid00 + " and yexm00='" + EscapeSql(yexm00) + "' and jlrq00='" + EscapeSql(jlrq00) + "' and tzlbid =(select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc='" + EscapeSql(tzlbmc) + "')", null, null, -1);
                if (arrayList0 == null || arrayList0.Count == 0)
                {
                    // Looks up the category id by name. Without a matching category nothing is
                    // written.
                    arrayList0 = CommonHandler.getComboxList("to_char(tzlbid)", "to_char(tzlbid)", "bq_tzlb00", "where hldlb0='0' and tzlbmc='" + EscapeSql(tzlbmc) + "'", null, null, -1);
                    if (arrayList0 != null && arrayList0.Count > 0)
                    {
                        string tzlbid0 = ((NameValueEntity)arrayList0[0]).Name;
                        double valuetemp = 0;
                        // Non-numeric values are ignored.
                        if (double.TryParse(value0, out valuetemp))
                        {
                            if (tzlbmc == "体重")
                            {
                                Bq_brtzxxDTO tempDTO = new Bq_brtzxxDTO();
                                tempDTO.Zyid00 = Convert.ToInt64(zyid00);
                                tempDTO.Tzlbid = Convert.ToInt32(tzlbid0);
                                tempDTO.Jlrq00 = jlrq00;
                                // The time slot is zero-padded, so a slot value of 6 is stored as
                                // "06".
                                tempDTO.Jlsj00 = time.ToString().PadLeft(2, '0');
                                tempDTO.Lrr000 = 0;
                                tempDTO.Yexm00 = yexm00;
                                // The weight value is divided by 1000 before it is stored, so
                                // "3250" is stored as "3.25". Height is stored unchanged.
                                tempDTO.Tznr00 = Convert.ToString(valuetemp / 1000);
                                ArrayList arrayListtemp = new ArrayList();
                                arrayListtemp.Add(tempDTO);
                                signsHander.SaveBRTZXX(arrayListtemp);
                            }
                            else if (tzlbmc == "身高")
                            {
                                Bq_brtzxxDTO tempDTO = new Bq_brtzxxDTO();
                                tempDTO.Zyid00 = Convert.ToInt64(zyid00);
                                tempDTO.Tzlbid = Convert.ToInt32(tzlbid0);
                                tempDTO.Jlrq00 = jlrq00;
                                tempDTO.Jlsj00 = time.ToString().PadLeft(2, '0');
                                tempDTO.Lrr000 = 0;
                                tempDTO.Yexm00 = yexm00;
                                tempDTO.Tznr00 = Convert.ToString(valuetemp);
                                ArrayList arrayListtemp = new ArrayList();
                                arrayListtemp.Add(tempDTO);
                                signsHander.SaveBRTZXX(arrayListtemp);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据入院出院、死亡、手术标记该点，“手术日”重新计数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelSsrs_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks the service to recount operation days for this patient. Ssdh00 is 0, Zyghid
                // carries the Zyid00 and Mzzybz is "1".
                Ss_yw0000DTO ss_yw0000DTO = new Ss_yw0000DTO();
                ss_yw0000DTO.Ssdh00 = 0;
                ss_yw0000DTO.Zyghid = inpatient.Zyid00;
                ss_yw0000DTO.Mzzybz = "1";

                // A local SignsHander instance is used here instead of the field.
                SignsHander signsHander = new SignsHander();
                signsHander.UpdateSsjssj(ss_yw0000DTO);
                // After the update the refresh handler reloads the operations and redraws, which
                // moves the view to the last week.
                btnReflash_Click(null, null);
                MessageBox.Show("整理完成！", "手术日数整理", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}

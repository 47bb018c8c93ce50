/*
 * Builds a scrolling preview of one patient's weekly vital-sign charts, with one report control
 * per page number, and prints those controls as bitmaps. On Load it starts a waiting form on a
 * background thread and pulls movement, transfer, sign-value, sign-category and operation records
 * through the service layer. It then reads animalheatConfig.xml and settles the admission,
 * discharge and death timestamps. For each page from mPrintStartPage to mPrintEndPage it creates
 * an AnimalHeatReport2, configures and fills it for the seven days starting (page-1)*7 days after
 * dtInHospital, and stacks it in panelEx1. Query results, config values and derived dates live in
 * fields shared by all pages, so InitDataSource, ReadConfig and InitPatientData must run before
 * the per-page steps. Printing walks listAnimalHeatReport with the pageCount cursor, and a
 * non-empty mYexm00 switches names, dates and markers to the child records.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Xml;
using System.Threading;
using System.Diagnostics;
namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// 生命体征预览打印
    /// </summary>
    public partial class FrmBatchPrintPreview : Form
    {
        #region 变量
        /// <summary>
        /// 预览起始页
        /// </summary>
        private int mPrintStartPage;
        /// <summary>
        /// 预览结束页
        /// </summary>
        private int mPrintEndPage;
        /// <summary>
        /// 婴儿姓名
        /// </summary>
        private string mYexm00;
        /// <summary>
        /// 婴儿出生日期时间
        /// </summary>
        private string mCsrqsj;
        /// <summary>
        /// 住院ID号
        /// </summary>
        private int inHospitalId;
        /// <summary>
        /// 在院病人列表查询结果
        /// </summary>
        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient;
        /// <summary>
        /// 入院日期
        /// </summary>
        private DateTime dtInHospital;
        /// <summary>
        /// 最大日期
        /// </summary>
        private DateTime dtMax;
        /// <summary>
        /// 病人流动信息查询结果
        /// </summary>
        private object resultBrldxx;
        /// <summary>
        /// 病人转院信息查询结果
        /// </summary>
        private object resultBrzyxx;
        /// <summary>
        /// 病人体征信息查询结果
        /// </summary>
        private object resultObj;
        /// <summary>
        /// 体征项目查询结果
        /// </summary>
        private object resultTzlbList;
        /// <summary>
        /// 病人手术信息查询结果
        /// </summary>
        private object resultBrssxx;
        /// <summary>
        /// 预览起始页
        /// </summary>
        public int PrintStartPage
        {
            // Write-only and read only by the Load loop, so it must be set before the form is
            // shown. Left at its default 0, the first page is number 0, whose week starts seven
            // days before dtInHospital.
            set { mPrintStartPage = value; }
        }
        /// <summary>
        /// 预览结束页
        /// </summary>
        public int PrintEndPage
        {
            // Inclusive last page number. If it is below mPrintStartPage, the Load loop adds no
            // report, and the preview and print list stay empty.
            set { mPrintEndPage = value; }
        }
        /// <summary>
        /// 体征项目查询
        /// </summary>
        private com.obvivio.his.model.dto.Bq_tzlb00DTO tzlbDto = new com.obvivio.his.model.dto.Bq_tzlb00DTO();
        /// <summary>
        /// 体征项目查询
        /// </summary>
        private com.obvivio.his.model.dto.Bq_tzlb00DTO tzlbDto1 = new com.obvivio.his.model.dto.Bq_tzlb00DTO();
        /// <summary>
        /// 病人流动信息查询
        /// </summary>
        private com.obvivio.his.model.dto.Bq_brldxxDTO brldxxDto = new com.obvivio.his.model.dto.Bq_brldxxDTO();
        /// <summary>
        /// 病人转院信息查询
        /// </summary>
        private com.obvivio.his.model.dto.Ba_brzyxxDTO brzyxxDto = new com.obvivio.his.model.dto.Ba_brzyxxDTO();
        /// <summary>
        /// 病人体征信息查询
        /// </summary>
        private com.obvivio.his.model.extdto.View_bq_brtzxx_tzlbExtDTO dto = new com.obvivio.his.model.extdto.View_bq_brtzxx_tzlbExtDTO();
        /// <summary>
        /// 病人手术信息查询
        /// </summary>
        private com.obvivio.his.model.emr.dto.Ba_brssxxDTO brssxxDto = new com.obvivio.his.model.emr.dto.Ba_brssxxDTO();
        /// <summary>
        /// 生命体征处理类
        /// </summary>
        private SignsHander signsHander = new SignsHander();
        /// <summary>
        /// 最大周序号
        /// </summary>
        private int maxWeekNumber = 0;
        /// <summary>
        /// 入院日期
        /// </summary>
        private string inDate = "";
        /// <summary>
        /// 出院日期
        /// </summary>
        private string outDate = "";
        /// <summary>
        /// 入院时间
        /// </summary>
        private string inDateTime = "";
        /// <summary>
        /// 出院时间
        /// </summary>
        private string outDateTime = "";
        /// <summary>
        /// 流动日期
        /// </summary>
        private string turnInDate = "";
        /// <summary>
        /// 流动日期
        /// </summary>
        private string turnOutDate = "";
        /// <summary>
        /// 流动时间
        /// </summary>
        private string turnInTime = "";
        /// <summary>
        /// 流动时间
        /// </summary>
        private string turnOutTime = "";
        /// <summary>
        /// 死亡日期
        /// </summary>
        private string dieDate = "";
        /// <summary>
        /// 死亡时间
        /// </summary>
        private string dieTime = "";
        /// <summary>
        /// 第一次手术日期
        /// </summary>
        private string firstOperationDate = "";
        /// <summary>
        /// 图片
        /// </summary>
        private Bitmap newbitmap = null;
        /// <summary>
        /// 是否转院
        /// </summary>
        private bool sfzy00 = false;
        /// <summary>
        /// 病人科室
        /// </summary>
        private string PageDepartment = "";
        /// <summary>
        /// 病人床号
        /// </summary>
        private string PageBedNumber = "";
        /// <summary>
        /// 时间点
        /// </summary>
        private int[] timeSpan = new int[6];
        /// <summary>
        /// 是否显示术后天数
        /// </summary>
        private string operationshow = "1";
        /// <summary>
        /// 是否显示出院死亡时间
        /// </summary>
        private string patientOutTimeshow = "1";
        /// <summary>
        /// 是否显示床号和年龄
        /// </summary>
        private string displayBedNoAge = "0";
        /// <summary>
        /// 是否入院或出院标记黑色
        /// </summary>
        private string inOutColorBlack = "0";
        /// <summary>
        /// 是否显示钟点区域
        /// </summary>
        private string isOntheClockDisplay = "1";
        /// <summary>
        /// 时间格式
        /// </summary>
        private string dateTimeFomart = "yyyy.MM.dd";
        /// <summary>
        /// 起始时间点
        /// </summary>
        private int timeSpanBegin = 0;
        /// <summary>
        /// Top title and subtitle text read from animalheatConfig.xml and passed unchanged to
        /// SetTitle on every report.
        /// </summary>
        private string mTitle = string.Empty;
        private string mSubTitle = string.Empty;
        /// <summary>
        /// Raw symboltype text. When not empty, InitConfig converts it to an integer for
        /// SetSymBolConfig, so non-numeric text raises an exception inside InitConfig's catch.
        /// </summary>
        private string mSymbolType = string.Empty;
        /// <summary>
        /// Comma-separated hour list from config/timespan. InitConfig parses it into timeSpan and
        /// timeSpanBegin for each report.
        /// </summary>
        private string mTimes = string.Empty;
        private int[] mTimeSpan = null;
        /// <summary>
        /// Base value and step for the breath, pulse and temperature scales. An empty config
        /// element leaves the base or step at 0.
        /// </summary>
        private int mBaseBreath = 0;
        private decimal mDetaBreath = 0;
        private int mBasePluse = 0;
        private decimal mDetaPluse = 0;
        private int mBaseAnimalHeat = 0;
        private decimal mDetaAnimalHeat = 0;
        /// <summary>
        /// Scale label arrays from splitting config text on commas. InitConfig passes each one only
        /// when it is not null.
        /// </summary>
        private string[] mBreathScale = null;
        private string[] mPluseScale = null;
        private string[] mAnimalHeatScale = null;
        /// <summary>
        /// Handed to every report through SetTextOverLapping; ReadConfig decides its value from a
        /// system parameter.
        /// </summary>
        private bool mTextOverLapping = false;
        /// <summary>
        /// 全天时间模式
        /// </summary>
        private string mAllday = "N";
        /// <summary>
        /// 入院文本字体大小
        /// </summary>
        private float mInHisTimeTextFontSize = 10;
        /// <summary>
        /// 体温单符号字体样式
        /// </summary>
        private string mSignValueFontFamilyName = string.Empty;
        /// <summary>
        /// 退热低症状符号样式
        /// </summary>
        private string mLowSymbolDisplayType = "0";
        /// <summary>
        /// 体温单类型，1：卡方式 2：温度带+其他项目
        /// </summary>
        string mAnimalheatSymbolType = string.Empty;
        /// <summary>
        /// 编辑模式
        /// </summary>
        string mIsEditMode = string.Empty;
        /// <summary>
        /// 线宽度
        /// </summary>
        float mLineWidth = 1f;
        /// <summary>
        /// Reports in page order. printDocument1_PrintPage indexes into this list by pageCount, so
        /// the order of Add in the Load loop is the print order.
        /// </summary>
        List<UCAnimalHeat.AnimalHeatReportBase> listAnimalHeatReport = new List<UCAnimalHeat.AnimalHeatReportBase>();
        /// <summary>
        /// Chooses the report class in the Load switch, where "AnimalHeatReport2" is the only
        /// accepted value.
        /// </summary>
        private string animalHeatReportType = string.Empty;
        /// <summary>
        /// 等待窗体
        /// </summary>
        FrmWorking frmWorking = null;
        /// <summary>
        /// 等待窗体线程
        /// </summary>
        Thread thread = null;
        /// <summary>
        /// Print cursor kept across PrintPage calls. It is incremented before each page is drawn
        /// and reset to 0 after the last one, so a later print job begins again at the first
        /// report.
        /// </summary>
        int pageCount = 0;
        #endregion
        #region 构造函数
        /// <summary>
        /// 生命体征预览打印
        /// </summary>
        /// <param name="currInpatient">选择病人</param>
        public FrmBatchPrintPreview(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO currInpatient, string animalHeatReportType, string yexm00, string csrqsj)
        {
            InitializeComponent();
            inpatient = currInpatient;
            // Zyid00 is narrowed to int here; inHospitalId is then compared with each movement
            // record's Zyid00 to keep only this stay's records.
            inHospitalId = (int)currInpatient.Zyid00;
            // Must be "AnimalHeatReport2", otherwise Load shows an error at the first page and
            // adds no report.
            this.animalHeatReportType = animalHeatReportType;
            // When mYexm00 is non-empty it replaces the printed name and switches queries and
            // markers to the child records. InitPatientData then cuts mCsrqsj at fixed character
            // positions, so mCsrqsj must be at least 18 characters long.
            mYexm00 = yexm00;
            mCsrqsj = csrqsj;
        }
        /// <summary>
        /// With this constructor inpatient stays null, so the first query in InitDataSource throws
        /// and Load reports the exception in its finally block.
        /// </summary>
        public FrmBatchPrintPreview()
        {
            InitializeComponent();
        }
        #endregion
        #region 界面载入,初始化
        /// <summary>
        /// 界面载入事件(根据查询结果来初始化页面)
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件参数</param>
        private void FrmBatchPrintPreview_Load(object sender, EventArgs e)
        {
            // The exception is held instead of being shown in the catch, so the waiting form is
            // closed before any message box appears.
            Exception ex = null;
            try
            {
                // Height follows the working area of the screen the form is on. Width is fixed at
                // 795, wider than the 762-pixel report controls stacked inside panelEx1.
                System.Drawing.Rectangle rect = System.Windows.Forms.Screen.GetWorkingArea(this);
                this.Width = 795;
                this.Height = rect.Height;
                // TopMost keeps the form above other windows while pages are built; the Shown
                // handler clears it again.
                TopMost = true;
                
                // The waiting form runs its own modal loop on a background thread, while this UI
                // thread is busy building every page. CloseWorkdingForm ends that loop in the
                // finally block.
                thread = new Thread(ShowWorkdingForm);
                thread.IsBackground = true;
                thread.Start();
                // With OriginAtMargins true, drawing at (0,0) in PrintPage lands at the top-left
                // margin rather than at the edge of the paper.
                printDocument1.OriginAtMargins = true;
                // PaperSize is given in hundredths of an inch: 827 by 1169 is 8.27 by 11.69
                // inches, the A4 sheet.
                printDocument1.PrinterSettings.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("A4", 827, 1169);
                pageSetupDialog1.EnableMetric = true;
                // Margins are also in hundredths of an inch, so 50 and 40 mean 0.5 inch left and
                // 0.4 inch top. EnableMetric only changes the units the dialog displays.
                pageSetupDialog1.PageSettings.Margins.Left = 50;
                pageSetupDialog1.PageSettings.Margins.Top = 40;
                // The range setting lives on the dialog's printer settings. PrintPage itself still
                // walks every report in listAnimalHeatReport.
                pageSetupDialog1.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
                // The order matters. InitDataSource fills the query results that InitPatientData
                // reads, ReadConfig fills the settings InitConfig applies, and InitPatientData
                // sets dtInHospital, which every page's week is measured from.
                InitDataSource();
                ReadConfig();
                InitPatientData();
                int iCount = 0;
                // Both bounds are inclusive. Page i covers days (i-1)*7 to (i-1)*7+6 after
                // dtInHospital; for example, i = 3 covers days 14 to 20.
                for (int i = mPrintStartPage; i <= mPrintEndPage; i++)
                {
                    UCAnimalHeat.AnimalHeatReportBase animalHeatReport = null;
                    // Any other type shows a message and returns at the first page, before
                    // prePrint runs; the finally block still closes the waiting form.
                    switch (animalHeatReportType)
                    {
                        case "AnimalHeatReport2":
                             animalHeatReport = new UCAnimalHeat.AnimalHeatReport2();
                            break;
                        default:
                            MessageBox.Show("体温单类型错误", "体温单载入");
                            return;
                       }
                    // The report is prepared in this order: left title, configuration, header,
                    // data. InitAnimalHeatData clears the report's data first and ends with
                    // BindData, so it runs last.
                    SetLeftTitle(animalHeatReport);
                    InitConfig(animalHeatReport);
                    FillPatientInfo(animalHeatReport, i);
                    InitAnimalHeatData(animalHeatReport, i);
                    panelEx1.Controls.Add(animalHeatReport);
                    // The size is set after Add, and the y offset uses the new height. Reports
                    // therefore sit 1113 pixels apart; the third one is at y = 2226.
                    animalHeatReport.Size = new Size(762, 1113);
                    animalHeatReport.Location = new Point(0, iCount * animalHeatReport.Height);
                    listAnimalHeatReport.Add(animalHeatReport);
                    iCount++;
                }
                
                // Runs only after every page has been added.
                prePrint();
            }
            catch (Exception exp)
            {
                ex = exp;
            }
            finally
            {
                try
                {
                    // Runs before the thread check. CloseWorkdingForm waits once for up to a
                    // second if the other thread has not yet created the waiting form.
                    CloseWorkdingForm();

                    // Closing the waiting form ends its ShowDialog. A thread still reported as
                    // Running is aborted and joined here, so Load does not return with it alive.
                    if (thread != null && thread.ThreadState == System.Threading.ThreadState.Running)
                    {
                        thread.Abort();
                        thread.Join();
                    }
                    // A failure anywhere in the try body is reported only here, after the waiting
                    // form is gone. Pages added before the failure stay in the panel and in the
                    // print list.
                    if (ex != null)
                    {
                        MessageBox.Show(ex.ToString(), "界面载入");
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.ToString(), "界面载入");
                }
            }
        }

        /// <summary>
        /// 初始化DotForm
        /// </summary>
        private void InitDataSource()
        {
            // Runs five service queries keyed by inpatient.Zyid00 and stores each raw result as
            // object. The readers later cast them to ArrayList and iterate them as the matching
            // DTO types.
            try
            {
                brldxxDto.Zyid00 = inpatient.Zyid00;
                resultBrldxx = PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0016", brldxxDto);

                // The same Zyid00 goes into Lsh000 for this query and for the operation query
                // below.
                brzyxxDto.Lsh000 = inpatient.Zyid00;
                resultBrzyxx = PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0014", brzyxxDto);

                // Sign values are filtered by Hldlb0 "0" and by mYexm00. InitAnimalHeatData reruns
                // this query per page without touching Bq_brtzxx_yexm00, so the value set here
                // carries over.
                dto.Bq_tzlb00_hldlb0 = "0";
                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                dto.Bq_brtzxx_yexm00 = mYexm00;
                resultObj = PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);

                // This first category result is replaced on every page by BindTzlb, which reuses
                // tzlbDto1 and adds the week range.
                tzlbDto1.Hldlb0 = "0";
                tzlbDto1.Szqymc = Convert.ToString(inpatient.Zyid00);
                tzlbDto1.Dybz00 = mYexm00;
                resultTzlbList = PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0012", tzlbDto1);

                brssxxDto.Lsh000 = inpatient.Zyid00;
                resultBrssxx = PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0015", brssxxDto);
            }
            catch (Exception)
            {
                // Rethrown so that Load's catch holds the exception and shows it after the waiting
                // form closes.
                throw;
            }
        }

        /// <summary>
        /// 读取体温单配置文件
        /// </summary>
        private void ReadConfig()
        {
            try
            {
                // The file name is relative, so it resolves against the process's current
                // directory. SetLeftTitle loads the same name from Application.StartupPath.
                XmlDocument xml = new XmlDocument();
                xml.Load("animalheatConfig.xml");
                // The elements from symboltype through animalheatscale are read without null
                // checks. A missing element makes SelectSingleNode return null, the InnerText
                // access throws, and the exception is rethrown to Load.
                mSymbolType = xml.SelectSingleNode("config/symboltype").InnerText;
                mTitle = xml.SelectSingleNode("config/title").InnerText;
                mSubTitle = xml.SelectSingleNode("config/subtitle").InnerText;
                mTimes = xml.SelectSingleNode("config/timespan").InnerText;
                // Empty text maps to 0. Text that is not a number makes Convert throw.
                mBaseBreath = xml.SelectSingleNode("config/basebreath").InnerText == "" ? 0
                    : Convert.ToInt32(xml.SelectSingleNode("config/basebreath").InnerText);
                mDetaBreath = xml.SelectSingleNode("config/detabreath").InnerText == "" ? 0
                    : Convert.ToDecimal(xml.SelectSingleNode("config/detabreath").InnerText);
                mBasePluse = xml.SelectSingleNode("config/basepluse").InnerText == "" ? 0
                    : Convert.ToInt32(xml.SelectSingleNode("config/basepluse").InnerText);
                mDetaPluse = xml.SelectSingleNode("config/detapluse").InnerText == "" ? 0
                    : Convert.ToDecimal(xml.SelectSingleNode("config/detapluse").InnerText);
                mBaseAnimalHeat = xml.SelectSingleNode("config/baseanimalheat").InnerText == "" ? 0
                    : Convert.ToInt32(xml.SelectSingleNode("config/baseanimalheat").InnerText);
                mDetaAnimalHeat = xml.SelectSingleNode("config/detaanimalheat").InnerText == "" ? 0
                    : Convert.ToDecimal(xml.SelectSingleNode("config/detaanimalheat").InnerText);
                // Split keeps empty entries, so an empty element yields a one-element array
                // holding "" rather than null.
                mBreathScale = xml.SelectSingleNode("config/breathscale").InnerText.Split(',');
                mPluseScale = xml.SelectSingleNode("config/plusescale").InnerText.Split(',');
                mAnimalHeatScale = xml.SelectSingleNode("config/animalheatscale").InnerText.Split(',');
                // Any value of BQ_RYFMCHSFKTXS other than "Y", including the default "N", turns
                // text overlapping on.
                if (PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") != "Y")
                    mTextOverLapping = true;
                // From here on every element is optional. A missing node leaves the field's
                // initial value in place.
                XmlNode nodeDateTimeFormat = xml.SelectSingleNode("config/DateTimeFormat");
                if (nodeDateTimeFormat != null)
                    dateTimeFomart = nodeDateTimeFormat.InnerText;
                //是否显示术后天数
                XmlNode operationshowNode = xml.SelectSingleNode("config/operationshow");
                if (operationshowNode != null)
                    operationshow = operationshowNode.InnerText;
                //是否显示出院死亡时间
                XmlNode patientOutTimeshowNode = xml.SelectSingleNode("config/patientOutTimeshow");
                if (patientOutTimeshowNode != null)
                    patientOutTimeshow = patientOutTimeshowNode.InnerText;
                XmlNode inOutColorBlackNode = xml.SelectSingleNode("config/inOutColorBlack");
                if (inOutColorBlackNode != null)
                    inOutColorBlack = inOutColorBlackNode.InnerText;
                XmlNode isOntheClockDisplayNode = xml.SelectSingleNode("config/isOntheClockDisplay");
                if (isOntheClockDisplayNode != null)
                    isOntheClockDisplay = isOntheClockDisplayNode.InnerText;
                XmlNode alldayNode = xml.SelectSingleNode("config/allday");
                if (alldayNode != null)
                    mAllday = alldayNode.InnerText;
                XmlNode inHisTimeTextFontSizeNode = xml.SelectSingleNode("config/inHisTimeTextFontSize");
                if (inHisTimeTextFontSizeNode != null)
                {
                    // float.TryParse sets the out value to 0 when it fails, so the default 10 is
                    // put back explicitly. The parse uses the current culture.
                    if (!float.TryParse(inHisTimeTextFontSizeNode.InnerText, out mInHisTimeTextFontSize))
                        mInHisTimeTextFontSize = 10;
                }
                XmlNode signValueFontFamilyNameNode = xml.SelectSingleNode("config/signValueFontFamilyName");
                if (signValueFontFamilyNameNode != null)
                    mSignValueFontFamilyName = signValueFontFamilyNameNode.InnerText;

                XmlNode lowSymbolDisplayType=xml.SelectSingleNode("config/lowSymbolDisplayType");
                if (lowSymbolDisplayType != null)
                {
                    mLowSymbolDisplayType = lowSymbolDisplayType.InnerText;
                }

                XmlNode animalheatSymbolType = xml.SelectSingleNode("config/animalheatSymbolType");
                if (animalheatSymbolType != null)
                {
                    mAnimalheatSymbolType = animalheatSymbolType.InnerText;
                }

                XmlNode isEditMode = xml.SelectSingleNode("config/isEditMode");
                if (isEditMode != null)
                {
                    mIsEditMode = isEditMode.InnerText;
                }

                XmlNode lineWidth = xml.SelectSingleNode("config/lineWidth");
                if (lineWidth != null)
                {
                    // Same restore as for the font size: text that does not parse gives width 1
                    // rather than the 0 left by TryParse.
                    if (!float.TryParse(lineWidth.InnerText, out mLineWidth))
                        mLineWidth = 1;

                }

                XmlNode displayBedNoAgeNode = xml.SelectSingleNode("config/displayBedNoAge");
                if (displayBedNoAgeNode != null)
                {
                    // Any value other than "0" makes FillPatientInfo call SetPatientInfo2, which
                    // adds sex and age to the header.
                    displayBedNoAge = displayBedNoAgeNode.InnerText;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 初始化体温单配置参数
        /// </summary>
        private void InitConfig(UCAnimalHeat.AnimalHeatReportBase animalHeatReport1)
        {
            // Applies the ReadConfig values to one report. An exception is shown and logged here
            // and not rethrown, so Load carries on with a partly configured page.
            try
            {
                //体温单时间点初始化
                if (!string.IsNullOrEmpty(mTimes.Trim()))
                {
                    // Each entry fills the matching slot of the six-slot timeSpan shared by all
                    // pages; "2,6,10,14,18,22" fills all six. Fewer entries leave the remaining
                    // slots as before, and a seventh entry raises an exception into this method's
                    // catch.
                    string[] iArray = mTimes.Split(',');
                    for (int i = 0; i < iArray.Length; i++)
                    {
                        timeSpan[i] = Convert.ToInt32(iArray[i]);
                        // Reads entry 0 on every pass, so after the loop timeSpanBegin is the
                        // first configured hour; it also drives TimeCheck's bands.
                        timeSpanBegin = Convert.ToInt32(iArray[0]);
                    }
                }
                //入院或出院标志是否用黑色表示
                if (inOutColorBlack == "1")
                    animalHeatReport1.SetInOutColorBlack(true);
                //钟点区域是否显示
                if (isOntheClockDisplay == "0")
                    animalHeatReport1.SetIsOntheClockDisplay(false);
                // Applied to every page, whatever value ReadConfig chose.
                animalHeatReport1.SetTextOverLapping(mTextOverLapping);
                //体温单符号字体样式
                if (!string.IsNullOrEmpty(mSignValueFontFamilyName))
                    animalHeatReport1.SignValueFontFamilyName = mSignValueFontFamilyName;

                // Always applied, either the configured size or the default 10.
                animalHeatReport1.SetInHisTimeTextFontSize(mInHisTimeTextFontSize);
                //体温单类型，1：卡方式 2：温度带+其他项目
                if(!string.IsNullOrEmpty(mAnimalheatSymbolType))
                animalHeatReport1.AnimalheatSymbolType = mAnimalheatSymbolType;
                //编辑模式
                if (!string.IsNullOrEmpty(mIsEditMode))
                    animalHeatReport1.IsEditMode = mIsEditMode;
                //线宽度
                animalHeatReport1.LineWidth = mLineWidth;
                //体征符号格式
                if (mSymbolType != "")
                    animalHeatReport1.SetSymBolConfig(Convert.ToInt32(mSymbolType));
                //设置顶部标题
                animalHeatReport1.SetTitle(mTitle, mSubTitle);
                //时间点
                if (mAllday == "Y")
                    animalHeatReport1.SetTimeSpan(timeSpan, 1);
                else
                    animalHeatReport1.SetTimeSpan(timeSpan);

                // Each scale is passed with its base and step, so an empty base or step from the
                // config arrives here as 0.
                if (mBreathScale != null)
                    animalHeatReport1.SetBaseBreath(mBaseBreath, mDetaBreath, mBreathScale);
                if (mPluseScale != null)
                    animalHeatReport1.SetBasePulse(mBasePluse, mDetaPluse, mPluseScale);
                if (mAnimalHeatScale != null)
                    animalHeatReport1.SetBaseAnimalHeat(mBaseAnimalHeat, mDetaAnimalHeat, mAnimalHeatScale);


            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "加载体温单配置文件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 初始化病人出入院时间,流动日期时间
        /// </summary>
        private void InitPatientData()
        {
            // These fields are reset and then assigned from several sources in turn, and the last
            // source that sets a value wins. The order is the zy_brxxb0 row, then the movement
            // records, then transfer records for death, then the sign records named 入院时间, 死亡时间 and
            // 出院时间, and finally mCsrqsj for the admission values when mYexm00 is set.
            outDate = "";
            outDateTime = "";
            inDate = "";
            inDateTime = "";
            dieDate = "";
            dieTime = "";
            //实际出院时间
            ArrayList sjcylist = Common.Handler.CommonHandler.getComboxList("sjcyrq", "sjcysj", "zy_brxxb0", " where zyid00=" + inpatient.Zyid00, null, null, 0);
            {
                // Only the first query row is used. Its Name is treated as the date and compared
                // with "20991231", and its Value as the time; the inpatient values assigned here
                // are replaced whenever a row exists.
                string firstSjcyTime = inpatient.Sjcyrq;
                string firstSjcyDate = inpatient.Sjcysj;
                if (sjcylist != null && sjcylist.Count > 0)
                {
                    firstSjcyTime = ((Entity.Common.NameValueEntity)sjcylist[0]).Name;
                    firstSjcyDate = Convert.ToString(((Entity.Common.NameValueEntity)sjcylist[0]).Value);
                    // "20991231" counts as no discharge date, so outDate stays empty and dtMax
                    // later falls back to the current time.
                    if (firstSjcyTime != null && firstSjcyTime != "" && firstSjcyTime != "20991231")
                    {
                        outDate = firstSjcyTime;
                    }
                    if (firstSjcyDate != null && firstSjcyDate != "")
                        outDateTime = firstSjcyDate;
                }
            }

            //病人流动信息
            if (resultBrldxx != null)
            {
                ArrayList arrlist = (ArrayList)resultBrldxx;
                int count = 0;
                foreach (com.obvivio.his.model.dto.Bq_brldxxDTO brldxx in arrlist)
                {
                    if (brldxx.Zyid00 == inHospitalId)
                    {
                        // Records are read in list order, so when a status repeats, the last
                        // matching record wins. A "入院" start status also clears any discharge
                        // values set earlier in the loop.
                        if (brldxx.Qszt00 == "新入")
                        {
                            inDate = brldxx.Qsrq00;
                            inDateTime = brldxx.Qssj00;
                        }
                        if (brldxx.Qszt00 == "入院")
                        {
                            outDate = "";
                            outDateTime = "";
                        }
                        if (brldxx.Jszt00 == "出院")
                        {
                            // BQ_SFQYYCYDJ defaults to "Y". Unless it is "N", the discharge values
                            // come from inpatient.Sjcyrq and Sjcysj, again mapping "20991231" to
                            // empty; with "N" they come from the movement record's end fields.
                            if (PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_SFQYYCYDJ", "Y") != "N")
                            {
                                if (inpatient.Sjcyrq != null && inpatient.Sjcyrq != "")
                                    outDate = inpatient.Sjcyrq == "20991231" ? "" : inpatient.Sjcyrq;
                                if (inpatient.Sjcysj != null && inpatient.Sjcysj != "")
                                    outDateTime = inpatient.Sjcysj;
                            }
                            else
                            {
                                outDate = brldxx.Jsrq00;
                                outDateTime = brldxx.Jssj00;
                            }
                        }
                        // The "转入" start status is tested before the "转出" end status, so a record
                        // carrying both sets only the turn-in pair.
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

            //病人转院信息
            if (resultBrzyxx != null)
            {
                ArrayList arrlist = (ArrayList)resultBrzyxx;
                foreach (com.obvivio.his.model.dto.Ba_brzyxxDTO brzyxx in arrlist)
                {
                    // The first transfer record that has both a death date and a death time is
                    // used, and the loop stops there.
                    if (brzyxx.Swrq00 != null && brzyxx.Swsj00 != null)
                    {
                        dieDate = brzyxx.Swrq00;
                        dieTime = brzyxx.Swsj00;
                        break;
                    }
                }
            }

            com.obvivio.his.model.extdto.Bq_brtzxxExtDTO inDeathExtDTO = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
            // Tzlbmc carries three quoted category names separated by commas, and GetInDeathList
            // returns the matching sign records for this stay and mYexm00.
            inDeathExtDTO.Tzlbmc = "'入院时间','死亡时间','出院时间'";
            inDeathExtDTO.Zyid00 = inpatient.Zyid00;
            inDeathExtDTO.Yexm00 = mYexm00;
            com.obvivio.his.model.common.OutPutData outPutData = signsHander.GetInDeathList(inDeathExtDTO);
            ArrayList lstArrayList = (ArrayList)outPutData.BeanMap["Bq_brtzxxExtDTO"];
            if (lstArrayList != null)
            {
                for (int i = 0; i < lstArrayList.Count; i++)
                {
                    com.obvivio.his.model.extdto.Bq_brtzxxExtDTO brtzxx = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)lstArrayList[i];
                    if (brtzxx.Tzlbmc == "入院时间")
                    {
                        DateTime dt = new DateTime();
                        // Only text in exact yyyy-MM-dd HH:mm:ss form is accepted, and it is
                        // rewritten as yyyyMMdd plus HH:mm:ss; "08:15:00" stays as the time part.
                        // Text that does not parse leaves the earlier values untouched.
                        if (DateTime.TryParseExact(brtzxx.Tznr00, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
                        {
                            inDate = dt.ToString("yyyyMMdd");
                            inDateTime = dt.ToString("HH:mm:ss");
                        }
                    }
                    else if (brtzxx.Tzlbmc == "死亡时间")
                    {
                        DateTime dt = new DateTime();
                        if (DateTime.TryParseExact(brtzxx.Tznr00, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
                        {
                            dieDate = dt.ToString("yyyyMMdd");
                            dieTime = dt.ToString("HH:mm:ss");
                        }
                    }
                    else if (brtzxx.Tzlbmc == "出院时间")
                    {
                        DateTime dt = new DateTime();
                        if (DateTime.TryParseExact(brtzxx.Tznr00, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
                        {
                            outDate = dt.ToString("yyyyMMdd");
                            outDateTime = dt.ToString("HH:mm:ss");
                        }
                    }
                }
            }
            // This step overrides every earlier admission source. Characters 0-3, 5-6 and 8-9 of
            // mCsrqsj form a yyyyMMdd date, and the eight characters from position 10 form
            // inDateTime.
            if (!string.IsNullOrEmpty(mYexm00))
            {
                inDate = mCsrqsj.Substring(0, 4) + mCsrqsj.Substring(5, 2) + mCsrqsj.Substring(8, 2);
                inDateTime = mCsrqsj.Substring(10, 8);
            }
            //入院日期时间出初始化
            dtInHospital = Common.Handler.CommonHandler.GetDateTime(inDate, "");
            //病人在院设为一个最大日期(现有的体温单无法处理超出范围的日期),超出范围的日期用最大日期计算出结果
            if (outDate == "")
            {
                dtMax = PubSystem.Common.Util.SystemUtil.Now;
            }
            else
            {
                dtMax = Common.Handler.CommonHandler.GetDateTime(outDate, "");
            }
        }

        /// <summary>
        /// 患者体温单基本信息
        /// </summary>
        /// <param name="weekNumber">当前页码</param>
        private void FillPatientInfo(UCAnimalHeat.AnimalHeatReportBase animalHeatReport1, int weekNumber)
        {
            string name = inpatient.Xm0000;
            // Department and bed text are worked out per week, so each page can show its own chain
            // of changes.
            string department = DisplayKsChangeMess(weekNumber);
            // This local shadows the field of the same name and holds the same value.
            string inDate = this.inDate;
            string sickbed = DisplayCwldxx2(weekNumber);
            string numberId = inpatient.Zyh000;

            // Only the printed name changes; the inpatient number and the other fields still come
            // from inpatient.
            if (!string.IsNullOrEmpty(mYexm00))
            {
                name = mYexm00;
            }
            // "0" selects the five-field header. Any other value adds sex and the age with 岁
            // removed, so "35岁" becomes "35". The admission date is formatted with dateTimeFomart
            // under the invariant culture, which gives yyyy.MM.dd by default.
            if (displayBedNoAge == "0")
                animalHeatReport1.SetPatientInfo(name, department, Common.Handler.CommonHandler.GetDateTime(inDate, "").ToString(dateTimeFomart, System.Globalization.DateTimeFormatInfo.InvariantInfo), sickbed, numberId);
            else
                animalHeatReport1.SetPatientInfo2(name, inpatient.Xb0000, inpatient.Brnl00.Replace("岁", "").Trim(), department, Common.Handler.CommonHandler.GetDateTime(inDate, "").ToString(dateTimeFomart, System.Globalization.DateTimeFormatInfo.InvariantInfo), sickbed, numberId);
            PageDepartment = department;
            PageBedNumber = sickbed;
        }

        /// <summary>
        /// 设置体征二级标题
        /// </summary>
        private void SetLeftTitle(UCAnimalHeat.AnimalHeatReportBase animalHeatReport1)
        {
            // Runs for every page. It needs leftTitle, beginRow and endRow all present and
            // non-empty. Row text that is not an integer throws into the catch, which shows the
            // message and lets Load continue without a left title.
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(Application.StartupPath + @"\animalheatConfig.xml");
                XmlNode leftTitleNode = xml.SelectSingleNode("config/leftTitle");
                XmlNode beginRowNode = xml.SelectSingleNode("config/beginRow");
                XmlNode endRowNode = xml.SelectSingleNode("config/endRow");
                if (leftTitleNode != null && beginRowNode != null && endRowNode != null)
                {
                    string leftTitle = leftTitleNode.InnerText;
                    string beginRow = beginRowNode.InnerText;
                    string endRow = endRowNode.InnerText;
                    if (!string.IsNullOrEmpty(leftTitle) && !string.IsNullOrEmpty(beginRow) && !string.IsNullOrEmpty(endRow))
                        animalHeatReport1.SetLeftTitle(leftTitle, Convert.ToInt32(beginRow), Convert.ToInt32(endRow));
                }
            }
            catch (Exception ex)
            {
                PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "设置体征二级标题", PubSystem.Common.Exceptions.MessageBoxIconX.Information);
            }
        }

        /// <summary>
        /// 床位流动信息(只显示床号不显示病区)
        /// </summary>
        /// <param name="weekNumber">当前周</param>
        /// <returns>床位流动信息</returns>
        private string DisplayCwldxx(int weekNumber)
        {
            try
            {
                // The week bounds are built as yyyyMMdd strings: page n spans dtInHospital plus
                // (n-1)*7 through plus (n-1)*7+6 days, so n = 2 spans days 7 to 13. Digit strings
                // of equal length compare in date order with CompareTo.
                DateTime dtFirstWeek = dtInHospital.AddDays((weekNumber - 1) * 7);
                string dateStart = dtFirstWeek.ToString("yyyyMMdd");
                dtFirstWeek = dtInHospital.AddDays((weekNumber - 1) * 7 + 6);
                string dateEnd = dtFirstWeek.ToString("yyyyMMdd");
                DateTime dtNow = DateTime.Now;
                dtNow = dtNow.AddDays(-7);
                string goDate = dtNow.ToString("yyyyMMdd");
                string firstSickbed = "";
                string currSickbed = "";
                string sickMessage = "";
                if (resultBrldxx != null)
                {
                    ArrayList arrlist = (ArrayList)resultBrldxx;
                    bool HasFirst = false;
                    foreach (com.obvivio.his.model.dto.Bq_brldxxDTO brldxx in arrlist)
                    {
                        if (brldxx.Zyid00 == inHospitalId)
                        {
                            // Until a record ending inside the week is found, each record starting
                            // on or before the week's first day replaces the starting bed, so the
                            // last such record in list order wins.
                            if (!HasFirst && (brldxx.Qsrq00).CompareTo(dateStart) <= 0)//入院时间小于等于当前周
                                firstSickbed = brldxx.Ch0000;
                            // The first record whose end date falls inside the week fixes the
                            // starting bed and blocks further changes. The nested scan then takes
                            // the bed of the last record, in list order, that starts inside the
                            // week.
                            if (brldxx.Jsrq00 != null && brldxx.Jsrq00.CompareTo(dateStart) >= 0 && dateEnd.CompareTo(brldxx.Jsrq00) >= 0 && !HasFirst)
                            {
                                firstSickbed = brldxx.Ch0000;
                                HasFirst = true;
                                string firstdate = brldxx.Jsrq00;
                                foreach (com.obvivio.his.model.dto.Bq_brldxxDTO brldxxfirst in arrlist)
                                {
                                    if (brldxxfirst.Qsrq00.CompareTo(dateStart) >= 0 && dateEnd.CompareTo(brldxxfirst.Qsrq00) >= 0)
                                    {
                                        currSickbed = brldxxfirst.Ch0000;
                                    }
                                }
                            }
                        }
                    }
                    // Two different beds give "start->current", each passed through DisplayRycwh0;
                    // otherwise only the starting bed is returned, which is "" when none was
                    // found.
                    if (firstSickbed != "" && currSickbed != "" && firstSickbed != currSickbed)
                        sickMessage = DisplayRycwh0(firstSickbed) + "->" + DisplayRycwh0(currSickbed);
                    else
                        sickMessage = DisplayRycwh0(firstSickbed);
                }
                return sickMessage;
            }
            catch (Exception ex)
            {
                PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "床位流动信息处理", PubSystem.Common.Exceptions.MessageBoxIconX.Information);
            }
            return "";
        }

        /// <summary>
        /// 床位流动信息(只读取床位流动表中不显示病区,显示有变动)
        /// </summary>
        /// <param name="weekNumber">当前周</param>
        /// <returns>床位流动信息</returns>
        private string DisplayCwldxx2(int weekNumber)
        {
            try
            {
                // Same week bounds as DisplayCwldxx: the seven inclusive days of page weekNumber,
                // as yyyyMMdd strings.
                DateTime dtFirstWeek = dtInHospital.AddDays((weekNumber - 1) * 7);
                string dateStart = dtFirstWeek.ToString("yyyyMMdd");
                dtFirstWeek = dtInHospital.AddDays((weekNumber - 1) * 7 + 6);
                string dateEnd = dtFirstWeek.ToString("yyyyMMdd");
                DateTime dtNow = DateTime.Now;
                dtNow = dtNow.AddDays(-7);
                string goDate = dtNow.ToString("yyyyMMdd");
                string firstSickbed = "";
                string currSickbed = "";
                string sickMessage = "";
                if (resultBrldxx != null)
                {
                    ArrayList arrlist = (ArrayList)resultBrldxx;
                    bool HasFirst = false;
                    foreach (com.obvivio.his.model.dto.Bq_brldxxDTO brldxx in arrlist)
                    {
                        if (brldxx.Zyid00 == inHospitalId)
                        {
                            // Before any in-week record is seen, the bed of the last record
                            // starting before the week becomes the starting bed. Start statuses
                            // "包床" and "择日" are ignored in this test and in the in-week test
                            // below.
                            if (!HasFirst && brldxx.Qszt00 != "包床" && (brldxx.Qsrq00).CompareTo(dateStart) < 0 && brldxx.Qszt00 != "择日")//入院时间小于当前周
                                firstSickbed = brldxx.Ch0000;
                            // Records starting inside the week build the chain in list order. The
                            // first one seeds it with the starting bed, and each bed that differs
                            // from the current one appends "->bed". With starting bed 12 and
                            // in-week beds 12, 15, 15, 18, the result is "12->15->18".
                            if (brldxx.Qszt00 != "包床" && (brldxx.Qsrq00).CompareTo(dateStart) >= 0 && dateEnd.CompareTo(brldxx.Qsrq00) >= 0 && brldxx.Qszt00 != "择日")
                            {
                                if (!HasFirst)
                                {
                                    sickMessage = DisplayRycwh0(firstSickbed);
                                    currSickbed = firstSickbed;
                                }
                                if (currSickbed != brldxx.Ch0000)
                                {
                                    currSickbed = brldxx.Ch0000;
                                    if (sickMessage == "")
                                        sickMessage = DisplayRycwh0(currSickbed);
                                    else
                                        sickMessage = sickMessage + "->" + DisplayRycwh0(currSickbed);
                                }
                                HasFirst = true;
                            }
                        }
                    }
                    // With no in-week record, the starting bed alone is returned. A null movement
                    // result gives "".
                    if (sickMessage == "")
                        sickMessage = DisplayRycwh0(firstSickbed);
                }
                return sickMessage;
            }
            catch (Exception ex)
            {
                PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "床位流动信息处理", PubSystem.Common.Exceptions.MessageBoxIconX.Information);
            }
            return "";
        }

        /// <summary>
        /// Returns the part of a bed code after the first '-', so "3-12" gives "12". A code without
        /// '-' comes back whole, because IndexOf returns -1 and Substring then starts at 0. Null or
        /// blank input gives "".
        /// </summary>
        private string DisplayRycwh0(string ch)
        {
            try
            {

                if (ch != null && ch.Trim() != "")
                {
                    // The system parameter is read on every call. When BQ_HLDSSYYMC equals
                    // "SERMYY", the bed code is returned unchanged.
                    if (PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY") return ch;
                    int index = ch.IndexOf("-");
                    int len = ch.Length;
                    string valueString = ch.Substring(index + 1, len - index - 1);
                    return valueString;
                }
                return "";
            }
            catch (Exception ex)
            {
                PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "床号处理", PubSystem.Common.Exceptions.MessageBoxIconX.Information);
            }
            return "";

        }

        /// <summary>
        /// 科室变动信息(只显示科室中的最后一个) 开始日期-->结束日期可以用于提示
        /// </summary>
        /// <param name="weekNumber">当前周</param>
        /// <returns>科室变动信息</returns>
        private string DisplayKsChangeMess(int weekNumber)
        {
            try
            {
                // Same seven-day inclusive window for page weekNumber as the bed methods, as
                // yyyyMMdd strings.
                DateTime dtFirstWeek = dtInHospital.AddDays((weekNumber - 1) * 7);
                string dateStart = dtFirstWeek.ToString("yyyyMMdd");
                dtFirstWeek = dtInHospital.AddDays((weekNumber - 1) * 7 + 6);
                string dateEnd = dtFirstWeek.ToString("yyyyMMdd");
                string firstDeptName = "";
                string currDeptName = "";
                string showDept = "";
                if (resultBrldxx != null)
                {
                    ArrayList arrlist = (ArrayList)resultBrldxx;
                    bool HasFirst = false;
                    foreach (com.obvivio.his.model.dto.Bq_brldxxDTO brldxx in arrlist)
                    {
                        if (brldxx.Zyid00 == inHospitalId)
                        {
                            // firstDeptName ends as the Bz0000 of the last record, in list order,
                            // that starts on or before the week's first day. It is the result when
                            // nothing changes inside the week.
                            if (brldxx.Qsrq00.CompareTo(dateStart) <= 0)//入院日期小于当前周开始日期
                                firstDeptName = brldxx.Bz0000;
                            // A record counts when it ends inside the week with end status "转出" or
                            // "出科", or starts inside the week with start status "转入" or "入科". Both
                            // bounds are inclusive.
                            if (((brldxx.Jszt00 == "转出" || brldxx.Jszt00 == "出科") &&
                                (brldxx.Jsrq00.CompareTo(dateStart) >= 0 && dateEnd.CompareTo(brldxx.Jsrq00) >= 0))
                                || ((brldxx.Qszt00 == "转入" || brldxx.Qszt00 == "入科") &&
                                brldxx.Qsrq00.CompareTo(dateStart) >= 0 && dateEnd.CompareTo(brldxx.Qsrq00) >= 0))
                            {
                                // After the first counted record, a record that only leaves a
                                // department inside the week, without an in-status start, is
                                // skipped. The chain therefore holds the first department plus
                                // each department entered.
                                if (((brldxx.Jszt00 == "转出" || brldxx.Jszt00 == "出科") && HasFirst) && (brldxx.Qszt00 != "转入" && brldxx.Qszt00 != "入科"))
                                    continue;
                                // Consecutive equal departments are written once. Counted records
                                // A, B, B, C give "A->B->C"; with no counted record, firstDeptName
                                // is returned.
                                if (showDept == "")
                                    showDept = brldxx.Bz0000;
                                else if (currDeptName != brldxx.Bz0000)
                                    showDept = showDept + "->" + brldxx.Bz0000;
                                HasFirst = true;
                                currDeptName = brldxx.Bz0000;
                            }
                        }
                    }
                }
                if (showDept == "")
                    return firstDeptName;
                else
                    return showDept;
               
            }
            catch (Exception ex)
            {
                PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "科室变动信息处理", PubSystem.Common.Exceptions.MessageBoxIconX.Information);
            }
            return "";
        }

        /// <summary>
        /// 初始化体温单页面数据
        /// </summary>
        /// <param name="weekNumber">当前周数</param>
        private void InitAnimalHeatData(UCAnimalHeat.AnimalHeatReportBase animalHeatReport1, int weekNumber)
        {
            // Fills one report for page weekNumber in stages. First come the day header with
            // operation-day text and the left sign list from BindTzlb. Then come the time markers:
            // child birth, admission, transfer-in, discharge, child outcome, death and operation.
            // Then the chart points, then the per-day rows of other signs, and finally the page
            // number and BindData. Any exception stops the remaining stages and is shown and
            // logged but not rethrown, so Load goes on to the next page.
            try
            {
                ///清除数据
                animalHeatReport1.ClearData();
                DateTime dateValue;
                ArrayList prorgressList = new ArrayList();
                //获取出院转归
                if (!string.IsNullOrEmpty(mYexm00))
                {
                    // The note column of 出院时间 sign records decides sfzy00, which is true only when
                    // the first row's Name is "转院". With mYexm00 set, that value's records are
                    // read, with single quotes doubled inside the literal; otherwise records whose
                    // yexm00 is null are read.
                    prorgressList = Common.Handler.CommonHandler.getComboxList("bz0000", "bz0000", "bq_brtzxx", " where tzlbid in (select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc='出院时间') and yexm00 ='" + mYexm00.Replace("'", "''") + "' and zyid00=" + inpatient.Zyid00, null, null, -1);
                }
                else
                {
                    prorgressList = Common.Handler.CommonHandler.getComboxList("bz0000", "bz0000", "bq_brtzxx", " where tzlbid in (select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc='出院时间') and yexm00 is null and zyid00=" + inpatient.Zyid00, null, null, -1);
                }
                if (prorgressList != null && prorgressList.Count > 0)
                {
                    string progress = ((Entity.Common.NameValueEntity)prorgressList[0]).Name;

                    if (progress == "转院")
                        sfzy00 = true;
                    else
                        sfzy00 = false;
                }
                else
                {
                    sfzy00 = false;
                }

                //手术信息
                Dictionary<string, string> dicBrssxx = new Dictionary<string, string>();
                if (resultBrssxx != null)
                {
                    ArrayList arrlist = (ArrayList)resultBrssxx;
                    foreach (com.obvivio.his.model.emr.dto.Ba_brssxxDTO brSsxx in arrlist)
                    {
                        if (brSsxx.Czrq00 != null && brSsxx.Czsj00 != null)
                        {
                            if (!dicBrssxx.ContainsKey(brSsxx.Czsj00))
                                dicBrssxx.Add(brSsxx.Czsj00, brSsxx.Czrq00);
                        }
                        else if (brSsxx.Ssrq00 != null && brSsxx.Sssj00 != null)
                        {
                            if (!dicBrssxx.ContainsKey(brSsxx.Sssj00))
                                dicBrssxx.Add(brSsxx.Sssj00, brSsxx.Ssrq00);
                        }
                    }
                }
                //科室手术信息
                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO inDeathExtDTO = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                inDeathExtDTO.Tzlbmc = "'科室手术'";
                inDeathExtDTO.Zyid00 = inpatient.Zyid00;
                inDeathExtDTO.Yexm00 = mYexm00;
                // 科室手术 sign records are added to the same dictionary after parsing exact
                // yyyy-MM-dd HH:mm:ss text. Text that does not parse is skipped, and an existing
                // time key keeps its earlier date.
                com.obvivio.his.model.common.OutPutData outPutData = signsHander.GetInDeathList(inDeathExtDTO);
                ArrayList lstArrayList = (ArrayList)outPutData.BeanMap["Bq_brtzxxExtDTO"];
                if (lstArrayList != null && lstArrayList.Count > 0)
                {
                    int infoCount = lstArrayList.Count;
                    for (int i = 0; i < infoCount; i++)
                    {
                        com.obvivio.his.model.extdto.Bq_brtzxxExtDTO brtzxx = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)lstArrayList[i];
                        DateTime dt = new DateTime();
                        if (DateTime.TryParseExact(brtzxx.Tznr00, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
                        {
                            if (!dicBrssxx.ContainsKey(dt.ToString("HH:mm:ss")))
                                dicBrssxx.Add(dt.ToString("HH:mm:ss"), dt.ToString("yyyyMMdd"));
                        }
                    }
                }

                #region 字符串
                List<string> registerDateList = new List<string>();
                if (dicBrssxx.Count > 0)
                {
                    foreach (KeyValuePair<string, string> valuePair in dicBrssxx)
                    {
                        string date = "";
                        string time = "";
                        date = valuePair.Value;
                        time = valuePair.Key;
                        if (date != "" && time != "")
                        {
                            registerDateList.Add(date);
                            int intDay = 0;  //住院第几天
                            TimeSpan ts = Common.Handler.CommonHandler.GetDateTime(date, "") - dtInHospital;
                            intDay = ts.Days + 1;
                            int compareMinutes = Common.Handler.CommonHandler.GetCompareMinutes(dtInHospital, Common.Handler.CommonHandler.GetDateTime(date, ""));
                            int diffRows = compareMinutes / (7 * 24 * 60);
                            diffRows++;
                        }
                    }
                }
                #endregion

                // Child records for this stay are read once here for two flags and read again for
                // the birth markers below. When mYexm00 is empty, sfsc and sfmf both stay false.
                ArrayList childList = signsHander.GetPatientChildList(inHospitalId);
                bool sfsc = false;
                bool sfmf = false;
                foreach (com.obvivio.his.model.mobilepc.ext.Vw_bq_jsxx00ExtDTO jsmodel in childList)
                {
                    if (!string.IsNullOrEmpty(mYexm00))
                    {
                        // sfsc comes from the record whose Yexm00 equals mYexm00 and is true only
                        // when its Sftwxs is "1".
                        if (mYexm00.Equals(jsmodel.Yexm00))
                        {
                            sfsc = "1".Equals(jsmodel.Sftwxs) ? true : false;
                        }

                        // && binds tighter than ||, so a record is skipped when its Sftwxs is "0",
                        // or when Fmfs00 is set, lacks 顺产 and is not contained in system parameter
                        // BQ_TWDXSFMFSJH. Any record that is not skipped sets sfmf, even one whose
                        // Yexm00 differs from mYexm00.
                        if (jsmodel.Fmfs00 != null && !jsmodel.Fmfs00.Contains("顺产") && !PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_TWDXSFMFSJH", "N").Contains(jsmodel.Fmfs00.Trim()) || jsmodel.Sftwxs.Equals("0"))
                        {
                            continue;
                        }
                        sfmf = true;
                    }
                }
                // The sign query is rerun for each page with the dto from InitDataSource, so
                // Bq_brtzxx_yexm00 still holds mYexm00, and resultObj is replaced.
                dto.Bq_tzlb00_hldlb0 = "0";
                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                resultObj = PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);

                DateTime dtOut = DateTime.Now;
                DateTime dtIn = DateTime.Now;
                int curDay = 0;
                // Seven header days. The day number counts stay days, so week 2 with curDay 3
                // gives dayNumber (2-1)*7+3+1 = 11.
                for (; curDay < 7; curDay++)
                {
                    string date = "";
                    int dayNumber = 0;
                    string signValue = "";
                    dateValue = dtInHospital.AddDays((weekNumber - 1) * 7 + curDay);
                    // dtOut takes the week's first day and dtIn its last; BindTzlb receives them
                    // as the start and end of its query range.
                    if (curDay == 0)
                    {
                        dtOut = dateValue;
                    }
                    //日期
                    if (curDay == 6)
                    {
                        dtIn = dateValue;
                    }
                    date = dateValue.ToString("yyyy-MM-dd");
                    dayNumber = (weekNumber - 1) * 7 + curDay + 1;
                    if (resultObj != null)
                    {
                        ArrayList arrlist = (ArrayList)resultObj;
                        foreach (com.obvivio.his.model.extdto.View_bq_brtzxx_tzlbExtDTO tzInfo in arrlist)
                        {
                            // The text for each day comes from the first sign record on that date
                            // whose category contains 手术日数. "分娩" is blanked unless sfmf is true,
                            // and a day without such a record passes "".
                            if (tzInfo.Bq_brtzxx_jlrq00 == dateValue.ToString("yyyyMMdd"))
                            {
                                //日数
                                if (tzInfo.Bq_tzlb00_tzlbmc.Contains("手术日数"))
                                {
                                    //手术日数
                                    signValue = tzInfo.Bq_brtzxx_tznr00;
                                    if ("分娩".Equals(signValue) && !sfmf)
                                    {
                                        signValue = string.Empty;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    animalHeatReport1.AddInspectInfo(date, dayNumber, signValue);
                }

                // BindTzlb also replaces resultTzlbList with the week-filtered category list,
                // which the row loop at the end of this method reads, so it must run before that
                // loop.
                BindTzlb(animalHeatReport1, dtOut, dtIn);
                //新生儿转入时间
                ArrayList childList1 = signsHander.GetPatientChildList(inHospitalId);
                string hisDate = "";
                string hisTime = "";
                int hisDay = -1;
                int timeFlag = -1;
                if (string.IsNullOrEmpty(mYexm00))
                {
                    foreach (com.obvivio.his.model.mobilepc.ext.Vw_bq_jsxx00ExtDTO jsmodel in childList1)
                    {
                        // Same delivery filter as for sfmf. Only records that pass it get a
                        // marker.
                        if (jsmodel != null && jsmodel.Fmfs00 != null && !jsmodel.Fmfs00.Contains("顺产") && !PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_TWDXSFMFSJH", "N").Contains(jsmodel.Fmfs00.Trim()) || jsmodel.Sftwxs.Equals("0"))
                        {
                            continue;
                        }

                        // Yecsrq is cut at fixed positions into yyyyMMdd, so it needs at least ten
                        // characters.
                        string date = jsmodel.Yecsrq.Substring(0, 4) + jsmodel.Yecsrq.Substring(5, 2) + jsmodel.Yecsrq.Substring(8, 2);
                        string time = jsmodel.Yecssj;
                        if (date != "" && time != "")
                        {
                            int intDay = 0;  //住院第几天
                            // intDay is the stay day, where the admission day is 1.
                            // GetCompareMinutes's result is divided by 10080, the minutes in seven
                            // days, and then 1 is added: a result of 12960 gives 1, then week 2.
                            // The marker is drawn only on the matching page.
                            TimeSpan ts = Common.Handler.CommonHandler.GetDateTime(date, "") - dtInHospital;
                            intDay = ts.Days + 1;
                            int compareMinutes = Common.Handler.CommonHandler.GetCompareMinutes(dtInHospital, Common.Handler.CommonHandler.GetDateTime(date, ""));
                            int diffRows = compareMinutes / (7 * 24 * 60);
                            diffRows++;
                            if (diffRows == weekNumber)
                            {
                                if (hisDate != "" && hisTime != "")
                                {
                                    // A marker on the same date and in the same band as the
                                    // previous one gets a "_H:00:00" suffix. H is its hour plus 4
                                    // plus 4 per hisDay, capped at 23; the previous at 09:10 and
                                    // this one at 09:40 with hisDay 0 give "09:40_13:00:00".
                                    if (date == hisDate && TimeCheck(hisTime, time))
                                    {
                                        int tempNum = 0;
                                        if (int.TryParse(time.Substring(0, 2), out tempNum))
                                        {
                                            tempNum = tempNum + 4 + hisDay * 4;
                                            tempNum = tempNum >= 24 ? 23 : tempNum;
                                            // When BQ_RYFMCHSFKTXS is "Y" and the shifted hour
                                            // reaches 20, timeFlag counts up from -1. From the
                                            // second such marker on, the marker moves to the next
                                            // day at hour 2 + (timeFlag-1)*4, so timeFlag 1 gives
                                            // hour 2 and timeFlag 2 gives hour 6.
                                            if (PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                            {
                                                if (tempNum >= 20)
                                                {
                                                    timeFlag++;
                                                    if (timeFlag > 0)
                                                    {
                                                        intDay = intDay + 1;
                                                        tempNum = 2 + (timeFlag - 1) * 4;
                                                    }
                                                }
                                            }
                                            if (tempNum < 24)
                                                animalHeatReport1.AddInHisTimeInfo(time + "_" + tempNum + ":00:00", UCAnimalHeat.InHisType.NaturalChild, intDay);
                                            else
                                                animalHeatReport1.AddInHisTimeInfo(time, UCAnimalHeat.InHisType.NaturalChild, intDay);
                                        }
                                        else
                                        {
                                            animalHeatReport1.AddInHisTimeInfo(time, UCAnimalHeat.InHisType.NaturalChild, intDay);
                                        }
                                    }
                                    else
                                    {
                                        // Outside the shared band the time is sent unchanged. A
                                        // marker at 20:00 or later still advances timeFlag under
                                        // the same parameter.
                                        animalHeatReport1.AddInHisTimeInfo(time, UCAnimalHeat.InHisType.NaturalChild, intDay);
                                        if (PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                        {
                                            if (int.Parse(time.Substring(0, 2)) >= 20)
                                                timeFlag++;
                                        }
                                    }
                                }
                                else
                                {
                                    // The first marker is compared with the admission time
                                    // instead. Sharing the date and band shifts it by 4 hours and
                                    // adds one more step to hisDay, so the next offset also counts
                                    // the admission marker.
                                    if (date == inDate && TimeCheck(inDateTime, time))
                                    {
                                        int tempNum = 0;
                                        if (int.TryParse(time.Substring(0, 2), out tempNum))
                                        {
                                            tempNum = tempNum + 4;
                                            tempNum = tempNum >= 24 ? 23 : tempNum;
                                            if (PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                            {
                                                if (tempNum >= 20)
                                                {
                                                    // If admission itself was at 20:00 or later,
                                                    // timeFlag jumps by 2 and the marker moves to the
                                                    // next day at 2 + (timeFlag-1)*4. Starting from -1,
                                                    // timeFlag becomes 1, which gives hour 2.
                                                    if (int.Parse(inDateTime.Substring(0, 2)) >= 20)
                                                    {
                                                        timeFlag = timeFlag + 2; intDay = intDay + 1;
                                                        tempNum = 2 + (timeFlag - 1) * 4;
                                                    }
                                                    else
                                                        timeFlag = timeFlag + 1;
                                                }
                                            }
                                            if (tempNum < 24)
                                                animalHeatReport1.AddInHisTimeInfo(time + "_" + tempNum + ":00:00", UCAnimalHeat.InHisType.NaturalChild, intDay);
                                            else
                                                animalHeatReport1.AddInHisTimeInfo(time, UCAnimalHeat.InHisType.NaturalChild, intDay);
                                        }
                                        else
                                        {
                                            animalHeatReport1.AddInHisTimeInfo(time, UCAnimalHeat.InHisType.NaturalChild, intDay);
                                        }
                                        hisDay++;
                                    }
                                    else
                                    {
                                        animalHeatReport1.AddInHisTimeInfo(time, UCAnimalHeat.InHisType.NaturalChild, intDay);
                                        if (PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                        {
                                            if (int.Parse(time.Substring(0, 2)) >= 20)
                                                timeFlag++;
                                        }
                                    }
                                }
                                // Stored as the previous marker for the next child's band check.
                                hisDate = date;
                                hisTime = time;
                                hisDay++;
                            }
                        }
                    }
                }

                #region 病人首次入科
                // The admission marker goes on the page containing inDate. It uses type
                // ChildReportIn when mYexm00 is set and sfsc is true, and type In when mYexm00 is
                // empty; otherwise nothing is drawn.
                if (inDate != "" && inDateTime != "")
                {
                    int intDay = 0;  //住院第几天
                    TimeSpan ts = Common.Handler.CommonHandler.GetDateTime(inDate, "") - dtInHospital;
                    intDay = ts.Days + 1;
                    int compareMinutes = Common.Handler.CommonHandler.GetCompareMinutes(dtInHospital, Common.Handler.CommonHandler.GetDateTime(inDate, ""));
                    int diffRows = compareMinutes / (7 * 24 * 60);
                    diffRows++;
                    if (diffRows == weekNumber)
                    {
                        if (!string.IsNullOrEmpty(mYexm00))
                        {
                            if (sfsc)
                                animalHeatReport1.AddInHisTimeInfo(inDateTime, UCAnimalHeat.InHisType.ChildReportIn, intDay);
                        }
                        else
                            animalHeatReport1.AddInHisTimeInfo(inDateTime, UCAnimalHeat.InHisType.In, intDay); //symbol标记入院
                    }
                }
                #endregion

                // Transfer-in times keyed by HH:mm:ss, with yyyyMMdd dates as values. As in
                // dicBrssxx, a repeated time keeps its first date.
                Dictionary<string, string> dicFirstTransRecord = new Dictionary<string, string>();
                #region 转入婴儿检查
                Hashtable ht = new Hashtable();
                // ht maps each LDLSH0 to the BTNR00 text of that record's 转科时间 note, and the first
                // entry per key is kept.
                ArrayList outhospitalListArrayList = Common.Handler.CommonHandler.getComboxList("BTNR00", "LDLSH0", "BQ_BRHLBT", " where HLDLB0='0' and ZYID00=" + Convert.ToString(inpatient.Zyid00) + " and BZ0000='转科时间'", null, null, -1);
                foreach (Entity.Common.NameValueEntity info in outhospitalListArrayList)
                {
                    if (!ht.ContainsKey(Convert.ToString(info.Value)))
                        ht.Add(Convert.ToString(info.Value), info.Name);
                }
                string s1 = "";
                string s2 = "";
                if (!string.IsNullOrEmpty(mYexm00))
                {
                    // With mYexm00 set, 婴儿转入 records are cut at fixed positions of yyyy-MM-dd
                    // HH:mm:ss text and added first, so they take precedence over movement records
                    // with the same time.
                    ArrayList yeOutHospitalInList = Common.Handler.CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where zyid00=" + Convert.ToString(inpatient.Zyid00) + " and yexm00='" + mYexm00.Replace("'", "''") + "' and tzlbid in(select tzlbid from bq_tzlb00 where tzlbmc='婴儿转入')", null, null, -1);
                    if (yeOutHospitalInList != null && yeOutHospitalInList.Count > 0)
                    {
                        for (int i = 0; i < yeOutHospitalInList.Count; i++)
                        {
                            Entity.Common.NameValueEntity nvc = (Entity.Common.NameValueEntity)yeOutHospitalInList[i];
                            string tempDate = nvc.Name.Substring(0, 4) + nvc.Name.Substring(5, 2) + nvc.Name.Substring(8, 2);
                            string tempTime = nvc.Name.Substring(11, 8);
                            if (!dicFirstTransRecord.ContainsKey(tempTime))
                                dicFirstTransRecord.Add(tempTime, tempDate);
                        }
                    }
                }
                //科室转科信息
                if (resultBrldxx != null)
                {
                    ArrayList arrlist = (ArrayList)resultBrldxx;
                    int brldxxCount = 0;
                    string tempKsh = "";
                    foreach (com.obvivio.his.model.dto.Bq_brldxxDTO brldxx in arrlist)
                    {
                        if (brldxx.Zyid00 == inHospitalId)
                        {
                            if (brldxx.Qszt00 == "转入")
                            {
                                // A 转入 record is skipped when its Ksh000 equals that of the record
                                // just before it in the list. tempKsh is updated after every
                                // record, including records of other Zyid00 values.
                                if (brldxx.Qsrq00 != null && brldxx.Qssj00 != null && brldxx.Ksh000.ToString()!=tempKsh)
                                {
                                    // When the record's Ldlsh0 has a 转科时间 note, the note text
                                    // split on spaces supplies the date from part 0 and the time
                                    // from part 1 instead of the record's own start fields.
                                    string status = Convert.ToString(ht[Convert.ToString(brldxx.Ldlsh0)]);
                                    if (string.IsNullOrEmpty(status))
                                    {
                                        if (!dicFirstTransRecord.ContainsKey(brldxx.Qssj00))
                                            dicFirstTransRecord.Add(brldxx.Qssj00, brldxx.Qsrq00);
                                    }
                                    else
                                    {
                                         
                                        if (!dicFirstTransRecord.ContainsKey(status.Split(' ')[1]))
                                        {
                                            
                                            dicFirstTransRecord.Add(status.Split(' ')[1], status.Split(' ')[0]);
                                        }
                                    }
                                }
                               
                            }
                        }
                        tempKsh=brldxx.Ksh000.ToString();
                    }
                }
                // Transfer-in markers are drawn when mYexm00 is empty, or on mYexm00 pages only
                // when BQ_YEZRSJSFXSTWD is "Y". s1 and s2 end as the last date and time iterated,
                // and the discharge block reads them.
                if (dicFirstTransRecord.Count > 0 && (string.IsNullOrEmpty(mYexm00) || PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_YEZRSJSFXSTWD", "N") == "Y"))
                {
                    foreach (KeyValuePair<string, string> valuePair in dicFirstTransRecord)
                    {
                        string date = "";
                        string time = "";
                        date = valuePair.Value;
                        time = valuePair.Key;
                        s1 = date;
                        s2 = time;
                        if (date != "" && time != "")
                        {
                            int intDay = 0;  //住院第几天
                            TimeSpan ts = Common.Handler.CommonHandler.GetDateTime(date, "") - dtInHospital;
                            intDay = ts.Days + 1;
                            int compareMinutes = Common.Handler.CommonHandler.GetCompareMinutes(dtInHospital, Common.Handler.CommonHandler.GetDateTime(date, ""));
                            int diffRows = compareMinutes / (7 * 24 * 60);
                            diffRows++;
                            if (diffRows == weekNumber)
                            {
                                bool bRecord = true;
                                // A transfer on the admission date that shares admission's band
                                // gets an hour suffix: its hour plus 4, or plus 6 when
                                // timeSpanBegin is 4 and the hour is 0 or 1, capped at 23. For
                                // example, 01:30 with timeSpanBegin 4 is sent as "01:30_7:00:00".
                                if (inDate == date && TimeCheck(time, inDateTime))
                                {
                                    bRecord = false;
                                }
                                if (bRecord)
                                    animalHeatReport1.AddInHisTimeInfo(time, UCAnimalHeat.InHisType.InDept, intDay);//转入科室symbol标记
                                else
                                {
                                    int tempNum = 0;
                                    if (int.TryParse(time.Substring(0, 2), out tempNum))
                                    {
                                        if (timeSpanBegin == 4 && tempNum < 2)
                                            tempNum = tempNum + 6;
                                        else
                                            tempNum = tempNum + 4;
                                        tempNum = tempNum >= 24 ? 23 : tempNum;
                                        if (tempNum < 24)
                                            animalHeatReport1.AddInHisTimeInfo(time + "_" + tempNum + ":00:00", UCAnimalHeat.InHisType.InDept, intDay);
                                        else
                                            animalHeatReport1.AddInHisTimeInfo(time, UCAnimalHeat.InHisType.InDept, intDay);
                                    }
                                    else
                                    {
                                        animalHeatReport1.AddInHisTimeInfo(time, UCAnimalHeat.InHisType.InDept, intDay);
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
                #region 病人出院
                // The discharge marker needs both outDate and outDateTime. On mYexm00 pages it is
                // left out when a 婴儿转院 record exists, because the outcome block below draws that
                // record.
                if (outDate != "" && outDateTime != "")
                {
                    bool bRecord = false;
                    if (!string.IsNullOrEmpty(mYexm00))
                    {
                        ArrayList yeOutHospitalList = Common.Handler.CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where zyid00=" + Convert.ToString(inpatient.Zyid00) + " and yexm00='" + mYexm00.Replace("'", "''") + "' and tzlbid in(select tzlbid from bq_tzlb00 where tzlbmc='婴儿转院')", null, null, -1);
                        if (yeOutHospitalList != null && yeOutHospitalList.Count > 0)
                            bRecord = true;
                        else
                            bRecord = false;
                    }
                    if (!bRecord)
                    {
                        int intDay = 0;  //住院第几天
                        TimeSpan ts = Common.Handler.CommonHandler.GetDateTime(outDate, "") - dtInHospital;
                        intDay = ts.Days + 1;
                        int compareMinutes = Common.Handler.CommonHandler.GetCompareMinutes(dtInHospital, Common.Handler.CommonHandler.GetDateTime(outDate, ""));
                        int diffRows = compareMinutes / (7 * 24 * 60);
                        diffRows++;
                        if (diffRows == weekNumber)
                        {
                            // Drawn only when neither a death date nor a death time is known; the
                            // death block marks that case.
                            if ((dieDate == "" && dieTime == ""))//病人死亡时间为空时
                            {
                                bool bShow = true;
                                // The marker is shifted when it shares date and band with
                                // admission or with any transfer-in. The shift is +6 when
                                // timeSpanBegin is 4 and the hour is below 6, or when the last
                                // transfer-in (s1, s2) shares admission's date and band; otherwise
                                // it is +4, capped at 23. A 10:00 discharge sharing only
                                // admission's band gives 14.
                                if (inDate == outDate && TimeCheck(inDateTime, outDateTime))
                                {
                                    bShow = false;
                                }
                                if (dicFirstTransRecord.Count > 0)
                                {
                                    foreach (KeyValuePair<string, string> valuePair in dicFirstTransRecord)
                                    {
                                        string date = "";
                                        string time = "";
                                        date = valuePair.Value;
                                        time = valuePair.Key;
                                        if (date == outDate && TimeCheck(time, outDateTime))
                                        {
                                            bShow = false;
                                            break;
                                        }
                                    }
                                }
                                if (!bShow)
                                {
                                    int tempNum = 0;
                                    if (int.TryParse(outDateTime.Substring(0, 2), out tempNum))
                                    {
                                        if ((timeSpanBegin == 4 && tempNum < 6) || (inDate == s1 && TimeCheck(inDateTime, s2)))
                                            tempNum = tempNum + 6;
                                        else
                                            tempNum = tempNum + 4;
                                        tempNum = tempNum >= 24 ? 23 : tempNum;
                                        if (tempNum < 24)
                                        {
                                            // patientOutTimeshow "1" uses AddInHisTimeInfo and any
                                            // other value AddInHisTimeInfoWithNoTime. sfzy00
                                            // selects ChildZy00 instead of Out.
                                            if (patientOutTimeshow == "1")
                                                animalHeatReport1.AddInHisTimeInfo(outDateTime + "_" + tempNum + ":00:00", sfzy00 ? UCAnimalHeat.InHisType.ChildZy00 : UCAnimalHeat.InHisType.Out, intDay);
                                            else
                                                animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime + "_" + tempNum + ":00:00", sfzy00 ? UCAnimalHeat.InHisType.ChildZy00 : UCAnimalHeat.InHisType.Out, intDay);
                                        }
                                        else
                                        {
                                            if (patientOutTimeshow == "1")
                                                animalHeatReport1.AddInHisTimeInfo(outDateTime, sfzy00 ? UCAnimalHeat.InHisType.ChildZy00 : UCAnimalHeat.InHisType.Out, intDay);
                                            else
                                                animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime, sfzy00 ? UCAnimalHeat.InHisType.ChildZy00 : UCAnimalHeat.InHisType.Out, intDay);
                                        }
                                    }
                                }
                                else
                                {
                                    if (patientOutTimeshow == "1")
                                        animalHeatReport1.AddInHisTimeInfo(outDateTime, sfzy00 ? UCAnimalHeat.InHisType.ChildZy00 : UCAnimalHeat.InHisType.Out, intDay);
                                    else
                                        animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime, sfzy00 ? UCAnimalHeat.InHisType.ChildZy00 : UCAnimalHeat.InHisType.Out, intDay);
                                }
                            }
                        }
                    }
                }
                #endregion

                #region 婴儿转归
                // With mYexm00 set, 婴儿转院 and 婴儿转出 records become ChildZy markers on their week's
                // page. They are keyed by time like the other dictionaries, so a repeated time
                // keeps its first date.
                Dictionary<string, string> dicBabyProcess = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(mYexm00))
                {
                    ArrayList yeTransProcessInfoList = Common.Handler.CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where zyid00=" + Convert.ToString(inpatient.Zyid00) + " and yexm00='" + mYexm00.Replace("'", "''") + "' and tzlbid in(select tzlbid from bq_tzlb00 where tzlbmc in ('婴儿转院','婴儿转出'))", null, null, -1);
                    if (yeTransProcessInfoList != null && yeTransProcessInfoList.Count > 0)
                    {
                        for (int i = 0; i < yeTransProcessInfoList.Count; i++)
                        {
                            Entity.Common.NameValueEntity nvc = (Entity.Common.NameValueEntity)yeTransProcessInfoList[i];
                            string tempDate = nvc.Name.Substring(0, 4) + nvc.Name.Substring(5, 2) + nvc.Name.Substring(8, 2);
                            string tempTime = nvc.Name.Substring(11, 8);
                            if (!dicBabyProcess.ContainsKey(tempTime))
                                dicBabyProcess.Add(tempTime, tempDate);
                        }
                    }
                    if (dicBabyProcess != null && dicBabyProcess.Count > 0)
                    {
                        foreach (KeyValuePair<string, string> valuePair in dicBabyProcess)
                        {
                            string date = "";
                            string time = "";
                            date = valuePair.Value;
                            time = valuePair.Key;
                            if (date != "" && time != "")
                            {
                                int intDay = 0;  //住院第几天
                                TimeSpan ts = Common.Handler.CommonHandler.GetDateTime(date, "") - dtInHospital;
                                intDay = ts.Days + 1;
                                int compareMinutes = Common.Handler.CommonHandler.GetCompareMinutes(dtInHospital, Common.Handler.CommonHandler.GetDateTime(date, ""));
                                int diffRows = compareMinutes / (7 * 24 * 60);
                                diffRows++;
                                if (diffRows == weekNumber)
                                {
                                    if (date == inDate && TimeCheck(inDateTime, time))
                                    {
                                        int tempNum = 0;
                                        if (int.TryParse(time.Substring(0, 2), out tempNum))
                                        {
                                            // isLow is false only when the shifted hour is exactly
                                            // 23, meaning an original hour of 19. Under
                                            // BQ_RYFMCHSFKTXS "Y", 20:15 shifts to 24, is capped
                                            // to 23 with isLow true, and moves to the next day at
                                            // hour 2, while 19:15 stays at 23.
                                            bool isLow = true;
                                            tempNum = tempNum + 4;
                                            if (tempNum == 23)
                                                isLow = false;
                                            tempNum = tempNum >= 24 ? 23 : tempNum;
                                            if (PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                            {
                                                if (tempNum >= 23 && isLow)
                                                {
                                                    intDay = intDay + 1;
                                                    tempNum = 2;
                                                }
                                            }
                                            if (tempNum < 24)
                                                animalHeatReport1.AddInHisTimeInfo(time + "_" + tempNum + ":00:00", UCAnimalHeat.InHisType.ChildZy, intDay);
                                            else
                                                animalHeatReport1.AddInHisTimeInfo(time, UCAnimalHeat.InHisType.ChildZy, intDay);
                                        }
                                        else
                                        {
                                            animalHeatReport1.AddInHisTimeInfo(time, UCAnimalHeat.InHisType.ChildZy, intDay);
                                        }
                                    }
                                    else
                                    {
                                        animalHeatReport1.AddInHisTimeInfo(time, UCAnimalHeat.InHisType.ChildZy, intDay);
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                #region 病人死亡时间
                // The death marker goes on the page containing dieDate at its own time, without
                // any band shift.
                if (dieDate != "" && dieTime != "")
                {
                    int intDay = 0;  //住院第几天
                    TimeSpan ts = Common.Handler.CommonHandler.GetDateTime(dieDate, "") - dtInHospital;
                    intDay = ts.Days + 1;
                    int compareMinutes = Common.Handler.CommonHandler.GetCompareMinutes(dtInHospital, Common.Handler.CommonHandler.GetDateTime(dieDate, ""));
                    int diffRows = compareMinutes / (7 * 24 * 60);
                    diffRows++;
                    if (diffRows == weekNumber)
                    {
                        animalHeatReport1.AddInHisTimeInfo(dieTime, UCAnimalHeat.InHisType.Death, intDay);//病人死亡时间symbol标记
                    }
                }
                #endregion

                #region 手术
                // Operation markers need operationshow "1". They are left out when they share date
                // and band with the admission, discharge, death or any transfer-in marker.
                if (dicBrssxx.Count > 0 && operationshow == "1")
                {
                    foreach (KeyValuePair<string, string> valuePair in dicBrssxx)
                    {
                        string date = "";
                        string time = "";
                        date = valuePair.Value;
                        time = valuePair.Key;
                        if (date != "" && time != "")
                        {
                            int intDay = 0;  //住院第几天
                            TimeSpan ts = Common.Handler.CommonHandler.GetDateTime(date, "") - dtInHospital;
                            intDay = ts.Days + 1;
                            int compareMinutes = Common.Handler.CommonHandler.GetCompareMinutes(dtInHospital, Common.Handler.CommonHandler.GetDateTime(date, ""));
                            int diffRows = compareMinutes / (7 * 24 * 60);
                            diffRows++;
                            if (diffRows == weekNumber)
                            {
                                bool bRecord = true;
                                if (inDate == date && TimeCheck(time, inDateTime))
                                {
                                    bRecord = false;
                                }
                                else if (outDate == date && TimeCheck(time, outDateTime))
                                {
                                    bRecord = false;
                                }
                                else if (dieDate == date && TimeCheck(time, dieTime))
                                {
                                    bRecord = false;
                                }
                                else
                                {
                                    foreach (KeyValuePair<string, string> valuePair1 in dicFirstTransRecord)
                                    {
                                        if (valuePair1.Value == date && TimeCheck(time, valuePair1.Key))
                                            bRecord = false;
                                    }
                                }
                                if (bRecord)
                                    animalHeatReport1.AddInHisTimeInfo(time, UCAnimalHeat.InHisType.Operation, intDay);//手术symbol标记
                            }
                        }
                    }
                }
                #endregion

                // Chart points. For each day up to dtMax, every non-blank record on that date is
                // routed by category name. The first day past dtMax ends the loop, so the rest of
                // the week stays empty.
                if (resultObj != null)
                {
                    ArrayList arrlist = (ArrayList)resultObj;
                    for (curDay = 0; curDay < 7; curDay++)
                    {
                        string date = "";
                        int dayNumber = 0;
                        dateValue = dtInHospital.AddDays((weekNumber - 1) * 7 + curDay);
                        if (DateTime.Compare(dateValue, dtMax) > 0)//Compare方法比较两个参数，dtMax大于搜集的数据比较，则返回1
                        {
                            break;
                        }
                        else
                        {
                            date = dateValue.ToString("yyyy-MM-dd");
                            dayNumber = (weekNumber - 1) * 7 + curDay + 1;
                        }

                        foreach (com.obvivio.his.model.extdto.View_bq_brtzxx_tzlbExtDTO tzInfo in arrlist)
                        {
                            // Blank values are skipped. Trim is called directly, so
                            // Bq_brtzxx_tznr00 must not be null.
                            if (tzInfo.Bq_brtzxx_tznr00.Trim() == "")
                                continue;
                            if (tzInfo.Bq_brtzxx_jlrq00 == dateValue.ToString("yyyyMMdd"))
                            {
                                //体温
                                if ((tzInfo.Bq_tzlb00_tzlbmc.Contains("体温") || tzInfo.Bq_tzlb00_tzlbmc == "脉搏" || tzInfo.Bq_tzlb00_tzlbmc == "心率" || tzInfo.Bq_tzlb00_tzlbmc == "呼吸"))
                                {
                                    switch (tzInfo.Bq_tzlb00_tzlbmc)
                                    {
                                        // The last argument is the point style passed to the
                                        // report: 0 for 体温, 2 for 复核后体温, 1 for both 降温后 kinds, 3
                                        // for 常规降温后体温, -1 for both fever kinds and 4 for 发热复核体温.
                                        case "体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tzInfo.Bq_brtzxx_tznr00, dayNumber, tzInfo.Bq_brtzxx_jlsj00.Trim(), 0);
                                            break;
                                        case "复核后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tzInfo.Bq_brtzxx_tznr00, dayNumber, tzInfo.Bq_brtzxx_jlsj00.Trim(), 2);
                                            break;
                                        case "降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tzInfo.Bq_brtzxx_tznr00, dayNumber, tzInfo.Bq_brtzxx_jlsj00.Trim(), 1);
                                            break;
                                        case "物理降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tzInfo.Bq_brtzxx_tznr00, dayNumber, tzInfo.Bq_brtzxx_jlsj00.Trim(), 1);
                                            break;
                                        case "常规降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tzInfo.Bq_brtzxx_tznr00, dayNumber, tzInfo.Bq_brtzxx_jlsj00.Trim(), 3);
                                            break;
                                        case "发热体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tzInfo.Bq_brtzxx_tznr00, dayNumber, tzInfo.Bq_brtzxx_jlsj00.Trim(), -1);
                                            break;
                                        case "突然发热体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tzInfo.Bq_brtzxx_tznr00, dayNumber, tzInfo.Bq_brtzxx_jlsj00.Trim(), -1);
                                            break;
                                        case "发热复核体温":
                                            animalHeatReport1.AddAnimalHeatPoint(tzInfo.Bq_brtzxx_tznr00, dayNumber, tzInfo.Bq_brtzxx_jlsj00.Trim(), 4);
                                            break;
                                        case "脉搏":
                                            animalHeatReport1.AddPlusPoint(tzInfo.Bq_brtzxx_tznr00, dayNumber, tzInfo.Bq_brtzxx_jlsj00.Trim());
                                            break;
                                        case "心率":
                                            animalHeatReport1.AddHeartRatePoint(tzInfo.Bq_brtzxx_tznr00, dayNumber, tzInfo.Bq_brtzxx_jlsj00.Trim());
                                            break;
                                        case "呼吸":
                                            // Values containing MR are drawn as "MR" with a count.
                                            // Plain "MR" gives 1; otherwise the text after the
                                            // first R is parsed, so "MR3" gives 3. Text after R
                                            // that is not an integer throws into the method's
                                            // catch.
                                            if (tzInfo.Bq_brtzxx_tznr00.Contains("MR"))
                                            {
                                                int mrValue = 0;
                                                if (tzInfo.Bq_brtzxx_tznr00 == "MR")
                                                {
                                                    mrValue = 1;
                                                }
                                                else
                                                {
                                                    mrValue =
                                                    Convert.ToInt32(tzInfo.Bq_brtzxx_tznr00.Substring(tzInfo.Bq_brtzxx_tznr00.IndexOf("R") + 1));
                                                }
                                                animalHeatReport1.AddBreathPoint("MR", dayNumber, tzInfo.Bq_brtzxx_jlsj00.Trim(), mrValue);
                                            }
                                            else
                                            {
                                                animalHeatReport1.AddBreathPoint(tzInfo.Bq_brtzxx_tznr00, dayNumber, tzInfo.Bq_brtzxx_jlsj00.Trim(), 0);
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // A second per-day pass builds the text rows below the chart, again stopping
                    // at the first day past dtMax.
                    for (curDay = 0; curDay < 7; curDay++)
                    {
                        //日期
                        if (DateTime.Compare(dtInHospital.AddDays((weekNumber - 1) * 7 + curDay), dtMax) > 0)//Compare方法比较两个参数，dtMax大于搜集的数据比较，则返回1
                        {
                            break;
                        }
                        #region 血压
                        // Rows come from the week-filtered resultTzlbList set by BindTzlb.
                        // Categories are skipped by the same Kstyxm test used there, so each row
                        // value lines up with the left label at the same index.
                        if (resultObj != null && resultTzlbList != null)
                        {
                            ArrayList tzlblist = (ArrayList)resultTzlbList;
                            List<string> listStr = new List<string>();
                            foreach (com.obvivio.his.model.dto.Bq_tzlb00DTO tzlbInfo in tzlblist)
                            {
                                if (tzlbInfo.Kstyxm != null && tzlbInfo.Kstyxm != "" && !("," + tzlbInfo.Kstyxm + ",").Contains("," + inpatient.Dqks00 + ","))
                                    continue;

                                // 血压 takes the first two records of the day joined by a space, so
                                // "120/80" and "118/76" give "120/80 118/76". A single record
                                // gives that value alone.
                                if (tzlbInfo.Tzlbmc == "血压")
                                {
                                    dateValue = dtInHospital.AddDays((weekNumber - 1) * 7 + curDay);
                                    string str = "";
                                    int countForOne = 0;
                                    foreach (com.obvivio.his.model.extdto.View_bq_brtzxx_tzlbExtDTO tzInfo in arrlist)
                                    {
                                        if (countForOne == 1)
                                            break;
                                        if (tzInfo.Bq_brtzxx_jlrq00 == dateValue.ToString("yyyyMMdd") && tzInfo.Bq_tzlb00_tzlbmc == "血压")
                                        {
                                            if (str == "")
                                                str = Convert.ToString(tzInfo.Bq_brtzxx_tznr00);
                                            else
                                            {
                                                str = str + " " + Convert.ToString(tzInfo.Bq_brtzxx_tznr00);
                                                countForOne++;
                                            }

                                        }

                                    }
                                    listStr.Add(str);
                                }
                                else
                                {
                                    // Other categories join every value of the day for that
                                    // category id with spaces. A day without records adds "",
                                    // which keeps the row positions aligned.
                                    dateValue = dtInHospital.AddDays((weekNumber - 1) * 7 + curDay);
                                    bool hasValue = false;
                                    string otherValue = string.Empty;
                                    foreach (com.obvivio.his.model.extdto.View_bq_brtzxx_tzlbExtDTO tzInfo in arrlist)
                                    {
                                        if (tzInfo.Bq_brtzxx_tzlbid == tzlbInfo.Tzlbid
                                            && tzInfo.Bq_brtzxx_jlrq00 == dateValue.ToString("yyyyMMdd"))
                                        {
                                            hasValue = true;
                                            otherValue = otherValue + Convert.ToString(tzInfo.Bq_brtzxx_tznr00) + " ";
                                        }
                                    }
                                    if (!hasValue)
                                    {
                                        listStr.Add("");
                                    }
                                    else
                                    {
                                        listStr.Add(otherValue.TrimEnd());
                                    }
                                }
                            }
                            // Only the first 13 row values are passed. Unfilled slots stay null,
                            // so 9 categories give 9 strings followed by 4 nulls.
                            string[] lstValue = new string[13];
                            int valueCount = listStr.Count > lstValue.Length ? lstValue.Length : listStr.Count;
                            for (int i = 0; i < valueCount; i++)
                            {
                                lstValue[i] = listStr[i];
                            }
                            animalHeatReport1.AddSignsInfo(lstValue[0], lstValue[1], lstValue[2], lstValue[3], lstValue[4], lstValue[5], lstValue[6], lstValue[7], lstValue[8], lstValue[9], lstValue[10], lstValue[11], lstValue[12]);
                        }
                        #endregion
                    }
                }
                //显示第几页
                animalHeatReport1.SetPageCount(weekNumber);
                // Called after every Add call for the page, so the report binds the complete data
                // for the week.
                animalHeatReport1.BindData();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
            finally
            {
                // A full garbage collection runs after every page, whether or not the page failed.
                GC.Collect();//回收垃圾
            }
        }

        /// <summary>
        /// 绑定左边项目
        /// </summary>
        /// <param name="animalHeatReport1">体温单Panel</param>
        /// <param name="dateStart">查询最小日期</param>
        /// <param name="dateEnd">查询最大日期</param>
        private void BindTzlb(UCAnimalHeat.AnimalHeatReportBase animalHeatReport1, DateTime dateStart, DateTime dateEnd)
        {
            try
            {
                // Reuses tzlbDto1 from InitDataSource and sets Tzlbmc and Tzlx00 to the week's
                // first and last day as yyyyMMdd before the query; the shared resultTzlbList is
                // replaced.
                tzlbDto1.Hldlb0 = "0";
                tzlbDto1.Szqymc = Convert.ToString(inpatient.Zyid00);
                tzlbDto1.Tzlbmc = dateStart.ToString("yyyyMMdd");
                tzlbDto1.Tzlx00 = dateEnd.ToString("yyyyMMdd");
                resultTzlbList = PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0012", tzlbDto1);
                string portIds = "";
                string[] valueArr = null;
                string deptFlag = "";
                if (resultTzlbList != null)
                {
                    ArrayList arrlist = (ArrayList)resultTzlbList;
                    foreach (com.obvivio.his.model.dto.Bq_tzlb00DTO tzlb in arrlist)
                    {
                        // A category with a Kstyxm list applies only when inpatient.Dqks00 is one
                        // of its comma-separated entries. Wrapping both in commas keeps "3" from
                        // matching inside "13,23".
                        if (tzlb.Kstyxm != null && tzlb.Kstyxm != "")
                        {
                            deptFlag = "," + tzlb.Kstyxm + ",";
                            if (!deptFlag.Contains("," + inpatient.Dqks00 + ","))
                                continue;
                        }
                        // Dybz00 values are joined with a trailing comma, which is trimmed before
                        // splitting. An empty category list therefore yields a one-element array
                        // holding "".
                        portIds = portIds + tzlb.Dybz00 + ",";
                    }
                }
                portIds = portIds.TrimEnd(new char[] { ',' });
                string[] values = portIds.Split(',');
                valueArr = values;
                if (valueArr != null)
                {
                    animalHeatReport1.SetSignConfig(valueArr);
                }
            }
            catch (PubSystem.Common.Exceptions.ServiceException ex)
            {
                // Service errors show ErrMsg and ErrInfo, and the report keeps the left
                // configuration it had before.
                PubSystem.Common.Exceptions.MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "绑定左边体征类别", PubSystem.Common.Exceptions.MessageBoxIconX.Information);
            }
            catch (Exception ex)
            {
                PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "绑定左边体征类别", PubSystem.Common.Exceptions.MessageBoxIconX.Information);
            }
        }

        /// <summary>
        /// 判断两个时间是否处于同一时间段
        /// </summary>
        /// <param name="sstimeString">开始时间</param>
        /// <param name="othertimeString">结束时间</param>
        /// <returns>同一时间段true 否则false</returns>
        private bool TimeCheck(string sstimeString, string othertimeString)
        {
            // Splits the day into six four-hour bands shifted by timeSpanBegin - 2, and returns
            // true when both hours fall in the same band. With timeSpanBegin 2 the bands are 0-3,
            // 4-7 up to 20-23. With timeSpanBegin 4 they are below 6, 6-9, 10-13, 14-17, 18-21 and
            // 22 or later, so 05:00 and 01:00 match while 06:00 and 05:00 do not.
            try
            {
                int sstime = -1;
                // Only the first two characters are read as the hour. Text that does not parse
                // becomes 0 and lands in the first band. A string shorter than two characters
                // throws into the catch, which shows a message and returns false.
                int.TryParse(sstimeString.Substring(0, 2), out sstime);
                int othertime = -1;
                int.TryParse(othertimeString.Substring(0, 2), out othertime);
                int tempTime = timeSpanBegin - 2;
                if (sstime < 4 + tempTime && othertime < 4 + tempTime)
                {
                    return true;
                }
                else if (sstime >= 4 + tempTime && sstime < 8 + tempTime && othertime >= 4 + tempTime && othertime < 8 + tempTime)
                {
                    return true;
                }
                else if (sstime >= 8 + tempTime && sstime < 12 + tempTime && othertime >= 8 + tempTime && othertime < 12 + tempTime)
                {
                    return true;
                }
                else if (sstime >= 12 + tempTime && sstime < 16 + tempTime && othertime >= 12 + tempTime && othertime < 16 + tempTime)
                {
                    return true;
                }
                else if (sstime >= 16 + tempTime && sstime < 20 + tempTime && othertime >= 16 + tempTime && othertime < 20 + tempTime)
                {
                    return true;
                }
                else if (sstime >= 20 + tempTime && othertime >= 20 + tempTime)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "时间比较", PubSystem.Common.Exceptions.MessageBoxIconX.Information);
            }
            return false;
        }
        #endregion
        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件参数</param>
        private void btnPrintf_Click(object sender, EventArgs e)
        {
            try
            {
                // printDialog1 shares printDocument1. Print raises PrintPage once per page until
                // HasMorePages is false.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "打印", PubSystem.Common.Exceptions.MessageBoxIconX.Information);
            }
        }

        /// <summary>
        /// 打印页面生成
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件参数</param>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // pageCount is 1-based at this point, so the report at index pageCount-1 is drawn; the
            // second call draws listAnimalHeatReport[1].
            pageCount++;
            // With fewer reports than the cursor, the call returns without drawing, and
            // HasMorePages stays at its default false, which ends the job.
            if (listAnimalHeatReport.Count < pageCount)
                return;
            Control control = listAnimalHeatReport[pageCount - 1];
            // The control is rendered off-screen at its full 762 by 1113 size and drawn at the
            // margin origin; newbitmap is replaced on every page.
            newbitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(newbitmap, new Rectangle(0, 0, newbitmap.Width, newbitmap.Height));
            e.Graphics.DrawImage(newbitmap, 0, 0, newbitmap.Width, newbitmap.Height);
            // After the last report the cursor returns to 0, so a later Print starts at the first
            // report again.
            if (pageCount < listAnimalHeatReport.Count)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
                pageCount = 0;
            }
        }
        /// <summary>
        /// 打印预览准备
        /// </summary>
        private void prePrint()
        {
            try
            {
                // Each report draws itself once into a bitmap that is disposed right away, so no
                // rendered output is kept.
                foreach (Control control in listAnimalHeatReport)
                {
                    using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
                    {
                        control.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs on the background thread started by Load. The waiting form is created there, and
        /// ShowDialog blocks that thread until CloseWorkdingForm ends it.
        /// </summary>
        private void ShowWorkdingForm()
        {
            frmWorking = new FrmWorking();
            frmWorking.ShowDialog();
        }

        private void CloseWorkdingForm()
        {
            // If the other thread has not yet assigned frmWorking, the method waits one second and
            // checks once more; if it is still null, nothing is closed.
            if (frmWorking == null)
                Thread.Sleep(1000);
            if (frmWorking != null)
            {
                // The waiting form belongs to the background thread, so it is closed through
                // Invoke on that thread. Setting DialogResult ends its ShowDialog, and Close and
                // Dispose follow.
                if (frmWorking.InvokeRequired)
                {
                    frmWorking.Invoke(new Action<string>((s) => {
                        frmWorking.DialogResult = DialogResult.OK;
                        frmWorking.Close();
                        if (!frmWorking.IsDisposed)
                        {
                            frmWorking.Dispose();
                        }
                    }), "");
                }
                else
                {
                    frmWorking.DialogResult = DialogResult.OK;
                    frmWorking.Close();
                    if (!frmWorking.IsDisposed)
                    {
                        frmWorking.Dispose();
                    }
                }
            }
        }
        #endregion
        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件参数</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting DialogResult closes the form when it was opened with ShowDialog. When it
                // was opened with Show, the value is stored but the form stays open.
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "关闭", PubSystem.Common.Exceptions.MessageBoxIconX.Information);
            }
        }
        #endregion
        #region 其他

        /// <summary>
        /// 重写Form的ScrollToControl方法（禁止获取焦点的自动滚动）
        /// </summary>
        protected override Point ScrollToControl(Control activeControl)
        {
            // The base implementation returns a position that brings activeControl into view.
            // Returning the current position leaves the scroll offset where it is.
            return this.AutoScrollPosition;   //保证在卷滚后焦点变换时不移动位置
        }

        private void FrmBatchPrintPreview_Shown(object sender, EventArgs e)
        {
            // Clears the TopMost set in Load once the form is first shown, so it no longer stays
            // above other windows.
            this.TopMost = false;
        }
        #endregion
    }
}

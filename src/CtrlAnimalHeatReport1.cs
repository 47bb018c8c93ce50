/*
 * Shows one inpatient's vital-sign chart one week at a time, and lets staff page through weeks,
 * enter or delete values, print, and switch between a mother and her newborns. ReBind is the entry
 * point. It fills the mother/baby selector, runs the service queries into the cached result
 * fields, reads the XML chart config, and works out admission, discharge, transfer and death times
 * and the week count. It then writes the header text and the week's markers, measurements and sign
 * rows into the animalHeatReport1 chart. Navigation buttons, the date picker and the edit dialogs
 * change weekNumber or the cached results and then rerun InitAnimalHeatData and FillPatientInfo,
 * while a save or delete on a chart point redraws through the lighter ReBindChartData. All week
 * arithmetic counts seven-day blocks from dtInHospital, so InitPatientData must run before any
 * drawing method.
 */
using System;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using System.Drawing.Printing;
using System.Collections;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using System.Xml;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using UCAnimalHeat;
namespace Com.Obvivio.NursingStation.Signs
{
    public partial class CtrlAnimalHeatReport1 : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        Bq_tzlb00DTO tzlbDto = new Bq_tzlb00DTO();
        /// <summary>
        /// Request for the sign-category query. InitDataSource and BindTzlb each overwrite its
        /// fields before sending it, and BindTzlb also packs the week's start and end dates into
        /// its Tzlbmc and Tzlx00 fields.
        /// </summary>
        Bq_tzlb00DTO tzlbDto1 = new Bq_tzlb00DTO();
        /// <summary>
        /// Requests for the ledger, stay-record and operation queries. Each one gets the current
        /// stay id just before its query runs, so stale values from a previous patient are replaced
        /// on every reload.
        /// </summary>
        Bq_brldxxDTO brldxxDto = new Bq_brldxxDTO();
        Ba_brzyxxDTO brzyxxDto = new Ba_brzyxxDTO();
        /// <summary>
        /// Request shared by every measurement query. Its fields keep their last values between
        /// calls, and only InitDataSource and the delete handler set the baby filter
        /// Bq_brtzxx_yexm00, so other re-queries reuse whatever selection was set last.
        /// </summary>
        View_bq_brtzxx_tzlbExtDTO dto = new View_bq_brtzxx_tzlbExtDTO();
        com.obvivio.his.model.emr.dto.Ba_brssxxDTO brssxxDto = new com.obvivio.his.model.emr.dto.Ba_brssxxDTO();
        /// <summary>
        /// One handler instance serves all point saves, deletes, child-list reads and operation-day
        /// writes in this control.
        /// </summary>
        SignsHander signsHander = new SignsHander();
        /// <summary>
        /// Stay id cast from the patient record. Ledger rows are compared with it so that rows
        /// belonging to other stays are ignored.
        /// </summary>
        private int inHospitalId;
        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient;
        /// <summary>
        /// Current page, counted from 1 in seven-day blocks starting at dtInHospital. maxWeekNumber
        /// is the block holding dtMax, and every run of InitPatientData resets the current page to
        /// it.
        /// </summary>
        private int weekNumber = 0;
        private int maxWeekNumber = 0;
        /// <summary>
        /// Admission, discharge, transfer-in/out and death date and time pairs, written by
        /// InitPatientData. Dates are compared as yyyyMMdd strings in the drawing code, and an
        /// empty date means the event is not drawn.
        /// </summary>
        private string inDate = "";
        private string outDate = "";
        private string inDateTime = "";
        private string outDateTime = "";

        private string turnInDate = "";
        private string turnOutDate = "";
        private string turnInTime = "";
        private string turnOutTime = "";

        private string dieDate = "";
        private string dieTime = "";
        /// <summary>
        /// dtInHospital anchors all week and day arithmetic. dtMax is the discharge date, or the
        /// current time when there is no discharge, and the measurement loops stop at it.
        /// </summary>
        private DateTime dtInHospital;
        private DateTime dtMax;
        private string firstOperationDate = "";
        /// <summary>
        /// Snapshot of the chart drawn for each printed page. It is replaced on every PrintPage
        /// call.
        /// </summary>
        private Bitmap newbitmap = null; //生成临时位图对象
        /// <summary>
        /// True when the stored discharge record's remark is 转院. This switches the discharge marker
        /// from InHisType.INOUT to InHisType.INZHUANYUAN.
        /// </summary>
        private bool sfzy00 = false;
        /// <summary>
        /// Name of the selected newborn, or empty while the mother is shown. It is sent with
        /// queries and saves so that a baby view reads and writes only that baby's records.
        /// </summary>
        private string yexm00 = "";
        /// <summary>
        /// Cached query results, each an ArrayList of DTOs or null. The drawing methods read these
        /// instead of querying, so any handler that changes data must refresh the matching field
        /// before redrawing.
        /// </summary>
        private object resultBrldxx = null;
        private object resultBrzyxx = null;
        private object resultObj = null;
        private object resultTzlbList = null;
        private object resultBrssxx = null;
        /// <summary>
        /// First and last day of the displayed week, set while InitAnimalHeatData builds the day
        /// row. The entry form, the category query, the edit-dialog remark and
        /// GetBeginTime/GetEndTime all read them.
        /// </summary>
        private DateTime dateStart;
        private DateTime dateEnd;

        /// <summary>
        /// Department and bed text last shown in the header. btnDeptBedChange_Click hands them to
        /// the edit dialog so it opens with exactly what is on screen.
        /// </summary>
        private string PageDepartment = "";
        private string PageBedNumber = "";

        /// <summary>
        /// Hour slots from the timespan config entry, six at most. timeSpanBegin holds the first
        /// one and shifts the four-hour bands used by TimeCheck, and timeSpan[0] is the hour stored
        /// with operation-day values.
        /// </summary>
        int[] timeSpan = new int[6];
        /// <summary>
        /// Display switches read from the config file, with these defaults: operation markers on,
        /// discharge time text on, the short patient header, default in/out colours, on-the-clock
        /// display, and yyyy.MM.dd for the admission date.
        /// </summary>
        string operationshow = "1";
        string patientOutTimeshow = "1";
        string displayBedNoAge = "0";
        string inOutColorBlack = "0";
        string isOntheClockDisplay = "1";
        string dateTimeFomart = "yyyy.MM.dd";
        /// <summary>
        /// Record built for the chart point last clicked or deleted. It is rebuilt for each event
        /// and cleared after a successful delete or update.
        /// </summary>
        private Bq_brtzxxDTO pcEntity = null;
        private int timeSpanBegin = 0;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="currInpatient">当前住院的病人信息</param>
        public CtrlAnimalHeatReport1(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO currInpatient)
        {

            // The constructor only builds the controls and applies config-driven visibility.
            // Patient data is not loaded until ReBind is called.
            InitializeComponent();
            this.inpatient = currInpatient;
            this.inHospitalId = (int)currInpatient.Zyid00;

            // Loads the left-side row titles from the config file next to the executable before
            // any data is drawn. It runs outside the try because it has its own error handling.
            this.SetLeftTitle();

            try
            {
                // A stay id of zero returns before the permission and parameter checks, so
                // buttonX1 and btnTurnTimeChange keep their designer visibility.
                if (this.inHospitalId == 0) return;

                if (SystemUtil.YS_SFXMKQYY == "Y")
                {
                }
                // buttonX1, labelled 新增引流管, is hidden unless the user holds the front-end function
                // HS_FRONT_RCGL00_0024.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                    this.buttonX1.Visible = false;

                // The transfer-time edit button stays visible unless parameter BQ_TWDZKSJSFYXXG is
                // N. The parameter's default here is Y.
                if (SystemUtil.GetSystemParameter("BQ_TWDZKSJSFYXXG", "Y") == "N")
                    this.btnTurnTimeChange.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 个人信息加载
        /// </summary>
        /// <param name="currInpatient"></param>
        public void ReBind(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO currInpatient)
        {
            // Reloads everything for a patient in the order the later steps need. The selector
            // comes first because it resets yexm00 and decides whether a baby view exists. Then
            // come the service queries, the XML config, the derived dates and week count, the
            // header, and finally the week's chart.
            this.inpatient = currInpatient;
            this.inHospitalId = (int)currInpatient.Zyid00;

            // Runs outside the try and reports its own errors. It also hides btnChildTurn until a
            // baby is picked.
            this.InitCmbList();
            try
            {
                // A failure in any of these steps skips the remaining ones and is shown with the
                // full exception text. The earlier steps' results stay in place.
                this.InitDataSource();
                this.InitConfig();
                this.InitPatientData();
                this.FillPatientInfo();
                this.InitAnimalHeatData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void animalHeatReport1_SymbolDelClick(object sender, EventArgs e)
        {
            try
            {
                // Acts only when the chart reports a date, an hour and a value for the clicked
                // symbol. Otherwise the click is ignored.
                if (Convert.ToString(this.animalHeatReport1.TimeValueInfo.Date) != "" && Convert.ToString(this.animalHeatReport1.TimeValueInfo.Time) != "" && Convert.ToString(this.animalHeatReport1.TimeValueInfo.Value) != "")
                {
                    this.pcEntity = new Bq_brtzxxDTO();
                    this.pcEntity.Zyid00 = this.inpatient.Zyid00;
                    this.pcEntity.Tzlbid = this.animalHeatReport1.TimeValueInfo.VatalType;
                    // Dates are normalised to yyyyMMdd by removing dots and dashes. Single-digit
                    // hours are left-padded, so 6 becomes 06, to match the stored record keys.
                    this.pcEntity.Jlrq00 = this.animalHeatReport1.TimeValueInfo.Date.Replace(".", "").Replace("-", "");
                    this.pcEntity.Jlsj00 = this.animalHeatReport1.TimeValueInfo.Time.PadLeft(2, '0');
                    this.pcEntity.Tznr00 = this.animalHeatReport1.TimeValueInfo.Value;
                    // Looks up the stored record matching these key fields. The result replaces
                    // pcEntity and may be null or lack an id, in which case nothing is deleted.
                    this.pcEntity = this.signsHander.GetBRTZXX(this.pcEntity);

                    // A ValueType of -1 marks a delete request from the chart. Other types are
                    // handled by the mouse-up handler.
                    if (this.animalHeatReport1.TimeValueInfo.ValueType == -1)
                    {
                        if (this.pcEntity != null && this.pcEntity.Id0000 != null)
                        {
                            // After the delete by id, measurements are re-queried for the current
                            // baby selection and only the chart layer is redrawn. Headers and day
                            // labels stay as they were.
                            this.signsHander.DeleteBRTZXXbyID(this.pcEntity.Id0000);
                            this.pcEntity = null;
                            this.dto.Bq_tzlb00_hldlb0 = "0";
                            this.dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                            this.dto.Bq_brtzxx_yexm00 = this.yexm00;
                            this.resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                            this.ReBindChartData();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        private void animalHeatReport1_OnDateClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///查询数据
        /// </summary>
        private void InitDataSource()
        {
            try
            {
                // Fills the five cached result fields from the service. Every query is keyed by
                // the stay id, and the measurement and category queries also carry yexm00, so a
                // baby view receives that baby's records.
                this.brldxxDto.Zyid00 = inpatient.Zyid00;
                this.resultBrldxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0016", brldxxDto);                
                this.brzyxxDto.Lsh000 = inpatient.Zyid00;
                this.resultBrzyxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0014", brzyxxDto);

                this.dto.Bq_tzlb00_hldlb0 = "0";//回传的HLDLB0是0
                this.dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                this.dto.Bq_brtzxx_yexm00 = this.yexm00;
                this.resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                this.tzlbDto1.Hldlb0 = "0";
                // The category request passes the stay id as text in Szqymc and the baby name in
                // Dybz00.
                this.tzlbDto1.Szqymc = Convert.ToString(inpatient.Zyid00);
                this.tzlbDto1.Dybz00 = yexm00;
                this.resultTzlbList = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0012", this.tzlbDto1);
                this.brssxxDto.Lsh000 = this.inpatient.Zyid00;
                this.resultBrssxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0015", brssxxDto);
            }
            catch (Exception e)
            {
                // Errors are shown and logged but not rethrown. ReBind therefore continues with
                // whatever results were set before the failing query.
                MessageBox.Show(e.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(e);
            }
        }
        /// <summary>
        /// 加载体温单配置
        /// </summary>
        private void InitConfig()
        {
            // Reads animalheatConfig.xml from the working directory. When the file is absent
            // nothing here runs, and the chart keeps its defaults.
            try
            {
                string symbolType = "";
                string title = "";
                string subtitle = "";

                int baseBreath = 0;
                decimal detaBreath = 0;
                string[] breathScale = null;

                int basePulse = 0;
                decimal detaPulse = 0;
                string[] pulseScale = null;

                int baseAnimalHeat = 0;
                decimal detaAnimalHeat = 0;
                string[] tempratureScale = null;

                string allday = "N";
                // The nodes symboltype, title, subtitle, timespan and the three base/delta/scale
                // groups must all exist, because their InnerText is read without a null check. A
                // missing one throws, the catch reports it, and every later setting in this method
                // is skipped.
                if (System.IO.File.Exists("animalheatConfig.xml"))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load("animalheatConfig.xml");
                    XmlNode symboltypenode = xmlDoc.SelectSingleNode("config/symboltype");
                    symbolType = symboltypenode.InnerText;
                    title = xmlDoc.SelectSingleNode("config/title").InnerText;
                    subtitle = xmlDoc.SelectSingleNode("config/subtitle").InnerText;
                    XmlNode DateTimeFormatnode = xmlDoc.SelectSingleNode("config/DateTimeFormat");
                    if (DateTimeFormatnode != null)
                        dateTimeFomart = DateTimeFormatnode.InnerText;

                    // timespan is a comma list of hours. For example, 2,6,10,14,18,22 fills
                    // timeSpan with those six values and sets timeSpanBegin to 2. A seventh entry
                    // overruns the six-slot array and the exception reaches the catch; an empty
                    // entry stops at Convert.ToInt32.
                    string timespanstr = xmlDoc.SelectSingleNode("config/timespan").InnerText;
                    if (timespanstr.Trim() != "")
                    {
                        string[] strarry = timespanstr.Split(',');
                        for (int i = 0; i < strarry.Length; i++)
                        {
                            timeSpan[i] = Convert.ToInt32(strarry[i]);
                            timeSpanBegin = Convert.ToInt32(strarry[0]);
                        }
                    }

                    // An empty base or delta node falls back to 0, while non-numeric text throws.
                    // Each scale node is split on commas and passed on as its label array.
                    baseBreath = xmlDoc.SelectSingleNode("config/basebreath").InnerText == "" ? 0 : Convert.ToInt32(xmlDoc.SelectSingleNode("config/basebreath").InnerText);
                    detaBreath = xmlDoc.SelectSingleNode("config/detabreath").InnerText == "" ? 0 : Convert.ToDecimal(xmlDoc.SelectSingleNode("config/detabreath").InnerText);
                    breathScale = xmlDoc.SelectSingleNode("config/breathscale").InnerText.Split(',');

                    basePulse = xmlDoc.SelectSingleNode("config/basepluse").InnerText == "" ? 0 : Convert.ToInt32(xmlDoc.SelectSingleNode("config/basepluse").InnerText);
                    detaPulse = xmlDoc.SelectSingleNode("config/detapluse").InnerText == "" ? 0 : Convert.ToDecimal(xmlDoc.SelectSingleNode("config/detapluse").InnerText);
                    pulseScale = xmlDoc.SelectSingleNode("config/plusescale").InnerText.Split(',');

                    baseAnimalHeat = xmlDoc.SelectSingleNode("config/baseanimalheat").InnerText == "" ? 0 : Convert.ToInt32(xmlDoc.SelectSingleNode("config/baseanimalheat").InnerText);
                    detaAnimalHeat = xmlDoc.SelectSingleNode("config/detaanimalheat").InnerText == "" ? 0 : Convert.ToDecimal(xmlDoc.SelectSingleNode("config/detaanimalheat").InnerText);
                    tempratureScale = xmlDoc.SelectSingleNode("config/animalheatscale").InnerText.Split(',');
                    // Unless BQ_RYFMCHSFKTXS is Y, the chart is told to allow overlapping text.
                    // When it is Y, the birth and baby-transfer code in InitAnimalHeatData moves
                    // late markers to the next day instead.
                    if (SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") != "Y")
                    {
                        this.animalHeatReport1.SetTextOverLapping(true);
                    }

                    // The optional nodes below replace a default only when present, so a config
                    // without them keeps the field values declared at the top of the class.
                    XmlNode operationshownode = xmlDoc.SelectSingleNode("config/operationshow");
                    if (operationshownode != null)
                    {
                        this.operationshow = operationshownode.InnerText;
                    }

                    XmlNode patientOutTimeshowntnode = xmlDoc.SelectSingleNode("config/patientOutTimeshow");
                    if (patientOutTimeshowntnode != null)
                    {
                        this.patientOutTimeshow = patientOutTimeshowntnode.InnerText;
                    }
                    XmlNode inOutColorBlackntnode = xmlDoc.SelectSingleNode("config/inOutColorBlack");
                    if (inOutColorBlackntnode != null)
                    {
                        this.inOutColorBlack = inOutColorBlackntnode.InnerText;
                        // Only the value 1 turns on black in/out colouring. Any other value leaves
                        // the chart setting as it was.
                        if (this.inOutColorBlack == "1")
                            this.animalHeatReport1.SetInOutColorBlack(true);
                    }

                    XmlNode isOntheClockDisplayntnode = xmlDoc.SelectSingleNode("config/isOntheClockDisplay");
                    if (isOntheClockDisplayntnode != null)
                    {
                        this.isOntheClockDisplay = isOntheClockDisplayntnode.InnerText;
                        // Only the value 0 switches on-the-clock display off.
                        if (this.isOntheClockDisplay == "0")
                            this.animalHeatReport1.SetIsOntheClockDisplay(false);
                    }

                    XmlNode alldaynode = xmlDoc.SelectSingleNode("config/allday");
                    if (alldaynode != null)
                        allday = alldaynode.InnerText;

                    XmlNode inHisTimeTextFontSize = xmlDoc.SelectSingleNode("config/inHisTimeTextFontSize");
                    if (inHisTimeTextFontSize != null)
                    {
                        //默认10
                        float fontSize = 10f;
                        //趋势图体温上的术后日字体大小
                        if (float.TryParse(inHisTimeTextFontSize.InnerText, out fontSize))
                        {
                            // A font size that does not parse as float leaves the chart's current
                            // font size unchanged.
                            animalHeatReport1.SetInHisTimeTextFontSize(fontSize);
                        }
                    }

                    XmlNode signValueFontFamilyNameNode = xmlDoc.SelectSingleNode("config/signValueFontFamilyName");
                    if (signValueFontFamilyNameNode != null)
                    {
                        animalHeatReport1.SignValueFontFamilyName = signValueFontFamilyNameNode.InnerText;
                    }
                    XmlNode lowSymbolDisplayType = xmlDoc.SelectSingleNode("config/lowSymbolDisplayType");
                    if (lowSymbolDisplayType != null)
                    {
                        animalHeatReport1.LowSymbolDisplayType = lowSymbolDisplayType.InnerText;
                    }

                    XmlNode animalheatSymbolType = xmlDoc.SelectSingleNode("config/animalheatSymbolType");
                    if (animalheatSymbolType != null)
                    {
                        animalHeatReport1.AnimalheatSymbolType = animalheatSymbolType.InnerText;
                    }

                    XmlNode isEditModeType = xmlDoc.SelectSingleNode("config/isEditMode");
                    if (isEditModeType != null)
                    {
                        animalHeatReport1.IsEditMode = isEditModeType.InnerText;
                    }

                    XmlNode lineWidth = xmlDoc.SelectSingleNode("config/lineWidth");
                    if (lineWidth != null)
                    {
                        float num = 1;
                        // An unparseable lineWidth falls back to 1 rather than keeping the
                        // designer value of 0.
                        if (float.TryParse(lineWidth.InnerText, out num))
                        {
                            animalHeatReport1.LineWidth = num;
                        }
                        else
                            animalHeatReport1.LineWidth = 1;
                    }

                    XmlNode noBedNoAge = xmlDoc.SelectSingleNode("config/displayBedNoAge");
                    if (noBedNoAge != null)
                    {
                        this.displayBedNoAge = noBedNoAge.InnerText;
                    }
                    XmlNode allowBatchPrint = xmlDoc.SelectSingleNode("config/allowBatchPrint");
                    if (allowBatchPrint != null)
                    {
                        // Batch printing is hidden in the designer and appears only when
                        // allowBatchPrint is exactly 1.
                        if ("1".Equals(allowBatchPrint.InnerText))
                            this.btnBatchPrint.Visible = true;
                    }

                    // A non-empty symboltype must be an integer, or Convert.ToInt32 throws into
                    // the catch.
                    if (symbolType != "")
                    {
                        this.animalHeatReport1.SetSymBolConfig(Convert.ToInt32(symbolType));
                    }
                    this.animalHeatReport1.SetTitle(title, subtitle);

                    // allday equal to Y selects the overload of SetTimeSpan that takes the extra
                    // argument 1. Any other value uses the single-argument form.
                    if (allday == "Y")
                        this.animalHeatReport1.SetTimeSpan(timeSpan, 1);
                    else
                        this.animalHeatReport1.SetTimeSpan(timeSpan);

                    // Split always returns an array, so once the scale nodes have been read these
                    // three calls always run.
                    if (breathScale != null)
                    {
                        this.animalHeatReport1.SetBaseBreath(baseBreath, detaBreath, breathScale);
                    }

                    if (pulseScale != null)
                    {
                        this.animalHeatReport1.SetBasePulse(basePulse, detaPulse, pulseScale);
                    }
                    if (tempratureScale != null)
                    {
                        this.animalHeatReport1.SetBaseAnimalHeat(baseAnimalHeat, detaAnimalHeat, tempratureScale);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "加载体温单配置文件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(e);
            }
        }

        /// <summary>
        /// 初始化本病人数据
        /// </summary>
        private void InitPatientData()
        {
            //出院周
            //优先使用病人信息视图中的信息
            this.outDate = "";
            // All event dates are cleared first. Values from a previous patient or baby selection
            // therefore cannot survive when no source supplies them.
            this.outDateTime = "";
            this.inDate = "";
            this.inDateTime = "";
            this.turnInDate = "";
            this.turnInTime = "";
            this.turnOutDate = "";
            this.turnOutTime = "";
            this.dieDate = "";
            this.dieTime = "";
            // Reads the actual discharge date and time straight from the stay table. The first
            // row's Name is the date and its Value is the time, and when a row exists they replace
            // the values on the inpatient record.
            ArrayList BQ_HSDZ0ZZDZDYBs = CommonHandler.getComboxList("sjcyrq", "sjcysj", "zy_brxxb0"
                , " where zyid00=" + this.inpatient.Zyid00, null, null, 0);
            string cyrq = inpatient.Sjcyrq;
            string cysj = inpatient.Sjcysj;
            if (BQ_HSDZ0ZZDZDYBs != null && BQ_HSDZ0ZZDZDYBs.Count > 0)
            {
                cyrq = ((Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity)BQ_HSDZ0ZZDZDYBs[0]).Name;
                cysj = Convert.ToString(((Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity)BQ_HSDZ0ZZDZDYBs[0]).Value);
                // The value 20991231 is kept out of outDate. A stay carrying it keeps an empty
                // discharge date, which later makes dtMax the current time.
                if (cyrq != null && cyrq != "" && cyrq != "20991231")
                {
                    this.outDate = cyrq;
                }

                if (cysj != null && cysj != "")
                    this.outDateTime = cysj;
            }


            //入院时间
            //出院时间
            if (this.resultBrldxx != null)
            {
                // Ledger rows are applied in list order, so for each field the last matching row
                // wins. Rows for other stays are skipped.
                ArrayList lists = (ArrayList)this.resultBrldxx;

                foreach (Bq_brldxxDTO dto in lists)
                {
                    if (dto.Zyid00 == this.inHospitalId)
                    {
                        // A start status of 新入 gives the admission date and time.
                        if (dto.Qszt00 == "新入")
                        {
                            this.inDate = dto.Qsrq00;
                            this.inDateTime = dto.Qssj00;
                        }

                        // A start status of 入院 clears any discharge found so far, from the stay
                        // table or from earlier rows.
                        if (dto.Qszt00 == "入院")
                        {
                            this.outDate = "";
                            this.outDateTime = "";
                        }

                        if (dto.Jszt00 == "出院")
                        {
                            // If BQ_SFQYYCYDJ is not N (default Y) or BQ_CYRQQSJCYRQ is Y, the
                            // discharge comes from the inpatient record, again dropping 20991231.
                            // Otherwise it comes from this ledger row's end date and time.
                            if (SystemUtil.GetSystemParameter("BQ_SFQYYCYDJ", "Y") != "N" || SystemUtil.GetSystemParameter("BQ_CYRQQSJCYRQ","N")=="Y")
                            {
                                if (this.inpatient.Sjcyrq != null && this.inpatient.Sjcyrq != "")
                                    this.outDate = this.inpatient.Sjcyrq == "20991231" ? "" : this.inpatient.Sjcyrq;

                                if (this.inpatient.Sjcysj != null && this.inpatient.Sjcysj != "")
                                    this.outDateTime = this.inpatient.Sjcysj;
                            }
                            else
                            {
                                this.outDate = dto.Jsrq00;
                                this.outDateTime = dto.Jssj00;
                            }
                        }

                        // 转入 and 转出 rows fill the single transfer pair used by ReBindChartData.
                        // Because of the else, a row that is both a transfer-in and a transfer-out
                        // only sets the transfer-in pair.
                        if (dto.Qszt00 == "转入")
                        {
                            this.turnInDate = dto.Qsrq00;
                            this.turnInTime = dto.Qssj00;
                        }
                        else if (dto.Jszt00 == "转出")
                        {
                            this.turnOutDate = dto.Jsrq00;
                            this.turnOutTime = dto.Jssj00;
                        }
                    }
                }
            }

            //死亡时间
            if (this.resultBrzyxx != null)
            {
                // The first stay record that has both a death date and a death time supplies them.
                // Later records are not read.
                ArrayList lists = (ArrayList)this.resultBrzyxx;
                foreach (Ba_brzyxxDTO dto in lists)
                {
                    if (dto.Swrq00 != null && dto.Swsj00 != null)
                    {
                        this.dieDate = dto.Swrq00;
                        this.dieTime = dto.Swsj00;
                        break;
                    }
                }
            }

            // Vital-sign records named 入院时间, 死亡时间 and 出院时间 are fetched next and override every
            // earlier source. A value counts only if it parses exactly as yyyy-MM-dd HH:mm:ss;
            // other values are ignored.
            Bq_brtzxxExtDTO exttzxxdto = new Bq_brtzxxExtDTO();
            exttzxxdto.Tzlbmc = "'入院时间','死亡时间','出院时间'";
            exttzxxdto.Zyid00 = this.inpatient.Zyid00;
            exttzxxdto.Yexm00 = this.yexm00;
            com.obvivio.his.model.common.OutPutData outputData = this.signsHander.GetInDeathList(exttzxxdto);
            // The service returns an OutPutData whose BeanMap holds the list under the key
            // Bq_brtzxxExtDTO. If that key gives null, the loop is skipped.
            ArrayList datalist = (ArrayList)outputData.BeanMap["Bq_brtzxxExtDTO"];
            if (datalist != null)
            {
                for (int i = 0; i < datalist.Count; i++)
                {
                    exttzxxdto = (Bq_brtzxxExtDTO)datalist[i];
                    if (exttzxxdto.Tzlbmc == "入院时间")
                    {
                        DateTime dttemp = new DateTime();
                        if (DateTime.TryParseExact(exttzxxdto.Tznr00, "yyyy-MM-dd HH:mm:ss"
                                , System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None
                                    , out dttemp))
                        {
                            this.inDate = dttemp.ToString("yyyyMMdd");
                            this.inDateTime = dttemp.ToString("HH:mm:ss");
                        }
                    }
                    else if (exttzxxdto.Tzlbmc == "死亡时间")
                    {
                        DateTime dttemp = new DateTime();
                        if (DateTime.TryParseExact(exttzxxdto.Tznr00, "yyyy-MM-dd HH:mm:ss"
                                , System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None
                                    , out dttemp))
                        {
                            this.dieDate = dttemp.ToString("yyyyMMdd");
                            this.dieTime = dttemp.ToString("HH:mm:ss");
                        }
                    }
                    else if (exttzxxdto.Tzlbmc == "出院时间")
                    {
                        DateTime dttemp = new DateTime();
                        if (DateTime.TryParseExact(exttzxxdto.Tznr00, "yyyy-MM-dd HH:mm:ss"
                                , System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None
                                    , out dttemp))
                        {
                            this.outDate = dttemp.ToString("yyyyMMdd");
                            this.outDateTime = dttemp.ToString("HH:mm:ss");
                        }
                    }
                }
            }

            // In a baby view, the selector's value replaces the admission date and time, so week
            // one starts on the day of birth. The value is the birth date followed directly by the
            // birth time, and the fixed offsets expect yyyy-MM-dd in positions 0 to 9 and an
            // eight-character time from position 10.
            if (this.cmbList.Visible && this.cmbList.SelectedIndex != 0)
            {
                string csrqsj = Convert.ToString(this.cmbList.SelectedValue);
                this.inDate = csrqsj.Substring(0, 4) + csrqsj.Substring(5, 2) + csrqsj.Substring(8, 2);
                this.inDateTime = csrqsj.Substring(10, 8);
            }

            // dtInHospital is built from inDate alone. An empty inDate is handed to
            // CommonHandler.GetDateTime as it is.
            this.dtInHospital = CommonHandler.GetDateTime(inDate, "");
            //计算最后一周
            if (this.outDate == "")
            {
                // With no discharge, the last page is the week containing the current time and its
                // button reads 最近一周. Otherwise it is the discharge week and the button reads 出院周.
                this.dtMax = SystemUtil.Now;
                this.btnFinallyWeek.Text = "最近一周";
            }
            else
            {
                this.dtMax = CommonHandler.GetDateTime(outDate, "");
                this.btnFinallyWeek.Text = "出院周";
            }
            // Pages are whole 10080-minute weeks plus one. If GetCompareMinutes gives 14400, then
            // 14400 / 10080 = 1 and maxWeekNumber = 2. The current page jumps to this last week
            // every time this method runs.
            int txtMinutes = CommonHandler.GetCompareMinutes(this.dtInHospital, this.dtMax);
            this.maxWeekNumber = txtMinutes / (7 * 24 * 60);
            this.maxWeekNumber = this.maxWeekNumber + 1;
            this.weekNumber = this.maxWeekNumber;
        }
        /// <summary>
        /// 填充病人信息
        /// </summary>
        private void FillPatientInfo()
        {
            //姓名
            string patientName = this.inpatient.Xm0000;
            //科室
            string patDepartment =this.DisplayKsChangeMess();
            //入院日期
            string admissiondate = this.inDate;
            //床号
            string bedNumber = this.DisplayCwldxx2();
            //住院号
            string zyh = this.inpatient.Zyh000;

            // Department and bed text are computed for the displayed week, so the header must be
            // rewritten after every page change. In a baby view, the selected baby's name replaces
            // the mother's name.
            if (this.cmbList.Visible && this.cmbList.SelectedIndex != 0)
                patientName = this.cmbList.Text;

            // displayBedNoAge 0 uses the five-field header. Any other value also passes sex and
            // age, with the 岁 suffix stripped. The admission date is reformatted with the
            // configured pattern using invariant culture.
            if (this.displayBedNoAge.Equals("0"))
                this.animalHeatReport1.SetPatientInfo(patientName, patDepartment
                , CommonHandler.GetDateTime(admissiondate, "").ToString(this.dateTimeFomart, System.Globalization.DateTimeFormatInfo.InvariantInfo), bedNumber, zyh);
            else
                this.animalHeatReport1.SetPatientInfo2(patientName, inpatient.Xb0000, inpatient.Brnl00.Replace("岁", "").Trim(), patDepartment
                , CommonHandler.GetDateTime(admissiondate, "").ToString(this.dateTimeFomart, System.Globalization.DateTimeFormatInfo.InvariantInfo), bedNumber, zyh);

            // Stored so the department and bed edit buttons open with exactly the text shown.
            this.PageDepartment = patDepartment;
            this.PageBedNumber = bedNumber;
        }

        /// <summary>
        /// Builds a bed text for the displayed week from the ledger. Normally this is the bed of
        /// the last row that starts on or before the week's first day. When a row ends inside the
        /// week, it is that row's bed followed by the bed of the last row in the list starting
        /// inside the week, joined with -&gt; when the two differ.
        /// </summary>
        private string DisplayCwldxx()
        {
            try
            {
                // Week bounds as yyyyMMdd strings. Page 3 covers dtInHospital plus 14 through plus
                // 20 days. Plain string comparison works because both sides use the same
                // fixed-width format.
                DateTime dtwk1 = this.dtInHospital.AddDays((this.weekNumber - 1) * 7);
                string dtwk1str = dtwk1.ToString("yyyyMMdd");
                DateTime dtwk7 = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + 6);
                string dtwk7str = dtwk7.ToString("yyyyMMdd");

                DateTime dtsweek = System.DateTime.Now;
                dtsweek = dtsweek.AddDays(-7);
                string dtsweekstr = dtsweek.ToString("yyyyMMdd");

                string ch1 = "";

                string ch2 = "";
                string ch = "";
                if (this.resultBrldxx != null)
                {
                    ArrayList lists = (ArrayList)this.resultBrldxx;
                    bool exists = false;
                    foreach (Bq_brldxxDTO dto in lists)
                    {
                        if (dto.Zyid00 == this.inHospitalId)
                        {
                            if (!exists && dto.Qsrq00.CompareTo(dtwk1str) <= 0)
                                ch1 = dto.Ch0000;

                            if (dto.Jsrq00 != null && dto.Jsrq00.CompareTo(dtwk1str) >= 0 && dtwk7str.CompareTo(dto.Jsrq00) >= 0 && !exists)
                            {
                                ch1 = dto.Ch0000;
                                exists = true;
                                string weekend = dto.Jsrq00;

                                foreach (Bq_brldxxDTO subdto in lists)
                                {
                                    if (subdto.Qsrq00.CompareTo(dtwk1str) >= 0 && dtwk7str.CompareTo(subdto.Qsrq00) >= 0)
                                    {
                                        ch2 = subdto.Ch0000;
                                    }
                                }
                            }
                        }

                    }

                    if(ch1 != "" && ch2 != "" && ch1 != ch2)
                        ch = DisplayRycwh0(ch1) + "->" + DisplayRycwh0(ch2);
                    else
                    ch = DisplayRycwh0(ch1);
                }

                return ch;

            }
            catch (Exception e)
            {
                // On failure the error is shown and an empty bed text is returned.
                MessageBoxX.Show(e.Message, e.ToString(), "床位流动信息处理", MessageBoxIconX.Error);
                return "";
            }
        }
        /// <summary>
        /// Builds the bed text shown in the header: the bed held just before the week, then each
        /// change during the week, joined with -&gt;. Rows whose start status is 包床 or 择日 are
        /// ignored.
        /// </summary>
        private string DisplayCwldxx2()
        {
            try
            {
                DateTime dtwk1 = this.dtInHospital.AddDays((this.weekNumber - 1) * 7);
                string dtwk1str = dtwk1.ToString("yyyyMMdd");
                DateTime dtwk7 = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + 6);
                string dtwk7str = dtwk7.ToString("yyyyMMdd");

                DateTime dtsweek = System.DateTime.Now;
                dtsweek = dtsweek.AddDays(-7);
                string dtsweekstr = dtsweek.ToString("yyyyMMdd");

                string ch1 = "";
                string ch2 = "";
                string ch3 = "";
                string ch = "";
                if (this.resultBrldxx != null)
                {
                    ArrayList lists = (ArrayList)this.resultBrldxx;
                    bool exists = false;
                    foreach (Bq_brldxxDTO dto in lists)
                    {
                        if (dto.Zyid00 == this.inHospitalId)
                        {
                            // ch1 tracks the bed of the last row starting strictly before the
                            // week's first day. It stops changing once an in-week row has been
                            // seen.
                            if (!exists && dto.Qszt00 != "包床" && dto.Qsrq00.CompareTo(dtwk1str) < 0 && dto.Qszt00 != "择日")
                                ch1 = dto.Ch0000;

                            // The first in-week row starts the chain with the earlier bed, and a
                            // bed is appended only when it differs from the last one. Example: bed
                            // 5 before the week and an in-week row for bed 7 give 5->7, and a
                            // further row for bed 7 adds nothing. With no earlier bed, the chain
                            // starts at the first in-week bed.
                            if (dto.Qszt00 != "包床" && dto.Qsrq00.CompareTo(dtwk1str) >= 0 && dtwk7str.CompareTo(dto.Qsrq00) >= 0 && dto.Qszt00 != "择日")
                            {
                                if (exists == false)
                                {
                                    ch = DisplayRycwh0(ch1);
                                    ch2 = ch1;

                                }

                                if (ch2 != dto.Ch0000)
                                {
                                    ch2 = dto.Ch0000;

                                    if (ch == "")
                                        ch = DisplayRycwh0(ch2);
                                    else
                                        ch = ch + "->" + DisplayRycwh0(ch2);
                                }

                                exists = true;
                            }
                        }
                    }

                    // With no in-week rows, the text is just the bed held before the week, or
                    // empty if there is none.
                    if (ch == "")
                        ch = DisplayRycwh0(ch1);
                }

                return ch;

            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "床位流动信息处理", MessageBoxIconX.Error);
                return "";
            }
        }
        /// <summary>
        /// Returns the part of a bed code after the first dash, so 3-12 becomes 12, and a code
        /// without a dash comes back whole. With BQ_HLDSSYYMC equal to SERMYY the code is returned
        /// unchanged. Null or blank input gives an empty string.
        /// </summary>
        private string DisplayRycwh0(string ch)
        {
            try
            {
                if (ch != null && ch.Trim() != "")
                {
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY")
                    {
                        return ch;
                    }
                    else
                    {
                        int i = ch.IndexOf("-");
                        int len = ch.Length;
                        string _new = ch.Substring(i + 1, len - (i + 1));
                        return _new;
                    }
                }
                else
                    return "";

            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "床号处理", MessageBoxIconX.Error);
                return "";
            }
        }
        //科室变动信息
        private string DisplayKsChangeMess()
        {
            // Builds the department text for the displayed week from each row's Bz0000. ksorigin
            // is the value of the last row starting on or before the week's first day, and it is
            // returned when no change falls inside the week.
            try
            {
                DateTime dtwk1 = this.dtInHospital.AddDays((this.weekNumber - 1) * 7);
                string dtwk1str = dtwk1.ToString("yyyyMMdd");
                DateTime dtwk7 = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + 6);
                string dtwk7str = dtwk7.ToString("yyyyMMdd");

                string ksorigin = "";
                string ksNow = "";
                string ks = "";
                if (this.resultBrldxx != null)
                {
                    ArrayList lists = (ArrayList)this.resultBrldxx;
                    bool exists = false;
                    foreach (Bq_brldxxDTO dto in lists)
                    {
                        if (dto.Zyid00 == this.inHospitalId)
                        {
                            if (dto.Qsrq00.CompareTo(dtwk1str) <= 0)
                                ksorigin = dto.Bz0000;

                            // A row counts when it ends with 转出 or 出科 inside the week, or starts
                            // with 转入 or 入科 inside the week. Both bounds are inclusive.
                            if ((((dto.Jszt00 == "转出" || dto.Jszt00 == "出科") && dto.Jsrq00.CompareTo(dtwk1str) >= 0 && dtwk7str.CompareTo(dto.Jsrq00) >= 0) ||
                                ((dto.Qszt00 == "转入" || dto.Qszt00 == "入科") && dto.Qsrq00.CompareTo(dtwk1str) >= 0 && dtwk7str.CompareTo(dto.Qsrq00) >= 0)))
                            {
                                // Once a department has been recorded, a row that ends with a
                                // transfer-out and did not start with 转入 or 入科 is skipped. The
                                // first matching row is always used.
                                if (dto.Jszt00 == "转出" || dto.Jszt00 == "出科")
                                    if (exists)
                                        if (dto.Qszt00 != "转入")
                                            if (dto.Qszt00 != "入科")
                                                continue;

                                // A department is appended with -> only when it differs from the
                                // last one added. Example: X then Y then Y gives X->Y.
                                if (ks == "")
                                    ks = dto.Bz0000;
                                else
                                    if (ksNow != dto.Bz0000)
                                    ks = ks + "->" + dto.Bz0000;

                                exists = true;
                                ksNow = dto.Bz0000;
                            }
                            
                        }
                    }
                }
                // With no change inside the week, the text falls back to ksorigin, which is empty
                // when no row started before the week.
                if (ks == "")
                    return ksorigin;
                else
                    return ks;

            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "科室变动信息处理", MessageBoxIconX.Error);
                return "";
            }
        }

        /// <summary>
        /// 构造体温单数据
        /// </summary>
        private void InitAnimalHeatData()
        {
             // Rebuilds the whole displayed week. It clears the chart, writes operation and
             // delivery day labels to storage, then adds the day row, event markers, measurement
             // points and text sign rows, and binds. Each marker is placed only when its date's
             // week number, computed the same way as maxWeekNumber, equals weekNumber.
             try
            {
                //2. 入院时间，死亡时间，出院时间
                this.animalHeatReport1.ClearData();
                DateTime dttemp;
                ArrayList finallyRy = new ArrayList();
                // Reads the remark of the stored discharge record for this stay and baby
                // selection. In the mother view it matches records whose yexm00 is null.
                if (this.yexm00 != "")
                    finallyRy = CommonHandler.getComboxList("bz0000", "bz0000", "bq_brtzxx"
                    , " where tzlbid in (select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc='出院时间') and yexm00 ='" + this.yexm00.Replace("'", "''") + "' and zyid00=" + this.inpatient.Zyid00);
                else
                    finallyRy = CommonHandler.getComboxList("bz0000", "bz0000", "bq_brtzxx"
                    , " where tzlbid in (select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc='出院时间') and yexm00 is null and zyid00=" + this.inpatient.Zyid00);
                string finallyrybz = "";
                if (finallyRy != null && finallyRy.Count > 0)
                {
                    finallyrybz = ((NameValueEntity)finallyRy[0]).Name;
                    // Only the remark 转院 sets sfzy00. A different remark, or no record, resets it
                    // to false.
                    if (finallyrybz == "转院")
                        this.sfzy00 = true;
                    else
                        this.sfzy00 = false;
                }
                else
                {
                    this.sfzy00 = false;
                }
                // Operation times, keyed by time of day with the date as value. When two entries
                // share the same time string, only the first is kept. A record with a
                // Czrq00/Czsj00 pair uses that pair, otherwise its Ssrq00/Sssj00 pair.
                Dictionary<string, string> ksandsstimelist = new Dictionary<string, string>();
                if (this.resultBrssxx != null)
                {
                    ArrayList lists = (ArrayList)this.resultBrssxx;
                    foreach (com.obvivio.his.model.emr.dto.Ba_brssxxDTO dto in lists)
                    {
                        if (dto.Czrq00 != null && dto.Czsj00 != null)
                        {
                            if (!ksandsstimelist.ContainsKey(dto.Czsj00))
                                ksandsstimelist.Add(dto.Czsj00, dto.Czrq00);
                        }
                        else if (dto.Ssrq00 != null && dto.Sssj00 != null)
                        {
                            if (!ksandsstimelist.ContainsKey(dto.Sssj00))
                                ksandsstimelist.Add(dto.Sssj00, dto.Ssrq00);
                        }
                    }
         
                }

                // Records of category 科室手术 are merged in as well. They are parsed from yyyy-MM-dd
                // HH:mm:ss and stored as an HH:mm:ss key with a yyyyMMdd value, again keeping the
                // first entry per time.
                Bq_brtzxxExtDTO exttzxxdto = new Bq_brtzxxExtDTO();
                exttzxxdto.Tzlbmc = "'科室手术'";
                exttzxxdto.Zyid00 = this.inpatient.Zyid00;
                exttzxxdto.Yexm00 = this.yexm00;
                com.obvivio.his.model.common.OutPutData outputData = this.signsHander.GetInDeathList(exttzxxdto);
                ArrayList datalist = (ArrayList)outputData.BeanMap["Bq_brtzxxExtDTO"];
                if (datalist != null && datalist.Count > 0)
                {
                    int count = datalist.Count;
                    for (int i = 0; i < count; i++)
                    {
                        exttzxxdto = (Bq_brtzxxExtDTO)datalist[i];
                        dttemp = new DateTime();
                        if (DateTime.TryParseExact(exttzxxdto.Tznr00, "yyyy-MM-dd HH:mm:ss"
                                , System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None
                                    , out dttemp))
                        {
                            if (!ksandsstimelist.ContainsKey(dttemp.ToString("HH:mm:ss")))
                                ksandsstimelist.Add(dttemp.ToString("HH:mm:ss"), dttemp.ToString("yyyyMMdd"));
                        }

                    }
                }

                // days collects the date of every operation entry, in dictionary order, for the
                // day-count labels below.
                List<string> days = new List<string>();

                if (ksandsstimelist.Count > 0)
                {
                    foreach (KeyValuePair<string, string> kvp in ksandsstimelist)
                    {
                        string keyValueDate = "";
                        string keyValueTime = "";
                        keyValueDate = kvp.Value;
                        keyValueTime = kvp.Key;
                        if (keyValueDate != "" && keyValueTime != "")
                        {
                            days.Add(keyValueDate);
                            //数量
                            int oprationTimes = 0;
                            System.TimeSpan ts1spt = (CommonHandler.GetDateTime(keyValueDate, "") - this.dtInHospital);
                            oprationTimes = ts1spt.Days + 1;
                            int txtminutes = CommonHandler.GetCompareMinutes(this.dtInHospital, CommonHandler.GetDateTime(keyValueDate, ""));
                            int rweekNumber = txtminutes / (7 * 24 * 60);
                            rweekNumber++;
                        }
                    }
                }
                //3. 手术信息
                //绑定母亲
                if (!this.cmbList.Visible || (this.cmbList.Visible && this.cmbList.SelectedIndex == 0))
                {
                    // Operation-day labels are written only in the mother view. A day gets 手术 on
                    // an operation day (手术(n) when there are several operations), or the number of
                    // days since an operation for days 1 to 14 after it. Several matches are
                    // joined with / in reverse order.
                    if (days != null && days.Count > 0)
                    {
                        Hashtable hashOperationDates = new Hashtable();
                        string rydate = "";
                        for (int i = 0; i < days.Count; i++)
                        {
                            rydate = days[i];
                            hashOperationDates.Add(i.ToString(), rydate);
                        }
                        // Worked example with two operations, on day 3 and day 7 of the week. Day
                        // 7 first gets 4 from the first operation and then becomes 手术(2)/4; day 8
                        // gets 5 and then becomes 1/5.
                        for (int i = 0; i < 7; i++)
                        {
                            dttemp = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + i);
                            string dttempStr = dttemp.ToString("yyyyMMdd");
                            string sustance = "";
                            for (int j = 0; j < hashOperationDates.Count; j++)
                            {
                                rydate = Convert.ToString(hashOperationDates[j.ToString()]);
                                if (dttempStr == rydate)
                                {
                                    if (sustance == "")
                                    {
                                        sustance = hashOperationDates.Count != 1 ? "手术(" + (j + 1) + ")" : "手术";
                                    }
                                    else
                                    {
                                        sustance = (hashOperationDates.Count != 1 ? "手术(" + (j + 1) + ")" : "手术") + "/" + sustance;
                                    }
                                }
                                else
                                {
                                    TimeSpan ts1spt = CommonHandler.GetDateTime(dttempStr, "") - CommonHandler.GetDateTime(rydate, "");
                                    if (ts1spt.Days >= 1 && ts1spt.Days <= 14)
                                    {
                                        if (sustance == "")
                                        {
                                            sustance = ts1spt.Days.ToString();
                                        }
                                        else
                                        {
                                            sustance = ts1spt.Days.ToString() + "/" + sustance;
                                        }
                                    }
                                }
                            }
                            if (sustance != "")
                            {
                                // Each non-empty label goes to AddOperationDays, not to the chart.
                                // The day row below reads 手术日数 values only from the measurement
                                // query, which is run again after these calls.
                                this.AddOperationDays(this.inpatient.Zyid00, dttempStr, sustance);
                            }

                        }
                    }
                }

                //添加一周的分娩信息
                ArrayList childlist = this.signsHander.GetPatientChildList(inHospitalId);
                // isSFXMKQYY becomes true when the selected baby's Sftwxs is 1. isTypeYY becomes
                // true when any child passes the delivery filter. Both stay false when the
                // selector is hidden.
                bool isSFXMKQYY = false;
                bool isTypeYY = false;
                foreach (com.obvivio.his.model.mobilepc.ext.Vw_bq_jsxx00ExtDTO dto in childlist)
                {

                    if (this.cmbList.Visible)
                    {
                        if (this.cmbList.Text.Equals(dto.Yexm00))
                        {

                            isSFXMKQYY = "1".Equals(dto.Sftwxs) ? true : false;
                        }
                        // A child is skipped when its delivery mode neither contains 顺产 nor
                        // appears in parameter BQ_TWDXSFMFSJH, or when its Sftwxs is 0. Because &&
                        // binds tighter than ||, the Sftwxs test alone is enough to skip.
                        if (dto.Fmfs00 != null && !dto.Fmfs00.Contains("顺产") && !SystemUtil.GetSystemParameter("BQ_TWDXSFMFSJH", "N")
                                .Contains(dto.Fmfs00.Trim()) || dto.Sftwxs.Equals("0"))
                        {
                            continue;
                        }
                        isTypeYY = true;
                    }
                    
                    
                }
                //绑定母亲的那一项
                if (this.cmbList.Visible && this.cmbList.SelectedIndex == 0)
                {
                    // In the mother view only the first child's birth date is used. That day is
                    // labelled 分娩, or 分娩(1) when YS_SFXMKQYY is Y, and days 1 to 14 after it get
                    // their day count, all through AddOperationDays.
                    if (childlist != null && childlist.Count > 0)
                    {
                        com.obvivio.his.model.mobilepc.ext.Vw_bq_jsxx00ExtDTO childInfo = (com.obvivio.his.model.mobilepc.ext.Vw_bq_jsxx00ExtDTO)childlist[0];
                        // Yecsrq is read as yyyy-MM-dd, and the fixed offsets pick out year, month
                        // and day to build yyyyMMdd.
                        this.firstOperationDate = childInfo.Yecsrq.Substring(0,4)+
                        childInfo.Yecsrq.Substring(5,2)+
                        childInfo.Yecsrq.Substring(8,2);
                        //循环一周
                        for (int i = 0; i < 7; i++)
                        {
                            string btemp = "";
                            int rweekNumber = 0;

                            DateTime dtbqwk = new DateTime();
                            dtbqwk = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + i);
                            btemp = dtbqwk.ToString("yyyy-MM-dd");
                            rweekNumber = (this.weekNumber - 1) * 7 + i + 1;

                            if (btemp.Replace("-","") == this.firstOperationDate)
                            {
                                string opname = "分娩";
                                if (SystemUtil.YS_SFXMKQYY == "Y"){ 
                                    opname += "(1)"; 
                                }
                                this.AddOperationDays(this.inpatient.Zyid00, btemp.Replace("-",""), opname);
                            }
                            else
                            {
                                TimeSpan ts1spt = CommonHandler.GetDateTime(btemp.Replace("-", ""), "") 
                                - CommonHandler.GetDateTime(firstOperationDate, "");
                                if (ts1spt.Days >= 1 && ts1spt.Days <= 14)
                                {
                                    AddOperationDays(inpatient.Zyid00, btemp.Replace("-", ""), ts1spt.Days.ToString());
                                }
                            }
                        }
                    }
                }
                //4. 手术日数
                this.dto.Bq_tzlb00_hldlb0 = "0";
                this.dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                // Measurements are re-read so that the day row and points reflect the labels just
                // written. The baby filter in dto is whatever was set last.
                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                // Builds the seven-day row. dateStart and dateEnd are taken from days 0 and 6, and
                // each day's label comes from the first 手术日数 record on that date.
                for (int i = 0; i < 7; i++)
                {
                    string dayText = "";
                    int rweekNumber = 0;
                    string dataSpanValue = "";
                    DateTime dtbqwk = new DateTime();
                    dtbqwk = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + i);
                    if (i == 0)
                    {
                        this.dateStart = dtbqwk;
                    }
                    if (i == 6)
                    {
                        this.dateEnd = dtbqwk;
                    }
                    dayText = dtbqwk.ToString("yyyy-MM-dd");
                    
                    // Here rweekNumber is the day number since dtInHospital, not a week: page 2
                    // with i = 3 gives (2 - 1) * 7 + 3 + 1 = 11.
                    rweekNumber = (this.weekNumber - 1) * 7 + i + 1;

                    if (this.resultObj != null)
                    {
                        ArrayList listItem = (ArrayList)resultObj;
                        foreach (object item in listItem)
                        {
                            View_bq_brtzxx_tzlbExtDTO signDto = (View_bq_brtzxx_tzlbExtDTO)item;
                            if (signDto.Bq_brtzxx_jlrq00 == dtbqwk.ToString("yyyyMMdd"))
                            {
                                if (signDto.Bq_tzlb00_tzlbmc.Contains("手术日数"))
                                {
                                    dataSpanValue = signDto.Bq_brtzxx_tznr00;
                                    // A 分娩 label is blanked when no child passed the delivery
                                    // filter.
                                    if ("分娩".Equals(dataSpanValue) && !isTypeYY)
                                    {
                                        dataSpanValue = string.Empty;
                                    }
                                    break;

                                }
                            }
                        }
                    }
                    this.animalHeatReport1.AddInspectInfo(dayText, rweekNumber, dataSpanValue);

                }
                // BindTzlb must follow the loop above because its query sends dateStart and
                // dateEnd. It also replaces resultTzlbList, which the sign rows below read.
                this.BindTzlb();
                // Birth markers for the mother view. Births in the displayed week become INFENMIAN
                // markers. A birth sharing a four-hour band with the previous birth, or with
                // admission, is given a later display hour after an underscore so the markers are
                // staggered.
                ArrayList childlistTwo = this.signsHander.GetPatientChildList(inHospitalId);
                string preOperationDate = "";
                string preOperationTime = "";
                int babyBirthDayDisPlayCount = -1;
                int babyBirthDayDisPlayCountTwo = -1;
                int babyBirthDayDisPlayIndex = -1;
                if (this.cmbList.Visible && this.cmbList.SelectedIndex == 0)
                {
                    foreach (com.obvivio.his.model.mobilepc.ext.Vw_bq_jsxx00ExtDTO dto in childlistTwo)
                    {
                        // Same delivery filter as the earlier child loop.
                        if (dto != null && dto.Fmfs00 != null && !dto.Fmfs00.Contains("顺产") && !SystemUtil.GetSystemParameter("BQ_TWDXSFMFSJH", "N")
                                .Contains(dto.Fmfs00.Trim()) || dto.Sftwxs.Equals("0"))
                        {
                            continue;
                        }
                        // The birth date is rebuilt as yyyyMMdd, and Yecssj is used unchanged as
                        // the marker time.
                        string birthDate = dto.Yecsrq.Substring(0, 4) +
                        dto.Yecsrq.Substring(5, 2) +
                        dto.Yecsrq.Substring(8, 2);
                        string timePoints = dto.Yecssj;
                        if (birthDate != "" && timePoints != "")
                        {
                            //数量
                            int oprationTimes = 0;
                            System.TimeSpan ts1spt = (CommonHandler.GetDateTime(birthDate, "") - this.dtInHospital);
                            oprationTimes = ts1spt.Days + 1;
                            int txtminutes = CommonHandler.GetCompareMinutes(this.dtInHospital, CommonHandler.GetDateTime(birthDate, ""));
                            int rweekNumber = txtminutes / (7 * 24 * 60);
                            rweekNumber++;
                            if (rweekNumber == this.weekNumber)
                            {
                                if (preOperationDate != "" && preOperationTime != "")
                                {
                                    // A later birth in the same band on the same day as the
                                    // previous one moves to birth hour + 4 + 4 × index, capped at
                                    // 23. Example: births at 09:10 and 09:40 with no admission
                                    // clash; the second has index 0, so 9 + 4 + 0 = 13 and the
                                    // time passed is 09:40_13:00:00.
                                    if (birthDate == preOperationDate && this.TimeCheck(preOperationTime, timePoints))
                                    {
                                        if (int.TryParse(timePoints.Substring(0, 2), out babyBirthDayDisPlayCount)) {
                                            babyBirthDayDisPlayCount = babyBirthDayDisPlayCount + 4 + babyBirthDayDisPlayIndex * 4;
                                            babyBirthDayDisPlayCount = babyBirthDayDisPlayCount >= 24 ? 23 : babyBirthDayDisPlayCount;
                                            // With BQ_RYFMCHSFKTXS equal to Y, staggered hours of
                                            // 20 or more are counted. From the second such birth
                                            // on, the marker moves to the next day (oprationTimes
                                            // + 1) at hour 2, then 6, then 10.
                                            if (SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                            {
                                                if(babyBirthDayDisPlayCount >= 20) 
                                                {
                                                    babyBirthDayDisPlayCountTwo++;
                                                    if (babyBirthDayDisPlayCountTwo > 0)
                                                    {

                                                        oprationTimes++;
                                                        babyBirthDayDisPlayCount = 2 + (babyBirthDayDisPlayCountTwo-1) * 4;
                                                    }
                                                }
                                            }
                                            if (babyBirthDayDisPlayCount < 24)
                                            {
                                                this.animalHeatReport1.AddInHisTimeInfo(timePoints + "_" + babyBirthDayDisPlayCount + ":00:00", InHisType.INFENMIAN, oprationTimes);
                                            }
                                            else
                                            {
                                                this.animalHeatReport1.AddInHisTimeInfo(timePoints, InHisType.INFENMIAN, oprationTimes);
                                            }
                                        }
                                        else
                                        {
                                            this.animalHeatReport1.AddInHisTimeInfo(timePoints, InHisType.INFENMIAN, oprationTimes);
                                        }
                                    }
                                    else
                                    {
                                        this.animalHeatReport1.AddInHisTimeInfo(timePoints, InHisType.INFENMIAN, oprationTimes);
                                        if (SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                        {
                                            if (int.Parse(timePoints.Substring(0, 2)) >= 20)
                                                babyBirthDayDisPlayCountTwo++;
                                        }
                                    }
                                }
                                else
                                {
                                    // The first birth of the week is staggered only if it shares
                                    // admission's date and band: hour + 4, capped at 23. Example
                                    // with timeSpanBegin 2: a 03:20 birth on a day admitted at
                                    // 01:50 is passed as 03:20_7:00:00.
                                    if (birthDate == inDate && this.TimeCheck(inDateTime, timePoints))
                                    {
                                        if (int.TryParse(timePoints.Substring(0, 2), out babyBirthDayDisPlayCount))
                                        {
                                            babyBirthDayDisPlayCount = babyBirthDayDisPlayCount + 4;
                                            babyBirthDayDisPlayCount = babyBirthDayDisPlayCount >= 24 ? 23 : babyBirthDayDisPlayCount;
                                            if (SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                            {
                                                if (babyBirthDayDisPlayCount >= 20)
                                                {
                                                    // With the late-band parameter on, a late birth on a
                                                    // late admission adds two to the counter and moves
                                                    // to the next day at hour 2 + 4 × (counter - 1).
                                                    // Starting from -1, that is hour 2. Otherwise the
                                                    // counter only advances by one.
                                                    if (int.Parse(inDateTime.Substring(0,2)) >= 20)
                                                    {
                                                        babyBirthDayDisPlayCountTwo += 2;
                                                        oprationTimes++;
                                                        babyBirthDayDisPlayCount = 2 + (babyBirthDayDisPlayCountTwo - 1) * 4;
                                                    }
                                                    else
                                                        babyBirthDayDisPlayCountTwo++;
                                                }
                                            }
                                            if (babyBirthDayDisPlayCount < 24)
                                            {
                                                this.animalHeatReport1.AddInHisTimeInfo(timePoints + "_" + babyBirthDayDisPlayCount + ":00:00", InHisType.INFENMIAN, oprationTimes);
                                            }
                                            else
                                            {
                                                this.animalHeatReport1.AddInHisTimeInfo(timePoints, InHisType.INFENMIAN, oprationTimes);
                                            }
                                        }
                                        else
                                        {
                                            this.animalHeatReport1.AddInHisTimeInfo(timePoints, InHisType.INFENMIAN, oprationTimes);
                                        }
                                        // The index advances here and again below. A birth that
                                        // clashed with admission therefore pushes the next birth
                                        // one further band out.
                                        babyBirthDayDisPlayIndex++;
                                    }
                                    else
                                    {
                                        this.animalHeatReport1.AddInHisTimeInfo(timePoints, InHisType.INFENMIAN, oprationTimes);
                                        if (SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                        {
                                            if (int.Parse(timePoints.Substring(0, 2)) >= 20)
                                                babyBirthDayDisPlayCountTwo++;
                                        }
                                    }
                                }

                                // Remembering the previous birth lets the next one be checked
                                // against it instead of against admission.
                                preOperationDate = birthDate;
                                preOperationTime = timePoints;
                                babyBirthDayDisPlayIndex++;
                            }
                        }
                    }
                }
                //5. 入院时间
                if (inDate != "" && inDateTime != "")
                {
                    //数量
                    int oprationTimes = 0;
                    // Admission marker. Since dtInHospital is built from inDate, it normally lands
                    // on day 1 of page 1. In a baby view it is drawn as INMONTHYEAR only when that
                    // baby's Sftwxs is 1; in the mother view it is INLINHSHI.
                    System.TimeSpan ts1spt = (CommonHandler.GetDateTime(inDate, "") - this.dtInHospital);
                    oprationTimes = ts1spt.Days + 1;
                    int txtminutes = CommonHandler.GetCompareMinutes(this.dtInHospital, CommonHandler.GetDateTime(inDate, ""));
                    int rweekNumber = txtminutes / (7 * 24 * 60);
                    rweekNumber++;
                    if (rweekNumber == this.weekNumber)
                    {
                        if (this.cmbList.Visible && this.cmbList.SelectedIndex != 0)
                        {
                            if(isSFXMKQYY)
                            this.animalHeatReport1.AddInHisTimeInfo(inDateTime, InHisType.INMONTHYEAR, oprationTimes);
                        }
                        else
                            this.animalHeatReport1.AddInHisTimeInfo(inDateTime, InHisType.INLINHSHI, oprationTimes);
                    }

                }
                //6. 转科时间
                Dictionary<string, string> zkstimelist = new Dictionary<string, string>();
                // hs maps a ledger serial (LDLSH0) to edited transfer text from BQ_BRHLBT whose
                // BTNR00 holds a date and a time separated by a space. Only the first entry per
                // serial is kept, and it replaces the ledger time of that transfer.
                Hashtable hs = new Hashtable();

                //需求，查询所有的 转科变动
                ArrayList BQ_BRHLBTS = CommonHandler.getComboxList("BTNR00", "LDLSH0", "BQ_BRHLBT"
                , " where HLDLB0='0' and ZYID00=" + Convert.ToString(inpatient.Zyid00) + " and BZ0000='转科时间'");
                foreach (NameValueEntity nameValueEntity in BQ_BRHLBTS)
                {
                    if (!hs.ContainsKey(Convert.ToString(nameValueEntity.Value)))
                        hs.Add(Convert.ToString(nameValueEntity.Value), nameValueEntity.Name);
                }
                string date = "";
                string time = "";
                // In a baby view, that baby's 婴儿转入 records are added as well, parsed by fixed
                // positions from yyyy-MM-dd HH:mm:ss text.
                if (this.cmbList.Visible && this.cmbList.SelectedIndex != 0)
                {
                    //组装婴儿转入 
                    ArrayList  listTwo = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX"
                        , " where zyid00=" + Convert.ToString(inpatient.Zyid00)+" and yexm00='"+this.cmbList.Text.Replace("'", "''") + "' and tzlbid in(select tzlbid from bq_tzlb00 where tzlbmc='婴儿转入')");
                    if (listTwo != null && listTwo.Count > 0)
                    {
                        for (int i = 0; i < listTwo.Count; i++)
                        {
                            NameValueEntity nameValue = (NameValueEntity)listTwo[i];
                            string turnDate = nameValue.Name.Substring(0,4)+
                            nameValue.Name.Substring(5, 2) +
                            nameValue.Name.Substring(8, 2);
                            string turnTime = nameValue.Name.Substring(11,8);
                            if (!zkstimelist.ContainsKey(turnTime))
                                zkstimelist.Add(turnTime, turnDate);
                        }
                    }
                }
                // A 转入 row counts only when its Ksh000 differs from the row just before it in the
                // list. first_zhuanru is updated after every row, including rows of other stays,
                // so the comparison is always with the preceding row.
                if (this.resultBrldxx != null)
                {
                    ArrayList lists = (ArrayList)this.resultBrldxx;
                    string first_zhuanru = "";
                    foreach (Bq_brldxxDTO dto in lists)
                    {
                        if (dto.Zyid00 == this.inHospitalId)
                        {
                            if (dto.Qszt00 == "转入")
                            {
                                
                                if (dto.Qsrq00 != null && dto.Qssj00 != null && dto.Ksh000.ToString() != first_zhuanru)//转入不出科当作入科
                                {
                                    string hlt = Convert.ToString(hs[Convert.ToString(dto.Ldlsh0)]);
                                    if (string.IsNullOrEmpty(hlt))
                                    {
                                        if (!zkstimelist.ContainsKey(dto.Qssj00))
                                            zkstimelist.Add(dto.Qssj00, dto.Qsrq00);
                                    }
                                    else
                                    {
                                        // Edited text is split on spaces. Part 0 becomes the date
                                        // value and part 1 the time key, and a time already
                                        // present keeps its first date.
                                        if(!zkstimelist.ContainsKey(hlt.Split(' ')[1]))
                                            zkstimelist.Add(hlt.Split(' ')[1], hlt.Split(' ')[0]);
                                    }
                                }
                            }
                        }
                        first_zhuanru = Convert.ToString(dto.Ksh000);
                    }
                }
                // Transfer markers are shown in the mother view, or in a baby view when
                // BQ_YEZRSJSFXSTWD is Y.
                if (zkstimelist.Count > 0 && (!this.cmbList.Visible || this.cmbList.SelectedIndex == 0 || SystemUtil.GetSystemParameter("BQ_YEZRSJSFXSTWD", "N") == "Y"))
                {
                    foreach (KeyValuePair<string, string> kvp in zkstimelist)
                    {

                        string keyValueDate = "";
                        string keyValueTime = "";
                        keyValueDate = kvp.Value;
                        keyValueTime = kvp.Key;
                        // date and time keep the last transfer iterated. The discharge stagger
                        // below compares them with admission.
                        date = keyValueDate;
                        time = keyValueTime;
                        if (keyValueDate != "" && keyValueTime != "")
                        {
                            //数量
                            int oprationTimes = 0;
                            System.TimeSpan ts1spt = (CommonHandler.GetDateTime(keyValueDate, "") - this.dtInHospital);
                            oprationTimes = ts1spt.Days + 1;
                            int txtminutes = CommonHandler.GetCompareMinutes(this.dtInHospital, CommonHandler.GetDateTime(keyValueDate, ""));
                            int rweekNumber = txtminutes / (7 * 24 * 60);
                            rweekNumber++;
                            if (rweekNumber == this.weekNumber)
                            {
                                bool showType = true;
                                // A transfer in admission's band on the same day is staggered:
                                // hour + 4, or hour + 6 when timeSpanBegin is 4 and the hour is
                                // below 2, capped at 23. Example with timeSpanBegin 4: a 01:30
                                // transfer is passed as 01:30_7:00:00.
                                if (inDate == keyValueDate && this.TimeCheck(keyValueTime, inDateTime))
                                {
                                    showType = false;
                                }

                                //转科时间与入院时间在同一时间段则错开显示
                                if (showType)
                                    this.animalHeatReport1.AddInHisTimeInfo(keyValueTime, InHisType.INTURNSICKDEPT, oprationTimes);
                                else 
                                {
                                    if (int.TryParse(keyValueTime.Substring(0, 2), out babyBirthDayDisPlayCount))
                                    {
                                        if(this.timeSpanBegin == 4 && babyBirthDayDisPlayCount < 2)
                                            babyBirthDayDisPlayCount = babyBirthDayDisPlayCount + 6;
                                        else
                                            babyBirthDayDisPlayCount = babyBirthDayDisPlayCount + 4;
                                        babyBirthDayDisPlayCount = babyBirthDayDisPlayCount >= 24 ? 23 : babyBirthDayDisPlayCount;
                                        if (babyBirthDayDisPlayCount < 24)
                                        {
                                            this.animalHeatReport1.AddInHisTimeInfo(keyValueTime + "_" + babyBirthDayDisPlayCount + ":00:00", InHisType.INTURNSICKDEPT, oprationTimes);
                                        }
                                        else
                                        {
                                            this.animalHeatReport1.AddInHisTimeInfo(keyValueTime, InHisType.INTURNSICKDEPT, oprationTimes);
                                        }
                                    }
                                    else
                                    {
                                        this.animalHeatReport1.AddInHisTimeInfo(keyValueTime, InHisType.INTURNSICKDEPT, oprationTimes);
                                    }
                                }

                            }
                        }
                    }
                }
                //6. 出院时间 转院时间
                if (outDate != "" && outDateTime != "")
                {
                    // A baby with a 婴儿转院 record gets no discharge marker. The mother view always
                    // goes on to the check below.
                    bool hyOut = false;
                        if(this.cmbList.Visible && this.cmbList.SelectedIndex != 0)
                        {
                            ArrayList listThree = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX"
                        , " where zyid00=" + Convert.ToString(inpatient.Zyid00) + " and yexm00='" + this.cmbList.Text.Replace("'", "''") + "' and tzlbid in(select tzlbid from bq_tzlb00 where tzlbmc='婴儿转院')");
                            if(listThree!=null && listThree.Count>0){
                                hyOut = true;
                            }else
                                hyOut = false;
                        }
                        if(!hyOut){
                    //数量
                    int oprationTimes = 0;
                    System.TimeSpan ts1spt = (CommonHandler.GetDateTime(outDate, "") - this.dtInHospital);
                    oprationTimes = ts1spt.Days + 1;
                    int txtminutes = CommonHandler.GetCompareMinutes(this.dtInHospital, CommonHandler.GetDateTime(outDate, ""));
                    int rweekNumber = txtminutes / (7 * 24 * 60);
                    rweekNumber++;
                    if (rweekNumber == this.weekNumber)
                    {
                        // The discharge marker is drawn only when both death fields are empty.
                        if (this.dieDate == "" && this.dieTime == "")
                        {
                            bool showType = true;
                            // Discharge is staggered when it shares a band with admission on the
                            // same day, or with any transfer on the discharge date.
                            if (inDate == outDate && this.TimeCheck(inDateTime, outDateTime))
                            {
                                showType = false;
                            }
                            if (zkstimelist.Count > 0)
                            {
                                foreach (KeyValuePair<string, string> kvp in zkstimelist)
                                {

                                    string keyValueDate = "";
                                    string keyValueTime = "";
                                    keyValueDate = kvp.Value;
                                    keyValueTime = kvp.Key;
                                    if (keyValueDate == outDate && this.TimeCheck(keyValueTime, outDateTime))
                                    {
                                        showType = false;
                                        break;
                                    }
                                }
                            }
                            if(!showType){
                                int patientBirthDayDisPlayCount = 0;
                                if (int.TryParse(outDateTime.Substring(0, 2), out patientBirthDayDisPlayCount))
                                {
                                    // The staggered hour is discharge hour + 6 when timeSpanBegin
                                    // is 4 and the hour is below 6, or when admission clashes with
                                    // the last transfer iterated; otherwise it is hour + 4. The
                                    // result is capped at 23. Since && binds before ||, the second
                                    // test applies whatever timeSpanBegin is.
                                    if (this.timeSpanBegin == 4 && patientBirthDayDisPlayCount < 6 || (inDate == date&&TimeCheck(inDateTime,time)))
                                        patientBirthDayDisPlayCount =patientBirthDayDisPlayCount + 6;
                                    else
                                    patientBirthDayDisPlayCount = patientBirthDayDisPlayCount + 4;
                                    patientBirthDayDisPlayCount = patientBirthDayDisPlayCount >= 24 ? 23 : patientBirthDayDisPlayCount;
                                    if (patientBirthDayDisPlayCount < 24)
                                    {
                                        // patientOutTimeshow 1 draws the marker with its time
                                        // text, and any other value uses the variant without time.
                                        // The marker type is INZHUANYUAN when sfzy00 is set,
                                        // otherwise INOUT.
                                        if (patientOutTimeshow == "1")
                                            this.animalHeatReport1.AddInHisTimeInfo(outDateTime + "_" + patientBirthDayDisPlayCount + ":00:00", this.sfzy00
                                            ? InHisType.INZHUANYUAN : InHisType.INOUT, oprationTimes);
                                        else
                                            this.animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime + "_" + patientBirthDayDisPlayCount + ":00:00", this.sfzy00
                                            ? InHisType.INZHUANYUAN : InHisType.INOUT, oprationTimes);
                                    }
                                    else
                                    {
                                        if (patientOutTimeshow == "1")
                                            this.animalHeatReport1.AddInHisTimeInfo(outDateTime, this.sfzy00 ? InHisType.INZHUANYUAN : InHisType.INOUT, oprationTimes);
                                        else
                                            this.animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime, this.sfzy00 ? InHisType.INZHUANYUAN : InHisType.INOUT, oprationTimes);
                                    }
                                }
                            }
                            else
                            {
                                if (patientOutTimeshow == "1")
                                    this.animalHeatReport1.AddInHisTimeInfo(outDateTime, this.sfzy00 ? InHisType.INZHUANYUAN : InHisType.INOUT, oprationTimes);
                                else
                                    this.animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime, this.sfzy00 ? InHisType.INZHUANYUAN : InHisType.INOUT, oprationTimes);
                            }
                        }
                    }
                        }
                }

                //婴儿转院、转出时间

                Dictionary<string, string> zyandzcstimelist = new Dictionary<string, string>();
                // Baby transfers out: the selected baby's 婴儿转院 and 婴儿转出 records, keyed by HH:mm:ss
                // with yyyyMMdd values and parsed by fixed positions.
                if (this.cmbList.Visible && this.cmbList.SelectedIndex != 0)
                {
                    //组装婴儿转院、转出
                    ArrayList listTwo = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX"
                        , " where zyid00=" + Convert.ToString(inpatient.Zyid00) + " and yexm00='" + this.cmbList.Text.Replace("'", "''") + "' and tzlbid in(select tzlbid from bq_tzlb00 where tzlbmc in('婴儿转院','婴儿转出'))");
                    if (listTwo != null && listTwo.Count > 0)
                    {
                        for (int i = 0; i < listTwo.Count; i++)
                        {
                            NameValueEntity nameValue = (NameValueEntity)listTwo[i];
                            string turnDate = nameValue.Name.Substring(0, 4) +
                            nameValue.Name.Substring(5, 2) +
                            nameValue.Name.Substring(8, 2);
                            string turnTime = nameValue.Name.Substring(11, 8);
                            if (!zyandzcstimelist.ContainsKey(turnTime))
                                zyandzcstimelist.Add(turnTime, turnDate);
                        }
                    }
                }

                if (zyandzcstimelist != null && zyandzcstimelist.Count > 0)
                {
                    foreach (KeyValuePair<string, string> kvp in zyandzcstimelist)
                    {

                        string keyValueDate = "";
                        string keyValueTime = "";
                        keyValueDate = kvp.Value;
                        keyValueTime = kvp.Key;
                        if (keyValueDate != "" && keyValueTime != "")
                        {
                            //数量
                            int oprationTimes = 0;
                            System.TimeSpan ts1spt = (CommonHandler.GetDateTime(keyValueDate, "") - this.dtInHospital);
                            oprationTimes = ts1spt.Days + 1;
                            int txtminutes = CommonHandler.GetCompareMinutes(this.dtInHospital, CommonHandler.GetDateTime(keyValueDate, ""));
                            int rweekNumber = txtminutes / (7 * 24 * 60);
                            rweekNumber++;
                            if (rweekNumber == this.weekNumber)
                            {

                                // A transfer in admission's band on the same day moves to hour +
                                // 4. If that is exactly 23 it stays. If it had to be capped and
                                // BQ_RYFMCHSFKTXS is Y, it moves to hour 2 of the next day.
                                // Example: 20:10 gives 24, capped to 23 with isPieEnd still true,
                                // so next day at 2; 19:10 gives 23 and stays.
                                if (inDate == keyValueDate && this.TimeCheck(keyValueTime, inDateTime))
                                {
                                    if (int.TryParse(keyValueTime.Substring(0, 2), out babyBirthDayDisPlayCount))
                                        {
                                            bool isPieEnd = true;
                                            babyBirthDayDisPlayCount = babyBirthDayDisPlayCount + 4;
                                            if (babyBirthDayDisPlayCount == 23)
                                                isPieEnd = false;
                                            babyBirthDayDisPlayCount = babyBirthDayDisPlayCount >= 24 ? 23 : babyBirthDayDisPlayCount;
                                            if (SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                            {
                                                if (babyBirthDayDisPlayCount >= 23 && isPieEnd)
                                                {
                                                    oprationTimes++;
                                                        babyBirthDayDisPlayCount = 2;
                                                }
                                            }
                                            if (babyBirthDayDisPlayCount < 24)
                                            {
                                                this.animalHeatReport1.AddInHisTimeInfo(keyValueTime + "_" + babyBirthDayDisPlayCount + ":00:00", InHisType.INYINERZHUANYIN, oprationTimes);
                                            }
                                            else
                                            {
                                                this.animalHeatReport1.AddInHisTimeInfo(keyValueTime, InHisType.INYINERZHUANYIN, oprationTimes);
                                            }
                                        }
                                        else
                                        {
                                            this.animalHeatReport1.AddInHisTimeInfo(keyValueTime, InHisType.INYINERZHUANYIN, oprationTimes);
                                        }
                                }
                                else
                                {
                                    this.animalHeatReport1.AddInHisTimeInfo(keyValueTime, InHisType.INYINERZHUANYIN, oprationTimes);
                                }
                            }
                        }
                    }
                }
                

                // Death marker, placed on its day when that day falls in the displayed week.
                if (this.dieDate != "" && this.dieTime != "")
                {
                    //数量
                    int oprationTimes = 0;
                    System.TimeSpan ts1spt = (CommonHandler.GetDateTime(this.dieDate, "") - this.dtInHospital);
                    oprationTimes = ts1spt.Days + 1;
                    int txtminutes = CommonHandler.GetCompareMinutes(this.dtInHospital, CommonHandler.GetDateTime(dieDate, ""));
                    int rweekNumber = txtminutes / (7 * 24 * 60);
                    rweekNumber++;
                    if (rweekNumber == this.weekNumber)
                    {
                        this.animalHeatReport1.AddInHisTimeInfo(this.dieTime, InHisType.INDIE, oprationTimes);
                    }

                }
                // Operation markers are drawn only when operationshow is 1. An operation is left
                // out when it shares a band on the same date with admission, discharge, death or
                // any transfer.
                if (ksandsstimelist.Count > 0 && this.operationshow == "1")
                {
                    foreach (KeyValuePair<string, string> kvp in ksandsstimelist)
                    {
                        string keyValueDate = "";
                        string keyValueTime = "";
                        keyValueDate = kvp.Value;
                        keyValueTime = kvp.Key;
                        if (keyValueDate != "" && keyValueTime != "")
                        {
                            //数量
                            int oprationTimes = 0;
                            System.TimeSpan ts1spt = (CommonHandler.GetDateTime(keyValueDate, "") - this.dtInHospital);
                            oprationTimes = ts1spt.Days + 1;
                            int txtminutes = CommonHandler.GetCompareMinutes(this.dtInHospital, CommonHandler.GetDateTime(keyValueDate, ""));
                            int rweekNumber = txtminutes / (7 * 24 * 60);
                            rweekNumber++;
                            if (rweekNumber == this.weekNumber)
                            {
                                bool showType = true;
                                if (inDate == keyValueDate && this.TimeCheck(keyValueTime, inDateTime))
                                {
                                    showType = false;
                                }
                                else if (outDate == keyValueDate && this.TimeCheck(keyValueTime, outDateTime))
                                {
                                    showType = false;
                                }
                                else if (dieDate == keyValueDate && this.TimeCheck(keyValueTime, dieTime))
                                {
                                    showType = false;
                                }
                                else
                                {
                                    foreach (KeyValuePair<string, string> kvpkvp in zkstimelist)
                                    {
                                        if (kvpkvp.Value == keyValueDate && this.TimeCheck(keyValueTime, kvpkvp.Key))
                                        {
                                            showType = false;
                                        }
                                    }
                                }

                                if (showType)
                                    this.animalHeatReport1.AddInHisTimeInfo(keyValueTime, InHisType.INOPERATION, oprationTimes);
                            }
                        }
                    }
                }


                //测量值
                if (resultObj != null)
                {
                    // First pass draws chart points for the days up to dtMax, so days after
                    // discharge, or after today, stay empty. Blank values are skipped.
                    ArrayList listItem = (ArrayList)resultObj;
                    for (int i = 0; i < 7; i++)
                    {
                        string dayText = "";
                        int rweekNumber = 0;

                        DateTime dtbqwk = new DateTime();
                        dtbqwk = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + i);
                        if (DateTime.Compare(dtbqwk,this.dtMax) > 0)
                        {
                            break;
                        }
                        dayText = dtbqwk.ToString("yyyy-MM-dd");
                        rweekNumber = (this.weekNumber - 1) * 7 + i + 1;

                        foreach (object item in listItem)
                        {
                            View_bq_brtzxx_tzlbExtDTO signDto = (View_bq_brtzxx_tzlbExtDTO)item;
                            if (signDto.Bq_brtzxx_tznr00.Trim() == "")
                            {
                                continue;
                            }
                            if (signDto.Bq_brtzxx_jlrq00 == dtbqwk.ToString("yyyyMMdd"))
                            {
                                // Names containing 体温 pass this filter, but only exact names in
                                // the switch are drawn. The style codes passed are: 体温 0, 复核后体温 2,
                                // 降温后体温 and 物理降温后体温 1, 常规降温后体温 3, 发热体温 and 突然发热体温 -1, 发热复核体温 4.
                                if (signDto.Bq_tzlb00_tzlbmc.Contains("体温") || signDto.Bq_tzlb00_tzlbmc == "脉搏" || signDto.Bq_tzlb00_tzlbmc == "心率" || signDto.Bq_tzlb00_tzlbmc == "呼吸")
                                {
                                    switch (signDto.Bq_tzlb00_tzlbmc)
                                    {
                                        case "体温":
                                            this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), 0);
                                            break;
                                        case "复核后体温":
                                            this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), 2);
                                            break;
                                        case "降温后体温":
                                            this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), 1);
                                            break;
                                        case "物理降温后体温":
                                            this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), 1);
                                            break;
                                        case "常规降温后体温":
                                            this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), 3);
                                            break;
                                        case "发热体温":
                                            this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), -1);
                                            break;
                                        case "突然发热体温":
                                            this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), -1);
                                            break;
                                        case "发热复核体温":
                                            this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), 4);
                                            break;
                                        case "脉搏":
                                            this.animalHeatReport1.AddPlusPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim());
                                            break;
                                        case "心率":
                                            this.animalHeatReport1.AddHeartRatePoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim());
                                            break;
                                        case "呼吸":
                                            // Breathing values containing MR are drawn as MR with
                                            // a count: MR alone counts 1, and MR3 gives 3 from the
                                            // text after the first R. Other breathing values pass
                                            // with count 0. Text after R that is not an integer
                                            // throws and ends the rebuild in the catch.
                                            if (signDto.Bq_brtzxx_tznr00.Contains("MR"))
                                            {
                                                int tempvalue = 0;

                                                if (signDto.Bq_brtzxx_tznr00 == "MR")
                                                {
                                                    tempvalue = 1;
                                                }
                                                else
                                                {
                                                    tempvalue = Convert.ToInt32(signDto.Bq_brtzxx_tznr00.Substring(signDto.Bq_brtzxx_tznr00.IndexOf("R") + 1));
                                                }

                                                this.animalHeatReport1.AddBreathPoint("MR", rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), tempvalue);
                                            }
                                            else
                                            {
                                                this.animalHeatReport1.AddBreathPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(),0);
                                            }
                                            break;
                                        default:
                                            break;
                                    }

                                }
                            }
                        }
                    }
                    // Second pass builds one text row per sign category for each day, in the order
                    // of resultTzlbList. Categories whose Kstyxm list omits the patient's current
                    // department are skipped, matching the labels BindTzlb set.
                    for (int i = 0; i < 7; i++)
                    {
                        DateTime dtbqwk = new DateTime();
                        dtbqwk = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + i);
                        if (DateTime.Compare(dtbqwk, this.dtMax) > 0)
                        {
                            break;
                        }
                        if (this.resultObj != null && this.resultTzlbList != null)
                        {
                            listItem = (ArrayList)resultObj;
                            ArrayList tzlblist = (ArrayList)resultTzlbList;
                            List<string> strs = new List<string>();
                            foreach (Bq_tzlb00DTO st in tzlblist)
                            {
                                // Kstyxm is matched as a whole comma-separated item: with Dqks00
                                // equal to 12, the list 3,12 matches and the list 112 does not.
                                if (st.Kstyxm != null && st.Kstyxm != "" && !("," + st.Kstyxm + ",").Contains("," + this.inpatient.Dqks00 + ","))
                                    continue;
                                // Blood pressure keeps at most two readings for the day, separated
                                // by a space. The second reading increments breakByCount and the
                                // loop stops at the next item. Example: 120/80 and 118/76 give
                                // 120/80 118/76.
                                if (st.Tzlbmc == "血压")
                                {
                                    dttemp = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + i);

                                    string resutl = "";
                                    int breakByCount = 0;
                                    {
                                        foreach (object item in listItem)
                                        {
                                            View_bq_brtzxx_tzlbExtDTO signDto = (View_bq_brtzxx_tzlbExtDTO)item;
                                            if (breakByCount == 1)
                                            {
                                                break;
                                            }
                                            if (signDto.Bq_brtzxx_jlrq00 == dttemp.ToString("yyyyMMdd") && signDto.Bq_tzlb00_tzlbmc == "血压")
                                            {
                                                if (resutl == "")
                                                {
                                                    resutl = Convert.ToString(signDto.Bq_brtzxx_tznr00);
                                                }
                                                else
                                                {
                                                    resutl = resutl + " " + Convert.ToString(signDto.Bq_brtzxx_tznr00);
                                                    breakByCount++;
                                                }
                                            }
                                        }
                                    }
                                    strs.Add(resutl);
                                }
                                else
                                {
                                    dttemp = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + i);
                                    bool isexists = false;
                                    string memo = string.Empty;
                                    // Other categories join every value of the day for that
                                    // category id with spaces. A day without values adds an empty
                                    // string so the rows stay aligned with the labels.
                                    foreach (object item in listItem)
                                    {
                                        View_bq_brtzxx_tzlbExtDTO signDto = (View_bq_brtzxx_tzlbExtDTO)item;
                                        if (signDto.Bq_brtzxx_tzlbid == st.Tzlbid && signDto.Bq_brtzxx_jlrq00 == dttemp.ToString("yyyyMMdd"))
                                        {
                                            isexists = true;
                                            memo = memo + Convert.ToString(signDto.Bq_brtzxx_tznr00) + " ";
                                        }
                                    }
                                    if (!isexists)
                                    {
                                        strs.Add("");
                                    }
                                    else
                                    {
                                        strs.Add(memo.TrimEnd());
                                    }
                                }
                            }

                            // The chart takes exactly 13 rows: categories beyond 13 are dropped
                            // and missing rows stay null.
                            string[] strsList = new string[13];
                            int forCount = strs.Count > strsList.Length ? strsList.Length : strs.Count;
                            for (int j = 0; j < forCount; j++)
                            {
                                strsList[j] = strs[j];
                            }
                            this.animalHeatReport1.AddSignsInfo(strsList[0], strsList[1], strsList[2]
                                , strsList[3], strsList[4], strsList[5], strsList[6], strsList[7]
                                , strsList[8], strsList[9], strsList[10], strsList[11], strsList[12]);
                        }
                    }
                }

                // The page number is passed on, then BindData draws everything added above.
                this.animalHeatReport1.SetPageCount(this.weekNumber);
                this.animalHeatReport1.BindData();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(e);
            }
            finally
            {
                // A forced collection runs after every rebuild, whether or not it succeeded.
                GC.Collect();
            }
        }
        /// <summary>
        /// 仅数据发生变化
        /// </summary>
        private void ReBindChartData()
        {
            // Lighter redraw used after a single point is saved or deleted. It clears only the
            // chart data and re-adds markers and measurements from the cached fields, without
            // touching headers, day labels, storage or the category list.
            try
            {
                //2. 入院时间，死亡时间，出院时间
                this.animalHeatReport1.ClearChartData();
                DateTime dttemp = new DateTime();
                    //入院时间
                    int oprationTimes = 0;
                    int txtminutes = 0;
                    int rweekNumber = 0;
                    // Admission is always drawn here as INLINHSHI, with no baby rule and no
                    // staggering.
                    if (inDate != "" && inDateTime != "")
                    {
                        //数量
                        oprationTimes = 0;
                        dttemp = CommonHandler.GetDateTime(inDate, "");
                        System.TimeSpan ts1spt = (dttemp - this.dtInHospital);
                        oprationTimes = ts1spt.Days + 1;
                        txtminutes = CommonHandler.GetCompareMinutes(this.dtInHospital, dttemp);
                        rweekNumber = txtminutes / (7 * 24 * 60);
                        rweekNumber++;
                        if (rweekNumber == this.weekNumber)
                        {
                            this.animalHeatReport1.AddInHisTimeInfo(inDateTime, InHisType.INLINHSHI, oprationTimes);
                        }

                    }

                    //出院时间
                    if (outDate != "" && outDateTime != "")
                    {
                        //数量
                        oprationTimes = 0;
                        dttemp = CommonHandler.GetDateTime(outDate, "");
                        System.TimeSpan ts1spt = (dttemp - this.dtInHospital);
                        oprationTimes = ts1spt.Days + 1;
                        txtminutes = CommonHandler.GetCompareMinutes(this.dtInHospital, dttemp);
                        rweekNumber = txtminutes / (7 * 24 * 60);
                        rweekNumber++;
                        if (rweekNumber == this.weekNumber)
                        {
                            this.animalHeatReport1.AddInHisTimeInfo(outDateTime, this.sfzy00 ? InHisType.INZHUANYUAN : InHisType.INOUT, oprationTimes);
                        }
                    }
                    // Transfers come from the single turnIn/turnOut pair kept by InitPatientData
                    // rather than from the full transfer list. Transfer-out uses the
                    // INYINERZHUANYIN marker.
                    if (this.turnInDate != "" && this.turnInTime != "")
                    {
                        //数量
                        oprationTimes = 0;
                        dttemp = CommonHandler.GetDateTime(turnInDate, "");
                        System.TimeSpan ts1spt = (dttemp - this.dtInHospital);
                        oprationTimes = ts1spt.Days + 1;
                        txtminutes = CommonHandler.GetCompareMinutes(this.dtInHospital, dttemp);
                        rweekNumber = txtminutes / (7 * 24 * 60);
                        rweekNumber++;
                        if (rweekNumber == this.weekNumber)
                        {
                            this.animalHeatReport1.AddInHisTimeInfo(turnInTime, InHisType.INTURNSICKDEPT, oprationTimes);
                        }
                    }
                    if (this.turnOutDate != "" && this.turnOutTime != "")
                    {
                        //数量
                        oprationTimes = 0;
                        dttemp = CommonHandler.GetDateTime(this.turnOutDate, "");
                        System.TimeSpan ts1spt = (dttemp - this.dtInHospital);
                        oprationTimes = ts1spt.Days + 1;
                        txtminutes = CommonHandler.GetCompareMinutes(this.dtInHospital, dttemp);
                        rweekNumber = txtminutes / (7 * 24 * 60);
                        rweekNumber++;
                        if (rweekNumber == this.weekNumber)
                        {
                            this.animalHeatReport1.AddInHisTimeInfo(turnOutTime, InHisType.INYINERZHUANYIN, oprationTimes);
                        }
                    }

                    //死亡时间
                    if (this.dieDate != "" && this.dieTime != "")
                    {
                        //数量
                        oprationTimes = 0;
                        dttemp = CommonHandler.GetDateTime(this.dieDate, "");
                        System.TimeSpan ts1spt = (dttemp - this.dtInHospital);
                        oprationTimes = ts1spt.Days + 1;
                        txtminutes = CommonHandler.GetCompareMinutes(this.dtInHospital, dttemp);
                        rweekNumber = txtminutes / (7 * 24 * 60);
                        rweekNumber++;
                        if (rweekNumber == this.weekNumber)
                        {
                            this.animalHeatReport1.AddInHisTimeInfo(this.dieTime, InHisType.INDIE, oprationTimes);
                        }
                    }

                    //3. 手术信息
                    Dictionary<string, string> ksandsstimelist = new Dictionary<string, string>();
                    // Operations are keyed here by date with the time as value, the reverse of
                    // InitAnimalHeatData. Only the first operation per date survives, and
                    // Czrq00/Czsj00 pairs are not used.
                    if (this.resultBrssxx != null)
                    {
                        ArrayList lists = (ArrayList)this.resultBrssxx;
                        foreach (com.obvivio.his.model.emr.dto.Ba_brssxxDTO dto in lists)
                        {
                            if (dto.Ssrq00 != null && dto.Sssj00 != null)
                            {
                                if (!ksandsstimelist.ContainsKey(dto.Ssrq00))
                                    ksandsstimelist.Add(dto.Ssrq00, dto.Sssj00);
                            }
                        }

                    }
                    if (ksandsstimelist.Count > 0)
                    {
                        string keyValueDate = "";
                        string keyValueTime = "";
                        foreach (KeyValuePair<string, string> kvp in ksandsstimelist)
                        {
                            keyValueDate = "";
                            keyValueTime = "";
                            keyValueDate = kvp.Key;
                            keyValueTime = kvp.Value;
                            if (keyValueDate != "" && keyValueTime != "")
                            {
                                //数量
                                oprationTimes = 0;
                                dttemp = CommonHandler.GetDateTime(keyValueDate, "");
                                System.TimeSpan ts1spt = (dttemp - this.dtInHospital);
                                oprationTimes = ts1spt.Days + 1;
                                txtminutes = CommonHandler.GetCompareMinutes(this.dtInHospital, dttemp);
                                rweekNumber = txtminutes / (7 * 24 * 60);
                                rweekNumber++;
                                if (rweekNumber == this.weekNumber)
                                {
                                    this.animalHeatReport1.AddInHisTimeInfo(keyValueTime, InHisType.INOPERATION, oprationTimes);
                                }
                            }
                        }
                    }


                    //5. 测量值
                    if (resultObj != null)
                    {
                        // Same point drawing as in InitAnimalHeatData, except that blank values
                        // are not skipped and 突然发热体温 has no case.
                        ArrayList listItem = (ArrayList)resultObj;
                        for (int i = 0; i < 7; i++)
                        {
                            DateTime dttemptwo = new DateTime();

                            
                            dttemptwo = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + i);
                            if (DateTime.Compare(dttemptwo, this.dtMax) > 0)
                            {
                                break;
                            }
                            string dayBeforeTime = dttemptwo.ToString("yyyy-MM-dd");
                            rweekNumber = (this.weekNumber - 1) * 7 + i + 1;

                            foreach (object item in listItem)
                            {
                                View_bq_brtzxx_tzlbExtDTO signDto = (View_bq_brtzxx_tzlbExtDTO)item;
                                if (signDto.Bq_brtzxx_jlrq00 == dttemptwo.ToString("yyyyMMdd"))
                                {
                                    if (signDto.Bq_tzlb00_tzlbmc.Contains("体温") || signDto.Bq_tzlb00_tzlbmc == "脉搏" || signDto.Bq_tzlb00_tzlbmc == "心率" || signDto.Bq_tzlb00_tzlbmc == "呼吸")
                                    {
                                        switch (signDto.Bq_tzlb00_tzlbmc)
                                        {
                                            case "体温":
                                                this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), 0);
                                                break;
                                            case "发热体温":
                                                this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), -1);
                                                break;
                                            case "复核后体温":
                                                this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), 2);
                                                break;
                                            case "常规降温后体温":
                                                this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), 3);
                                                break;
                                            case "发热复核体温":
                                                this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), 4);
                                                break;
                                            case "降温后体温":
                                                this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), 1);
                                                break;
                                            case "物理降温后体温":
                                                this.animalHeatReport1.AddAnimalHeatPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), 1);
                                                break;
                                            case "脉搏":
                                                this.animalHeatReport1.AddPlusPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim());
                                                break;
                                            case "心率":
                                                this.animalHeatReport1.AddHeartRatePoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim());
                                                break;
                                            case "呼吸":
                                                if (signDto.Bq_brtzxx_tznr00.Contains("MR"))
                                                {
                                                    int tempvalue = 0;

                                                    if (signDto.Bq_brtzxx_tznr00 == "MR")
                                                    {
                                                        tempvalue = 1;
                                                    }
                                                    else
                                                    {
                                                        tempvalue = Convert.ToInt32(signDto.Bq_brtzxx_tznr00.Substring(signDto.Bq_brtzxx_tznr00.IndexOf("R") + 1));
                                                    }

                                                    this.animalHeatReport1.AddBreathPoint("MR", rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), tempvalue);
                                                }
                                                else
                                                {
                                                    this.animalHeatReport1.AddBreathPoint(signDto.Bq_brtzxx_tznr00, rweekNumber, signDto.Bq_brtzxx_jlsj00.Trim(), 0);
                                                }
                                                break;
                                            default:
                                                break;
                                        }

                                    }
                                }
                            }
                        }

                        for (int i = 0; i < 7; i++)
                        {
                            DateTime dttemptwo = new DateTime();
                            dttemptwo = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + i);
                            if (DateTime.Compare(dttemptwo, this.dtMax) > 0)
                            {
                                break;
                            }

                            if (this.resultObj != null && this.resultTzlbList != null)
                            {
                                listItem = (ArrayList)resultObj;
                                ArrayList tzlblist = (ArrayList)resultTzlbList;
                                List<string> strs = new List<string>();
                                foreach (Bq_tzlb00DTO st in tzlblist)
                                {
                                    if (st.Kstyxm != null && st.Kstyxm != "" && !("," + st.Kstyxm + ",").Contains("," + this.inpatient.Dqks00 + ","))
                                        continue;
                                    if (st.Tzlbmc == "血压")
                                    {
                                        dttemp = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + i);

                                        string resutl = "";
                                        int breakByCount = 0;
                                        {
                                            foreach (object item in listItem)
                                            {
                                                View_bq_brtzxx_tzlbExtDTO signDto = (View_bq_brtzxx_tzlbExtDTO)item;
                                                if (breakByCount == 1)
                                                {
                                                    break;
                                                }
                                                if (signDto.Bq_brtzxx_jlrq00 == dttemp.ToString("yyyyMMdd") && signDto.Bq_tzlb00_tzlbmc == "血压")
                                                {
                                                    if (resutl == "")
                                                    {
                                                        resutl = Convert.ToString(signDto.Bq_brtzxx_tznr00);
                                                    }
                                                    else
                                                    {
                                                        resutl = resutl + " " + Convert.ToString(signDto.Bq_brtzxx_tznr00);
                                                        breakByCount++;
                                                    }
                                                }
                                            }
                                        }
                                        strs.Add(resutl);
                                    }
                                    else if (st.Tzlbmc == "血氧饱和度")
                                    {
                                        dttemp = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + i);

                                        string resutl = "";
                                        int breakByCount = 0;
                                        {
                                            foreach (object item in listItem)
                                            {
                                                View_bq_brtzxx_tzlbExtDTO signDto = (View_bq_brtzxx_tzlbExtDTO)item;
                                                if (breakByCount == 1)
                                                {
                                                    break;
                                                }
                                                if (signDto.Bq_brtzxx_jlrq00 == dttemp.ToString("yyyyMMdd") && signDto.Bq_tzlb00_tzlbmc == "血氧饱和度")
                                                {
                                                    if (resutl == "")
                                                    {
                                                        resutl = Convert.ToString(signDto.Bq_brtzxx_tznr00);
                                                    }
                                                    else
                                                    {
                                                        resutl = resutl + " " + Convert.ToString(signDto.Bq_brtzxx_tznr00);
                                                        breakByCount++;
                                                    }
                                                }
                                            }
                                        }
                                        strs.Add(resutl);
                                    }
                                    else
                                    {
                                        dttemp = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + i);
                                        bool isexists = false;
                                        string memo = string.Empty;
                                        foreach (object item in listItem)
                                        {
                                            View_bq_brtzxx_tzlbExtDTO signDto = (View_bq_brtzxx_tzlbExtDTO)item;
                                            if (signDto.Bq_brtzxx_tzlbid == st.Tzlbid && signDto.Bq_brtzxx_jlrq00 == dttemp.ToString("yyyyMMdd"))
                                            {
                                                isexists = true;
                                                memo = memo + Convert.ToString(signDto.Bq_brtzxx_tznr00) + " ";
                                            }
                                        }
                                        if (!isexists)
                                        {
                                            strs.Add("");
                                        }
                                        else
                                        {
                                            strs.Add(memo.TrimEnd());
                                        }
                                    }
                                }

                                // The same 13-row truncation as in InitAnimalHeatData.
                                string[] strsList = new string[13];
                                int forCount = strs.Count > strsList.Length ? strsList.Length : strs.Count;
                                for (int j = 0; j < forCount; j++)
                                {
                                    strsList[j] = strs[j];
                                }
                                this.animalHeatReport1.AddSignsInfo(strsList[0], strsList[1], strsList[2]
                                    , strsList[3], strsList[4], strsList[5], strsList[6], strsList[7]
                                    , strsList[8], strsList[9], strsList[10], strsList[11], strsList[12]);
                            }
                        }
                    }
                    // BindChartData redraws only the chart layer.
                    this.animalHeatReport1.BindChartData();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(e);
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Jumps to page 1 and rebuilds the chart and header for it.
        /// </summary>
        private void btnFirstWeek_Click(object sender, EventArgs e)
        {
            try
            {
                this.animalHeatReport1.ClearData();
                this.weekNumber = 1;
                this.InitAnimalHeatData();
                this.FillPatientInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 上一周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // Page 1 is the lower bound; the message returns before weekNumber is decremented.
                if (this.weekNumber == 1)
                {
                    MessageBox.Show("已是第一周！", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                this.animalHeatReport1.ClearData();
                this.weekNumber--;

                this.InitAnimalHeatData();
                this.FillPatientInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }



        /// <summary>
        /// 下一周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNextWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // maxWeekNumber, set by InitPatientData, is the upper bound.
                if (this.weekNumber == this.maxWeekNumber)
                {
                    MessageBox.Show("已是最后一周！", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                this.animalHeatReport1.ClearData();
                this.weekNumber++;

                this.InitAnimalHeatData();
                this.FillPatientInfo();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Jumps to the discharge week, or to the week containing now when there is no discharge.
        /// </summary>
        private void btnFinallyWeek_Click(object sender, EventArgs e)
        {
            try
            {
                this.animalHeatReport1.ClearData();
                this.weekNumber = this.maxWeekNumber;

                this.InitAnimalHeatData();
                this.FillPatientInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 录入体征值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butxAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the entry form for the displayed week's first and last day and the current
                // baby selection. After it closes, the cached data it may have changed is
                // refreshed.
                FrmAnimalHeatEntry frm = new FrmAnimalHeatEntry(
                    this.inpatient, this.dateStart.ToString("yyyyMMdd"), this.dateEnd.ToString("yyyyMMdd"),this.yexm00);
                frm.ShowDialog();

                // Measurements and operations are re-queried every time. dto still carries the
                // last baby filter.
                this.dto.Bq_tzlb00_hldlb0 = "0";
                this.dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                this.resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                this.brssxxDto.Lsh000 = this.inpatient.Zyid00;
                this.resultBrssxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0015", brssxxDto);
                // When the form reports changed times, InitPatientData recomputes all dates, which
                // also resets the page to the last week.
                if (frm.IsTimeChange()) this.InitPatientData();
                // A changed transfer reloads the ledger before the chart is rebuilt.
                if (frm.IsZkChange())
                {
                    brldxxDto.Zyid00 = inpatient.Zyid00;
                    resultBrldxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0016", brldxxDto);                
                }
                this.InitAnimalHeatData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                //修改打印预览控件
                if (SystemUtil.GetSystemParameter("BQ_TWDDYSFMRDYJ", "Y") == "N")
                {
                    // With BQ_TWDDYSFMRDYJ equal to N, the preview's first toolbar item is
                    // replaced by a button that asks for a printer first. The cast takes the
                    // dialog's second control as its toolbar, and each click repeats the swap.
                    this.printPreviewDialog1.Document = this.printDocument1;
                    ToolStripButton pbt = new ToolStripButton();
                    pbt.Image = Properties.Resources.打印;
                    pbt.DisplayStyle = ToolStripItemDisplayStyle.Image;
                    pbt.Click += this.printPreview_PrintClick;
                    ((ToolStrip)this.printPreviewDialog1.Controls[1]).Items.RemoveAt(0);
                    ((ToolStrip)this.printPreviewDialog1.Controls[1]).Items.Insert(0, pbt);
                }
                this.printPreviewDialog1.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "体温单打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Shows the printer dialog for printDocument1 and prints only on OK.
        /// </summary>
        private void printPreview_PrintClick(object sender, EventArgs e)
        {
            try
            {
                printDialog1.Document = printDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.ToString());
            }
        }
        /// <summary>
        /// Each page is a snapshot of the chart control at its on-screen size, drawn at the page
        /// origin, which Load places at the margin corner through OriginAtMargins. HasMorePages is
        /// left false, so one page is printed per run.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            newbitmap = new Bitmap(this.animalHeatReport1.Width, this.animalHeatReport1.Height);
            this.animalHeatReport1.DrawToBitmap(newbitmap, new Rectangle(0, 0, newbitmap.Width, newbitmap.Height));
            e.Graphics.DrawImage(newbitmap, 0, 0, newbitmap.Width, newbitmap.Height);
        }

        private void CtrlAnimalHeatReport_Load(object sender, EventArgs e)
        {
            // Paper is A4, given as 827 × 1169 hundredths of an inch, with left and top margins of
            // 50 and 40. The chart's date-click and delete events are wired here.
            this.printDocument1.OriginAtMargins = true;
            this.pageSetupDialog1.EnableMetric = true;
            this.pageSetupDialog1.PageSettings.PaperSize = new PaperSize("A4", 827, 1169);
            this.pageSetupDialog1.PageSettings.Margins.Left = 50;
            this.pageSetupDialog1.PageSettings.Margins.Top = 40;
            this.animalHeatReport1.OnDateClick += new System.EventHandler(this.animalHeatReport1_OnDateClick);
            this.animalHeatReport1.SymbolDelClick += new UCAnimalHeat.AnimalHeatReport2.DelEventHandler(this.animalHeatReport1_SymbolDelClick);
        }

        /// <summary>
        /// 日期选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDate_Click(object sender, EventArgs e)
        {
            try
            {

                // Toggles the hidden date picker. The chosen date is applied on CloseUp.
                if (!this.dateTimePicker1.Visible)
                {
                    this.dateTimePicker1.Visible = true;
                }
                else
                {
                    this.dateTimePicker1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 日期展开的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            try
            {
                // A date before admission shows page 1. Otherwise the page is the number of whole
                // weeks, plus one when the minute count is not a whole number of days, capped at
                // maxWeekNumber. Example: 10 days and 3 hours is 14580 minutes, 14580 / 10080 = 1,
                // and 14580 mod 1440 = 180, so page 2.
                DateTime dttemp = this.dateTimePicker1.Value;
                if (DateTime.Compare(this.dtInHospital, dttemp) > 0)
                {
                    this.weekNumber = 1;
                }
                else
                {
                    int txtMinutes = CommonHandler.GetCompareMinutes(this.dtInHospital, dttemp);
                    int weeknum = txtMinutes / (7 * 24 * 60);
                    if (txtMinutes % (24 * 60) != 0)
                    {
                        weeknum++;
                    }
                    if (weeknum > this.maxWeekNumber)
                    {
                        this.weekNumber = this.maxWeekNumber;
                    }
                    else
                    {
                        this.weekNumber = weeknum;
                    }
                }

                this.InitAnimalHeatData();
                this.dateTimePicker1.Visible = false;
                this.FillPatientInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 左键点击体征点保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void animalHeatReport1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Only a left click on a chart position with a date, hour and value triggers a
                // save.
                if (this.animalHeatReport1.TimeValueInfo.Date != null && Convert.ToString(this.animalHeatReport1.TimeValueInfo.Date) != "" && Convert.ToString(this.animalHeatReport1.TimeValueInfo.Time) != "" && Convert.ToString(this.animalHeatReport1.TimeValueInfo.Value) != "")
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        // ValueType 0 saves a new record stamped with the entry user and the
                        // current date and time. In the mother view the baby name is stored as
                        // null.
                        if (this.animalHeatReport1.TimeValueInfo.ValueType == 0)
                        {
                            this.pcEntity = new Bq_brtzxxDTO();
                            this.pcEntity.Zyid00 = this.inpatient.Zyid00;
                            this.pcEntity.Tzlbid = this.animalHeatReport1.TimeValueInfo.VatalType;
                            this.pcEntity.Jlrq00 = this.animalHeatReport1.TimeValueInfo.Date.Replace(".", "").Replace("-", "");
                            this.pcEntity.Jlsj00 = this.animalHeatReport1.TimeValueInfo.Time.PadLeft(2, '0');
                            this.pcEntity.Yexm00 = this.yexm00 == "" ? null : this.yexm00;
                            // The user code from the session context must parse as an int, or the
                            // save stops in the catch.
                            this.pcEntity.Lrr000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                            this.pcEntity.Lrrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                            this.pcEntity.Lrsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                            this.pcEntity.Tznr00 = this.animalHeatReport1.TimeValueInfo.Value;
                            this.signsHander.SaveBRTZXX(this.pcEntity);
                            this.dto.Bq_tzlb00_hldlb0 = "0";
                            this.dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                            this.resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                            this.ReBindChartData();
                        }
                        else if (this.animalHeatReport1.TimeValueInfo.ValueType == 1)
                        {
                            this.pcEntity = new Bq_brtzxxDTO();
                            this.pcEntity.Zyid00 = this.inpatient.Zyid00;
                            this.pcEntity.Tzlbid = this.animalHeatReport1.TimeValueInfo.VatalType;
                            this.pcEntity.Jlrq00 = this.animalHeatReport1.TimeValueInfo.Date.Replace(".", "").Replace("-", "");
                            this.pcEntity.Jlsj00 = this.animalHeatReport1.TimeValueInfo.Time.PadLeft(2, '0');
                            this.pcEntity.Tznr00 = this.animalHeatReport1.TimeValueInfo.Value;
                            this.pcEntity = this.signsHander.GetBRTZXX(this.pcEntity);
                            if (this.pcEntity != null && this.pcEntity.Id0000 != null)
                            {
                                this.signsHander.SaveBRTZXX(this.pcEntity);
                                this.pcEntity = null;
                                this.dto.Bq_tzlb00_hldlb0 = "0";
                                this.dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                                this.resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                                this.ReBindChartData();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// 添加手术日数
        /// </summary>
        /// <param name="zyid"></param>
        /// <param name="date"></param>
        /// <param name="tznr"></param>
        private void AddOperationDays(long? zyid, string date,string tznr)
        {
            // Writes one operation-day label for a date through DealWithSsrs, stamped with the
            // first configured hour and the current user. Errors are shown per call and do not
            // stop the week's remaining labels.
            try
            {
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Zyid00 = zyid;
                dto.Jlrq00 = date;
                // timeSpan[0] is 0 when the config had no timespan, so the record then carries
                // hour 0.
                dto.Jlsj00 = Convert.ToString(this.timeSpan[0]);
                dto.Tznr00 = tznr;
                dto.Lrr000 = Convert.ToInt32(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                this.signsHander.DealWithSsrs(dto);
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "病人体征", MessageBoxIconX.Error);
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "病人体征", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 绑定左边体征类别
        /// </summary>
        private void BindTzlb()
        {
            try
            {

                // This query reuses the Tzlbmc and Tzlx00 fields to carry the week's start and end
                // dates as yyyyMMdd.
                this.tzlbDto1.Hldlb0 = "0";
                this.tzlbDto1.Szqymc = Convert.ToString(this.inpatient.Zyid00);
                this.tzlbDto1.Tzlbmc = this.dateStart.ToString("yyyyMMdd");
                this.tzlbDto1.Tzlx00 = this.dateEnd.ToString("yyyyMMdd");
                this.resultTzlbList = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0012", this.tzlbDto1);

                string kstzxm = "";
                string[] str = null;
                string SSKS = "";
                if (this.resultTzlbList != null)
                {
                    ArrayList lists = (ArrayList)this.resultTzlbList;
                    // Labels are the Dybz00 values of categories whose Kstyxm is empty or contains
                    // the current department. They are kept in list order so they match the sign
                    // rows built from the same list.
                    foreach (Bq_tzlb00DTO dto in lists)
                    {
                        if (dto.Kstyxm != null && dto.Kstyxm != "")
                        {
                            SSKS = "," + dto.Kstyxm + ",";
                            if (!SSKS.Contains("," + this.inpatient.Dqks00 + ","))
                            {
                                continue;
                            }
                        }

                        kstzxm += dto.Dybz00 + ",";
                    }
                }

                //改成截尾

                kstzxm = kstzxm.TrimEnd(',');

                // An empty list still gives one empty label, since Split on an empty string
                // returns one element.
                str = kstzxm.Split(',');
                if (str != null)
                {
                    this.animalHeatReport1.SetSignConfig(str);
                }
            }
            catch (ServiceException ex)
            {
               MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "绑定左边体征类别", MessageBoxIconX.Error);
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "绑定左边体征类别", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReflash_Click(object sender, EventArgs e)
        {
            try
            {
                // Refresh re-reads operations and recomputes dates, which resets the page to the
                // last week, then rebuilds the chart. Measurements and the ledger stay as cached.
                this.brssxxDto.Lsh000 = this.inpatient.Zyid00;
                this.resultBrssxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0015", brssxxDto);
                this.InitPatientData();
                this.InitAnimalHeatData();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "绑定左边体征类别", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "绑定左边体征类别", MessageBoxIconX.Error);
            }
        }


        /// <summary>
        /// 只打印的时候,隐藏按钮
        /// </summary>
        public void btnVisible()
        {
            try
            {

                // Only entry and exit are hidden; navigation and printing stay available.
                this.butxAdd.Visible = false;
                this.btnExit.Visible = false;

            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "按钮隐藏事件", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 时间是否相等比较,不考虑小时，只比较时间段
        /// </summary>
        /// <param name="sstimeString"></param>
        /// <param name="othertimeString"></param>
        /// <returns></returns>
        private bool TimeCheck(string sstimeString, string othertimeString)
        {
            //时间段随配置的开始时间偏移
            try
            {
                // Returns true when the hour prefixes of both strings fall in the same four-hour
                // band. Bands start at timeSpanBegin - 2 + 4k: with timeSpanBegin 2 they are below
                // 4, 4-7, 8-11, 12-15, 16-19, and 20 upward. With timeSpanBegin 4 every edge moves
                // up by 2, so 05:50 and 01:10 match, while 06:10 and 05:50 do not.
                int ssHour = -1;
                // An hour that does not parse becomes 0, because TryParse sets its output to 0 on
                // failure, and so falls in the first band. A string shorter than two characters
                // throws, and the method returns false after the message.
                int.TryParse(sstimeString.Substring(0, 2), out ssHour);
                int otherHour = -1;
                int.TryParse(othertimeString.Substring(0, 2), out otherHour);
                int differHour = timeSpanBegin - 2;
                if (ssHour < 4 + differHour && otherHour < 4 + differHour)
                {
                    return true;
                }
                else if (ssHour >= 4 + differHour && ssHour < 8 + differHour && otherHour >= 4 + differHour && otherHour < 8 + differHour)
                {
                    return true;
                }
                else if (ssHour >= 8 + differHour && ssHour < 12 + differHour && otherHour >= 8 + differHour && otherHour < 12 + differHour)
                {
                    return true;
                }
                else if (ssHour >= 12 + differHour && ssHour < 16 + differHour && otherHour >= 12 + differHour && otherHour < 16 + differHour)
                {
                    return true;
                }
                else if (ssHour >= 16 + differHour && ssHour < 20 + differHour && otherHour >= 16 + differHour && otherHour < 20 + differHour)
                {
                    return true;
                }
                else if (ssHour >= 20 + differHour && otherHour >= 20 + differHour)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "时间比较", MessageBoxIconX.Error);
            }
            return false;
        }




        /// <summary>
        /// 新增引流管
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the category-add form modally. The chart is not redrawn afterwards.
                FrmInsertBqtzlb00 f = new FrmInsertBqtzlb00();
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "时间比较", MessageBoxIconX.Error);
            }
        }

        public string GetBeginTime()
        {
            // Meaningful only after InitAnimalHeatData has set the week bounds. Before that, the
            // default DateTime is formatted.
            return this.dateStart.ToString("yyyyMMdd");
        }
        public string GetEndTime()
        {
            return this.dateEnd.ToString("yyyyMMdd");
        }

        public void CleanData()
        {
            try
            {
                // Resets the title from the working-directory config and blanks the five header
                // fields. Chart points are not cleared here.
                if (System.IO.File.Exists("animalheatConfig.xml"))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load("animalheatConfig.xml");
                    string title = xmlDoc.SelectSingleNode("config/title").InnerText;
                    string subtitle = xmlDoc.SelectSingleNode("config/subtitle").InnerText;
                    this.animalHeatReport1.SetTitle(title, subtitle);
                    this.animalHeatReport1.SetPatientInfo("", "", "", "", "");
                }

            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "数据清空", MessageBoxIconX.Error);
            }
        }

        //实现XML导入文字信息
        private void SetLeftTitle()
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Reads the config from the executable's folder, while InitConfig and CleanData
                // use the working directory. A missing file throws and is reported.
                xmlDoc.Load(Application.StartupPath + @"\animalheatConfig.xml");
                XmlNode leftTitleNode = xmlDoc.SelectSingleNode("config/leftTitle");
                XmlNode beginRowNode = xmlDoc.SelectSingleNode("config/beginRow");
                XmlNode endRowNode = xmlDoc.SelectSingleNode("config/endRow");
                // All three nodes must exist and be non-empty, and beginRow and endRow must be
                // integers.
                if (leftTitleNode != null && beginRowNode != null&&endRowNode!=null)
                {
                    string leftTitlestr = leftTitleNode.InnerText;
                    string beginRow = beginRowNode.InnerText;
                    string endRow = endRowNode.InnerText;
                    if (!string.IsNullOrEmpty(leftTitlestr) && !string.IsNullOrEmpty(beginRow) && !string.IsNullOrEmpty(endRow))
                        this.animalHeatReport1.SetLeftTitle(leftTitlestr, Convert.ToInt32(beginRow), Convert.ToInt32(endRow));
                }
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "设置体征二级标题", MessageBoxIconX.Error);
            }
            
        }

        private void InitCmbList()
        {
            try
            {
                // Resets to the mother view before the list is rebuilt.
                this.btnChildTurn.Visible = false;
                this.yexm00 = "";
                // The selector exists only when the stay has children. Entry 0 is 母亲, and each
                // child follows with its name as display text and its birth date plus time as
                // value, which InitPatientData later slices by position.
                ArrayList arraylist = signsHander.GetPatientChildList(inHospitalId);
                ArrayList mylist = new ArrayList();
                if (arraylist != null && arraylist.Count > 0)
                {
                    NameValueEntity nev = new NameValueEntity();
                    nev.Name = "母亲";
                    nev.Value = "母亲";
                    mylist.Add(nev);
                    foreach (com.obvivio.his.model.mobilepc.ext.Vw_bq_jsxx00ExtDTO dto in arraylist)
                    {
                        nev = new NameValueEntity();
                        nev.Name = dto.Yexm00;
                        nev.Value = dto.Yecsrq+dto.Yecssj;
                        mylist.Add(nev);
                    }
                    // The change handler is detached while DataSource is assigned, so binding the
                    // list does not start a full reload, and attached again afterwards. Detaching
                    // first also stops repeated ReBind calls from adding it twice.
                    this.cmbList.SelectedIndexChanged -= new EventHandler(this.cmbList_SelectedIndexChanged);
                    this.cmbList.DataSource = mylist;
                    this.cmbList.DisplayMember = "Name";
                    this.cmbList.ValueMember = "Value";
                    this.cmbList.Visible = true;
                    
                    this.cmbList.SelectedIndexChanged += new EventHandler(this.cmbList_SelectedIndexChanged);
                }else{
                    this.cmbList.Visible = false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "母婴列表数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the mother. Any other index selects that baby by its display name.
                if (this.cmbList.SelectedIndex == 0)
                    yexm00 = "";
                else
                    yexm00 = this.cmbList.Text;

                // The baby-flow button appears only for a baby.
                this.btnChildTurn.Visible = this.cmbList.SelectedIndex == 0 ? false : true;

                // Reloads data, dates, header and chart for the new selection. The XML config is
                // not re-read, and InitPatientData resets the page to the last week.
                InitDataSource();
                InitPatientData();
                FillPatientInfo();
                InitAnimalHeatData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "母婴列表数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnDeptBedChange_Click(object sender, EventArgs e)
        {
            string txt = "";
            // Shared by the department, bed and transfer-time buttons. The sender's Name decides
            // which text is passed and is also sent to the form as its mode.
            if (((DevComponents.DotNetBar.ButtonX)sender).Name == "btnDeptChange")
            {
                txt = this.PageDepartment;
            }
            else if (((DevComponents.DotNetBar.ButtonX)sender).Name == "btnBedChange")
            {
                txt = this.PageBedNumber;
            }

            // The remark has the form 第N页，自 start 至 end, with the week's bounds in yyyy-MM-dd.
            string remark = "第" + this.weekNumber + "页，" +
            "自" + this.dateStart.ToString("yyyy-MM-dd") + "至" +
            this.dateEnd.ToString("yyyy-MM-dd");
            FrmKsChUpdate frm = new FrmKsChUpdate(((DevComponents.DotNetBar.ButtonX)sender).Name, this.inpatient.Zyid00.ToString()
                                , Convert.ToString(this.weekNumber), txt, remark);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                // A department or bed edit reloads the ledger and rewrites the header. A
                // transfer-time edit only rebuilds the chart, whose transfer code queries
                // BQ_BRHLBT directly.
                if (((DevComponents.DotNetBar.ButtonX)sender).Name != "btnTurnTimeChange")
                {
                    brldxxDto.Zyid00 = inpatient.Zyid00;
                    resultBrldxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0016", brldxxDto);
                    FillPatientInfo();
                }
                else
                {
                    InitAnimalHeatData();
                }
            }
        }

        private void btnChildTurn_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the flow form for the selected baby's name and rebuilds the chart after it
                // closes.
                FrmChildTurnDetail frm = new FrmChildTurnDetail(Convert.ToString(inpatient.Zyid00), this.cmbList.Text);
                frm.ShowDialog();
                InitAnimalHeatData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "婴儿流转按钮", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //整理手术日数
        private void btnDelSsrs_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends an operation record with Ssdh00 0 and Mzzybz 1 for this stay to
                // UpdateSsjssj, then runs the refresh handler with null arguments.
                com.obvivio.his.model.emr.dto.Ss_yw0000DTO dto = new com.obvivio.his.model.emr.dto.Ss_yw0000DTO();
                dto.Ssdh00 = 0;
                dto.Zyghid = inpatient.Zyid00;
                dto.Mzzybz = "1";
                SignsHander handler = new SignsHander();
                handler.UpdateSsjssj(dto);
                btnReflash_Click(null, null);

                MessageBox.Show("整理完成！", "手术日数整理", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnBatchPrint_Click(object sender, EventArgs e)
        {
            // Passes the stay, the chart's type name and the page count, plus the baby's name and
            // birth value in a baby view. The form is disposed when the using block ends.
            using (FrmBatchPrintOption frm = new FrmBatchPrintOption(this.inpatient, this.animalHeatReport1.GetType().Name))
            {
                frm.MaxPage = maxWeekNumber;
                if (this.cmbList.Visible && this.cmbList.SelectedIndex != 0)
                {
                    frm.Yexm00 = this.cmbList.Text;
                    frm.Csrqsj = Convert.ToString(this.cmbList.SelectedValue);
                }
                frm.ShowDialog();
            }
        }
    }
}

/*
 * Shows one week of a patient's vital-sign chart on the embedded AnimalHeatReport control, and
 * lets the user page through weeks and enter, edit, delete and print records. ReBind loads a
 * patient. It fills the mother/child list, loads the cached query results, reads
 * animalheatConfig.xml, works out the admission, discharge, transfer and death moments, and then
 * draws the page for weekNumber. The drawing methods all share the fields set along that path: the
 * cached result objects, the date strings, dtInHospital, dtMax, weekNumber and yexm00. So
 * InitPatientData must run before FillPatientInfo and InitAnimalHeatData, and the cached results
 * must be loaded before either draws. InitAnimalHeatData rebuilds the whole page, including event
 * markers shifted out of four-hour clashes and the derived operation-day rows. ReBindChartData
 * redraws only the chart and sign table after a click edit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using System.IO;
using System.Xml;
using com.obvivio.his.model.mobilepc.ext;
using com.obvivio.his.model.emr.dto;
using Com.Obvivio.NursingStation.Signs.Properties;
using System.Globalization;
using UCAnimalHeat;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// 体征控件
    /// </summary>
    public partial class CtrlAnimalHeatReport : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Integer copy of the patient's Zyid00. Each movement row's Zyid00 is compared against it
        /// so that only this patient's rows are used. A value of 0 makes the constructor return
        /// before the button setup.
        /// </summary>
        private int inHospitalId;
        private Vw_bq_zybrlb_ydhlDTO inpatient;
        /// <summary>
        /// Day one of the chart. Week n starts at dtInHospital plus (n − 1) × 7 days, and every day
        /// index and marker column is counted from this date.
        /// </summary>
        private DateTime dtInHospital;
        /// <summary>
        /// Last day that may be drawn: the discharge date, or the current time when there is none.
        /// The point loops stop at the first day after it.
        /// </summary>
        private DateTime dtMax;
        /// <summary>
        /// Cached raw query results, each read back as an ArrayList and cast to its DTO type.
        /// InitDataSource fills them all; the click handlers and refresh paths reload only the ones
        /// they change.
        /// </summary>
        private object resultBrldxx;
        private object resultBrzyxx;
        private object resultObj;
        private object resultTzlbList;
        private object resultBrssxx;
        /// <summary>
        /// First and last day of the week last drawn by InitAnimalHeatData. The entry forms,
        /// BindTzlb, the change form title and GetBeginTime/GetEndTime read them. Until a first
        /// draw they hold DateTime's default.
        /// </summary>
        private DateTime dateStart;
        private DateTime dateEnd;

        /// <summary>
        /// Request DTOs reused across calls. tzlbDto1 is mutated by both InitDataSource and
        /// BindTzlb, so its fields carry over between the two queries.
        /// </summary>
        private Bq_tzlb00DTO tzlbDto = new Bq_tzlb00DTO();
        private Bq_tzlb00DTO tzlbDto1 = new Bq_tzlb00DTO();
        private Bq_brldxxDTO brldxxDto = new Bq_brldxxDTO();
        private Ba_brzyxxDTO brzyxxDto = new Ba_brzyxxDTO();
        /// <summary>
        /// Shared request for HS_BACK_VITAL_0003. InitAnimalHeatData sets JlrqStart/JlrqEnd on it,
        /// and those values stay on the object when the click handlers reuse it and set only the
        /// other three fields.
        /// </summary>
        private View_bq_brtzxx_tzlbExtDTO dto = new View_bq_brtzxx_tzlbExtDTO();
        private Ba_brssxxDTO brssxxDto = new Ba_brssxxDTO();              //手术时间DTO
        private SignsHander signsHander = new SignsHander();       //病人体征处理类
        /// <summary>
        /// One-based index of the displayed week. It is kept between 1 and maxWeekNumber by the
        /// paging buttons and the date picker.
        /// </summary>
        private int weekNumber = 0;              //周数
        /// <summary>
        /// Number of weeks from admission to dtMax, computed in InitPatientData. That method also
        /// resets weekNumber to it.
        /// </summary>
        private int maxWeekNumber = 0;           //最大周数
        /// <summary>
        /// Date fields hold yyyyMMdd strings and time fields hold times whose first two characters
        /// are the hour. An empty string means not recorded. The yyyyMMdd form lets string
        /// CompareTo order dates correctly.
        /// </summary>
        private string inDate = "";              //入院日期
        private string outDate = "";             //出院日期
        private string inDateTime = "";          //入院时间
        private string outDateTime = "";        //出院日期
        private string turnInDate = "";         //转入日期
        private string turnOutDate = "";        //转出日期
        private string turnInTime = "";         //转入时间
        private string turnOutTime = "";        //转出时间
        private string dieDate = "";            //死亡日期
        private string dieTime = "";            //死亡时间
        /// <summary>
        /// True when the first 出院时间 record's bz0000 is "转院". It switches the discharge marker type
        /// from Leave to Yz.
        /// </summary>
        private bool sfzy00 = false;            //是否转院
        /// <summary>
        /// Bitmap of the chart control, recreated on every printed page.
        /// </summary>
        private Bitmap newbitmap = null;        //体温单打印背景图片
        /// <summary>
        /// Empty string for the mother. Otherwise the selected child's Yexm00 text, sent with every
        /// vital-sign query and save so that records are kept apart per child.
        /// </summary>
        private string yexm00 = "";

        /// <summary>
        /// Department and bed text last shown on the page header. btnDeptBedChange_Click passes
        /// them to the edit form as the current value.
        /// </summary>
        private string PageDepartment = "";
        private string PageBedNumber = "";

        /// <summary>
        /// "1" when the config enables textOverlapping. In that case clashing discharge and death
        /// markers keep their own time instead of being pushed four hours later.
        /// </summary>
        private string overLap = "0";           //是否重叠显示
        /// <summary>
        /// Six regular time points read from config "timespan", in order. timeSpan[0] is the time
        /// used when writing operation-day and birth height/weight records; until InitConfig reads
        /// the file every slot is 0.
        /// </summary>
        private int[] timeSpan = new int[6];    //常规时间点
        /// <summary>
        /// Config switches read as "1"/"0" strings in InitConfig. Each defaults to the value given
        /// here when its node is absent.
        /// </summary>
        private string operationshow = "1";     //手术显示
        private string childBirthshow = "0";    //新生儿出生信息显示
        private string patientOutTimeshow = "1";//出院时间是否带时间点 1显示 ，0不显示
        private string deliverDayshow = "1";    //分娩日显示
        private string inOutColorBlack = "0";   //入院、出院时间是否显示为黑色
        private string displayBedNoAge = "0";   //左上角显示年龄、床号
        private string isOntheClockDisplay = "1";  //其他时间是否按点 1 ，按点展示 0 实际时间展示。
        /// <summary>
        /// Format used for the admission date in the patient header. Config node DateTimeFormat may
        /// replace it, and it is always applied with the invariant culture.
        /// </summary>
        private string dateTimeFomart = "yyyy.MM.dd";
        /// <summary>
        /// Last vital record built or fetched by a click handler. It is set to null after a
        /// successful delete or update.
        /// </summary>
        Bq_brtzxxDTO pcEntity = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="currInpatient"></param>
        public CtrlAnimalHeatReport(Vw_bq_zybrlb_ydhlDTO currInpatient)
        {
            // Sets up the control without loading data; ReBind must be called to draw a patient.
            InitializeComponent();
            // The NRS score row is shown only when system parameter BQ_TWDSFXSNRSPF reads "Y".
            if (SystemUtil.GetSystemParameter("BQ_TWDSFXSNRSPF", "N") == "Y") animalHeatReport1.SetNrsscoreVisible(true);
            else animalHeatReport1.SetNrsscoreVisible(false);
            this.inpatient = currInpatient;
            inHospitalId = (int)currInpatient.Zyid00;
            // Loads the optional left-side title from config before any patient data. It runs even
            // when Zyid00 is 0.
            SetLeftTitle();
            // With Zyid00 0 the constructor stops here, so the button visibility rules below are
            // not applied.
            if (inHospitalId == 0)
            {
                return;
            }
            // buttonX1 stays visible only for users who have front function HS_FRONT_RCGL00_0024.
            if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                buttonX1.Visible = false;
            // The turn-time edit button is hidden only when BQ_TWDZKSJSFYXXG reads "N".
            if (SystemUtil.GetSystemParameter("BQ_TWDZKSJSFYXXG", "Y") == "N")
                btnTurnTimeChange.Visible = false;
        }

        /// <summary>
        /// Loads and draws a patient. The calls follow a fixed order: the child list first, because
        /// it resets yexm00 and that value is used by every later query; then the cached data, then
        /// the config, then the date strings, the header and the chart.
        /// </summary>
        public void ReBind(Vw_bq_zybrlb_ydhlDTO currInpatient)
        {
            inpatient = currInpatient;
            inHospitalId = (int)currInpatient.Zyid00;
            // Runs before InitConfig, so the timeSpan[0] used for any birth height/weight records
            // written here is whatever InitConfig last loaded (0 on the first call).
            InitCmbList();
            try
            {
                // Each of these catches its own errors except InitPatientData and FillPatientInfo,
                // whose exceptions land in the catch below and skip the remaining steps.
                InitDataSource();
                InitConfig();
                InitPatientData();
                FillPatientInfo();
                InitAnimalHeatData();
            }
            catch (Exception ex)
            {
                // Shows the full exception text, not only the message, and logs it. The chart then
                // keeps whatever had been drawn before.
                MessageBox.Show(ex.ToString() , "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }            
        }

        /// <summary>
        /// Delete handler for a chart symbol, subscribed in Load. It acts only when the control
        /// reports ValueType −1 and an existing record matches the clicked date, time, category and
        /// value.
        /// </summary>
        private void animalHeatReport1_SymbolDelClick(object sender, EventArgs e)
        {
            try
            {
                // All three of the clicked date, time and value must be non-empty.
                // Convert.ToString turns null into "", so a null value also skips the handler.
                if (Convert.ToString(animalHeatReport1.TimeValueInfo.Date) != ""
                    && Convert.ToString(animalHeatReport1.TimeValueInfo.Time) != ""
                    && Convert.ToString(animalHeatReport1.TimeValueInfo.Value) != "")
                {
                    pcEntity = new Bq_brtzxxDTO();
                    pcEntity.Zyid00 = inpatient.Zyid00;
                    pcEntity.Tzlbid = animalHeatReport1.TimeValueInfo.VatalType;
                    // Removes dots and dashes so that "yyyy.MM.dd" or "yyyy-MM-dd" becomes the
                    // stored yyyyMMdd form. The hour is left-padded, so "6" becomes "06".
                    pcEntity.Jlrq00 = animalHeatReport1.TimeValueInfo.Date.ToString().Replace(".", "").Replace("-", "");
                    pcEntity.Jlsj00 = animalHeatReport1.TimeValueInfo.Time.ToString().PadLeft(2, '0');
                    pcEntity.Tznr00 = animalHeatReport1.TimeValueInfo.Value.ToString();
                    // Replaces the probe with the stored record. Only a result with Id0000 set is
                    // deleted.
                    pcEntity = signsHander.GetBRTZXX(pcEntity);
                    if (animalHeatReport1.TimeValueInfo.ValueType == -1)
                    {
                        if (pcEntity != null && pcEntity.Id0000.HasValue)
                        {
                            signsHander.DeleteBRTZXXbyID(pcEntity.Id0000);
                            pcEntity = null;
                            dto.Bq_tzlb00_hldlb0 = "0";
                            dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                            dto.Bq_brtzxx_yexm00 = yexm00;
                            // Reloads the week's records before the redraw. ReBindChartData draws
                            // from resultObj, not from the database.
                            resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                            // Redraws only the chart and sign table. The header, the operation-day
                            // rows and the shifted markers from InitAnimalHeatData are not
                            // rebuilt.
                            ReBindChartData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }
        }

        /// <summary>
        /// Date-header click handler, subscribed in Load. It opens the entry form for the clicked
        /// day within the current week, then redraws the whole page.
        /// </summary>
        private void animalHeatReport1_OnDateClick(object sender, EventArgs e)
        {
            string sDate = animalHeatReport1.ClickDate;
            if (sDate != "")
            {
                // The form receives the clicked date plus the week bounds as yyyyMMdd, so
                // dateStart/dateEnd must already have been set by a draw.
                FrmAnimalHeatEntry frm = new FrmAnimalHeatEntry(inpatient, sDate, dateStart.ToString("yyyyMMdd"), dateEnd.ToString("yyyyMMdd"), yexm00);
                frm.ShowDialog();
                dto.Bq_tzlb00_hldlb0 = "0";
                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                dto.Bq_brtzxx_yexm00 = yexm00;
                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                // BindTzlb runs again inside InitAnimalHeatData, and the resultObj fetched here is
                // replaced there by a week-limited query.
                BindTzlb();
                InitAnimalHeatData();
            }
        }
        /// <summary>
        /// 初始化数据源
        /// </summary>
        private void InitDataSource()
        {
            // Fills all five cached results from the service for the current patient and yexm00.
            // On failure it shows the message and leaves the results that were not yet replaced as
            // they were.
            try
            {
                brldxxDto.Zyid00 = inpatient.Zyid00;
                // The movement rows (Bq_brldxxDTO). InitPatientData, the header text and the
                // transfer markers all read them.
                resultBrldxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0016", brldxxDto);
                brzyxxDto.Lsh000 = inpatient.Zyid00;
                // The rows read for death date and time (Ba_brzyxxDTO).
                resultBrzyxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0014", brzyxxDto);

                dto.Bq_tzlb00_hldlb0 = "0";
                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                dto.Bq_brtzxx_yexm00 = yexm00;
                // The patient's vital records with no date range yet. InitAnimalHeatData narrows
                // this to one week before drawing.
                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);

                tzlbDto1.Hldlb0 = "0";
                tzlbDto1.Szqymc = Convert.ToString(inpatient.Zyid00);
                tzlbDto1.Dybz00 = yexm00;
                // Sign category list. Szqymc carries the patient's Zyid00 as text and Dybz00
                // carries yexm00 for this query.
                resultTzlbList = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0012", tzlbDto1);

                brssxxDto.Lsh000 = inpatient.Zyid00;
                // Operation rows, used for operation markers and day counts.
                resultBrssxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0015", brssxxDto);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }
        }
        /// <summary>
        /// 初始化病人体征配置文件
        /// </summary>
        private void InitConfig()
        {
            // Reads animalheatConfig.xml and pushes the settings into the chart control. The
            // required nodes are read without null checks, so a missing one throws. The catch then
            // reports it, and the settings after that point are not applied. Optional nodes are
            // checked for null first.
            try
            {

                string symbolType = "";
                string title = "";
                string subTitle = "";
                int baseBreath = 0;
                decimal detaBreath = 0;
                string[] breathScale = null;
                int basePluse = 0;
                decimal detaPluse = 0;
                string[] plusScale = null;
                int baseAnimalHeat = 0;
                decimal detaAnimalHeat = 0;
                string[] animalHeatScale = null;
                // The path is relative, so it resolves against the process's current directory.
                // SetLeftTitle reads the same name under Application.StartupPath.
                if (File.Exists("animalheatConfig.xml"))
                {
                    XmlDocument xmldoc = new XmlDocument();
                    // A null XmlResolver stops the loader from fetching external DTDs or entities.
                    xmldoc.XmlResolver = null;
                    xmldoc.Load("animalheatConfig.xml");
                    XmlNode xn = xmldoc.SelectSingleNode("config/symboltype");
                    symbolType = xn.InnerText;
                    title = xmldoc.SelectSingleNode("config/title").InnerText;
                    subTitle = xmldoc.SelectSingleNode("config/subtitle").InnerText;
                    XmlNode timeFormate = xmldoc.SelectSingleNode("config/DateTimeFormat");
                    if (timeFormate != null)
                        dateTimeFomart = timeFormate.InnerText;
                    // A comma list filled into timeSpan from index 0. Up to six values fit; a
                    // seventh throws IndexOutOfRangeException and aborts the rest of the config.
                    // An empty node leaves the earlier values in place.
                    string tempTimeSpan = xmldoc.SelectSingleNode("config/timespan").InnerText;
                    if (tempTimeSpan.Trim() != "")
                    {
                        string[] arr = tempTimeSpan.Split(',');
                        for (int i = 0; i < arr.Length; i++)
                            timeSpan[i] = Convert.ToInt32(arr[i]);
                    }
                    // An empty base or step node gives 0, while a non-numeric one throws. The
                    // scale nodes are split on commas into the axis labels.
                    baseBreath = xmldoc.SelectSingleNode("config/basebreath").InnerText == "" ? 0 : Convert.ToInt32(xmldoc.SelectSingleNode("config/basebreath").InnerText);
                    detaBreath = xmldoc.SelectSingleNode("config/detabreath").InnerText == "" ? 0 : Convert.ToDecimal(xmldoc.SelectSingleNode("config/detabreath").InnerText);
                    string[] arrBrearthScale = xmldoc.SelectSingleNode("config/breathscale").InnerText.Split(',');
                    breathScale = arrBrearthScale;
                    basePluse = xmldoc.SelectSingleNode("config/basepluse").InnerText == "" ? 0 : Convert.ToInt32(xmldoc.SelectSingleNode("config/basepluse").InnerText);
                    detaPluse = xmldoc.SelectSingleNode("config/detapluse").InnerText == "" ? 0 : Convert.ToDecimal(xmldoc.SelectSingleNode("config/detapluse").InnerText);
                    string[] arrPlusScale = xmldoc.SelectSingleNode("config/plusescale").InnerText.Split(',');
                    plusScale = arrPlusScale;
                    baseAnimalHeat = xmldoc.SelectSingleNode("config/baseanimalheat").InnerText == "" ? 0 : Convert.ToInt32(xmldoc.SelectSingleNode("config/baseanimalheat").InnerText);
                    detaAnimalHeat = xmldoc.SelectSingleNode("config/detaanimalheat").InnerText == "" ? 0 : Convert.ToDecimal(xmldoc.SelectSingleNode("config/detaanimalheat").InnerText);
                    string[] arrAnimalHeatScale = xmldoc.SelectSingleNode("config/animalheatscale").InnerText.Split(',');
                    animalHeatScale = arrAnimalHeatScale;
                    // Only the exact text "1" turns overlapping text on. Otherwise overLap keeps
                    // its previous value.
                    XmlNode textOverlapping = xmldoc.SelectSingleNode("config/textOverlapping");//事件重叠是否显示
                    if (textOverlapping != null && textOverlapping.InnerText == "1")
                    {
                        overLap = "1";
                        animalHeatReport1.SetTextOverLapping(true);
                    }
                    XmlNode operationshow1 = xmldoc.SelectSingleNode("config/operationshow");
                    if (operationshow1 != null)
                    {
                        operationshow = operationshow1.InnerText;
                    }
                    XmlNode showChildBirthMess = xmldoc.SelectSingleNode("config/showChildBirthMess");
                    if (showChildBirthMess != null)
                        childBirthshow = showChildBirthMess.InnerText;
                    XmlNode patientOutTimeshow1 = xmldoc.SelectSingleNode("config/patientOutTimeshow");
                    if (patientOutTimeshow1 != null)
                    {
                        patientOutTimeshow = patientOutTimeshow1.InnerText;
                    }
                    XmlNode deliverDayshow1 = xmldoc.SelectSingleNode("config/deliverDayshow");
                    if (deliverDayshow1 != null)
                    {
                        deliverDayshow = deliverDayshow1.InnerText;
                    }
                    XmlNode inOutColorBlack1 = xmldoc.SelectSingleNode("config/inOutColorBlack");
                    if (inOutColorBlack1 != null)
                    {
                        inOutColorBlack = inOutColorBlack1.InnerText;
                        if (inOutColorBlack == "1")
                            animalHeatReport1.SetInOutColorBlack(true);
                    }

                    // Only "0" switches the control away from on-the-clock display. Other values
                    // are stored but change nothing in the control.
                    XmlNode xnIsOntheClockDisplay = xmldoc.SelectSingleNode("config/isOntheClockDisplay");
                    if (xnIsOntheClockDisplay != null)
                    {
                        isOntheClockDisplay = xnIsOntheClockDisplay.InnerText;
                        if (isOntheClockDisplay == "0")
                            animalHeatReport1.SetIsOntheClockDisplay(false);
                    }
                    XmlNode displayBedNoAge1 = xmldoc.SelectSingleNode("config/displayBedNoAge");
                    if (displayBedNoAge1 != null)
                    {
                        displayBedNoAge = displayBedNoAge1.InnerText;
                    }

                    XmlNode animalHeatIsEditMode = xmldoc.SelectSingleNode("config/isEditMode");
                    if (animalHeatIsEditMode != null)
                    {
                        animalHeatReport1.IsEditMode = animalHeatIsEditMode.InnerText;
                    }

                    // A non-numeric lineWidth falls back to 1. A missing node leaves the control's
                    // own width unchanged.
                    XmlNode xnLineWidth = xmldoc.SelectSingleNode("config/lineWidth");
                    if (xnLineWidth != null)
                    {
                        float lineWidth = 1f;
                        if (float.TryParse(xnLineWidth.InnerText, out lineWidth))
                        {
                            animalHeatReport1.LineWidth = lineWidth;
                        }
                        else
                            animalHeatReport1.LineWidth = 1f;
                    }
                    // An empty symboltype skips the symbol setting; a non-numeric one throws.
                    if (symbolType != "")
                        animalHeatReport1.SetSymBolConfig(Convert.ToInt32(symbolType));
                    animalHeatReport1.SetTitle(title, subTitle);
                    // The time points are sent whether or not the timespan node gave any values.
                    animalHeatReport1.SetTimeSpan(timeSpan);
                    // These scale arrays are never null once the file has been read, because Split
                    // always returns at least one element.
                    if (breathScale != null)
                        animalHeatReport1.SetBaseBreath(baseBreath, detaBreath, breathScale);
                    if (plusScale != null)
                        animalHeatReport1.SetBasePulse(basePluse, detaPluse, plusScale);
                    if (animalHeatScale != null)
                        animalHeatReport1.SetBaseAnimalHeat(baseAnimalHeat, detaAnimalHeat, animalHeatScale);
                }
            }
            catch (Exception ex)
            {
                // Config errors are reported but not rethrown, so ReBind goes on to draw with the
                // values that were already applied.
                MessageBox.Show(ex.ToString(), "加载体温单配置文件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }
        }

        /// <summary>
        /// 初始病人基本数据
        /// </summary>
        private void InitPatientData()
        {
            //出院时间
            outDate = "";
            // All date/time strings are cleared, then filled from several sources in a fixed
            // order: the patient record, the movement rows, the death rows, the recorded
            // 入院时间/死亡时间/出院时间 entries, and finally the selected child's birth. A later source
            // overrides an earlier one. The method ends by recomputing the week range and jumping
            // to the last week.
            outDateTime = "";
            inDate = "";
            inDateTime = "";
            turnInDate = "";
            turnInTime = "";
            turnOutDate = "";
            turnOutTime = "";
            dieDate = "";
            dieTime = "";
            // Reads sjcyrq as Name and sjcysj as Value for this Zyid00. If no row comes back,
            // outDate and outDateTime stay empty at this stage.
            ArrayList disList = CommonHandler.getComboxList("sjcyrq", "sjcysj", "zy_brxxb0", " where zyid00=" + inpatient.Zyid00, null, null, 0);
            string tempDate = inpatient.Sjcyrq;
            string tempTime = inpatient.Sjcysj;
            if (disList != null && disList.Count > 0)
            {
                tempDate = ((Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity)disList[0]).Name;
                tempTime = Convert.ToString(((Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity)disList[0]).Value);
                // "20991231" is treated as having no discharge date.
                if (tempDate != null && tempDate != "" && tempDate != "20991231")
                {
                    outDate = tempDate;
                }
                if (tempTime != null && tempTime != "")
                    outDateTime = tempTime;
            }
            if (resultBrldxx != null)
            {
                // Rows are taken in list order and each matching row overwrites the fields, so the
                // last "新入", "转入" or "转出" row wins.
                ArrayList changelist = (ArrayList)resultBrldxx;
                foreach (Bq_brldxxDTO entity in changelist)
                {
                    if (entity.Zyid00 == inHospitalId)
                    {
                        if (entity.Qszt00 == "新入")
                        {
                            inDate = entity.Qsrq00;
                            inDateTime = entity.Qssj00;
                        }
                        // An "入院" row clears any discharge time found so far, but a later "出院" row
                        // can set it again.
                        if (entity.Qszt00 == "入院")
                        {
                            outDate = "";
                            outDateTime = "";
                        }
                        if (entity.Jszt00 == "出院")
                        {
                            // When either parameter condition holds, the discharge comes from the
                            // patient's Sjcyrq/Sjcysj (with "20991231" again meaning none).
                            // Otherwise it comes from the movement row's own end date and time.
                            if (SystemUtil.GetSystemParameter("BQ_SFQYYCYDJ", "Y") != "N"
                                || SystemUtil.GetSystemParameter("BQ_CYRQQSJCYRQ", "N") == "Y")
                            {
                                if (inpatient.Sjcyrq != null && inpatient.Sjcyrq != "")
                                    outDate = inpatient.Sjcyrq == "20991231" ? "" : inpatient.Sjcyrq;
                                if (inpatient.Sjcysj != null && inpatient.Sjcysj != "")
                                    outDateTime = inpatient.Sjcysj;
                            }
                            else
                            {
                                outDate = entity.Jsrq00;
                                outDateTime = entity.Jssj00;
                            }
                        }
                        // A row that starts with "转入" never records a "转出" end, because of the
                        // else.
                        if (entity.Qszt00 == "转入")
                        {
                            turnInDate = entity.Qsrq00;
                            turnInTime = entity.Qssj00;
                        }
                        else if (entity.Jszt00 == "转出")
                        {
                            turnOutDate = entity.Jsrq00;
                            turnOutTime = entity.Jssj00;
                        }
                        
                    }
                }
            }
            if (resultBrzyxx != null)
            {
                ArrayList zyxxlist = (ArrayList)resultBrzyxx;
                foreach (Ba_brzyxxDTO entity in zyxxlist)
                {
                    // Only the first row with both a death date and a death time is used.
                    if (entity.Swrq00 != null && entity.Swsj00 != null)
                    {
                        dieDate = entity.Swrq00;
                        dieTime = entity.Swsj00;
                        break;
                    }
                }
            }
            // Recorded entries of these three categories take priority over everything above.
            // Tznr00 is parsed with DateTime.TryParse, and an unparsable value leaves the earlier
            // result in place.
            Bq_brtzxxExtDTO comdto = new Bq_brtzxxExtDTO();
            comdto.Tzlbmc = "'入院时间','死亡时间','出院时间'";
            comdto.Zyid00 = inpatient.Zyid00;
            comdto.Yexm00 = yexm00;
            OutPutData outPut = signsHander.GetInDeathList(comdto);
            ArrayList list = (ArrayList)outPut.BeanMap["Bq_brtzxxExtDTO"];
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    Bq_brtzxxExtDTO ext = (Bq_brtzxxExtDTO)list[i];
                    if (ext.Tzlbmc == "入院时间")
                    {
                        DateTime dt = new DateTime();
                        if (DateTime.TryParse(ext.Tznr00, out dt))
                        {
                            // Written back in the same yyyyMMdd and HH:mm:ss forms the rest of the
                            // code compares as strings.
                            inDate = dt.ToString("yyyyMMdd");
                            inDateTime = dt.ToString("HH:mm:ss");
                        }
                    }
                    else if (ext.Tzlbmc == "死亡时间")
                    {
                        DateTime dt = new DateTime();
                        if (DateTime.TryParse(ext.Tznr00, out dt))
                        {
                            dieDate = dt.ToString("yyyyMMdd");
                            dieTime = dt.ToString("HH:mm:ss");
                        }
                    }
                    else if (ext.Tzlbmc == "出院时间")
                    {
                        DateTime dt = new DateTime();
                        if (DateTime.TryParse(ext.Tznr00, out dt))
                        {
                            outDate = dt.ToString("yyyyMMdd");
                            outDateTime = dt.ToString("HH:mm:ss");
                        }
                    }
                }
            }
            // For a selected child, admission becomes the birth moment stored as the list value,
            // which is Yecsrq followed by Yecssj.
            if (cmbList.Visible && cmbList.SelectedIndex != 0)
            {
                string time = Convert.ToString(cmbList.SelectedValue);
                // Expects "yyyy-MM-dd" followed directly by the time, so characters 10 to 17 are
                // the HH:mm:ss part.
                inDate = time.Substring(0, 4) + time.Substring(5, 2) + time.Substring(8, 2);
                inDateTime = time.Substring(10, 8);
            }
            // dtInHospital is set only here. Every week and day index depends on it.
            dtInHospital = CommonHandler.GetDateTime(inDate, "");
            // With no discharge the chart runs to now, and the last-week button is relabelled to
            // match.
            if (outDate == "")
            {
                dtMax = SystemUtil.Now;
                btnFinallyWeek.Text = "最近一周";
            }
            else
            {
                dtMax = CommonHandler.GetDateTime(outDate, "");
                btnFinallyWeek.Text = "出院周";
            }
            //计算最大周数
            int dateCompareLength = CommonHandler.GetCompareMinutes(dtInHospital, dtMax);
            // Dividing the minute difference by 10080 (7 × 24 × 60) gives whole weeks. Example: 20
            // days from admission gives 28800 / 10080 = 2, so maxWeekNumber = 3.
            maxWeekNumber = dateCompareLength / (10080);
            maxWeekNumber++;
            // Each reload therefore shows the last week, whatever week was on screen before.
            weekNumber = maxWeekNumber;
        }

        //将病人基本信息赋值到uCanimalHeatReport1上
        private void FillPatientInfo()
        {
            // Writes the header for the current weekNumber, using the department and bed text
            // valid for that week.
            string deptName = null;
            // For a selected child the header shows inpatient.Ssksmc as it stands; otherwise the
            // department chain comes from DisplayKsChangeMess.
            if(cmbList.Visible && cmbList.SelectedIndex!=0)
                deptName=inpatient.Ssksmc;
            else
                deptName = DisplayKsChangeMess();
            string patientName = inpatient.Xm0000;
            string inDatetime = inDate;
            // The bed text is computed for the current weekNumber, so weekNumber must be set
            // before this method is called.
            string bedNumber = DisplayCwldxx2();
            string medicalTreatmentID = inpatient.Zyh000;
            if (cmbList.Visible && cmbList.SelectedIndex != 0)
                patientName = cmbList.Text;
            // displayBedNoAge "0" uses the five-field header. Any other value also passes sex and
            // age, with "岁" removed from Brnl00.
            if (displayBedNoAge.Equals("0"))
                animalHeatReport1.SetPatientInfo(patientName, deptName, CommonHandler.GetDateTime(inDatetime, "").ToString(dateTimeFomart, System.Globalization.DateTimeFormatInfo.InvariantInfo), bedNumber, medicalTreatmentID);
            else
                animalHeatReport1.SetPatientInfo2(patientName, inpatient.Xb0000, inpatient.Brnl00.Replace("岁", "").Trim(), deptName, CommonHandler.GetDateTime(inDatetime, "").ToString(dateTimeFomart, System.Globalization.DateTimeFormatInfo.InvariantInfo), bedNumber, medicalTreatmentID);

            // Kept for btnDeptBedChange_Click, which passes them to the edit form.
            PageDepartment = deptName;
            PageBedNumber = bedNumber;
        }

        /// <summary>
        /// Builds a bed text for the current week from the movement rows: the bed at week start, or
        /// "first-&gt;last" when a move within the week is found. Errors are shown and an empty
        /// string is returned.
        /// </summary>
        private string DisplayCwldxx()
        {
            try
            {
                DateTime dateTime;
                // Week bounds as yyyyMMdd strings. The row dates are compared to them with
                // CompareTo, which orders fixed-width digit strings correctly.
                string sTimestrat = dtInHospital.AddDays((weekNumber - 1) * 7).ToString("yyyyMMdd");
                string sTimeend = dtInHospital.AddDays((weekNumber - 1) * 7 + 6).ToString("yyyyMMdd");
                dateTime = DateTime.Now;
                dateTime = dateTime.AddDays(-7);
                string sTimelast1 = dateTime.ToString("yyyyMMdd");
                string sTimestart = "";
                string sTimelast = "";
                string bedMess = "";
                if (resultBrldxx != null)
                {
                    ArrayList changelist = (ArrayList)resultBrldxx;
                    bool flag = false;
                    foreach (Bq_brldxxDTO entity in changelist)
                    {
                        if (entity.Zyid00 == inHospitalId)
                        {
                            // Until a row ending inside the week has been found, each row starting
                            // on or before the week start updates the starting bed.
                            if (!flag)
                            {
                                if (entity.Qsrq00.CompareTo(sTimestrat) <= 0)
                                {
                                    sTimestart = entity.Ch0000;
                                }
                            }
                            // The first row whose end date falls inside the week sets the starting
                            // bed. The inner loop then takes the last row, from the whole list,
                            // that starts inside the week.
                            if (entity.Jsrq00 != null && entity.Jsrq00.CompareTo(sTimestrat) >= 0 && sTimeend.CompareTo(entity.Jsrq00) >= 0)
                            {
                                if (!flag)
                                {
                                    sTimestart = entity.Ch0000;
                                    flag = true;
                                    string sDate = entity.Jsrq00;

                                    foreach (Bq_brldxxDTO endentity in changelist)
                                    {
                                        if (endentity.Qsrq00.CompareTo(sTimestrat) >= 0 && sTimeend.CompareTo(endentity.Qsrq00) >= 0)
                                        {
                                            sTimelast = endentity.Ch0000;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Both beds are shown only when they differ. Example: "2-6" at the start and
                    // "2-8" later give "6->8".
                    if (sTimestart != "" && sTimelast != "" && sTimestart != sTimelast)
                        bedMess = DisplayRycwh0(sTimestart) + "->" + DisplayRycwh0(sTimelast);
                    else
                        bedMess = DisplayRycwh0(sTimestart);
                }
                return bedMess;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "床位流动信息处理", MessageBoxIconX.Error);
            }
            return "";
        }

        /// <summary>
        /// Bed text for the header. A saved override for this week page wins; otherwise the bed
        /// held before the week is followed by each different bed taken during the week, joined by
        /// "-&gt;".
        /// </summary>
        private string DisplayCwldxx2()
        {

            try
            {
                // Looks for a '床位流转' override row with YM0000 equal to weekNumber. When one exists
                // its BTNR00 is returned without looking at the movement rows.
                ArrayList listTemp = CommonHandler.getComboxList("BTNR00", "BTNR00", "BQ_BRHLBT", " where ZYID00=" + Convert.ToString(inpatient.Zyid00) + " and BZ0000='床位流转' and HLDLB0='0' and YM0000=" + Convert.ToString(weekNumber), null, null, -1);
                if (listTemp != null && listTemp.Count > 0)
                {
                    Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity endentity = (Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity)listTemp[0];
                    return endentity.Name;
                }
              
                string sTimestrat = dtInHospital.AddDays((weekNumber - 1) * 7).ToString("yyyyMMdd");
                string sTimeend = dtInHospital.AddDays((weekNumber - 1) * 7 + 6).ToString("yyyyMMdd");
                DateTime dateTime = DateTime.Now;
                dateTime = dateTime.AddDays(-7);
                string sTimelast1 = dateTime.ToString("yyyyMMdd");
                string sTimelast = ""; //子表上一周的床位
                string tempker = "";// 子表当前的床位
                string bedMess = "";
                if (resultBrldxx != null)
                {
                    ArrayList changelist = (ArrayList)resultBrldxx;
                    bool flag = false;   //是否改变本周段床位
                    foreach (Bq_brldxxDTO entity in changelist)
                    {
                        if (entity.Zyid00 == inHospitalId)
                        {
                            if (!flag)
                            {
                                // Rows marked "包床" or "择日" are ignored. Among the rest, the last
                                // one starting before the week gives the bed held coming into the
                                // week.
                                if (entity.Qszt00 != "包床" && entity.Qsrq00.CompareTo(sTimestrat) < 0)
                                {
                                    if (entity.Qszt00 != "择日")
                                        sTimelast = entity.Ch0000;
                                }
                            }
                            // Rows starting within the week, inclusive of both ends, add to the
                            // chain.
                            if (entity.Qszt00 != "包床" && entity.Qsrq00.CompareTo(sTimestrat) >= 0 && sTimeend.CompareTo(entity.Qsrq00) >= 0)
                            {
                                if (entity.Qszt00 != "择日")
                                {
                                    if (!flag)
                                    {
                                        // The first in-week row seeds the text with the bed held
                                        // before the week, so the chain starts from where the
                                        // patient came from.
                                        bedMess = DisplayRycwh0(sTimelast);
                                        tempker = sTimelast;  //子表开始的床位
                                    }

                                    // A bed is appended only when it differs from the previous
                                    // one. Example: 6 before the week, then rows for 8 and 8 give
                                    // "6->8".
                                    if (tempker != entity.Ch0000)   //子表当前的床位和之前的床位不同
                                    {
                                        tempker = entity.Ch0000;
                                        if (bedMess == "")
                                            bedMess = DisplayRycwh0(tempker);
                                        else
                                            bedMess = bedMess + "->" + DisplayRycwh0(tempker);
                                    }
                                    flag = true;
                                }
                            }
                        }
                    }
                    // With no move inside the week, the text falls back to the bed held before the
                    // week, which may be empty.
                    if (bedMess == "")
                        bedMess = DisplayRycwh0(sTimelast);  //如果沒有调床的信息则取最开始的床位
                }
                return bedMess;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "床位流动信息处理", MessageBoxIconX.Error);
            }
            return "";

        }

        /// <summary>
        /// Returns the part after the first "-". Example: "3-12" gives "12", and a value without a
        /// dash comes back unchanged because IndexOf returns −1.
        /// </summary>
        private string DisplayRycwh0(string ch)   //根据规则显示床号：源6床 输出6床
        {
            try {
                if (ch != null && ch.Trim() != "")
                {
                    // When parameter BQ_HLDSSYYMC reads "SERMYY", the trimmed bed code is returned
                    // whole instead.
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY")
                        return ch.Trim();
                    int lo = ch.IndexOf("-");
                    int le = ch.Length;
                    string temp = ch.Substring(lo + 1, le-(lo+1));
                    return temp;
                }
                else
                    return "";
            } catch (Exception ex) {
                MessageBoxX.Show(ex.Message, ex.ToString(), "床号处理", MessageBoxIconX.Error);
            }
            return "";
        }

        /// <summary>
        /// Department text for the current week: a saved '科室流转' override for this page, else the
        /// chain of department names (Bz0000 of the movement rows) moved through during the week,
        /// else the department at the week start.
        /// </summary>
        private string DisplayKsChangeMess()
        {
            try
            {
                ArrayList listTemp = CommonHandler.getComboxList("BTNR00", "BTNR00", "BQ_BRHLBT", " where ZYID00=" + Convert.ToString(inpatient.Zyid00) + " and BZ0000='科室流转' and HLDLB0='0' and YM0000=" + Convert.ToString(weekNumber), null, null, -1);
                if (listTemp != null && listTemp.Count > 0)
                {
                    Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity endentity = (Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity)listTemp[0];
                    return endentity.Name;
                }
                
                string sTimestrat = dtInHospital.AddDays((weekNumber - 1) * 7).ToString("yyyyMMdd");
                string sTimeend = dtInHospital.AddDays((weekNumber - 1) * 7 + 6).ToString("yyyyMMdd");
                string sTimestart = "";
                string sTimelast = "";
                string ksName = "";
                if (resultBrldxx != null)
                {
                    ArrayList chList = (ArrayList)resultBrldxx;
                    bool flag = false;
                    foreach (Bq_brldxxDTO entity in chList)
                    {
                        if (entity.Zyid00 == inHospitalId)
                        {
                            // The last row starting on or before the week start gives the fallback
                            // department.
                            if (entity.Qsrq00.CompareTo(sTimestrat) <= 0)
                            {
                                sTimestart = entity.Bz0000;
                            }
                            // A row counts when it ends with "转出"/"出科" inside the week, or starts
                            // with "转入"/"入科" inside the week, both ends inclusive.
                            if (((entity.Jszt00 == "转出" || entity.Jszt00 == "出科") && (entity.Jsrq00.CompareTo(sTimestrat) >= 0 && sTimeend.CompareTo(entity.Jsrq00) >= 0))
                                || (((entity.Qszt00 == "转入" || entity.Qszt00 == "入科") && (entity.Qsrq00.CompareTo(sTimestrat) >= 0 && sTimeend.CompareTo(entity.Qsrq00) >= 0))))
                            {
                                // After the first counted row, a row that only ends with a
                                // transfer-out, and does not also start with a transfer-in, is
                                // skipped.
                                if ((entity.Jszt00 == "转出" || entity.Jszt00 == "出科") && flag)
                                {
                                    if (!(entity.Qszt00 == "转入" || entity.Qszt00 == "入科"))
                                        continue;
                                }
                                // A name is appended only when it differs from the previous
                                // counted one. Example: rows for A, A and then B give "A->B".
                                if (ksName == "")
                                    ksName = entity.Bz0000;
                                else if (sTimelast != entity.Bz0000)
                                    ksName = ksName + "->" + entity.Bz0000;
                                flag = true;
                                sTimelast = entity.Bz0000;
                            }
                        }
                    }
                }
                if (ksName == "")
                    return sTimestart;
                return ksName;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "科室变动信息处理", MessageBoxIconX.Error);
            }
            return "";

        }

        /// <summary>
        /// 初始化体征单数据
        /// </summary>
        private void InitAnimalHeatData()
        {
            // Rebuilds the whole page for weekNumber. In order it decides sfzy00, collects
            // operation moments, writes operation-day records, loads the week's records, draws the
            // day header and the category list, places event markers, draws the points and the
            // sign table, and binds. Markers that fall in the same four-hour block (see TimeCheck)
            // are moved four hours later so they do not overlap. Errors show the full exception
            // and leave the chart partly filled.
            try
            {
                // Clears the previous week's content before anything is added.
                animalHeatReport1.ClearData();
                DateTime tempDate = new DateTime();
                // Set to "1" here, which selects the day-count branch in the operation-day loop
                // below.
                string isOldSSF = "1";
                ArrayList alTmep = new ArrayList();
                //1 判断是否转院
                if (yexm00 != "")
                    alTmep = CommonHandler.getComboxList("bz0000", "bz0000", "bq_brtzxx", " where tzlbid in (select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc='出院时间') and yexm00 ='" + yexm00.Replace("'", "''") + "' and zyid00=" + inpatient.Zyid00, null, null, -1);
                else
                    alTmep = CommonHandler.getComboxList("bz0000", "bz0000", "bq_brtzxx", " where tzlbid in (select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc='出院时间') and yexm00 is null and zyid00=" + inpatient.Zyid00, null, null, -1);
                // Reads bz0000 of the first 出院时间 record for this patient and yexm00. Only the
                // exact value "转院" sets sfzy00.
                if (alTmep != null && alTmep.Count > 0)
                {
                    string shour = ((Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity)alTmep[0]).Name;
                    if (shour == "转院")
                        sfzy00 = true;
                    else
                        sfzy00 = false;
                }
                else
                {
                    sfzy00 = false;
                }
                //2 绘制时间点
                Dictionary<string, string> opertionDic = new Dictionary<string, string>();//存放手术日期和时间的字典 key=手术日期+时间 最后决定取日期了 所以使用的时候一定使用value
                // Maps a date-plus-time key to the operation date. Taking Ssrq00/Sssj00, or else
                // Czrq00/Czsj00, means duplicate moments collapse to one entry.
                if (resultBrssxx != null)
                {
                    ArrayList list = (ArrayList)resultBrssxx;
                    foreach (Ba_brssxxDTO dto in list)
                    {
                        if (dto.Ssrq00 != null && dto.Sssj00 != null)
                        {
                            if (!opertionDic.ContainsKey(dto.Ssrq00 + dto.Sssj00))
                                opertionDic.Add(dto.Ssrq00 + dto.Sssj00, dto.Ssrq00);
                        }
                        else if (dto.Czrq00 != null && dto.Czsj00 != null)  //没有输入手术日期和时间 就取操作日期和时间
                        {
                            if (!opertionDic.ContainsKey(dto.Czrq00 + dto.Czsj00))
                                opertionDic.Add(dto.Czrq00 + dto.Czsj00, dto.Czrq00);
                        }
                    }
                }
                // Adds recorded '科室手术' entries. Only Tznr00 in exactly "yyyy-MM-dd HH:mm:ss" form
                // is accepted, and it is keyed in the same "yyyyMMddHH:mm:ss" shape as above.
                Bq_brtzxxExtDTO ext = new Bq_brtzxxExtDTO();
                ext.Tzlbmc = "'科室手术'";
                ext.Zyid00 = inpatient.Zyid00;
                ext.Yexm00 = yexm00;
                OutPutData outPut = signsHander.GetInDeathList(ext);
                ArrayList list1 = (ArrayList)outPut.BeanMap["Bq_brtzxxExtDTO"];
                if (list1 != null && list1.Count > 0)
                {
                    int len = list1.Count;
                    for (int i = 0; i < len; i++)
                    {
                        ext = (Bq_brtzxxExtDTO)list1[i];
                        tempDate = new DateTime();
                        if (DateTime.TryParseExact(ext.Tznr00, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out tempDate))
                        {
                            if (!opertionDic.ContainsKey(tempDate.ToString("yyyyMMddHH:mm:ss")))
                                opertionDic.Add(tempDate.ToString("yyyyMMddHH:mm:ss"), tempDate.ToString("yyyyMMdd"));
                            else
                            {
                                string tempKey = "";
                                if (opertionDic.TryGetValue(tempDate.ToString("HH:mm:ss"), out tempKey))
                                {
                                    if (tempKey != tempDate.ToString("yyyyMMdd"))
                                        opertionDic.Add(tempDate.ToString("yyyyMMddHH:mm:ss"), tempDate.ToString("yyyyMMdd"));
                                }
                            }
                        }
                    }
                }
                // One date per operation entry, in dictionary order. The position r of an entry
                // becomes its number in "手术(r+1)".
                List<string> antemoporemTimeList = new List<string>();
                if (opertionDic.Count > 0)
                {
                    foreach (var item in opertionDic)
                    {
                        string key = item.Value;
                        // Characters 8 onward of the key are the time, given the 8-character date
                        // in front of it.
                        string timekey = item.Key.Substring(8, 8);
                        if (key != "" && timekey != "")
                        {
                            antemoporemTimeList.Add(key);
                        }
                    }
                }


                //3 绘制手术日数value=手术日期
                if (!cmbList.Visible || (cmbList.Visible && cmbList.SelectedIndex == 0))
                {
                    
                    // Operation-day records are written only for the mother or for a patient
                    // without children.
                    if (antemoporemTimeList != null && antemoporemTimeList.Count > 0)
                    {
                        Hashtable hexDateList = new Hashtable();
                        string tempKey = "";
                        for (int q = 0; q < antemoporemTimeList.Count; q++)
                        {
                            tempKey = antemoporemTimeList[q];
                            hexDateList.Add(q.ToString(), tempKey);
                        }
                        // For each day of the week, one label is built from every operation: "手术"
                        // or "手术(n)" on the operation day, or the day count when the day is 1 to
                        // 14 days after it. Later operations are put in front. Example: operations
                        // on day D and D+4. Day D+4 gives "手术(2)/4" and day D+6 gives "2/6".
                        for (int i = 0; i < 7; i++)
                        {
                            tempDate = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                            string tempKey1 = tempDate.ToString("yyyyMMdd");
                            string tempValue = "";
                            for (int r = 0; r < hexDateList.Count; r++)
                            {
                                tempKey = Convert.ToString(hexDateList[r.ToString()]);
                                if (tempKey1 == tempKey)
                                {
                                    if (tempValue == "")
                                        tempValue = hexDateList.Count == 1 ? "手术" : "手术(" + (r + 1).ToString() + ")";
                                    else
                                        tempValue = (hexDateList.Count == 1 ? "手术" : "手术(" + (r + 1).ToString() + ")") + "/" + tempValue;
                                }
                                else
                                {
                                    // Whole days between this day and the operation date. Days
                                    // before the operation or more than 14 days after it add
                                    // nothing.
                                    TimeSpan ts = CommonHandler.GetDateTime(tempKey1,"") - CommonHandler.GetDateTime(tempKey,"");
                                    if (ts.Days >= 1 && ts.Days <= 14)//手术后14天
                                    {
                                        if (isOldSSF == "1")
                                        {
                                            if (tempValue == "")
                                            {
                                                tempValue = ts.Days.ToString();
                                            }
                                            else
                                            {
                                                tempValue = ts.Days.ToString() + "/" + tempValue;
                                            }
                                        }
                                    }
                                }
                            }
                            if (tempValue != "")
                            {
                                // Saves the label through DealWithSsrs as that day's record. Days
                                // with no label write nothing.
                                AddOperationDays(inpatient.Zyid00, tempKey1, tempValue, yexm00);
                            }
                        }
                    }
                    
                }
                //3 绘制体征
                dto.Bq_tzlb00_hldlb0 = "0";
                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                dto.Bq_brtzxx_yexm00 = yexm00;
                // Narrows the shared dto to this week, so resultObj from here on holds only the
                // seven days drawn. The bounds stay on dto afterwards.
                dto.JlrqStart = dtInHospital.AddDays((weekNumber - 1) * 7).ToString("yyyyMMdd");
                dto.JlrqEnd = dtInHospital.AddDays((weekNumber - 1) * 7 + 6).ToString("yyyyMMdd");
                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);

                // The child list for this stay. The birth markers and the operation filter below
                // use it.
                ArrayList ysList = signsHander.GetPatientChildList(inHospitalId);

                bool ychb = false;
                // Builds the seven day headers. Each day gets its date, its absolute day index and
                // the stored '手术日数' text, if any.
                for (int i = 0; i < 7; i++)
                {
                    string timer = "";
                    int index = 0;
                    string dateNum = "";
                    tempDate = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                    // dateStart and dateEnd are set here, before BindTzlb needs them.
                    if (i == 0)
                    {
                        dateStart = tempDate;
                    }
                    if (i == 6)
                    {
                        dateEnd = tempDate;
                    }
                    timer = tempDate.ToString("yyyy-MM-dd");
                    // Day index counted from admission, 1-based. Example: week 3, i = 2 gives 17.
                    index = (weekNumber - 1) * 7 + i + 1;
                    if (resultObj != null)
                    {
                        ArrayList list = (ArrayList)resultObj;
                        foreach (View_bq_brtzxx_tzlbExtDTO entity in list)
                        {
                            if (entity.Bq_brtzxx_jlrq00 == tempDate.ToString("yyyyMMdd"))
                            {
                                // Only the first matching record per day is used, because of the
                                // break.
                                if (entity.Bq_tzlb00_tzlbmc.Contains("手术日数"))
                                {
                                    if (ychb)
                                        break;
                                    if (isOldSSF == "0" && entity.Bq_brtzxx_tznr00.Contains("分娩日"))
                                    {
                                        ychb = true;
                                        break;
                                    }
                                    dateNum = entity.Bq_brtzxx_tznr00;
                                    break;
                                }
                            }
                        }
                    }
                    animalHeatReport1.AddInspectInfo(timer, index, dateNum);
                }
                // Must follow the loop, because BindTzlb queries with dateStart/dateEnd. It also
                // refreshes resultTzlbList, which the sign table below reads.
                BindTzlb();

                //4 绘制时间点
                bool resetTime = false;
                // Birth markers are placed only while the mother is shown in a visible child list.
                if (cmbList.Visible && cmbList.SelectedIndex == 0)
                {
                    for (int i = 0; i < ysList.Count; i++)
                    {
                        Vw_bq_jsxx00ExtDTO exover ;
                        exover = (Vw_bq_jsxx00ExtDTO)ysList[i];
                        // A child is skipped when it is a "剖宫产" birth whose Fmfs00 is not listed
                        // in parameter BQ_TWDXSFMFSJH and childBirthshow is "0", or when its
                        // Sftwxs is "0". The && pairs bind before the ||.
                        if ((exover.Fmfs00.Contains("剖宫产")&&!SystemUtil.GetSystemParameter("BQ_TWDXSFMFSJH","N").Contains(exover.Fmfs00.Trim())) && childBirthshow == "0" || exover.Sftwxs.Equals( "0")) { }
                        else
                        {
                            // Yecsrq is read as "yyyy-MM-dd"; the code throws if it is shorter
                            // than 10 characters.
                            string tempDate1 = exover.Yecsrq.Substring(0, 4) + exover.Yecsrq.Substring(5, 2) + exover.Yecsrq.Substring(8, 2);
                            string tempTime = exover.Yecssj;
                            if (tempDate1 != "" && tempTime != "")
                            {
                                int ct = 0;
                                // ct is the 1-based day column. Example: a birth two days after
                                // the admission day gives ct = 3.
                                TimeSpan ts = CommonHandler.GetDateTime(tempDate1, "") - dtInHospital;
                                ct = ts.Days + 1;
                                int dateLength = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(tempDate1, ""));
                                int n = dateLength / (10080);
                                n++;
                                // Markers are added only for the week they fall in, using the same
                                // week formula as InitPatientData.
                                if (n == weekNumber)
                                {
                                    // A birth in the same four-hour block as admission on the
                                    // admission day is drawn with an extra hour four later.
                                    // Example: admission 10:05 and birth 11:30 give
                                    // "11:30_15:00:00".
                                    if (tempDate1 == inDate && TimeCheck(inDateTime, tempTime))
                                    {
                                        int hour = 0;
                                        if (Int32.TryParse(tempTime.Substring(0, 2), out hour))
                                        {
                                            
                                            hour += 4;
                                            if (hour < 24)
                                                animalHeatReport1.AddInHisTimeInfo(tempTime + "_" + hour + ":00:00", InHisType.ChildBirth, ct);
                                            else
                                            {
                                                // If the shift would pass midnight, the birth keeps
                                                // its own time and resetTime moves the admission
                                                // marker four hours earlier instead.
                                                resetTime = true;
                                                animalHeatReport1.AddInHisTimeInfo(tempTime, InHisType.ChildBirth, ct);
                                            }
                                        }
                                        else
                                        {
                                            animalHeatReport1.AddInHisTimeInfo(tempTime, InHisType.ChildBirth, ct);
                                        }
                                    }
                                    else if (i!=0)
                                    {
                                        // For a later child, only earlier children in the list are
                                        // checked. The first one born on the same date in the same
                                        // block triggers the same four-hour shift.
                                        bool clash = false;
                                        for (int x = 0; x < i; x++)
                                        {
                                            Vw_bq_jsxx00ExtDTO rr = (Vw_bq_jsxx00ExtDTO)ysList[x];
                                            string tempDate2 = rr.Yecsrq.Substring(0, 4) + rr.Yecsrq.Substring(5, 2) + rr.Yecsrq.Substring(8, 2);
                                            string tempTime1 = rr.Yecssj;
                                            if (tempDate1 == tempDate2 && TimeCheck(tempTime1, tempTime))
                                            {
                                                clash = true;
                                                int hour = 0;
                                                if (Int32.TryParse(tempTime.Substring(0, 2), out hour))
                                                {
                                                    
                                                    hour += 4;
                                                    if (hour < 24)
                                                        animalHeatReport1.AddInHisTimeInfo(tempTime + "_" + hour + ":00:00", InHisType.ChildBirth, ct);
                                                    else
                                                    {
                                                        resetTime = true;
                                                        animalHeatReport1.AddInHisTimeInfo(tempTime, InHisType.ChildBirth, ct);
                                                    }
                                                }
                                                else
                                                {
                                                    animalHeatReport1.AddInHisTimeInfo(tempTime, InHisType.ChildBirth, ct);
                                                }
                                                break;
                                            }
                                        }
                                        if (!clash)
                                            animalHeatReport1.AddInHisTimeInfo(tempTime, InHisType.ChildBirth, ct);
                                    }
                                    else
                                    {
                                        animalHeatReport1.AddInHisTimeInfo(tempTime, InHisType.ChildBirth, ct);
                                    }
                                }
                            }
                        }

                    }
                }
                // Ends with the birth date of the last child in the list, as yyyyMMdd.
                string lastTime = "";
                foreach (var item in ysList)
                {
                    Vw_bq_jsxx00ExtDTO ex = (Vw_bq_jsxx00ExtDTO)item;
                    lastTime = ex.Yecsrq.Substring(0, 4) + ex.Yecsrq.Substring(5, 2) + ex.Yecsrq.Substring(8, 2);
                }
                // Writes delivery or birth day labels only when showChildBirthMess is "1" and a
                // child exists: "分娩日" for the mother when deliverDayshow is "1", "出生日" for a
                // selected child, then day counts 1 to 14 after.
                if (childBirthshow == "1" && lastTime != "")
                {
                    string flag = "";
                    if (!cmbList.Visible || (cmbList.Visible && cmbList.SelectedIndex == 0))
                    {
                        if (deliverDayshow == "1")
                            flag = "分娩日";
                        else flag = "";
                    }
                    else
                    {
                        flag = "出生日";
                    }
                    if (!string.IsNullOrEmpty(flag)) for (int i = 0; i < 7; i++)
                    {
                        string timer = "";
                        int index = 0;
                        tempDate = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                        timer = tempDate.ToString("yyyy-MM-dd");
                        index = (weekNumber - 1) * 7 + i + 1;
                        if (timer.Replace("-", "") == lastTime)
                            AddOperationDays(inpatient.Zyid00, timer.Replace("-", ""), flag, yexm00);
                        else
                        {
                            TimeSpan ts = CommonHandler.GetDateTime(timer.Replace("-", ""), "") - CommonHandler.GetDateTime(lastTime, "");
                            if (ts.Days >= 1 && ts.Days <= 14)
                                AddOperationDays(inpatient.Zyid00, timer.Replace("-", ""), ts.Days.ToString(), yexm00);
                        }
                    }

                }

                //入院时间点
                if (inDate != "" && inDateTime != "")
                {
                    // Admission marker for the week containing inDate. The marker type is paydk
                    // for a selected child and In otherwise.
                    int ct = 0;
                    TimeSpan ts = CommonHandler.GetDateTime(inDate, "") - dtInHospital;
                    ct = ts.Days + 1;
                    int dateLength = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(inDate, ""));
                    int n = dateLength / (10080);
                    n++;
                    if (n == weekNumber)
                    {
                        int hour = 0;
                        // With overLap "0", admission moves four hours earlier when resetTime was
                        // set by a birth, or when admission is at 20:00 or later and its block
                        // matches the discharge time. Example: admission 21:15 gives
                        // "21:15:00_17:00:00".
                        if (overLap == "0" && (Int32.TryParse(inDateTime.Substring(0, 2), out hour) && !string.IsNullOrEmpty(outDateTime) && TimeCheck(inDateTime, outDateTime) && hour >= 20 || resetTime))
                        {
                            hour -= 4;
                            if (cmbList.Visible && cmbList.SelectedIndex != 0)
                                animalHeatReport1.AddInHisTimeInfo(inDateTime + "_" + hour + ":00:00", InHisType.paydk, ct);
                            else
                                animalHeatReport1.AddInHisTimeInfo(inDateTime + "_" + hour + ":00:00", InHisType.In, ct);
                        }
                        else
                        {
                            if (cmbList.Visible && cmbList.SelectedIndex != 0)
                                animalHeatReport1.AddInHisTimeInfo(inDateTime, InHisType.paydk, ct);
                            else
                                animalHeatReport1.AddInHisTimeInfo(inDateTime, InHisType.In, ct);
                        }
                    }
                }

                //--------------科室调动时间点-------------------
                Dictionary<string, string> change = new Dictionary<string, string>();
                // Maps LDLSH0 to a saved '转科时间' BTNR00 text. This lets an edited transfer time
                // replace a movement row's own start.
                Hashtable khom = new Hashtable();
                    ArrayList chAL = CommonHandler.getComboxList("BTNR00", "LDLSH0", "BQ_BRHLBT", " where HLDLB0='0' and ZYID00=" + Convert.ToString(inpatient.Zyid00) + " and BZ0000='转科时间'", null, null, -1);
                    foreach (Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity ent in chAL)
                    {
                        if (!khom.ContainsKey(Convert.ToString(ent.Value)))
                            khom.Add(Convert.ToString(ent.Value), ent.Name);
                    }

                    // For a selected child, '婴儿转入' records are taken from Tznr00 in "yyyy-MM-dd
                    // HH:mm:ss" form and stored as time → yyyyMMdd date.
                    if (cmbList.Visible && cmbList.SelectedIndex != 0)
                    {
                        ArrayList khList = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where zyid00=" + Convert.ToString(inpatient.Zyid00) + " and yexm00='" + cmbList.Text.Replace("'", "''") + "' and tzlbid in(select tzlbid from bq_tzlb00 where tzlbmc='婴儿转入')", null, null, -1);
                        if (khList != null && khList.Count > 0)
                        {
                            for (int i = 0; i < khList.Count; i++)
                            {
                                Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity ox = (Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity)khList[i];
                                string key = ox.Name.Substring(0, 4)+  ox.Name.Substring(5, 2)+ox.Name.Substring(8, 2);
                                string value = ox.Name.Substring(11, 8);
                                // change is keyed by the time string, so a later entry with the
                                // same time is dropped even when its date differs.
                                if (!change.ContainsKey(value))
                                    change.Add(value, key);
                            }
                        }
                    }
                    if (resultBrldxx != null)
                    {
                        ArrayList chList = (ArrayList)resultBrldxx;
                        string tepmksh000 = "";
                        string tempbqh000 = "";
                        foreach (Bq_brldxxDTO ch in chList)
                        {
                            if (ch.Zyid00 == inHospitalId)
                            {
                                if (ch.Qszt00 == "转入")
                                {
                                    // A "转入" row counts only when its Ksh000 or Bqh000 differs
                                    // from the previous row of this patient, so a move within the
                                    // same ward and department adds no marker.
                                    if (ch.Qsrq00 != null && ch.Qssj00 != null && ((Convert.ToString(ch.Ksh000) != tepmksh000 || Convert.ToString(ch.Bqh000) != tempbqh000)))
                                    {
                                        // When an override exists, its text is split on the first
                                        // space into date and time. The date part is used as
                                        // stored.
                                        string tzsjbz0000 = Convert.ToString(khom[Convert.ToString(ch.Ldlsh0)]);
                                        if (string.IsNullOrEmpty(tzsjbz0000))
                                        {
                                            if (!change.ContainsKey(ch.Qssj00))
                                                change.Add(ch.Qssj00, ch.Qsrq00);
                                        }
                                        else
                                        {
                                            if (!change.ContainsKey(tzsjbz0000.Split(' ')[1]))
                                                change.Add(tzsjbz0000.Split(' ')[1], tzsjbz0000.Split(' ')[0]);
                                        }
                                    }
                                }
                                // Tracks the last row's ward and department whether or not it was
                                // a transfer-in.
                                tepmksh000 = Convert.ToString(ch.Ksh000);
                                tempbqh000 = Convert.ToString(ch.Bqh000);
                            }
                        }
                    }


                    string atmsSjfss1 = String.Empty;    //实际发生数上转院的时间
                    string atmszycsj1 = String.Empty;    //转院时间
                    // Transfer markers are drawn for the mother or a patient without children. For
                    // a selected child they are drawn only when BQ_YEZRSJSFXSTWD reads "Y".
                    if (!cmbList.Visible || (cmbList.Visible && cmbList.SelectedIndex == 0 || SystemUtil.GetSystemParameter("BQ_YEZRSJSFXSTWD", "N") == "Y")) {
                        string tempKey = "";
                        string tempValue = "";
                        // Counts consecutive shifts so that stacked clashes move further. It
                        // starts at −1, so the first clash with the previous transfer adds 4 + (−1
                        // × 4) = 0 hours, and the next one adds 4.
                        int paytime = -1;
                        if (change.Count > 0)
                        {
                            using (Dictionary<string, string>.Enumerator o = change.GetEnumerator())
                            {
                                while (o.MoveNext())
                                {
                                    KeyValuePair<string, string> entr = o.Current;
                                    string tempDate1 = "";
                                    string tempTime = "";
                                    tempDate1 = entr.Value;
                                    tempTime = entr.Key;
                                    if (tempDate1 != "" && tempTime != "")
                                    {
                                        int ct = 0;
                                        TimeSpan ts = CommonHandler.GetDateTime(tempDate1, "") - dtInHospital;
                                        ct = ts.Days + 1;
                                        int dateLength = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(tempDate1, ""));
                                        int n = dateLength / (10080);
                                        n++;
                                        // tempKey and tempValue hold the previous in-week
                                        // transfer's date and time. They are updated only for
                                        // entries inside this week.
                                        if (n == weekNumber)
                                        {
                                            if (tempKey != "" && tempValue != "")
                                            {
                                                // A transfer on the same date and in the same block
                                                // as the previous one gets the shifted hour. Its
                                                // hour and date are kept in atmsSjfss1/atmszycsj1
                                                // for the discharge check.
                                                if (tempDate1 == tempKey && TimeCheck(tempTime, tempValue))
                                                {
                                                    int hour = 0;
                                                    if (int.TryParse(tempTime.Substring(0, 2), out hour))
                                                    {
                                                        // Example: with paytime 0, a transfer at 09:40 gives
                                                        // 9 + 4 + 0 = 13, so "09:40:00_13:00:00". At 24 or
                                                        // more the plain time is used.
                                                        hour = hour + 4 + (paytime * 4);//paytime = 0(0) paytime =1 (4)
                                                        if (hour < 24)
                                                            animalHeatReport1.AddInHisTimeInfo(tempTime + "_" + hour + ":00:00", InHisType.Change, ct);
                                                        else
                                                            animalHeatReport1.AddInHisTimeInfo(tempTime, InHisType.Change, ct);
                                                    }
                                                    else
                                                        animalHeatReport1.AddInHisTimeInfo(tempTime, InHisType.Change, ct);
                                                    paytime++;
                                                    atmsSjfss1 = hour.ToString();
                                                    atmszycsj1 = tempDate1;
                                                }
                                                else
                                                {
                                                    // With no clash, the time is drawn as is and the
                                                    // shift count is reset to 0.
                                                    animalHeatReport1.AddInHisTimeInfo(tempTime, InHisType.Change, ct);
                                                    paytime = 0;
                                                }
                                            }
                                            else
                                            {
                                                // For the first in-week transfer, a clash with
                                                // admission on the same date gives the plain
                                                // four-hour shift and records the hour for the
                                                // discharge check.
                                                bool flagStart = true;
                                                if (inDate == tempDate1 && TimeCheck(tempTime, inDateTime))
                                                    flagStart = false;
                                                if (flagStart)
                                                    animalHeatReport1.AddInHisTimeInfo(tempTime, InHisType.Change, ct);
                                                else
                                                {
                                                    int hour = 0;
                                                    if (int.TryParse(tempTime.Substring(0, 2), out hour))
                                                    {
                                                        hour += 4;
                                                        if (hour < 24)
                                                            animalHeatReport1.AddInHisTimeInfo(tempTime + "_" + hour + ":00:00", InHisType.Change, ct);
                                                        else
                                                            animalHeatReport1.AddInHisTimeInfo(tempTime, InHisType.Change, ct);
                                                    }
                                                    else
                                                        animalHeatReport1.AddInHisTimeInfo(tempTime, InHisType.Change, ct);
                                                    paytime++;
                                                    atmsSjfss1 = hour.ToString();
                                                    atmszycsj1 = tempDate1;
                                                }
                                            }

                                            tempKey = tempDate1;
                                            tempValue = tempTime;
                                        }
                                    }

                                }
                            }
                        }
                    }

                //3 输入出院时间、死亡时间和和转院时间
                if (outDate != "" && outDateTime != "")
                {
                    // For a selected child with a '婴儿转院' record, cg suppresses the discharge
                    // marker; change2 below draws the child's own marker instead.
                    bool cg = false;
                    if (cmbList.Visible && cmbList.SelectedIndex != 0)
                    {
                        ArrayList alList = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where zyid00=" + Convert.ToString(inpatient.Zyid00) + " and yexm00='" + cmbList.Text.Replace("'", "''") + "' and tzlbid in(select tzlbid from bq_tzlb00 where tzlbmc='婴儿转院')", null, null, -1);
                        if (alList != null && alList.Count > 0)
                            cg = true;
                        else
                            cg = false;
                    }
                    if (!cg)
                    {
                        int ct = 0;
                        TimeSpan ts = CommonHandler.GetDateTime(outDate, "") - dtInHospital;
                        ct = ts.Days + 1;
                        int dateLength = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(outDate, ""));
                        int n = dateLength / (10080);
                        n++;
                        if (n == weekNumber)
                        {
                            // The discharge marker is drawn only when no death date or time is
                            // known. Otherwise the death marker takes its place.
                            if (dieDate == "" && dieTime == "")
                            {
                                bool ntf = true;
                                int qpay = 0;
                                // qpay counts markers in the same block as discharge on the
                                // discharge date: admission and every transfer. ntf stays true
                                // only while there is none.
                                if (inDate == outDate && TimeCheck(inDateTime, outDateTime))
                                {
                                    qpay++;
                                    ntf = false;
                                }
                                if (change.Count > 0)
                                {
                                    using (Dictionary<string, string>.Enumerator o = change.GetEnumerator())
                                    {
                                        while (o.MoveNext())
                                        {
                                            KeyValuePair<string, string> entr = o.Current;
                                            string tempDate1 = "";
                                            string tempTime = "";
                                            tempDate1 = entr.Value;
                                            tempTime = entr.Key;
                                            if (tempDate1 == outDate && TimeCheck(tempTime, outDateTime))
                                            {
                                                ntf = false;
                                                qpay++;
                                            }
                                        }
                                    }
                                    int temphour = 0;
                                    int.TryParse(atmsSjfss1, out temphour);
                                    // Runs at most once, because it clears ntf. It catches a
                                    // shifted transfer on the discharge date whose hour is past
                                    // the discharge hour plus the shifts so far.
                                    while (ntf && outDate == atmszycsj1 && temphour > Convert.ToInt32(outDateTime.Substring(0, 2)) + (qpay * 4))
                                    {
                                        qpay++;
                                        ntf = false;
                                    }
                                }
                                if (!ntf && overLap == "0")
                                {
                                    int hour = 0;
                                    if (Int32.TryParse(outDateTime.Substring(0, 2), out hour))
                                    {
                                        // Each clash moves discharge four more hours. Example:
                                        // discharge 09:30 with one clash gives 9 + 4 = 13, so
                                        // "09:30:00_13:00:00". At 24 or more the plain time is
                                        // used.
                                        hour = hour + 4 * qpay;
                                        if (hour < 24)
                                        {
                                            // patientOutTimeshow "1" draws the time text with the
                                            // marker; other values call the variant without time.
                                            // Yz is used when sfzy00 is true.
                                            if (patientOutTimeshow == "1")
                                                animalHeatReport1.AddInHisTimeInfo(outDateTime + "_" + hour + ":00:00", sfzy00 ? InHisType.Yz : InHisType.Leave, ct);
                                            else
                                                animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime + "_" + hour + ":00:00", sfzy00 ? InHisType.Yz : InHisType.Leave, ct);
                                        }
                                        else
                                        {
                                            if (patientOutTimeshow == "1")
                                                animalHeatReport1.AddInHisTimeInfo(outDateTime, sfzy00 ? InHisType.Yz : InHisType.Leave, ct);
                                            else
                                                animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime, sfzy00 ? InHisType.Yz : InHisType.Leave, ct);
                                        }
                                    }
                                }
                                else
                                {
                                    if (patientOutTimeshow == "1")
                                        animalHeatReport1.AddInHisTimeInfo(outDateTime, sfzy00 ? InHisType.Yz : InHisType.Leave, ct);
                                    else
                                        animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime, sfzy00 ? InHisType.Yz : InHisType.Leave, ct);
                                }
                            }
                        }
                    }
                }
                    // For a selected child, '婴儿转院' and '婴儿转出' entries become Great markers keyed
                    // by time, parsed like the transfer-in entries.
                    Dictionary<string, string> change2 = new Dictionary<string, string>();
                    if (cmbList.Visible && cmbList.SelectedIndex != 0)
                    {
                        ArrayList alList = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where zyid00=" + Convert.ToString(inpatient.Zyid00) + " and yexm00='" + cmbList.Text.Replace("'", "''") + "' and tzlbid in(select tzlbid from bq_tzlb00 where tzlbmc in('婴儿转院','婴儿转出'))", null, null, -1);
                        if (alList != null && alList.Count > 0)
                        {
                            for (int i = 0; i < alList.Count; i++)
                            {
                                Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity ox = (Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity)alList[i];
                                string key = ox.Name.Substring(0, 4) + ox.Name.Substring(5, 2) + ox.Name.Substring(8, 2);
                                string value = ox.Name.Substring(11, 8);
                                if (!change2.ContainsKey(value))
                                    change2.Add(value, key);
                            }
                        }
                        if (change2 != null && change2.Count > 0)
                        {
                            foreach (var item in change2)
                            {
                                string key = item.Value;
                                string timekey = item.Key;
                                if (key != "" && timekey != "")
                                {
                                    int ct = 0;
                                    TimeSpan ts = CommonHandler.GetDateTime(key, "") - dtInHospital;
                                    ct = ts.Days + 1;
                                    int dateLength = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(key, ""));
                                    int n = dateLength / (10080);
                                    n++;
                                    if (n == weekNumber)
                                    {
                                        if (key == inDate && TimeCheck(timekey, inDateTime))
                                        {
                                            int hour = 0;
                                            if (Int32.TryParse(timekey.Substring(0, 2), out hour))
                                            {
                                                hour += 4;
                                                // A clash with admission shifts four hours later,
                                                // capped at 23.
                                                if (hour >= 24) hour = 23;
                                                if (hour < 24)
                                                    animalHeatReport1.AddInHisTimeInfo(timekey + "_" + hour + ":00:00", InHisType.Great, ct);
                                                else
                                                    animalHeatReport1.AddInHisTimeInfo(timekey, InHisType.Great, ct);
                                            }
                                            else
                                                animalHeatReport1.AddInHisTimeInfo(timekey, InHisType.Great, ct);
                                        }
                                        else
                                        {
                                            animalHeatReport1.AddInHisTimeInfo(timekey, InHisType.Great, ct);
                                        }
                                    }
                                }
                            }
                        }
                    }

                // Death marker. It shifts four hours later on a same-block clash with admission or
                // any transfer, unless overLap is "1".
                if (dieDate != "" && dieTime != "")//死亡
                {
                    TimeSpan ts = CommonHandler.GetDateTime(dieDate, "") - dtInHospital;
                    int ct = ts.Days + 1;
                    int dateLength = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(dieDate, ""));
                    int n = dateLength / (10080);
                    n++;
                    if (n == weekNumber)
                    {
                        bool qq = true;
                        if (inDate == dieDate && TimeCheck(inDateTime, dieTime))
                        {
                            qq = false;
                        }
                        if (change.Count > 0)
                        {
                            using (Dictionary<string, string>.Enumerator o = change.GetEnumerator())
                            {
                                while (o.MoveNext())
                                {
                                    KeyValuePair<string, string> entr = o.Current;
                                    string tempDate1 = "";
                                    string tempTime = "";
                                    tempDate1 = entr.Value;
                                    tempTime = entr.Key;
                                    if (tempDate1 == dieDate && TimeCheck(tempTime, dieTime))
                                    {
                                        qq = false;
                                        break;
                                    }
                                }
                            }
                        }
                        if (!qq && overLap == "0")
                        {
                            int hour = 0;
                            if (Int32.TryParse(dieTime.Substring(0, 2), out hour))
                            {
                                hour += 4;
                                if (hour < 24)
                                {
                                    animalHeatReport1.AddInHisTimeInfo(dieTime + "_" + hour + ":00:00", InHisType.Dead, ct);
                                }
                                else
                                {
                                    animalHeatReport1.AddInHisTimeInfo(dieTime, InHisType.Dead, ct);
                                }
                            }
                        }
                        else
                        {
                            animalHeatReport1.AddInHisTimeInfo(dieTime, InHisType.Dead, ct);
                        }
                    }
                }

                // Operation markers are drawn when operationshow is "1" and only for the mother or
                // a patient without children.
                if (opertionDic.Count > 0 && operationshow == "1")//复苏
                {
                    foreach (var item in opertionDic)
                    {
                        if (cmbList.Visible && cmbList.SelectedIndex != 0)
                        {
                            continue;
                        }
                        string key = item.Value;
                        string timekey = item.Key.Substring(8, 8);
                        if (key != "" && timekey != "")
                        {
                            if (ysList != null && ysList.Count > 0)
                            {
                            
                                // An operation on a non-"剖宫产" child's birth date, in the same
                                // block as the birth time, is skipped, because the birth marker
                                // already occupies that slot.
                                bool shbg = true;
                                foreach (var it in ysList)
                                {
                                    
                                    Vw_bq_jsxx00ExtDTO dt = (Vw_bq_jsxx00ExtDTO)it;
                                    if (dt.Fmfs00.Contains("剖宫产"))
                                    {
                                        continue;
                                    }
                                    string birthDate = dt.Yecsrq.Substring(0, 4) + dt.Yecsrq.Substring(5, 2) + dt.Yecsrq.Substring(8, 2);
                                    string tempTime = dt.Yecssj;
                                    if (key == birthDate && TimeCheck(timekey, tempTime)) shbg = false;
                                }
                                if (!shbg)
                                    continue;
                            }
                            int ct = 0;
                            TimeSpan ts = CommonHandler.GetDateTime(key, "") - dtInHospital;
                            ct = ts.Days + 1;
                            int dateLength = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(key, ""));
                            int n = dateLength / (10080);
                            n++;
                            if (n == weekNumber)
                            {
                                // An operation is also skipped if it shares date and block with
                                // admission, discharge, death or any transfer. It is never
                                // shifted.
                                bool iss = true;
                                if (inDate == key && TimeCheck(timekey, inDateTime))
                                    iss = false;
                                else if (outDate == key && TimeCheck(timekey, outDateTime))
                                    iss = false;
                                else if (dieDate == key && TimeCheck(timekey, dieTime))
                                    iss = false;
                                else
                                {
                                    foreach (KeyValuePair<string, string> ft in change)
                                    {
                                        if (ft.Value == key && TimeCheck(timekey, ft.Key))
                                            iss = false;
                                    }
                                }
                                if (iss)
                                    animalHeatReport1.AddInHisTimeInfo(timekey, InHisType.Operation, ct);
                            }
                        }
                    }
                }

                //3 绘制输入value=输入结果
                if (resultObj != null)
                {
                    ArrayList list = (ArrayList)resultObj;
                    for (int i = 0; i < 7; i++)
                    {
                        string timer = "";
                        int index = 0;
                        tempDate = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                        // Points are drawn only up to dtMax; the loop stops at the first later
                        // day.
                        if (DateTime.Compare(tempDate, dtMax) > 0)
                        {
                            break;
                        }
                        else
                        {
                            timer = tempDate.ToString("yyyy-MM-dd");
                            index = (weekNumber - 1) * 7 + i + 1;
                        }

                        foreach (View_bq_brtzxx_tzlbExtDTO entity in list)
                        {
                            // Records with blank content are ignored for every category.
                            if (entity.Bq_brtzxx_tznr00.Trim() == "") continue;
                            if (entity.Bq_brtzxx_jlrq00 == tempDate.ToString("yyyyMMdd"))
                            {
                                // The Contains("体温") test lets every temperature variant through;
                                // the switch then picks the symbol code.
                                if (entity.Bq_tzlb00_tzlbmc.Contains("体温") || entity.Bq_tzlb00_tzlbmc == "脉搏" || entity.Bq_tzlb00_tzlbmc == "心率" || entity.Bq_tzlb00_tzlbmc == "呼吸"
                                    || entity.Bq_tzlb00_tzlbmc == "NRS评分")
                                {
                                    #region
                                    switch (entity.Bq_tzlb00_tzlbmc)
                                    {
                                        case "体温":
                                            // Symbol codes passed per variant: 0 for 体温, 2 for
                                            // 复核后体温, −1 for 发热体温, 1 for both cooling variants, 3
                                            // for 常规降温后体温 and 4 for 发热复核体温. Any other name
                                            // containing 体温 reaches the default and is not drawn.
                                            animalHeatReport1.AddAnimalHeatPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), 0,entity.Bq_brtzxx_bz0000);
                                            continue;
                                        case "复核后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), 2, entity.Bq_brtzxx_bz0000);
                                            continue;
                                        case "发热体温":
                                            animalHeatReport1.AddAnimalHeatPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), -1, entity.Bq_brtzxx_bz0000);
                                            continue;
                                        case "降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), 1, entity.Bq_brtzxx_bz0000);
                                            continue;
                                        case "物理降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), 1, entity.Bq_brtzxx_bz0000);
                                            continue;
                                        case "常规降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), 3, entity.Bq_brtzxx_bz0000);
                                            continue;
                                        case "发热复核体温":
                                            animalHeatReport1.AddAnimalHeatPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), 4, entity.Bq_brtzxx_bz0000);
                                            continue;
                                        case "脉搏":
                                            animalHeatReport1.AddPlusPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim());
                                            continue;
                                        case "心率":
                                            animalHeatReport1.AddHeartRatePoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim());
                                            continue;
                                        case "呼吸":
                                            // Breath values containing "MR" are drawn as "MR" with
                                            // a number. "MR" alone gives 1, and "MR12" gives 12,
                                            // parsed from the text after the first "R".
                                            if (entity.Bq_brtzxx_tznr00.Contains("MR"))
                                            {
                                                int brethR = 0;
                                                if (entity.Bq_brtzxx_tznr00 == "MR")
                                                {
                                                    brethR = 1;
                                                }
                                                else
                                                {
                                                    brethR = Convert.ToInt32(entity.Bq_brtzxx_tznr00.Substring(entity.Bq_brtzxx_tznr00.IndexOf("R") + 1));
                                                }
                                                animalHeatReport1.AddBreathPoint("MR", index, entity.Bq_brtzxx_jlsj00.Trim(), brethR);
                                            }
                                            else
                                            {
                                                animalHeatReport1.AddBreathPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(),0);
                                            }
                                            continue;
                                        case "NRS评分":
                                            // A blank score stays 0; a non-numeric one throws and
                                            // aborts the draw.
                                            decimal nrsscore = 0;
                                            if (entity.Bq_brtzxx_tznr00 != null && entity.Bq_brtzxx_tznr00.Trim() != "")
                                                nrsscore = Convert.ToDecimal(entity.Bq_brtzxx_tznr00);
                                            animalHeatReport1.AddNrsscore(nrsscore, index, entity.Bq_brtzxx_jlsj00.Trim(), Color.Red, 0);
                                            continue;
                                        default:
                                            continue;
                                    }
                                    #endregion
                                }
                            }
                        }
                    }

                    // Builds the per-day sign table up to dtMax, with one text per category in
                    // resultTzlbList order.
                    for (int i = 0; i < 7; i++)
                    {
                        if (DateTime.Compare(dtInHospital.AddDays((weekNumber - 1) * 7 + i), dtMax) > 0)
                        {
                            break;
                        }
                        if (resultObj != null && resultTzlbList != null)
                        {
                            ArrayList attislist = (ArrayList)resultObj;
                            ArrayList allList = (ArrayList)resultTzlbList;
                            List<string> osList = new List<string>();
                            foreach (Bq_tzlb00DTO entity in allList)
                            {
                                // Categories limited by Kstyxm are kept only when the patient's
                                // Dqks00 is in that comma list. Example: Kstyxm "12,15" keeps
                                // Dqks00 15 and skips Dqks00 1, because the match is made on
                                // ",15," within ",12,15,".
                                if (entity.Kstyxm != null && entity.Kstyxm != "" && !("," + entity.Kstyxm + ",").Contains("," + inpatient.Dqks00 + ","))
                                    continue;
                                // 血压 and 血氧饱和度 are matched by category name and show at most the
                                // first two readings of the day, separated by a space.
                                if (entity.Tzlbmc == "血压")
                                {
                                    tempDate = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                    string xyStr = "";
                                    int pay = 0;
                                    foreach (View_bq_brtzxx_tzlbExtDTO brtzXXEntity in attislist)
                                    {
                                        if (pay == 1)
                                            break;
                                        else
                                        if (brtzXXEntity.Bq_brtzxx_jlrq00 == tempDate.ToString("yyyyMMdd") && brtzXXEntity.Bq_tzlb00_tzlbmc == "血压")
                                        {
                                            if (xyStr == "")
                                            {
                                                xyStr = Convert.ToString(brtzXXEntity.Bq_brtzxx_tznr00);
                                            }
                                            else
                                            {
                                                xyStr += (" " + Convert.ToString(brtzXXEntity.Bq_brtzxx_tznr00));
                                                pay++;
                                            }
                                        }
                                    }
                                    osList.Add(xyStr);
                                }
                                else if (entity.Tzlbmc == "血氧饱和度")
                                {
                                    tempDate = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                    string xyStr = "";
                                    int pay = 0;
                                    foreach (View_bq_brtzxx_tzlbExtDTO brtzXXEntity in attislist)
                                    {
                                        if (pay == 1)
                                            break;
                                        else
                                            if (brtzXXEntity.Bq_brtzxx_jlrq00 == tempDate.ToString("yyyyMMdd") && brtzXXEntity.Bq_tzlb00_tzlbmc == "血氧饱和度")
                                            {
                                                if (xyStr == "")
                                                {
                                                    xyStr = Convert.ToString(brtzXXEntity.Bq_brtzxx_tznr00);
                                                }
                                                else
                                                {
                                                    xyStr += (" " + Convert.ToString(brtzXXEntity.Bq_brtzxx_tznr00));
                                                    pay++;
                                                }
                                            }
                                    }
                                    osList.Add(xyStr);
                                }
                                else
                                {
                                    tempDate = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                    // Other categories are matched by Tzlbid and show every
                                    // reading of the day, space-separated. A day with no reading
                                    // gets an empty string, which keeps the slots aligned with the
                                    // category list.
                                    bool country = false;
                                    string temmp = string.Empty;
                                    foreach (View_bq_brtzxx_tzlbExtDTO brtzXXEntity in attislist)
                                    {
                                        if (brtzXXEntity.Bq_brtzxx_tzlbid == entity.Tzlbid && brtzXXEntity.Bq_brtzxx_jlrq00 == tempDate.ToString("yyyyMMdd"))
                                        {
                                            country = true;
                                            temmp = temmp + Convert.ToString(brtzXXEntity.Bq_brtzxx_tznr00) + " ";
                                        }
                                    }
                                    if (!country) { osList.Add(""); }
                                    else
                                    {
                                        osList.Add(temmp.TrimEnd());
                                    }
                                }
                            }

                            // The control takes exactly 13 slots. Extra categories are dropped and
                            // missing ones are passed as null.
                            string[] tempKey = new string[13];
                            int l = (osList.Count > tempKey.Length) ? tempKey.Length : osList.Count;
                            for (int y = 0; y < l; y++)
                            {
                                tempKey[y] = osList[y];
                            }
                            animalHeatReport1.AddSignsInfo(tempKey[0], tempKey[1], tempKey[2], tempKey[3], tempKey[4], tempKey[5], tempKey[6], tempKey[7], tempKey[8], tempKey[9], tempKey[10], tempKey[11], tempKey[12]);
                        }
                    }

                }
                // The page number shown is weekNumber.
                animalHeatReport1.SetPageCount(weekNumber);
                animalHeatReport1.BindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }
            finally
            {
                // Forces a collection after every full redraw, including failed ones.
                GC.Collect();
            }
        }

        /// <summary>
        /// Chart-only redraw used after a click edit. It does not recompute the operation-day rows,
        /// the child markers or the clash shifts, and the markers are drawn at their recorded
        /// times.
        /// </summary>
        private void ReBindChartData()
        {
            try
            {
                // Clears only the chart data, leaving the header and day rows from the last full
                // draw.
                animalHeatReport1.ClearChartData();
                DateTime tempDate = new DateTime();

                //1 绘制时间点
                if (inDate != "" && inDateTime != "")
                {
                    int ct = 0;
                    ct = (CommonHandler.GetDateTime(inDate, "") - dtInHospital).Days + 1;
                    int dateLength = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(inDate, ""));
                    int n = dateLength / (10080);
                    n++;
                    if (n == weekNumber)
                    {
                        animalHeatReport1.AddInHisTimeInfo(inDateTime, InHisType.In, ct);
                    }
                }
                if (outDate != "" && outDateTime != "")
                {
                    int ct = 0;
                    ct = (CommonHandler.GetDateTime(outDate, "") - dtInHospital).Days + 1;
                    int dateLength = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(outDate, ""));
                    int n = dateLength / (10080);
                    n++;
                    if (n == weekNumber)
                    {
                        // The last "转入" and "转出" times found by InitPatientData are drawn as
                        // Change and Great markers here. InitAnimalHeatData builds its transfer
                        // markers from the full list instead.
                        animalHeatReport1.AddInHisTimeInfo(outDateTime, sfzy00 ? InHisType.Yz : InHisType.Leave, ct);
                    }
                }
                if (turnInDate != "" && turnInTime != "")
                {
                    int ct = 0;
                    ct = (CommonHandler.GetDateTime(turnInDate, "") - dtInHospital).Days + 1;
                    int dateLength = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(turnInDate, ""));
                    int n = dateLength / (10080);
                    n++;
                    if (n == weekNumber)
                    {
                        animalHeatReport1.AddInHisTimeInfo(turnInTime, InHisType.Change, ct);
                    }
                }
                if (turnOutDate != "" && turnOutTime != "")
                {
                    int ct = 0;
                    ct = (CommonHandler.GetDateTime(turnOutDate, "") - dtInHospital).Days + 1;
                    int dateLength = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(turnOutDate, ""));
                    int n = dateLength / (10080);
                    n++;
                    if (n == weekNumber)
                    {
                        animalHeatReport1.AddInHisTimeInfo(turnOutTime, InHisType.Great, ct);
                    }
                }
                if (dieDate != "" && dieTime != "")
                {
                    int ct = 0;
                    ct = (CommonHandler.GetDateTime(dieDate, "") - dtInHospital).Days + 1;
                    int dateLength = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(dieDate, ""));
                    int n = dateLength / (10080);
                    n++;
                    if (n == weekNumber)
                    {
                        animalHeatReport1.AddInHisTimeInfo(dieTime, InHisType.Dead, ct);
                    }
                }
                // Keyed by Ssrq00 alone, so only the first operation per date is marked. The
                // Czrq00 fallback used in the full draw is not applied.
                Dictionary<string, string> opertionDic = new Dictionary<string, string>();//存放手术日期和时间的字典 key=手术日期 value=手术时间
                if (resultBrssxx != null)
                {
                    ArrayList list = (ArrayList)resultBrssxx;
                    foreach (Ba_brssxxDTO dto in list)
                    {
                        if (dto.Ssrq00 != null && dto.Sssj00 != null)
                        {
                            if (!opertionDic.ContainsKey(dto.Ssrq00))
                                opertionDic.Add(dto.Ssrq00, dto.Sssj00);
                        }
                    }
                }
                if (opertionDic.Count > 0)
                {
                    foreach (var item in opertionDic)
                    {
                        if (cmbList.Visible && cmbList.SelectedIndex != 0)
                        {
                            continue;
                        }
                        string key = item.Key;
                        string timekey = item.Value;
                        if (key != "" && timekey != "")
                        {
                            int ct = 0;
                            ct = (CommonHandler.GetDateTime(key, "") - dtInHospital).Days + 1;
                            int dateLength = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(key, ""));
                            int n = dateLength / (10080);
                            n++;
                            if (n == weekNumber)
                            {
                                animalHeatReport1.AddInHisTimeInfo(timekey, InHisType.Operation, ct);
                            }
                        }
                    }
                }

                //2 绘制体温单偶数部分
                if (resultObj != null)
                {
                    // Uses the resultObj reloaded by the caller. The callers here reload it
                    // without a week range of their own, and the date match below picks out this
                    // week's days.
                    ArrayList list = (ArrayList)resultObj;
                    for (int i = 0; i < 7; i++)
                    {
                        string timer = "";
                        int index = 0;
                        tempDate = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                        if (DateTime.Compare(tempDate, dtMax) > 0)
                        {
                            break;
                        }
                        else
                        {
                            timer = tempDate.ToString("yyyy-MM-dd");
                            index = (weekNumber - 1) * 7 + i + 1;
                        }
                        foreach (View_bq_brtzxx_tzlbExtDTO entity in list)
                        {
                            if (entity.Bq_brtzxx_jlrq00 == tempDate.ToString("yyyyMMdd"))
                            {
                                if (entity.Bq_tzlb00_tzlbmc.Contains("体温") || entity.Bq_tzlb00_tzlbmc == "脉搏" || entity.Bq_tzlb00_tzlbmc == "心率" || entity.Bq_tzlb00_tzlbmc == "呼吸"
                                    || entity.Bq_tzlb00_tzlbmc == "NRS评分")
                                {

                                    #region
                                    switch (entity.Bq_tzlb00_tzlbmc)
                                    {
                                        case "体温":
                                            animalHeatReport1.AddAnimalHeatPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), 0, entity.Bq_brtzxx_bz0000);
                                            continue;
                                        case "复核后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), 2, entity.Bq_brtzxx_bz0000);
                                            continue;
                                        case "常规降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), 3, entity.Bq_brtzxx_bz0000);
                                            continue;
                                        case "发热复核体温":
                                            animalHeatReport1.AddAnimalHeatPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), 4, entity.Bq_brtzxx_bz0000);
                                            continue;
                                        case "发热体温":
                                            animalHeatReport1.AddAnimalHeatPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), -1, entity.Bq_brtzxx_bz0000);
                                            continue;
                                        case "降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), 1, entity.Bq_brtzxx_bz0000);
                                            continue;
                                        case "物理降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), 1, entity.Bq_brtzxx_bz0000);
                                            continue;
                                        case "脉搏":
                                            animalHeatReport1.AddPlusPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim());
                                            continue;
                                        case "心率":
                                            animalHeatReport1.AddHeartRatePoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim());
                                            continue;
                                        case "呼吸":
                                            if (entity.Bq_brtzxx_tznr00.Contains("MR"))
                                            {
                                                int brethR = 0;
                                                if (entity.Bq_brtzxx_tznr00 == "MR")
                                                {
                                                    brethR = 1;
                                                }
                                                else
                                                {
                                                    brethR = Convert.ToInt32(entity.Bq_brtzxx_tznr00.Substring(entity.Bq_brtzxx_tznr00.IndexOf("R") + 1));
                                                }
                                                animalHeatReport1.AddBreathPoint("MR", index, entity.Bq_brtzxx_jlsj00.Trim(), brethR);
                                            }
                                            else
                                            {
                                                animalHeatReport1.AddBreathPoint(entity.Bq_brtzxx_tznr00, index, entity.Bq_brtzxx_jlsj00.Trim(), 0);
                                            }
                                            continue;
                                        case "NRS评分":
                                            decimal nrsscore = 0;
                                            if (entity.Bq_brtzxx_tznr00 != null && entity.Bq_brtzxx_tznr00.Trim() != "")
                                                nrsscore = Convert.ToDecimal(entity.Bq_brtzxx_tznr00);
                                            animalHeatReport1.AddNrsscore(nrsscore, index, entity.Bq_brtzxx_jlsj00.Trim(), Color.Red, 0);
                                            continue;
                                        default:
                                            continue;
                                    }
                                    #endregion


                                }
                            }
                        }
                    }
                    // Same sign-table build as in InitAnimalHeatData, so both paths fill the 13
                    // slots in one order.
                    for (int i = 0; i < 7; i++)
                    {
                        if (DateTime.Compare(dtInHospital.AddDays((weekNumber - 1) * 7 + i), dtMax) > 0)
                        {
                            break;
                        }
                        if (resultObj != null && resultTzlbList != null)
                        {
                            ArrayList attislist = (ArrayList)resultObj;
                            ArrayList allList = (ArrayList)resultTzlbList;
                            List<string> osList = new List<string>();
                            foreach (Bq_tzlb00DTO entity in allList)
                            {
                                if (entity.Kstyxm != null && entity.Kstyxm != "" && !("," + entity.Kstyxm + ",").Contains("," + inpatient.Dqks00 + ","))
                                    continue;
                                if (entity.Tzlbmc == "血压")
                                {
                                    tempDate = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                    string xyStr = "";
                                    int pay = 0;
                                    foreach (View_bq_brtzxx_tzlbExtDTO brtzXXEntity in attislist)
                                    {
                                        if (pay == 1)
                                            break;
                                        else
                                        if (brtzXXEntity.Bq_brtzxx_jlrq00 == tempDate.ToString("yyyyMMdd") && brtzXXEntity.Bq_tzlb00_tzlbmc == "血压")
                                        {
                                            if (xyStr == "")
                                            {
                                                xyStr = Convert.ToString(brtzXXEntity.Bq_brtzxx_tznr00);
                                            }
                                            else
                                            {
                                                xyStr += (" " + Convert.ToString(brtzXXEntity.Bq_brtzxx_tznr00));
                                                pay++;
                                            }
                                        }
                                    }
                                    osList.Add(xyStr);
                                }
                                else if (entity.Tzlbmc == "血氧饱和度")
                                {
                                    tempDate = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                    string xyStr = "";
                                    int pay = 0;
                                    foreach (View_bq_brtzxx_tzlbExtDTO brtzXXEntity in attislist)
                                    {
                                        if (pay == 1)
                                            break;
                                        else
                                            if (brtzXXEntity.Bq_brtzxx_jlrq00 == tempDate.ToString("yyyyMMdd") && brtzXXEntity.Bq_tzlb00_tzlbmc == "血氧饱和度")
                                            {
                                                if (xyStr == "")
                                                {
                                                    xyStr = Convert.ToString(brtzXXEntity.Bq_brtzxx_tznr00);
                                                }
                                                else
                                                {
                                                    xyStr += (" " + Convert.ToString(brtzXXEntity.Bq_brtzxx_tznr00));
                                                    pay++;
                                                }
                                            }
                                    }
                                    osList.Add(xyStr);
                                }
                                else
                                {
                                    tempDate = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                    bool country = false;
                                    string temmp = string.Empty;
                                    foreach (View_bq_brtzxx_tzlbExtDTO brtzXXEntity in attislist)
                                    {
                                        if (brtzXXEntity.Bq_brtzxx_tzlbid == entity.Tzlbid && brtzXXEntity.Bq_brtzxx_jlrq00 == tempDate.ToString("yyyyMMdd"))
                                        {
                                            country = true;
                                            temmp = temmp + Convert.ToString(brtzXXEntity.Bq_brtzxx_tznr00) + " ";
                                        }
                                    }
                                    if (!country) { osList.Add(""); }
                                    else
                                    {
                                        osList.Add(temmp.TrimEnd());
                                    }
                                }
                            }

                            string[] tempKey = new string[13];
                            int l = (osList.Count > tempKey.Length) ? tempKey.Length : osList.Count;
                            for (int y = 0; y < l; y++)
                            {
                                tempKey[y] = osList[y];
                            }
                            animalHeatReport1.AddSignsInfo(tempKey[0], tempKey[1], tempKey[2], tempKey[3], tempKey[4], tempKey[5], tempKey[6], tempKey[7], tempKey[8], tempKey[9], tempKey[10], tempKey[11], tempKey[12]);
                        }
                    }
                }
                animalHeatReport1.BindChartData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }
            finally
            {
                GC.Collect();
            }
        }

        ///<summary>
        ///首页
        /// </summary>
        private void btnFirstWeek_Click(object sender, EventArgs e)
        {
            // Each paging handler sets weekNumber first, because both the redraw and the header
            // read it.
            try
            {
                animalHeatReport1.ClearData();
                weekNumber = 1;
                InitAnimalHeatData();
                FillPatientInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }
        }
        /// <summary>
        /// 前一页
        /// </summary>
        private void btnPreWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // Week 1 is the lower bound and the last computed week is the upper bound.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }
        }
        /// <summary>
        /// 后一页
        /// </summary>
        private void btnNextWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // maxWeekNumber is set by InitPatientData, so the upper limit reflects the last
                // reload.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }
        }
        /// <summary>
        /// 末页
        /// </summary>
        private void btnFinallyWeek_Click(object sender, EventArgs e)
        {
            try
            {
                animalHeatReport1.ClearData();
                // Jumps to the week of discharge, or of today when there is no discharge.
                weekNumber = maxWeekNumber;
                InitAnimalHeatData();
                FillPatientInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }
        }
        /// <summary>
        /// Opens the entry form for the whole current week and then refreshes only what the form
        /// reports as changed before redrawing.
        /// </summary>
        private void butxAdd_Click(object sender, EventArgs e)
        {
            try
            {
                FrmAnimalHeatEntry frm = new FrmAnimalHeatEntry(inpatient, dateStart.ToString("yyyyMMdd"), dateEnd.ToString("yyyyMMdd"), yexm00);
                frm.ShowDialog();
                dto.Bq_tzlb00_hldlb0 = "0";
                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                dto.Bq_brtzxx_yexm00 = yexm00;
                // Records and operations are always reloaded, since the form may have added
                // either.
                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                brssxxDto.Lsh000 = inpatient.Zyid00;
                resultBrssxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0015", brssxxDto);
                // A time change re-derives the date strings. InitPatientData also resets
                // weekNumber, so the view moves to the last week.
                if (frm.IsTimeChange())
                    InitPatientData();
                // Movement rows are reloaded only when the form reports a department change.
                if (frm.IsZkChange())
                {
                    brldxxDto.Zyid00 = inpatient.Zyid00;
                    resultBrldxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0016", brldxxDto);
                }
                InitAnimalHeatData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }

        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the print preview. When parameter BQ_TWDDYSFMRDYJ reads "N", the preview's first
        /// toolbar button is replaced by one that opens the printer dialog before printing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (SystemUtil.GetSystemParameter("BQ_TWDDYSFMRDYJ", "Y") == "N")
                {
                    //设置预览参数
                    printPreviewDialog1.Document = this.printDocument1;
                    //重写预览对话框的打印事件
                    ToolStripButton printBtn = new ToolStripButton();
                    //修改打印按钮的样式
                    printBtn.Image = Resources.打印;
                    // Each click builds a new button and removes item 0 before inserting it, so
                    // repeated clicks replace the custom button rather than stack it. Controls[1]
                    // is assumed to be the preview's ToolStrip.
                    printBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
                    printBtn.Click += new EventHandler(printPreview_PrintClick);
                    //获得预览对话框原来打印按钮
                    ToolStrip tsBar1 = (ToolStrip)printPreviewDialog1.Controls[1];
                    //移除原来的打印按钮
                    tsBar1.Items.RemoveAt(0);
                    //插入重写的打印按钮
                    tsBar1.Items.Insert(0, printBtn);
                }
                printPreviewDialog1.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "体温单打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Prints only after the user confirms the printer dialog.
        /// </summary>
        private void printPreview_PrintClick(object sender, EventArgs e)
        {
            try
            {
                printDialog1.Document = printDocument1;
                if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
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
        /// Prints the chart as it appears on screen: the control is rendered to a bitmap of its own
        /// size and drawn at the page origin.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            newbitmap = new Bitmap(animalHeatReport1.Width, animalHeatReport1.Height);
            animalHeatReport1.DrawToBitmap(newbitmap, new Rectangle(0, 0, newbitmap.Width, newbitmap.Height));
            e.Graphics.DrawImage(newbitmap, 0, 0, newbitmap.Width, newbitmap.Height);
        }
        /// <summary>
        /// Print setup and the chart's click events are wired here, so date clicks and symbol
        /// deletes do nothing until the control has loaded.
        /// </summary>
        private void CtrlAnimalHeatReport_Load(object sender, EventArgs e)
        {
            printDocument1.OriginAtMargins = true;
            pageSetupDialog1.EnableMetric = true;
            // PaperSize is in hundredths of an inch, so 827 × 1169 is A4. The 40 margins are in
            // the same unit.
            printDocument1.PrinterSettings.DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
            this.pageSetupDialog1.PageSettings.Margins.Left = 40;
            this.pageSetupDialog1.PageSettings.Margins.Top = 40;
            animalHeatReport1.OnDateClick += new EventHandler(animalHeatReport1_OnDateClick);
            animalHeatReport1.SymbolDelClick +=new AnimalHeatReport.DelEventHandler(animalHeatReport1_SymbolDelClick);
        }
        /// <summary>
        /// 选择日期
        /// </summary>
        private void btnDate_Click(object sender, EventArgs e)
        {
            // Toggles the date picker. The chosen date is applied in dateTimePicker1_CloseUp.
            try
            {
                if (!dateTimePicker1.Visible)
                    dateTimePicker1.Visible = true;
                else
                    dateTimePicker1.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }
        }
        /// <summary>
        /// Jumps to the week that holds the picked date and hides the picker.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            try
            {
                DateTime time = dateTimePicker1.Value;
                // A date before admission goes to week 1.
                if (DateTime.Compare(dtInHospital, time) > 0) //time小于入院日期
                {
                    weekNumber = 1;
                }
                else
                {
                    // The week is the minute difference divided by 10080, plus one when the
                    // difference is not a whole number of days. Example: 10 days 5 hours gives
                    // 15180 / 10080 = 1, plus 1 = week 2.
                    int  dateLength = CommonHandler.GetCompareMinutes(dtInHospital, time);
                    int n = dateLength / 10080;
                    if (dateLength % 1440 != 0) n++;
                    // Dates past the last week are clamped to maxWeekNumber.
                    if (n > maxWeekNumber) weekNumber = maxWeekNumber;
                    else weekNumber = n;
                }
                InitAnimalHeatData();
                dateTimePicker1.Visible = false;
                FillPatientInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
                return;
            }
        }

        /// <summary>
        /// Left-click edit handler on the chart. ValueType 0 saves a new record from the clicked
        /// slot, and ValueType 1 looks up the stored record and saves it back. Either path then
        /// reloads records and redraws the chart only.
        /// </summary>
        private void animalHeatReport1_MouseUp(object sender, MouseEventArgs e)
        {

            {
                try
                {
                    // All three of the clicked date, time and value must be present; otherwise the
                    // click does nothing.
                    if (animalHeatReport1.TimeValueInfo.Date != null
                        && Convert.ToString(animalHeatReport1.TimeValueInfo.Date) != ""
                        && Convert.ToString(animalHeatReport1.TimeValueInfo.Time) != ""
                        && Convert.ToString(animalHeatReport1.TimeValueInfo.Value) != "")
                    {
                        if (e.Button == MouseButtons.Left)
                        {

                            if (animalHeatReport1.TimeValueInfo.ValueType == 0)
                            {
                                pcEntity = new Bq_brtzxxDTO();
                                pcEntity.Zyid00 = inpatient.Zyid00;
                                pcEntity.Tzlbid = animalHeatReport1.TimeValueInfo.VatalType;
                                pcEntity.Jlrq00 = animalHeatReport1.TimeValueInfo.Date.ToString().Replace(".", "").Replace("-", "");
                                pcEntity.Jlsj00 = animalHeatReport1.TimeValueInfo.Time.ToString().PadLeft(2, '0');
                                // The mother's records are saved with a null Yexm00 rather than an
                                // empty string.
                                pcEntity.Yexm00 = yexm00 == "" ? null : yexm00;
                                // Lrr000 is the current user's number as returned by the user
                                // context, converted to int; a non-numeric value throws into the
                                // catch.
                                pcEntity.Lrr000 = System.Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                pcEntity.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                                pcEntity.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                                pcEntity.Tznr00 = animalHeatReport1.TimeValueInfo.Value.ToString();
                                signsHander.SaveBRTZXX(pcEntity);

                                dto.Bq_tzlb00_hldlb0 = "0";
                                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                                dto.Bq_brtzxx_yexm00 = yexm00;
                                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                                ReBindChartData();
                            }

                            else if (animalHeatReport1.TimeValueInfo.ValueType == 1)
                            {
                                pcEntity = new Bq_brtzxxDTO();
                                pcEntity.Zyid00 = inpatient.Zyid00;
                                pcEntity.Tzlbid = animalHeatReport1.TimeValueInfo.VatalType;
                                pcEntity.Jlrq00 = animalHeatReport1.TimeValueInfo.Date.ToString().Replace(".", "").Replace("-", "");
                                pcEntity.Jlsj00 = animalHeatReport1.TimeValueInfo.Time.ToString().PadLeft(2, '0');
                                pcEntity.Tznr00 = animalHeatReport1.TimeValueInfo.Value.ToString();
                                // Only a stored record with Id0000 is saved back. Nothing is
                                // redrawn when no match is found.
                                pcEntity = signsHander.GetBRTZXX(pcEntity);
                                if (pcEntity != null && pcEntity.Id0000.HasValue)
                                {
                                    signsHander.SaveBRTZXX(pcEntity);
                                    pcEntity = null;
                                    dto.Bq_tzlb00_hldlb0 = "0";
                                    dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                                    dto.Bq_brtzxx_yexm00 = yexm00;
                                    resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                                    ReBindChartData();
                                }
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SystemUtil.LogError(ex, "");
                    return;
                }
                finally
                {
                    GC.Collect();
                }
            }
        }
        /// <summary>
        /// Writes one derived label ("手术", a day count, "分娩日" and so on) for a day through
        /// DealWithSsrs. Errors are shown and swallowed so that the calling draw goes on.
        /// </summary>
        private void AddOperationDays(long? zyid, string date, string tznr, string yexm00)
        {
            try
            {
                Bq_brtzxxExtDTO ext = new Bq_brtzxxExtDTO();
                ext.Zyid00 = zyid;
                ext.Jlrq00 = date;
                // These records are written at the first configured time point.
                ext.Jlsj00 = Convert.ToString(timeSpan[0]);
                ext.Tznr00 = tznr;
                ext.Yexm00 = yexm00;
                ext.Lrr000 = System.Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                signsHander.DealWithSsrs(ext);
                
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "病人体征", MessageBoxIconX.Error);
                return;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征", MessageBoxIconX.Error);
                return;
            }
        }



        //绑定体征的LIST表
        private void BindTzlb()
        {
            // Refreshes resultTzlbList for the current week and sends the visible categories'
            // Dybz00 labels to the chart's left column.
            try
            {
                tzlbDto1.Hldlb0 = "0";
                tzlbDto1.Szqymc = Convert.ToString(inpatient.Zyid00);
                // Tzlbmc and Tzlx00 carry the week's start and end dates as yyyyMMdd for this
                // query.
                tzlbDto1.Tzlbmc = dateStart.ToString("yyyyMMdd");
                tzlbDto1.Tzlx00 = dateEnd.ToString("yyyyMMdd");
                tzlbDto1.Dybz00 = yexm00;
                resultTzlbList = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0012", tzlbDto1);
                string list = "";
                string[] arry = null;
                string tempKsTzxm00 = "";
                if (resultTzlbList != null)
                {
                    ArrayList listTemp = (ArrayList)resultTzlbList;
                    foreach (Bq_tzlb00DTO dto in listTemp)
                    {
                        // Uses the same Kstyxm department filter as the sign table, so labels and
                        // table slots stay in the same order.
                        if (dto.Kstyxm != null && dto.Kstyxm != "")
                        {
                            tempKsTzxm00 = "," + dto.Kstyxm + ",";
                            if (!tempKsTzxm00.Contains("," + inpatient.Dqks00 + ","))
                                continue;
                        }
                        list = list + dto.Dybz00 + ",";
                    }
                }
                // With no categories the list becomes one empty string, so SetSignConfig always
                // receives an array.
                list = list.TrimEnd(',');
                string[] strList = list.Split(',');
                arry = strList;
                if (arry != null)
                {
                    animalHeatReport1.SetSignConfig(arry);
                }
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
        /// Reloads operations and the date strings, then redraws. Because InitPatientData runs, the
        /// view returns to the last week.
        /// </summary>
        private void btnReflash_Click(object sender, EventArgs e)
        {
            //刷新页面

            try
            {
                brssxxDto.Lsh000 = inpatient.Zyid00;
                resultBrssxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0015", brssxxDto);
                InitPatientData();
                InitAnimalHeatData();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "绑定左边体征类别", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "绑定左边体征类别", MessageBoxIconX.Error);
            }
        }//刷新页面（按钮）

        /// <summary>
        /// Hides the add and exit buttons for hosts that embed the chart read-only.
        /// </summary>
        public void btnVisible()
        {
            try
            {
                butxAdd.Visible = false;
                btnExit.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "按钮隐藏事件", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// True when both times' hours fall in the same four-hour block: 0–3, 4–7, 8–11, 12–15,
        /// 16–19 or 20 and later. Example: "09:10" and "11:55" match, while "11:55" and "12:05" do
        /// not.
        /// </summary>
        private bool TimeCheck(string sstimeString, string othertimeString)
        {
            try
            {
                int num1 = -1;
                // TryParse sets the result to 0 when the text is not a number, so a non-numeric
                // hour counts as hour 0.
                int.TryParse(sstimeString.Substring(0, 2), out num1);
                int num2 = -1;
                int.TryParse(othertimeString.Substring(0, 2), out num2);
                if (num1 >= 0 && num1 < 4 && num2 >= 0 && num2 < 4)
                    return true;
                else if (num1 >= 4 && num1 < 8 && num2 >= 4 && num2 < 8)
                    return true;
                else if (num1 >= 8 && num1 < 12 && num2 >= 8 && num2 < 12)
                    return true;
                else if (num1 >= 12 && num1 < 16 && num2 >= 12 && num2 < 16)
                    return true;
                else if (num1 >= 16 && num1 < 20 && num2 >= 16 && num2 < 20)
                    return true;
                else if (num1 >= 20 && num2 >= 20)
                    return true; 
            }
            catch (Exception exc)
            {
                // A time shorter than two characters or null throws here. The error is shown and
                // the method returns false.
                MessageBoxX.Show(exc.Message, exc.ToString(), "时间比较", MessageBoxIconX.Error);
            }
            return false;
        }

        /// <summary>
        /// Opens the form that adds a sign category. The chart is not refreshed afterwards.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                FrmInsertBqtzlb00 frm = new FrmInsertBqtzlb00();
                frm.ShowDialog();
            }
            catch (Exception exc)
            {
                MessageBoxX.Show(exc.Message, exc.ToString(), "时间比较", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Returns the week bounds of the last full draw as yyyyMMdd.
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
        /// Resets the title from config and blanks the header fields. The chart data itself is not
        /// cleared.
        /// </summary>
        public void CleanData()
        {
            try
            {
                if (File.Exists("animalheatConfig.xml"))
                {
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.XmlResolver = null;
                    xmldoc.Load("animalheatConfig.xml");
                    string title = xmldoc.SelectSingleNode("config/title").InnerText;
                    string subTitle = xmldoc.SelectSingleNode("config/subtitle").InnerText;
                    animalHeatReport1.SetTitle(title, subTitle);
                    animalHeatReport1.SetPatientInfo("", "", "", "", "");
                }
            }
            catch (Exception exc)
            {
                MessageBoxX.Show(exc.Message, exc.ToString(), "数据清空", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// Sets the left-side title only when leftTitle, beginRow and endRow are all present and
        /// non-empty. Non-numeric row values throw and are reported.
        /// </summary>
        private void SetLeftTitle()
        {
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                // Reads the file next to the executable, unlike InitConfig, which uses the bare
                // file name.
                xmldoc.Load(Application.StartupPath + "\\animalheatConfig.xml");
                XmlNode leftTitleNode = xmldoc.SelectSingleNode("config/leftTitle");
                XmlNode beginRowNode = xmldoc.SelectSingleNode("config/beginRow");
                XmlNode endRowNode = xmldoc.SelectSingleNode("config/endRow");
                if (leftTitleNode != null && beginRowNode != null && endRowNode != null)
                {
                    string leftTitle = leftTitleNode.InnerText;
                    string beginRow = beginRowNode.InnerText;
                    string endRow = endRowNode.InnerText;
                    if(!string.IsNullOrEmpty(leftTitle)&&!string.IsNullOrEmpty(beginRow)&&!string.IsNullOrEmpty(endRow))
                    animalHeatReport1.SetLeftTitle(leftTitle, Convert.ToInt32(beginRow), Convert.ToInt32(endRow));
                }
                
            }
            catch (Exception exc)
            {
                MessageBoxX.Show(exc.Message, exc.ToString(), "设置体征二级标题", MessageBoxIconX.Error);
            }
        }

        //初始化列表
        private void InitCmbList()
        {
            // Fills the mother/child list and resets the view to the mother. When there are no
            // children the list is hidden, and every later "cmbList.Visible" test treats the
            // patient as a single person.
            try
            {
                btnChildTurn.Visible = false;
                // Resets the selection to the mother before any query uses yexm00.
                yexm00 = "";
                ArrayList list = signsHander.GetPatientChildList(inHospitalId);
                ArrayList listTemp = new ArrayList();
                if (list != null && list.Count > 0)
                {
                    // Item 0 is always "母亲". Much of the code uses SelectedIndex 0 to mean the
                    // mother.
                    Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity ox = new Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity();
                    ox.Name = "母亲";
                    ox.Value = "母亲";
                    listTemp.Add(ox);
                    foreach (Vw_bq_jsxx00ExtDTO entity in list)
                    {
                        ox = new Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity();
                        ox.Name = entity.Yexm00;
                        // The value is Yecsrq followed by Yecssj. InitPatientData slices it back
                        // into date and time when that child is selected.
                        ox.Value = entity.Yecsrq + entity.Yecssj;
                        listTemp.Add(ox);
                        // Stores the birth height and weight once per child as records dated the
                        // birth day. InsertYeSgtz skips a category that already has a record on
                        // that date.
                        if (!string.IsNullOrEmpty(Convert.ToString(entity.Yesg00)))
                            InsertYeSgtz(inHospitalId.ToString(), entity.Yexm00, entity.Yecsrq.Substring(0, 4) + entity.Yecsrq.Substring(5, 2) + entity.Yecsrq.Substring(8, 2), "身高", Convert.ToString(entity.Yesg00), timeSpan[0]);
                        if (!string.IsNullOrEmpty(Convert.ToString(entity.Yetz00)))
                            InsertYeSgtz(inHospitalId.ToString(), entity.Yexm00, entity.Yecsrq.Substring(0, 4) + entity.Yecsrq.Substring(5, 2) + entity.Yecsrq.Substring(8, 2), "体重", Convert.ToString(entity.Yetz00), timeSpan[0]);
                    }
                    // The handler is detached while the data source is set, so that binding does
                    // not trigger a full reload; it is attached again afterwards.
                    cmbList.SelectedIndexChanged -= new EventHandler(cmbList_SelectedIndexChanged);
                    cmbList.DataSource = listTemp;
                    cmbList.DisplayMember = "Name";
                    cmbList.ValueMember = "Value";
                    cmbList.Visible = true;
                    cmbList.SelectedIndexChanged += new EventHandler(cmbList_SelectedIndexChanged);
                }
                else
                {
                    cmbList.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "母婴列表数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //改变列表时间
        private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching between the mother and a child reloads all cached data and the dates for
            // that person, then redraws from the last week.
            try
            {
                if (cmbList.SelectedIndex == 0)
                    yexm00 = "";
                else
                    yexm00 = cmbList.Text;
                // The child-turn button is shown only while a child is selected.
                btnChildTurn.Visible = cmbList.SelectedIndex == 0 ? false : true;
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
        /// <summary>
        /// 点击转科明细按钮响应
        /// </summary>
        private void btnDeptBedChange_Click(object sender, EventArgs e)
        {

            // Shared handler for the department, bed and turn-time buttons; the button's Name
            // selects the case. The department and bed cases pass the current header text for
            // editing.
            string flag = "";
            if (((DevComponents.DotNetBar.ButtonX)sender).Name == "btnDeptChange")
            {
                flag = PageDepartment ;
            }
            else if (((DevComponents.DotNetBar.ButtonX)sender).Name == "btnBedChange")
            {
                flag = PageBedNumber;
            }
            // Text shown in the form: the page number and the week's start and end dates.
            string time = "第" + weekNumber + "页，自" + dateStart.ToString("yyyy-MM-dd") + "至" + dateEnd.ToString("yyyy-MM-dd");
            FrmKsChUpdate frm = new FrmKsChUpdate(((DevComponents.DotNetBar.ButtonX)sender).Name, inpatient.Zyid00.ToString(), Convert.ToString(weekNumber), flag, time);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                // On a "Yes" result, a department or bed edit refreshes only the header, while a
                // turn-time edit redraws the chart, whose transfer markers read those overrides.
                if (((DevComponents.DotNetBar.ButtonX)sender).Name != "btnTurnTimeChange")
                    FillPatientInfo();
                else InitAnimalHeatData();
            }
        }

        /// <summary>
        /// 点击流转婴儿按钮响应
        /// </summary>
        private void btnChildTurn_Click(object sender, EventArgs e)
        {
            // Opens the transfer detail for the selected child by name, then redraws the week.
            try
            {
                FrmChildTurnDetail frmChildTurnDetail = new FrmChildTurnDetail(Convert.ToString(inpatient.Zyid00), cmbList.Text);
                frmChildTurnDetail.ShowDialog();
                InitAnimalHeatData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "婴儿流转按钮", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        public void SetBtnAddEnabled(bool flag)
        {
            butxAdd.Enabled = flag;
        }

        /// <summary>
        /// Writes one birth height or weight record for a child when none exists yet for that date
        /// and category. Weight is divided by 1000 (3250 is saved as "3.25") and height is saved as
        /// parsed.
        /// </summary>
        private void InsertYeSgtz(string zyid00, string yexm00, string jlrq00, string tzlbmc, string value0, int time)
        {
            try
            {
                ArrayList list = CommonHandler.getComboxList("tznr00", "tznr00", "BQ_BRTZXX", " where zyid00=" + zyid00 + " and yexm00='" + (yexm00 == null ? null : yexm00.Replace("'", "''")) + "' and jlrq00='" + jlrq00 + "' and tzlbid =(select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc='" + tzlbmc + "')", null, null, -1);
                if (list == null || list.Count == 0)
                {
                    // Looks up the category's Tzlbid by name; nothing is written when the category
                    // does not exist.
                    list = CommonHandler.getComboxList("to_char(tzlbid)", "to_char(tzlbid)", "bq_tzlb00", "where hldlb0='0' and tzlbmc='" + tzlbmc + "'", null, null, -1);
                    if (list != null && list.Count > 0)
                    {
                        string tid = ((Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity)list[0]).Name;
                        double tempValue = 0;
                        // Values that do not parse as numbers are not saved.
                        if (double.TryParse(value0, out tempValue) && tzlbmc == "体重")
                        {
                            Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                            dto.Zyid00 = Convert.ToInt64(zyid00);
                            dto.Tzlbid = Convert.ToInt32(tid);
                            dto.Jlrq00 = jlrq00;
                            // The time point is zero-padded to two characters, so 6 is stored as
                            // "06".
                            dto.Jlsj00 = time.ToString().PadLeft(2, '0');
                            dto.Lrr000 = 0;
                            dto.Yexm00 = yexm00;
                            dto.Tznr00 = (tempValue / 1000).ToString();
                            ArrayList listTemp = new ArrayList();
                            listTemp.Add(dto);
                            signsHander.SaveBRTZXX(listTemp);
                        }
                        else if (double.TryParse(value0, out tempValue) && tzlbmc == "身高")
                        {
                            Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                            dto.Zyid00 = Convert.ToInt64(zyid00);
                            dto.Tzlbid = Convert.ToInt32(tid);
                            dto.Jlrq00 = jlrq00;
                            dto.Jlsj00 = time.ToString().PadLeft(2, '0');
                            dto.Lrr000 = 0;
                            dto.Yexm00 = yexm00;
                            dto.Tznr00 = tempValue.ToString();
                            ArrayList listTemp = new ArrayList();
                            listTemp.Add(dto);
                            signsHander.SaveBRTZXX(listTemp);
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
        /// Calls UpdateSsjssj for this stay, with Ssdh00 0 and Mzzybz "1", and then runs the
        /// refresh handler so that the operation days are redrawn.
        /// </summary>
        private void btnDelSsrs_Click(object sender, EventArgs e)
        {
            try
            {
                com.obvivio.his.model.emr.dto.Ss_yw0000DTO ss_yw0000DTO=new com.obvivio.his.model.emr.dto.Ss_yw0000DTO();
                ss_yw0000DTO.Ssdh00 = 0;
                ss_yw0000DTO.Zyghid =inpatient.Zyid00;
                ss_yw0000DTO.Mzzybz = "1";
                SignsHander signsHander = new SignsHander();
                signsHander.UpdateSsjssj(ss_yw0000DTO);
                // Calls the refresh handler directly. That reloads operations and the dates and
                // returns the view to the last week.
                btnReflash_Click(null, null);
                MessageBox.Show("整理完成！", "手术日数整理", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}

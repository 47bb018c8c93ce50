/*
 * Shows one inpatient's weekly vital-signs chart and lets staff edit it, with all drawing done
 * through the embedded AnimalHeatReport4 control. Loading runs in a fixed order: ReBind builds the
 * mother/child selector, fetches the flow, stay, vitals, category and operation lists from
 * numbered back-end services into the result fields, reads animalheatConfig.xml, works out the
 * admission, discharge, transfer and death dates, fills the header, and then InitAnimalHeatData
 * rebuilds the seven-day page chosen by weekNumber. The week buttons, the date picker and the
 * selector change weekNumber or the selected person and rerun parts of that chain. Chart clicks
 * save or delete a single reading and call ReBindChartData, a lighter redraw. The week index, the
 * date strings and the cached results are shared fields that each step reads, so each step relies
 * on the earlier ones having run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;

using com.obvivio.his.model.common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.mobilepc.ext;
using UCAnimalHeat;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// Side-panel host for the chart. The constructor loads no patient data, so a caller must call
    /// ReBind before anything is drawn. The week paging, the mother/child views and the editing
    /// handlers all work by resetting the shared fields below and then calling InitAnimalHeatData
    /// again.
    /// </summary>
    public class CtrlAnimalHeatReport3 : ResidentControl
    {
        /// <summary>
        /// Integer copy of inpatient.Zyid00. The flow-record loops compare Bq_brldxxDTO.Zyid00
        /// against it to keep only this stay's records.
        /// </summary>
        private int inHospitalId;
        /// <summary>
        /// The patient row passed to the constructor or to ReBind. It supplies Zyid00, Xm0000,
        /// Zyh000, Dqks00 and the Sjcyrq/Sjcysj pair used as a fallback discharge date.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO inpatient;
        Bq_tzlb00DTO tzlbDto = new Bq_tzlb00DTO();
        /// <summary>
        /// Query object for service HS_BACK_VITAL_0012. InitDataSource sets Dybz00 to the child
        /// name, and BindTzlb later adds the visible week range in Tzlbmc and Tzlx00. Both changes
        /// stay on the object for later calls.
        /// </summary>
        Bq_tzlb00DTO tzlbDto1 = new Bq_tzlb00DTO();
        /// <summary>
        /// Query objects reused for every refetch. Only their key field (Zyid00 or Lsh000) is set
        /// again before each GetSelectObject call.
        /// </summary>
        Bq_brldxxDTO brldxxDto = new Bq_brldxxDTO();
        Ba_brzyxxDTO brzyxxDto = new Ba_brzyxxDTO();
        /// <summary>
        /// Vitals query for HS_BACK_VITAL_0003. Bq_brtzxx_yexm00 is set only in InitDataSource and
        /// in the symbol-delete handler, so the other refetches reuse whichever child name was
        /// stored last.
        /// </summary>
        View_bq_brtzxx_tzlbExtDTO dto = new View_bq_brtzxx_tzlbExtDTO();
        Ba_brssxxDTO brssxxDto = new Ba_brssxxDTO();
        /// <summary>
        /// Service helper used to look up, save and delete single readings, and to read the child
        /// list and the admission/death/discharge entries.
        /// </summary>
        SignsHander signsHander = new SignsHander();
        /// <summary>
        /// One-based page index. Week n covers the days (n-1)*7 to (n-1)*7+6 counted from
        /// dtInHospital, and InitPatientData resets it to maxWeekNumber.
        /// </summary>
        private int weekNumber = 0;
        private int maxWeekNumber = 0;
        /// <summary>
        /// Event dates are kept as yyyyMMdd strings and times as strings whose first two characters
        /// are the hour. An empty string means the event did not happen, and every marker block
        /// checks for that before drawing.
        /// </summary>
        private string inDate = "";
        private string outDate = "";
        private string inDateTime = "";
        private string outDateTime = "";
        /// <summary>
        /// The transfer fields are filled by InitPatientData but read only by ReBindChartData.
        /// InitAnimalHeatData builds its transfer markers straight from the flow records instead.
        /// </summary>
        private string turnInDate = "";
        private string turnOutDate = "";
        private string turnInTime = "";
        private string turnOutTime = "";
        private string dieDate = "";
        private string dieTime = "";

        /// <summary>
        /// dtInHospital is day 1 of the chart. dtMax is the last day that may hold data: the
        /// discharge date, or the current time when there is no discharge.
        /// </summary>
        private DateTime dtInHospital;
        private DateTime dtMax;
        /// <summary>
        /// First and seventh day of the page rendered last. They feed the entry form, BindTzlb's
        /// week range, the change dialog's caption and GetBeginTime/GetEndTime.
        /// </summary>
        private DateTime dateStart;
        private DateTime dateEnd;

        /// <summary>
        /// Raw service results, cast to ArrayList wherever they are read. A null result skips the
        /// block that reads it.
        /// </summary>
        object resultBrldxx;
        object resultBrzyxx;
        object resultObj;
        object resultTzlbList;
        object resultBrssxx;

        private Bitmap newbitmap = null;
        /// <summary>
        /// Set by InitAnimalHeatData when the first discharge-time record's Bz0000 is "转院". It
        /// chooses InHisType.Zy2Chang over Su1Ward for the discharge marker.
        /// </summary>
        private bool sfzy00 = false;

        /// <summary>
        /// Birth date of the first child in the child list as yyyyMMdd, used to count delivery
        /// days.
        /// </summary>
        private string firstOperationDate = "";
        
        
        /// <summary>
        /// Name of the child chosen in cmbList, or "" for the mother. It is copied into service
        /// queries, into SQL filters with single quotes doubled, and into saved readings, where it
        /// is stored as null when empty.
        /// </summary>
        string yexm00 = "";
        /// <summary>
        /// Department and bed texts shown in the header for the current week. They are passed to
        /// FrmKsChUpdate so the dialog opens with what the page shows.
        /// </summary>
        string PageDepartment = "";
        string PageBedNumber = "";

        /// <summary>
        /// Up to six hour values from the config's timespan node. The whole array goes to
        /// SetTimeSpan, and timeSpan[0] is the time written on generated operation-day records.
        /// </summary>
        int[] timeSpan = new int[6];
        /// <summary>
        /// Config switches that keep these defaults when their XML node is absent. operationshow
        /// "1" draws operation markers, deliverDayshow "1" allows delivery-day counts, and
        /// patientOutTimeshow "1" draws the discharge time text.
        /// </summary>
        string operationshow = "1";
        string deliverDayshow = "1";
        string patientOutTimeshow = "1";
        string inOutColorBlack = "0";
        string isOntheClockDisplay = "1";
        /// <summary>
        /// Point shape code for "疼痛" readings, read from AnimalheatPointType. It stays 0 when the
        /// node is missing or empty.
        /// </summary>
        int PointType = 0;
        /// <summary>
        /// Format used for the admission date in the header. The config's DateTimeFormat node can
        /// replace it.
        /// </summary>
        private string dateTimeFomart = "yyyy.MM.dd";

        /// <summary>
        /// Only wires the control and applies permission and parameter checks. Data loading is left
        /// to ReBind.
        /// </summary>
        public CtrlAnimalHeatReport3(Vw_bq_zybrlb_ydhlDTO currInpatient)
        {
            InitializeComponent();
            inpatient = currInpatient;
            // The cast needs Zyid00 to hold a value. It runs outside the try block, so a failure
            // reaches the caller instead of a message box.
            inHospitalId = (int)currInpatient.Zyid00;
            // Runs before the zero-id check, so the left title is applied even for an empty
            // patient row.
            SetLeftTitle();
            try
            {
                // With no stay id the method returns before the button checks, so buttonX1 and
                // btnTurnTimeChange keep their designer visibility.
                if (inHospitalId == 0)
                    return;
                // buttonX1 opens the category insert form. It stays visible only when SystemUtil
                // grants the front function with this id.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                    buttonX1.Visible = false;
                // btnTurnTimeChange is hidden only when the parameter comes back "N".
                if (SystemUtil.GetSystemParameter("BQ_TWDZKSJSFYXXG", "Y") == "N")
                    btnTurnTimeChange.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        #region 初始化数据

        /// <summary>
        /// Full reload for a (possibly different) patient. InitCmbList runs first because it resets
        /// yexm00 and the selector, which the queries and date logic read. InitConfig must come
        /// before InitPatientData and InitAnimalHeatData because it sets timeSpanBegin, used by
        /// TimeCheck. FillPatientInfo needs the dtInHospital and weekNumber that InitPatientData
        /// sets.
        /// </summary>
        public void ReBind(Vw_bq_zybrlb_ydhlDTO currInpatient)
        {
            inpatient = currInpatient;
            inHospitalId = (int)currInpatient.Zyid00;
            // Called outside the try because it has its own handler. A failure there still lets
            // the data steps run with the selector hidden or stale.
            InitCmbList();
            try
            {
                InitDataSource();
                InitConfig();
                InitPatientData();
                FillPatientInfo();
                InitAnimalHeatData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Raised by the chart's delete action. It rebuilds the key of the clicked reading, looks
        /// up the stored record, and deletes it only when the chart reports ValueType -1 and the
        /// lookup returned an Id0000.
        /// </summary>
        private void animalHeatReport1_SymbolDelClick(object sender, EventArgs e)
        {
            try
            {
                // All three parts of the clicked cell must be non-empty. Otherwise nothing is
                // looked up and nothing changes.
                if (Convert.ToString(animalHeatReport1.TimeValueInfo.Date) != "" &&
                    Convert.ToString(animalHeatReport1.TimeValueInfo.Time) != "" &&
                    Convert.ToString(animalHeatReport1.TimeValueInfo.Value) != "")
                {
                    {
                        pcEntity = new Bq_brtzxxDTO();
                        pcEntity.Zyid00 = inpatient.Zyid00;
                        pcEntity.Tzlbid = animalHeatReport1.TimeValueInfo.VatalType;
                        // The chart date may use dots or dashes. Stripping both gives the yyyyMMdd
                        // form stored in Jlrq00.
                        pcEntity.Jlrq00 = animalHeatReport1.TimeValueInfo.Date.Replace(".", "").Replace("-", "");
                        // Single-digit hours are padded so they match stored times. For example
                        // "6" becomes "06".
                        pcEntity.Jlsj00 = animalHeatReport1.TimeValueInfo.Time.PadLeft(2, '0');
                        pcEntity.Tznr00 = animalHeatReport1.TimeValueInfo.Value;
                        
                        // The lookup runs for any ValueType, but its result is used only in the -1
                        // branch below.
                        pcEntity = signsHander.GetBRTZXX(pcEntity);
                        if (animalHeatReport1.TimeValueInfo.ValueType == -1)
                        {
                            if (pcEntity != null && pcEntity.Id0000 != null)
                            {
                                // Deletion is by record id, so a lookup that finds nothing leaves
                                // the chart untouched.
                                signsHander.DeleteBRTZXXbyID(pcEntity.Id0000);
                                pcEntity = null;
                                #region 重绘体温单数据
                                // The vitals are refetched with the current child name and then
                                // redrawn through ReBindChartData. This updates only the chart
                                // area and keeps the page's other settings.
                                dto.Bq_tzlb00_hldlb0 = "0";
                                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                                dto.Bq_brtzxx_yexm00 = yexm00;
                                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                                ReBindChartData();
                                #endregion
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
        }

        private void animalHeatReport1_OnDateClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fetches the five lists the rest of the control reads: flow records (0016), stay details
        /// (0014), vitals (0003), sign categories (0012) and operations (0015). A failure shows a
        /// message and keeps the earlier results, so the later ReBind steps may draw stale data.
        /// </summary>
        private void InitDataSource()
        {
            try
            {
                brldxxDto.Zyid00 = inpatient.Zyid00;
                resultBrldxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0016", brldxxDto);
                brzyxxDto.Lsh000 = inpatient.Zyid00;
                resultBrzyxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0014", brzyxxDto);
                dto.Bq_tzlb00_hldlb0 = "0";
                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                dto.Bq_brtzxx_yexm00 = yexm00;
                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                tzlbDto1.Hldlb0 = "0";
                // This service receives the stay id as a string in Szqymc and the child name in
                // Dybz00.
                tzlbDto1.Szqymc = inpatient.Zyid00.ToString();
                tzlbDto1.Dybz00 = yexm00;
                resultTzlbList = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0012", tzlbDto1);
                brssxxDto.Lsh000 = (long)inpatient.Zyid00;
                resultBrssxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0015", brssxxDto);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Reads the chart layout from animalheatConfig.xml and pushes it into the chart control.
        /// Scale and title settings are applied at the end, so any exception from a missing
        /// required node leaves the chart with its existing settings. When the file is absent
        /// nothing changes and no message is shown.
        /// </summary>
        private void InitConfig()
        {
            try
            {
                string symboltype = "";
                string title = "";
                string subtitle = "";
                
                int baseBreath = 0;//基数表示的数值
                decimal detaBreath = 0;//相差多少单位
                string[] breathScale = null;

                int basePulse = 0;
                decimal detaPulse = 0;
                string[] pulseScale = null;

                int baseAnimalHeat = 0;//生命体征的基础温度
                decimal detaAnimalHeat = 0;//表示温度的间隔
                string[] animalHeatScale = null;
                // This relative path is resolved against the current working directory, while
                // SetLeftTitle loads the same file name from the application's startup folder.
                if (File.Exists("animalheatConfig.xml"))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load("animalheatConfig.xml");

                    // symboltype, title, subtitle, timespan and the nine scale nodes are read
                    // without null checks. A file lacking any of them throws, and the catch at the
                    // end reports it.
                    XmlNode symboltypeNode = doc.SelectSingleNode("config/symboltype");
                    symboltype = symboltypeNode.InnerText;
                    title = doc.SelectSingleNode("config/title").InnerText;
                    subtitle = doc.SelectSingleNode("config/subtitle").InnerText;
                  
                    XmlNode dateTimeFormat = doc.SelectSingleNode("config/DateTimeFormat");
                    if (dateTimeFormat != null)
                        dateTimeFomart = dateTimeFormat.InnerText;
                    string timespanString = doc.SelectSingleNode("config/timespan").InnerText;
                    if (timespanString.Trim() != "")
                    {
                        // The timespan text is comma-separated, for example "2,6,10,14,18,22",
                        // which fills timeSpan and sets timeSpanBegin to 2. A seventh value would
                        // index past the six-slot array and throw, and a non-numeric value throws
                        // in Convert.ToInt32.
                        string[] timespanArray = timespanString.Split(',');
                        for (int i = 0; i < timespanArray.Length; i++)
                        {
                            timeSpan[i] = Convert.ToInt32(timespanArray[i]);
                            // timeSpanBegin is always the first listed hour. TimeCheck shifts its
                            // four-hour bands by timeSpanBegin - 2.
                            timeSpanBegin = Convert.ToInt32(timespanArray[0]);
                        }
                    }

                    // An empty node means 0. A non-empty, non-numeric value throws and aborts the
                    // rest of the configuration.
                    baseBreath = doc.SelectSingleNode("config/basebreath").InnerText == "" ? 0 :
                        Convert.ToInt32(doc.SelectSingleNode("config/basebreath").InnerText);
                    detaBreath = doc.SelectSingleNode("config/detabreath").InnerText == "" ? 0 :
                        Convert.ToDecimal(doc.SelectSingleNode("config/detabreath").InnerText);
                    // Split never returns null, so once the file is read the null checks before
                    // SetBaseBreath, SetBasePulse and SetBaseAnimalHeat all pass.
                    string[] breathScaleArray = doc.SelectSingleNode("config/breathscale").InnerText.Split(',');
                    breathScale = breathScaleArray;

                    basePulse = doc.SelectSingleNode("config/basepluse").InnerText == "" ? 0 :
                        Convert.ToInt32(doc.SelectSingleNode("config/basepluse").InnerText);
                    detaPulse = doc.SelectSingleNode("config/detapluse").InnerText == "" ? 0 :
                        Convert.ToDecimal(doc.SelectSingleNode("config/detapluse").InnerText);

                    string[] pluseScaleArray = doc.SelectSingleNode("config/plusescale").InnerText.Split(',');
                    pulseScale = pluseScaleArray;

                    baseAnimalHeat = doc.SelectSingleNode("config/baseanimalheat").InnerText == "" ? 0 :
                        Convert.ToInt32(doc.SelectSingleNode("config/baseanimalheat").InnerText);
                    detaAnimalHeat = doc.SelectSingleNode("config/detaanimalheat").InnerText == "" ? 0 :
                        Convert.ToDecimal(doc.SelectSingleNode("config/detaanimalheat").InnerText);
                    string[] animalheatScaleArray = doc.SelectSingleNode("config/animalheatscale").InnerText.Split(',');
                    animalHeatScale = animalheatScaleArray;

                    // Unless this parameter is "Y", overlapping text is enabled on the chart. The
                    // same parameter later turns on moving late-evening birth and transfer markers
                    // to the next day.
                    if (SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") != "Y")
                    {
                        animalHeatReport1.SetTextOverLapping(true);
                    }

                    XmlNode operationshowNode = doc.SelectSingleNode("config/operationshow");
                    if (operationshowNode != null)
                    {
                        operationshow = operationshowNode.InnerText;
                    }

                    XmlNode patientOutTimeshowNode = doc.SelectSingleNode("config/patientOutTimeshow");
                    if (patientOutTimeshowNode != null)
                    {
                        patientOutTimeshow = patientOutTimeshowNode.InnerText;
                    }
                    XmlNode inOutColorBlackNode = doc.SelectSingleNode("config/inOutColorBlack");
                    if (inOutColorBlackNode != null)
                    {
                        inOutColorBlack = inOutColorBlackNode.InnerText;
                        // Only the value "1" turns on black in/out markers. Any other value leaves
                        // the chart's default.
                        if (inOutColorBlack == "1")
                            animalHeatReport1.SetInOutColorBlack(true);
                    }

                    XmlNode isOntheClockDisplayNode = doc.SelectSingleNode("config/isOntheClockDisplay");
                    if (isOntheClockDisplayNode != null)
                    {
                        isOntheClockDisplay = isOntheClockDisplayNode.InnerText;
                        // Only "0" turns the on-the-clock display off. Other values keep the
                        // chart's setting.
                        if (isOntheClockDisplay == "0")
                            animalHeatReport1.SetIsOntheClockDisplay(false);
                    }

                    XmlNode inHisTimeTextFontSizeNode = doc.SelectSingleNode("config/inHisTimeTextFontSize");
                    if (inHisTimeTextFontSizeNode != null)
                    {
                        float inHisTimeTextFontSize1 = 10;
                        // The preset 10 is replaced by TryParse in every case. When parsing fails,
                        // SetInHisTimeTextFontSize is simply not called.
                        if (float.TryParse(inHisTimeTextFontSizeNode.InnerText, out inHisTimeTextFontSize1))
                        {
                            animalHeatReport1.SetInHisTimeTextFontSize(inHisTimeTextFontSize1);
                        }
                    }

                    XmlNode signValueFontFamilyNameNode = doc.SelectSingleNode("config/signValueFontFamilyName");
                    if (signValueFontFamilyNameNode != null)
                    {
                        animalHeatReport1.SignValueFontFamilyName = signValueFontFamilyNameNode.InnerText; 
                    }

                    XmlNode animalheatSymbolTypeNode = doc.SelectSingleNode("config/animalheatSymbolType");
                    if (animalheatSymbolTypeNode != null)
                    {
                        animalHeatReport1.AnimalheatSymbolType = animalheatSymbolTypeNode.InnerText;
                    }

                    XmlNode isPainPointUpNode = doc.SelectSingleNode("config/isPainPointUp");
                    if (isPainPointUpNode != null)
                    {
                        animalHeatReport1.SetIsPainPointUp(isPainPointUpNode.InnerText);
                    }

                    XmlNode deliverDayshowNode = doc.SelectSingleNode("config/deliverDayshow");
                    if (deliverDayshowNode != null)
                    {
                        deliverDayshow = deliverDayshowNode.InnerText;
                    }

                    XmlNode isEditModeNode = doc.SelectSingleNode("config/isEditMode");
                    if (isEditModeNode != null)
                    {
                        animalHeatReport1.IsEditMode = isEditModeNode.InnerText;
                    }

                    XmlNode lineWidthNode = doc.SelectSingleNode("config/lineWidth");
                    if (lineWidthNode != null)
                    {
                        float lineWidth = 1;
                        // An unparsable line width falls back to 1, while a missing node leaves
                        // the chart's own width.
                        if (float.TryParse(lineWidthNode.InnerText, out lineWidth))
                        {
                            animalHeatReport1.LineWidth = lineWidth;
                        }
                        else
                            animalHeatReport1.LineWidth = 1;
                    }
                    XmlNode AnimalheatShowNumNode = doc.SelectSingleNode("config/AnimalheatShowNum");
                    if (AnimalheatShowNumNode != null)
                    {
                        animalHeatReport1.AnimalheatShowNum = AnimalheatShowNumNode.InnerText;
                    }
                    XmlNode AnimalheatPointType = doc.SelectSingleNode("config/AnimalheatPointType");//疼痛体温单波点形状设置
                    if (AnimalheatPointType != null && AnimalheatPointType.InnerText != "")
                    {
                        // Trimmed and converted directly, so a non-numeric value throws and skips
                        // the settings applied below.
                        PointType = Convert.ToInt32(AnimalheatPointType.InnerText.Trim());
                    }

                    // An empty symboltype leaves the chart's symbol configuration unchanged.
                    if(symboltype != "")
                    {
                        animalHeatReport1.SetSymBolConfig(Convert.ToInt32(symboltype));
                    }
                    animalHeatReport1.SetTitle(title, subtitle);
                    animalHeatReport1.SetTimeSpan(timeSpan);
                    if (breathScale != null)
                    {
                        animalHeatReport1.SetBaseBreath(baseBreath, detaBreath, breathScale);
                    }
                    if (pulseScale != null)
                    {
                        animalHeatReport1.SetBasePulse(basePulse, detaPulse, pulseScale);
                    }
                    if (animalHeatScale != null)
                    {
                        animalHeatReport1.SetBaseAnimalHeat(baseAnimalHeat, detaAnimalHeat, animalHeatScale);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "加载体温单配置文件错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Works out the dates that the page count and the event markers depend on. It clears every
        /// date field, then applies sources in order, each overriding the one before: the stay row
        /// from zy_brxxb0, the flow records, and the admission/death/discharge entries. A selected
        /// child's birth time comes last. Finally it sets dtInHospital, dtMax and the week count,
        /// and moves weekNumber to the last week.
        /// </summary>
        private void InitPatientData()
        {
            outDate = "";
            outDateTime = "";
            dieDate = "";
            dieTime = "";
            inDate = "";
            inDateTime = "";
            turnInDate = "";
            turnInTime = "";
            turnOutDate = "";
            turnOutTime = "";
            // The requested name/value pairs are sjcyrq and sjcysj for this stay, so the first
            // row's Name is the discharge date and its Value the discharge time.
            ArrayList list = CommonHandler.getComboxList("sjcyrq", "sjcysj", "zy_brxxb0", " where zyid00=" + inpatient.Zyid00, null, null, 0);
            string sjcyrq = inpatient.Sjcyrq;
            string sjcysj = inpatient.Sjcysj;
            if (list != null && list.Count > 0)
            {
                sjcyrq = ((NameValueEntity)list[0]).Name;
                sjcysj = Convert.ToString(((NameValueEntity)list[0]).Value);
                // A date equal to "20991231" is not copied, which leaves outDate empty.
                if (sjcyrq != null && sjcyrq != "" && sjcyrq != "20991231")
                {
                    outDate = sjcyrq;
                }
                if (sjcysj != null && sjcysj != "")
                    outDateTime = sjcysj;
            }
            // Flow records are applied in list order, so for each field the last matching record
            // wins.
            if (resultBrldxx != null)
            {
                ArrayList list1 = (ArrayList)resultBrldxx;
                foreach (Bq_brldxxDTO brldxxDTO in list1)
                {
                    if (brldxxDTO.Zyid00 == inHospitalId)
                    {
                        if (brldxxDTO.Qszt00 == "新入")
                        {
                            inDate = brldxxDTO.Qsrq00;
                            inDateTime = brldxxDTO.Qssj00;
                        }
                        // A record whose start state is "入院" clears any discharge found so far. A
                        // later "出院" end record can set it again.
                        if (brldxxDTO.Qszt00 == "入院")
                        {
                            outDate = "";
                            outDateTime = "";
                        }
                        if (brldxxDTO.Jszt00 == "出院")
                        {
                            // Unless BQ_SFQYYCYDJ is "N" with BQ_CYRQQSJCYRQ not "Y", the
                            // discharge comes from the patient row, with "20991231" turned into an
                            // empty date. Otherwise it comes from the flow record's end date and
                            // time.
                            if (SystemUtil.GetSystemParameter("BQ_SFQYYCYDJ", "Y") != "N" || SystemUtil.GetSystemParameter("BQ_CYRQQSJCYRQ", "N") == "Y")
                            {
                                if (inpatient.Sjcyrq != null && inpatient.Sjcyrq != "")
                                    outDate = inpatient.Sjcyrq == "20991231" ? "" : inpatient.Sjcyrq;
                                if (inpatient.Sjcysj != null && inpatient.Sjcysj != "")
                                    outDateTime = inpatient.Sjcysj;
                            }
                            else
                            {
                                outDate = brldxxDTO.Jsrq00;
                                outDateTime = brldxxDTO.Jssj00;
                            }
                        }
                        // Only the last transfer in and out are kept. A record that both starts
                        // with "转入" and ends with "转出" sets only the transfer-in fields, because
                        // of the else.
                        if (brldxxDTO.Qszt00 == "转入")
                        {
                            turnInDate = brldxxDTO.Qsrq00;
                            turnInTime = brldxxDTO.Qssj00;
                        }
                        else if (brldxxDTO.Jszt00 == "转出")
                        {
                            turnOutDate = brldxxDTO.Jsrq00;
                            turnOutTime = brldxxDTO.Jssj00;
                        }
                    }
                }
            }
            if (resultBrzyxx != null)
            {
                ArrayList list2 = (ArrayList)resultBrzyxx;
                foreach (Ba_brzyxxDTO ba_brzyxxDTO in list2)
                {
                    if (ba_brzyxxDTO.Swrq00 != null && ba_brzyxxDTO.Swsj00 != null)
                    {
                        dieDate = ba_brzyxxDTO.Swrq00;
                        dieTime = ba_brzyxxDTO.Swsj00;
                        break;
                    }
                }
            }

            Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
            // Tzlbmc carries a quoted, comma-separated list that the service filters on. Each
            // returned entry's Tznr00 is expected as "yyyy-MM-dd HH:mm:ss", and entries that fail
            // to parse are ignored.
            dto.Tzlbmc = "'入院时间','死亡时间','出院时间'";
            dto.Zyid00 = inpatient.Zyid00;
            dto.Yexm00 = yexm00;
            OutPutData outPut = signsHander.GetInDeathList(dto);
            ArrayList restaffEntitylist = (ArrayList)outPut.BeanMap["Bq_brtzxxExtDTO"];
            if (restaffEntitylist != null)
            {
                for (int i = 0; i < restaffEntitylist.Count; i++)
                {
                    dto = (Bq_brtzxxExtDTO)restaffEntitylist[i];
                    if (dto.Tzlbmc == "入院时间")
                    {
                        DateTime tempdate = new DateTime();
                        if (DateTime.TryParseExact(dto.Tznr00, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out tempdate))
                        {
                            // Re-formatting gives the same yyyyMMdd date and HH:mm:ss time shapes
                            // the flow records use.
                            inDate = tempdate.ToString("yyyyMMdd");
                            inDateTime = tempdate.ToString("HH:mm:ss");
                        }
                    }
                    else if (dto.Tzlbmc == "死亡时间") 
                    {
                        DateTime tempdate = new DateTime();
                        if (DateTime.TryParseExact(dto.Tznr00, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out tempdate))
                        {
                            dieDate = tempdate.ToString("yyyyMMdd");
                            dieTime = tempdate.ToString("HH:mm:ss");
                        }
                    }
                    else if (dto.Tzlbmc == "出院时间") 
                    {
                        DateTime tempdate = new DateTime();
                        if (DateTime.TryParseExact(dto.Tznr00, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out tempdate))
                        {
                            outDate = tempdate.ToString("yyyyMMdd");
                            outDateTime = tempdate.ToString("HH:mm:ss");
                        }
                    }
                }
            }

            // In a child view the baby's birth replaces the admission. SelectedValue is Yecsrq +
            // Yecssj from InitCmbList, so with a date shaped yyyy-MM-dd the characters 0-3, 5-6
            // and 8-9 form the date, and characters 10-17 are an HH:mm:ss time.
            if (cmbList.Visible && cmbList.SelectedIndex!=0)
            {
                string indatetime = Convert.ToString(cmbList.SelectedValue);
                inDate = indatetime.Substring(0, 4) + indatetime.Substring(5, 2) + indatetime.Substring(8, 2);
                inDateTime = indatetime.Substring(10, 8);
            }

            dtInHospital = CommonHandler.GetDateTime(inDate);
            if (outDate == "")
            {
                // With no discharge the chart runs up to the current time, and the last-week
                // button reads "最近一周". Otherwise it reads "出院周".
                dtMax = SystemUtil.Now;
                btnFinallyWeek.Text = "最近一周";
            }
            else
            {
                dtMax = CommonHandler.GetDateTime(outDate);
                btnFinallyWeek.Text = "出院周";
            }
            int minutes = CommonHandler.GetCompareMinutes(dtInHospital, dtMax);

            // Week count is the whole weeks between the two dates plus one. If GetCompareMinutes
            // returns 14400 (10 days), 14400 / 10080 = 1, giving maxWeekNumber 2. A stay under
            // seven days gives 1.
            maxWeekNumber = minutes / (60*24*7);
            maxWeekNumber++;
            // Every call returns the view to the last week. Refresh, the entry form's time change
            // and child switching all land there.
            weekNumber = maxWeekNumber;
        }

        /// <summary>
        /// Fills the chart header for the current week. It must run after InitPatientData, because
        /// the department and bed texts are computed from dtInHospital and weekNumber.
        /// </summary>
        private void FillPatientInfo()
        {
            string xm00 = inpatient.Xm0000;
            string ks00 = DisplayKsChangeMess();
            string ch00 = inDate;
            string hao0 = DisplayCwldxx2();
            string zyh0 = inpatient.Zyh000;
            // In a child view the header shows the child's name from the selector in place of the
            // mother's name.
            if (cmbList.Visible && cmbList.SelectedIndex != 0)
                xm00 = cmbList.Text;
            // inDate is parsed back into a DateTime and reformatted with dateTimeFomart using
            // invariant culture. With the default, the header shows it as yyyy.MM.dd.
            animalHeatReport1.SetPatientInfo(xm00, ks00, CommonHandler.GetDateTime(ch00).ToString(dateTimeFomart, DateTimeFormatInfo.InvariantInfo), hao0, zyh0);
            PageDepartment = ks00;
            PageBedNumber = hao0;
        }

        /// <summary>
        /// Bed text for the current week from flow records. ch1 is the bed held at the week start,
        /// or the bed of the first stay that ended inside the week. ch2 is a bed that started
        /// inside the week, and both are shown joined by "-&gt;" when they differ.
        /// </summary>
        private string DisplayCwldxx() 
        {
            try
            {
                // The week's first and last day as yyyyMMdd strings. With that fixed-width form,
                // the ordinal CompareTo calls below order dates correctly.
                DateTime dt = dtInHospital.AddDays((weekNumber - 1) * 7);
                string startRq = dt.ToString("yyyyMMdd");
                dt = dtInHospital.AddDays((weekNumber - 1) * 7 + 6);
                string endRq = dt.ToString("yyyyMMdd");

                string ch1 = "";
                string ch2 = "";
                string hao = "";
                if (resultBrldxx != null)
                {
                    ArrayList list = (ArrayList)resultBrldxx;
                    bool change = false;
                    foreach (Bq_brldxxDTO brldxxDTO in list)
                    {
                        if (brldxxDTO.Zyid00 == inHospitalId)
                        {
                            if (!change && brldxxDTO.Qsrq00.CompareTo(startRq) <= 0)
                                ch1 = brldxxDTO.Ch0000;
                            if (brldxxDTO.Jsrq00 != null && brldxxDTO.Jsrq00.CompareTo(startRq) >= 0 && endRq.CompareTo(brldxxDTO.Jsrq00) >= 0 && !change)
                            {
                                ch1 = brldxxDTO.Ch0000;
                                change = true;

                                // This inner scan walks the whole list without the Zyid00 filter
                                // and keeps the last record, of any stay, whose start date lies
                                // inside the week.
                                foreach (Bq_brldxxDTO brldxxDTO2 in list)
                                {
                                    if (brldxxDTO2.Qsrq00.CompareTo(startRq) >= 0 && endRq.CompareTo(brldxxDTO2.Qsrq00) >= 0)
                                    {
                                        ch2 = brldxxDTO2.Ch0000;
                                    }
                                }
                            }
                        }
                    }
                    if (ch1 != "" && ch2 != "" && ch1 != ch2)
                        hao = DisplayRycwh0(ch1) + "->" + DisplayRycwh0(ch2);
                    else
                        hao = DisplayRycwh0(ch1);
                }
                return hao;
            }
            catch (System.Exception e) {
                MessageBoxX.Show(e.Message, e.ToString(), "床位流动信息处理", MessageBoxIconX.Warning);
            }
            return "";
        }
        /// <summary>
        /// Bed text shown in the header for the current week. ch1 tracks the bed held before the
        /// week started. Each in-week start with a different bed adds "-&gt;" and that bed, and
        /// records with start state "包床" or "择日" are ignored. For example, bed "3-12" before the
        /// week and a move to "3-15" inside it gives "12-&gt;15".
        /// </summary>
        private string DisplayCwldxx2() 
        {
            try
            {
                DateTime dt = dtInHospital.AddDays((weekNumber - 1) * 7);
                string startRq = dt.ToString("yyyyMMdd");
                dt = dtInHospital.AddDays((weekNumber - 1) * 7 + 6);
                string endRq = dt.ToString("yyyyMMdd");

                string ch1 = "";
                string ch2 = "";
                string hao = "";
                if (resultBrldxx != null)
                {
                    ArrayList list = (ArrayList)resultBrldxx;
                    bool change = false;
                    foreach (Bq_brldxxDTO brldxxDTO in list)
                    {
                        if (brldxxDTO.Zyid00 == inHospitalId)
                        {
                            if (!change && brldxxDTO.Qszt00!="包床" && brldxxDTO.Qsrq00.CompareTo(startRq) < 0 && brldxxDTO.Qszt00 != "择日")
                                ch1 = brldxxDTO.Ch0000;
                            if (brldxxDTO.Qszt00!="包床" && brldxxDTO.Qsrq00.CompareTo(startRq) >= 0 && endRq.CompareTo(brldxxDTO.Qsrq00) >= 0 && brldxxDTO.Qszt00 != "择日")
                            {
                                // The first in-week record seeds the text with the bed held before
                                // the week, so a move is shown as old->new. When no earlier bed
                                // exists, the text starts empty and the first in-week bed stands
                                // alone.
                                if (!change)
                                {
                                    hao = DisplayRycwh0(ch1);
                                    ch2 = ch1;
                                }
                                if(ch2 !=brldxxDTO.Ch0000)
                                {
                                    ch2 = brldxxDTO.Ch0000;
                                    if (hao == "")
                                        hao = DisplayRycwh0(ch2);
                                    else
                                        hao = hao + "->" + DisplayRycwh0(ch2);
                                }
                                change = true;
                            }
                        }
                    }
                    // With no bed change inside the week, the bed held before the week is shown.
                    if (hao == "")
                        hao = DisplayRycwh0(ch1);
                }
                return hao;
            }
            catch (System.Exception e) {
                MessageBoxX.Show(e.Message, e.ToString(), "床位流动信息处理", MessageBoxIconX.Warning);
            }
            return "";
        }
        /// <summary>
        /// Turns a stored bed code into display text. With BQ_HLDSSYYMC equal to "SERMYY" the code
        /// is shown unchanged. Otherwise everything up to and including the first "-" is dropped,
        /// so "3-12" becomes "12", and a code without "-" (IndexOf returns -1) is kept whole and
        /// trimmed. Null or blank codes give "".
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
                        int _index = ch.IndexOf("-");
                        int _length = ch.Length;
                        string xc = ch.Substring(_index + 1, _length - (_index + 1));
                        return xc.Trim();
                    }
                }
                else
                    return "";
            }
            catch (System.Exception e) {
                MessageBoxX.Show(e.Message, e.ToString(), "床号处理", MessageBoxIconX.Warning);
            }
            return "";
        }

        /// <summary>
        /// Department text for the current week. ks is the department (Bz0000) of the last record
        /// that started on or before the week's first day. When transfers or department entries and
        /// exits fall inside the week, their departments are chained with "-&gt;" instead. For
        /// example, department A before the week and a transfer into B on day 3 gives "A-&gt;B".
        /// </summary>
        private string DisplayKsChangeMess() 
        {
            try
            {
                DateTime dt = dtInHospital.AddDays((weekNumber - 1) * 7);
                string startRq = dt.ToString("yyyyMMdd");
                dt = dtInHospital.AddDays((weekNumber - 1) * 7 + 6);
                string endRq = dt.ToString("yyyyMMdd");

                string ks = "";
                string theOriKs = "";
                string shifts = "";
                if (resultBrldxx != null)
                {
                    ArrayList list = (ArrayList)resultBrldxx;
                    bool change = false;
                    foreach (Bq_brldxxDTO brldxxDTO in list)
                    {
                        if (brldxxDTO.Zyid00 == inHospitalId)
                        {
                            if (!(brldxxDTO.Qsrq00.CompareTo(startRq) > 0))
                                ks = brldxxDTO.Bz0000;
                            if (((brldxxDTO.Jszt00 == "转出" || brldxxDTO.Jszt00 == "出科") && (brldxxDTO.Jsrq00.CompareTo(startRq) >= 0 && endRq.CompareTo(brldxxDTO.Jsrq00) >= 0))
                                || ((brldxxDTO.Qszt00 == "转入" || brldxxDTO.Qszt00 == "入科") && (brldxxDTO.Qsrq00.CompareTo(startRq) >= 0 && endRq.CompareTo(brldxxDTO.Qsrq00) >= 0)))
                            {
                                // Once a change is recorded, a record that only ends the stay
                                // (without a transfer-in or entry start) adds nothing. This keeps
                                // a department from being listed twice.
                                if ((brldxxDTO.Jszt00 == "转出" || brldxxDTO.Jszt00 == "出科") && change && !(brldxxDTO.Qszt00 == "转入" || brldxxDTO.Qszt00 == "入科"))
                                {
                                    continue;
                                }
                                // Consecutive records for the same department are not repeated.
                                // theOriKs keeps the department added last.
                                if (shifts == "")
                                    shifts = brldxxDTO.Bz0000;
                                else if (theOriKs != brldxxDTO.Bz0000)
                                    shifts = shifts + "->" + brldxxDTO.Bz0000;
                                change = true;
                                theOriKs = brldxxDTO.Bz0000;
                            }
                        }
                    }
                }
                if (shifts != "")
                    return shifts;
                else
                    return ks;
            }
            catch (System.Exception e) {
                MessageBoxX.Show(e.Message, e.ToString(), "科室变动信息处理", MessageBoxIconX.Warning);
            }
            return "";
        }

        /// <summary>
        /// Rebuilds the whole page for weekNumber. In order it: decides the discharge style;
        /// gathers operations and writes operation-day counts; writes delivery-day counts and fills
        /// the daily header row; rebinds the sign labels; places birth, admission, transfer,
        /// discharge, child-transfer, death and operation markers; draws the curve points and the
        /// bottom-row values; then calls BindData. Markers that fall in the same four-hour band
        /// (TimeCheck) as an earlier event get a shifted draw hour passed after an underscore.
        /// </summary>
        private void InitAnimalHeatData()
        {
            try
            {
                animalHeatReport1.ClearData();
                DateTime date;
                ArrayList list = new ArrayList();
                // Reads the Bz0000 of discharge-time records for this stay. Rows are matched on
                // the selected child's name or, in the mother view, on a null yexm00.
                if (yexm00 != "")
                    list = CommonHandler.getComboxList("bz0000", "bz0000", "bq_brtzxx", 
                        " where tzlbid in (select tzlbid from bq_tzlb00 where hldlb0='0' and "+
                        "tzlbmc='出院时间') and yexm00 ='" + yexm00.Replace("'", "''") + "' and zyid00=" + inpatient.Zyid00, null, null, -1);
                else
                    list = CommonHandler.getComboxList("bz0000", "bz0000", "bq_brtzxx", 
                        " where tzlbid in (select tzlbid from bq_tzlb00 where hldlb0='0' and tzlbmc='出院时间') and " +
                         "yexm00 is null and zyid00=" + inpatient.Zyid00, null, null, -1);
                if (list != null && list.Count > 0)
                {
                    string cyrqa = ((NameValueEntity)list[0]).Name;
                    // Only the first returned row decides the discharge style. "转院" sets sfzy00,
                    // and any other value or an empty result clears it.
                    if (cyrqa == "转院")
                    {
                        sfzy00 = true;
                    }
                    else
                        sfzy00 = false;
                }
                else
                {
                    sfzy00 = false;
                }

                // Operations are keyed by their time string (HH:mm:ss), with the yyyyMMdd date as
                // the value. A second operation at the same clock time on another day is dropped
                // by the ContainsKey checks.
                Dictionary<string, string> ssrqssjList = new Dictionary<string, string>();
                if(resultBrssxx!=null)
                {
                    ArrayList dtrow = (ArrayList)resultBrssxx;
                    foreach(Ba_brssxxDTO ba_brssxxDTO in dtrow)
                    {
                        // When a row has both Czrq00/Czsj00 and Ssrq00/Sssj00, the Czrq00/Czsj00
                        // pair is used and the other is ignored.
                        if (ba_brssxxDTO.Czrq00 != null && ba_brssxxDTO.Czsj00 != null)
                        {
                            if (!ssrqssjList.ContainsKey(ba_brssxxDTO.Czsj00))
                                ssrqssjList.Add(ba_brssxxDTO.Czsj00, ba_brssxxDTO.Czrq00);
                        }
                        else if (ba_brssxxDTO.Ssrq00 != null && ba_brssxxDTO.Sssj00 != null)
                        {
                            if (!ssrqssjList.ContainsKey(ba_brssxxDTO.Sssj00))
                                ssrqssjList.Add(ba_brssxxDTO.Sssj00, ba_brssxxDTO.Ssrq00);
                        }
                    }
                }
                
                Bq_brtzxxExtDTO inDeathDto = new Bq_brtzxxExtDTO();
                // Operation entries recorded as "科室手术" readings are added after the operation
                // rows. Their Tznr00 must parse as "yyyy-MM-dd HH:mm:ss".
                inDeathDto.Tzlbmc = "'科室手术'";
                inDeathDto.Zyid00 = inpatient.Zyid00;
                inDeathDto.Yexm00 = yexm00;
                OutPutData outPut = signsHander.GetInDeathList(inDeathDto);
                ArrayList restaffEntitylist = (ArrayList)outPut.BeanMap["Bq_brtzxxExtDTO"];
                if (restaffEntitylist!=null && restaffEntitylist.Count>0)
                {
                    int Count = restaffEntitylist.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        inDeathDto = (Bq_brtzxxExtDTO)restaffEntitylist[i];
                        date = new DateTime();
                        if (DateTime.TryParseExact(inDeathDto.Tznr00, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture,
                            System.Globalization.DateTimeStyles.None, out date))
                        {
                            if (!ssrqssjList.ContainsKey(date.ToString("HH:mm:ss")))
                                ssrqssjList.Add(date.ToString("HH:mm:ss"), date.ToString("yyyyMMdd"));
                        }
                    }
                }

                // Dates are listed in dictionary insertion order. Operation number j+1 in the
                // labels below follows this order, not the dates.
                List<string> operationDates = new List<string>();
                foreach (KeyValuePair<string, string> item in ssrqssjList)
                {
                    if (item.Value != "" && item.Key != "")
                    {
                        operationDates.Add(item.Value);
                    }
                }

                // Operation-day labels are written only in the mother view.
                if (!cmbList.Visible || (cmbList.Visible && cmbList.SelectedIndex == 0))
                {
                    if (operationDates != null && operationDates.Count > 0)
                    {
                        Hashtable ssrqssj = new Hashtable();
                        string dtstr = "";
                        for (int i = 0; i < operationDates.Count; i++)
                        {
                            dtstr = operationDates[i];
                            ssrqssj.Add(i.ToString(), dtstr);
                        }
                        // For each day of the week a label is built from every operation. The
                        // operation's own day gets "手术(n)", and days 1 to 14 after it get the day
                        // count, with later operations put in front. For example, operation 1
                        // three days earlier and operation 2 on that day give "手术(2)/3". Days
                        // before an operation give negative spans and are skipped.
                        for (int i = 0; i < 7; i++)
                        {
                            date = dtInHospital.AddDays(((weekNumber - 1) * 7) + i);
                            string dt3 = date.ToString("yyyyMMdd");
                            string operationText = "";
                            for (int j = 0; j < ssrqssj.Count; j++)
                            {
                                dtstr = Convert.ToString(ssrqssj[j.ToString()]);
                                if (dt3 == dtstr)
                                {
                                    if (operationText == "")
                                    {
                                        operationText = "手术(" + (j + 1) + ")";
                                    }
                                    else
                                    {
                                        operationText = "手术(" + (j + 1) + ")/" + operationText;
                                    }
                                }
                                else
                                {
                                    TimeSpan ts1 = CommonHandler.GetDateTime(dt3) - CommonHandler.GetDateTime(dtstr);
                                    if (ts1.Days >= 1 && ts1.Days <= 14)
                                    {
                                        if (operationText == "")
                                        {
                                            operationText = ts1.Days.ToString();
                                        }
                                        else
                                        {
                                            operationText = ts1.Days + "/" + operationText;
                                        }
                                    }
                                }
                            }
                            if (operationText != "")
                            {
                                // The label is saved through AddOperationDays on every render of a
                                // week that contains such days, not only when operations change.
                                AddOperationDays((long)inpatient.Zyid00, dt3, operationText);
                            }
                        }
                    }
                }
                //手术信息(分娩，早产等)
                ArrayList childlist = signsHander.GetPatientChildList(inHospitalId);
                // rCFaccs is true when the selected child's Sftwxs is "1", and it allows that
                // child's admission marker. rCFacc becomes true when any child passes the delivery
                // filter below, and it allows delivery-day labels.
                bool rCFaccs = false;
                bool rCFacc = false;
                foreach (Vw_bq_jsxx00ExtDTO jsxxDTO in childlist)
                {
                    if (cmbList.Visible)
                    {
                        if (cmbList.Text.Equals(jsxxDTO.Yexm00))
                        {
                            rCFaccs = "1".Equals(jsxxDTO.Sftwxs);
                        }
                        // A child is skipped when its Fmfs00 is set, does not contain "顺产" and is
                        // not listed in BQ_TWDXSFMFSJH; when its Sftwxs is "0"; or when
                        // deliverDayshow is not "1". A null Fmfs00 therefore passes the first
                        // test.
                        if ((jsxxDTO.Fmfs00 != null && !jsxxDTO.Fmfs00.Contains("顺产") && !SystemUtil.GetSystemParameter("BQ_TWDXSFMFSJH", "N").Contains(jsxxDTO.Fmfs00.Trim())) || jsxxDTO.Sftwxs.Equals("0") || !"1".Equals(deliverDayshow)) continue;
                        rCFacc = true;
                    }
                }
                if (cmbList.Visible && cmbList.SelectedIndex == 0 && rCFacc)
                {
                    if (childlist != null && childlist.Count > 0)
                    {
                        Vw_bq_jsxx00ExtDTO jsxxDTO = (Vw_bq_jsxx00ExtDTO)childlist[0];
                        // Yecsrq is expected as yyyy-MM-dd. The digits are pulled out by position
                        // to form yyyyMMdd, and only the first child in the list is used.
                        firstOperationDate = jsxxDTO.Yecsrq.Substring(0, 4) + jsxxDTO.Yecsrq.Substring(5, 2) + jsxxDTO.Yecsrq.Substring(8, 2);
                        for (int i = 0; i < 7; i++)
                        {
                            string strdate = "";
                            date = dtInHospital.AddDays(((weekNumber - 1) * 7) + i);
                            strdate = date.ToString("yyyy-MM-dd");

                            // The birth day is labelled "分娩", with "(1)" appended when
                            // SystemUtil.YS_SFXMKQYY is "Y". Days 1 to 14 after it get their day
                            // count, for example 2 on the second day after birth.
                            if (strdate.Replace("-", "") == firstOperationDate)
                            {
                                string rcdj = "分娩";
                                if (SystemUtil.YS_SFXMKQYY == "Y")
                                {
                                    rcdj += "(1)";
                                }
                                AddOperationDays((long)inpatient.Zyid00, strdate.Replace("-", ""), rcdj);
                            }
                            else
                            {
                                TimeSpan ts1 = CommonHandler.GetDateTime(strdate.Replace("-", "")) - CommonHandler.GetDateTime(firstOperationDate);
                                if (ts1.Days >= 1 && ts1.Days <= 14)
                                {
                                    AddOperationDays((long)inpatient.Zyid00, strdate.Replace("-", ""), ts1.Days.ToString());
                                }
                            }
                        }
                    }
                }
                // The vitals are refetched so the operation-day records just written appear in the
                // daily header row below.
                dto.Bq_tzlb00_hldlb0 = "0";
                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                for (int i = 0; i < 7; i++)
                {
                    string strdate = "";
                    int weekdaynum = 0;
                    string childOperation = "";
                    // weekdaynum is the day's number since admission. In week 2, i = 3 gives
                    // (2-1)*7 + 3 + 1 = 11.
                    date = dtInHospital.AddDays(((weekNumber - 1) * 7) + i);
                    if (i == 0)
                    {
                        dateStart = date;
                    }
                    if (i == 6)
                    {
                        dateEnd = date;
                    }
                    strdate = date.ToString("yyyy-MM-dd");
                    weekdaynum = (weekNumber - 1) * 7 + i + 1;

                    if (resultObj != null)
                    {
                        ArrayList list1 = (ArrayList)resultObj;
                        foreach (View_bq_brtzxx_tzlbExtDTO view_bq_brtzxx_tzlbExtDTO in list1)
                        {
                            if (view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlrq00 == date.ToString("yyyyMMdd"))
                            {
                                // The header takes the first record for the day whose category
                                // name contains "手术日数".
                                if (view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc.Contains("手术日数"))
                                {
                                    childOperation = view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00;
                                    // A "分娩" label is hidden unless some child passed the delivery
                                    // filter above.
                                    if ("分娩".Equals(childOperation) && !rCFacc)
                                    {
                                        childOperation = string.Empty;
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    animalHeatReport1.AddInspectInfo(strdate, weekdaynum, childOperation);
                }

                // BindTzlb refetches resultTzlbList for this week and sets the left-hand labels.
                // It must run before the bottom rows below, which read the same list so that
                // values line up with labels.
                BindTzlb();
                ArrayList ChildList = signsHander.GetPatientChildList(inHospitalId);
                string dateConnect = "";
                string hourConnect = "";
                // slotIndex counts births already placed in a shared band, so each later birth is
                // pushed a further four hours. nextDayIndex counts markers moved past 20:00 when
                // BQ_RYFMCHSFKTXS is "Y".
                int slotIndex = -1;
                int nextDayIndex = -1;
                //未转科婴儿的波点
                if (cmbList.Visible && cmbList.SelectedIndex == 0)
                {
                    foreach (Vw_bq_jsxx00ExtDTO jsxxDTO in ChildList)
                    {
                        // && binds tighter than ||, so a child is skipped when its delivery type
                        // fails the filter or when Sftwxs is "0". deliverDayshow does not apply
                        // here.
                        if (jsxxDTO != null && jsxxDTO.Fmfs00 != null && !jsxxDTO.Fmfs00.Contains("顺产") && !SystemUtil.GetSystemParameter("BQ_TWDXSFMFSJH", "N").Contains(jsxxDTO.Fmfs00.Trim()) || jsxxDTO.Sftwxs.Equals("0"))
                            continue;
                        string dateString = jsxxDTO.Yecsrq.Substring(0, 4) + jsxxDTO.Yecsrq.Substring(5, 2) + jsxxDTO.Yecsrq.Substring(8, 2);
                        string hourString = jsxxDTO.Yecssj;

                        if (dateString != "" && hourString != "")
                        {
                            int day = 0;
                            // Day index on the chart, with the admission day as 1. A birth three
                            // days after admission gets day 4.
                            TimeSpan ts1 = CommonHandler.GetDateTime(dateString) - dtInHospital;
                            day = ts1.Days + 1;

                            int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(dateString));
                            int eventWeekNumber = minutes / (60 * 24 * 7);
                            eventWeekNumber++;

                            // Only births whose week, computed the same way as maxWeekNumber,
                            // equals the shown week are drawn.
                            if (eventWeekNumber == weekNumber)
                            {
                                if (dateConnect != "" && hourConnect != "")
                                {
                                    // A birth on the same date and in the same four-hour band as
                                    // the previous birth is shifted by four hours for each earlier
                                    // birth in the slot.
                                    if (dateString == dateConnect
                                        && TimeCheck(hourConnect, hourString))
                                    {
                                        int sjtzhour;
                                        if(int.TryParse(hourString.Substring(0,2), out sjtzhour))
                                        {
                                            // For example, after a first birth placed at 14:00
                                            // (slotIndex then 1), a twin at "10:20" gives 10 + 4 +
                                            // 1*4 = 18, passed as "10:20_18:00:00". The hour is
                                            // capped at 23.
                                            sjtzhour = sjtzhour + 4 + slotIndex * 4;
                                            sjtzhour = sjtzhour >= 24 ? 23 : sjtzhour;
                                            // When the parameter is "Y", a shifted hour of 20 or
                                            // later moves to the next day at 02:00, then 06:00 and
                                            // so on as nextDayIndex grows. The first such marker
                                            // stays on its own day.
                                            if (SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                            {
                                                if (sjtzhour >= 20)
                                                {
                                                    nextDayIndex++;
                                                    if (nextDayIndex > 0)
                                                    {
                                                        day++;
                                                        sjtzhour = 2 + (nextDayIndex - 1) * 4;
                                                    }
                                                }
                                            }
                                            if (sjtzhour < 24)
                                            {
                                                animalHeatReport1.AddInHisTimeInfo(hourString
                        + "_" + sjtzhour + ":00:00", InHisType.Su4Ward, day);
                                            }
                                            else
                                            {
                                                animalHeatReport1.AddInHisTimeInfo(hourString, InHisType.Su4Ward, day);
                                            }
                                        }
                                        else
                                        {
                                            animalHeatReport1.AddInHisTimeInfo(hourString, InHisType.Su4Ward, day);
                                        }
                                    }
                                    else
                                    {
                                        animalHeatReport1.AddInHisTimeInfo(hourString, InHisType.Su4Ward, day);
                                        if (SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                        {
                                            if (int.Parse(hourString.Substring(0,2)) >= 20)
                                                nextDayIndex++;
                                        }
                                    }
                                }
                                else
                                {
                                    // The first birth in the week is compared with the admission.
                                    // In the same date and band it is drawn four hours later, so
                                    // the two markers do not overlap.
                                    if (dateString == inDate
                                        && TimeCheck(inDateTime, hourString))
                                    {
                                        int sjtzhour;
                                        if(int.TryParse(hourString.Substring(0,2), out sjtzhour))
                                        {
                                            sjtzhour = sjtzhour + 4;
                                            sjtzhour = sjtzhour >=24 ?23 : sjtzhour;
                                            if (SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                            {
                                                if (sjtzhour >= 20)
                                                {
                                                    // If both admission and birth fall at 20:00 or
                                                    // later, the birth moves to the next day.
                                                    // nextDayIndex jumps by two, so the hour becomes 2 +
                                                    // 1*4 = 6.
                                                    if (int.Parse(inDateTime.Substring(0, 2)) >= 20)
                                                    {
                                                        nextDayIndex += 2;
                                                        day=day+1;
                                                        sjtzhour = 2 + (nextDayIndex - 1) * 4;
                                                    }
                                                    else
                                                        nextDayIndex++;
                                                }
                                            }
                                            if (sjtzhour < 24)
                                            {
                                                animalHeatReport1.AddInHisTimeInfo(hourString
                        + "_" + sjtzhour + ":00:00", InHisType.Su4Ward, day);
                                            }
                                            else
                                            {
                                                animalHeatReport1.AddInHisTimeInfo(hourString, InHisType.Su4Ward, day);
                                            }
                                        }
                                        else
                                            animalHeatReport1.AddInHisTimeInfo(hourString, InHisType.Su4Ward, day);
                                        // Together with the increment after the block, a first
                                        // birth that shares the admission's band leaves slotIndex
                                        // at 1. The next birth in that band is then pushed eight
                                        // hours instead of four.
                                        slotIndex++;
                                    }
                                    else
                                    {
                                        animalHeatReport1.AddInHisTimeInfo(hourString, InHisType.Su4Ward, day);
                                        if (SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                        {
                                            if (int.Parse(hourString.Substring(0, 2)) >= 20)
                                                nextDayIndex++;
                                        }
                                    }
                                }
                                // The last placed birth becomes the reference for detecting the
                                // next birth in the same band.
                                dateConnect = dateString;
                                hourConnect = hourString;
                                slotIndex++;
                            }
                        }
                    }
                }

                //入院时间
                if (inDate != "" && inDateTime != "")
                {
                    // Admission marker for the shown week. In the mother view it is SuWard. In a
                    // child view inDate holds the birth time, and it is drawn as ChildSuWard only
                    // when that child's Sftwxs is "1".
                    int day = 0;
                    TimeSpan ts1 = CommonHandler.GetDateTime(inDate) - dtInHospital;
                    day = ts1.Days + 1;
                    int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(inDate));
                    int eventWeekNumber = minutes / (60 * 24 * 7);
                    eventWeekNumber++;
                    if (eventWeekNumber == weekNumber)
                    {
                        if (cmbList.Visible && cmbList.SelectedIndex != 0)
                        {
                            if (rCFaccs)
                                animalHeatReport1.AddInHisTimeInfo(inDateTime, InHisType.ChildSuWard, day);
                        }
                        else
                            animalHeatReport1.AddInHisTimeInfo(inDateTime, InHisType.SuWard, day);
                    }
                }

                string cyrq00 = "";
                string cysj00 = "";
                string zyrq00 = "";
                string zysj00 = "";
                Dictionary<string, string> cyrqcysjList = new Dictionary<string, string>();

                // Maps a flow record id (LDLSH0) to an edited transfer time (BTNR00) stored with
                // BZ0000 "转科时间". It lets edited times replace the flow record's own start time.
                Hashtable htblztpc = new Hashtable();
                ArrayList hsblt = CommonHandler.getComboxList("BTNR00", "LDLSH0", "BQ_BRHLBT", " where HLDLB0='0' and ZYID00=" + Convert.ToString(inpatient.Zyid00) + " and BZ0000='转科时间'", null, null, -1);
                foreach (NameValueEntity nvElement in hsblt)
                {
                    if (!htblztpc.ContainsKey(Convert.ToString(nvElement.Value)))
                        htblztpc.Add(Convert.ToString(nvElement.Value), nvElement.Name);
                }

                ArrayList zcbq0 = new ArrayList();
                // In a child view the child's "婴儿转入" readings are added as transfer-in times.
                // Tznr00 is cut by position from a "yyyy-MM-dd HH:mm:ss" layout into a yyyyMMdd
                // date and an HH:mm:ss key.
                if (cmbList.Visible && cmbList.SelectedIndex != 0 )
                {
                    zcbq0 = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where zyid00=" + Convert.ToString(inpatient.Zyid00) + " and yexm00='" + cmbList.Text.Replace("'", "''") + "' and tzlbid in(select tzlbid from bq_tzlb00 where tzlbmc='婴儿转入')", null, null, -1);
                    if (zcbq0 != null && zcbq0.Count > 0)
                    {
                        for (int i = 0; i < zcbq0.Count; i++)
                        {
                            NameValueEntity nvElement = (NameValueEntity)zcbq0[i];
                            string dstr = nvElement.Name.Substring(0, 4)
                                + nvElement.Name.Substring(5, 2)
                                + nvElement.Name.Substring(8, 2);
                            string tstr = nvElement.Name.Substring(11, 8);
                            if (!cyrqcysjList.ContainsKey(tstr))
                                cyrqcysjList.Add(tstr, dstr);
                        }
                    }
                }

                if (resultBrldxx != null)
                {
                    ArrayList list1 = (ArrayList)resultBrldxx;
                    string oldksh000 = "";
                    foreach (Bq_brldxxDTO brldxxDTO in list1)
                    {
                        if (brldxxDTO.Zyid00 == inHospitalId)
                        {
                            if (brldxxDTO.Qszt00 == "转入")
                            {
                                // A "转入" record counts only when its department differs from the
                                // previous record's, so a repeated record for the same department
                                // adds no marker.
                                if (brldxxDTO.Qsrq00 != null && brldxxDTO.Qssj00 != null
                                    && brldxxDTO.Ksh000.ToString() != oldksh000)
                                {
                                    // When an edited time exists, it is split at the first space
                                    // into a date part, used as the value, and a time part, used
                                    // as the key.
                                    string tempstring = Convert.ToString(htblztpc[Convert.ToString(brldxxDTO.Ldlsh0)]);
                                    if (string.IsNullOrEmpty(tempstring))
                                    {
                                        if (!cyrqcysjList.ContainsKey(brldxxDTO.Qssj00))
                                            cyrqcysjList.Add(brldxxDTO.Qssj00, brldxxDTO.Qsrq00);
                                    }
                                    else
                                    {
                                        if (!cyrqcysjList.ContainsKey(tempstring.Split(' ')[1]))
                                        {
                                            cyrqcysjList.Add(tempstring.Split(' ')[1], tempstring.Split(' ')[0]);
                                        }
                                    }
                                }
                            }
                        }
                        // The previous department is updated for every record in the list,
                        // including those of other stays.
                        oldksh000 = brldxxDTO.Ksh000.ToString();
                    }
                }
                // Transfer-in markers are drawn in the mother view, or in a child view only when
                // BQ_YEZRSJSFXSTWD is "Y".
                if (cyrqcysjList.Count > 0 && (!cmbList.Visible || cmbList.SelectedIndex == 0
                    || SystemUtil.GetSystemParameter("BQ_YEZRSJSFXSTWD", "N") == "Y"))
                {
                    foreach (KeyValuePair<string, string> item in cyrqcysjList)
                    {
                        cyrq00 = "";
                        cysj00 = "";
                        cyrq00 = item.Value;
                        cysj00 = item.Key;
                        // zyrq00 and zysj00 end up holding the last transfer pair. The discharge
                        // block below uses them to check whether that transfer shared the
                        // admission's band.
                        zysj00 = cysj00;
                        zyrq00 = cyrq00;
                        if (cyrq00 != "" && cysj00 != "")
                        {
                            int day = 0;
                            TimeSpan ts1 = CommonHandler.GetDateTime(cyrq00) - dtInHospital;
                            day = ts1.Days + 1;
                            int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(cyrq00));
                            int eventWeekNumber = minutes / (60 * 24 * 7);
                            eventWeekNumber++;
                            if (eventWeekNumber == weekNumber)
                            {
                                bool bl = true;
                                // A transfer in the same band on the admission date is shifted so
                                // it does not sit on the admission marker.
                                if (inDate == cyrq00 && TimeCheck(cysj00,inDateTime))
                                {
                                    bl = false;
                                }
                                if (bl == true)
                                    animalHeatReport1.AddInHisTimeInfo(cysj00, InHisType.Gy1Ward, day);
                                else
                                {
                                    int sjtzhour;
                                    if(int.TryParse(cysj00.Substring(0,2),out sjtzhour))
                                    {
                                        // With timeSpanBegin 4, a transfer before 02:00 is pushed
                                        // six hours, so "01:30" is drawn at 7. Other transfers are
                                        // pushed four hours, so "09:10" is drawn at 13.
                                        if (timeSpanBegin == 4 && sjtzhour < 2)
                                            sjtzhour = sjtzhour + 6;
                                        else
                                            sjtzhour = sjtzhour + 4;
                                        sjtzhour = sjtzhour >=24 ?23 :sjtzhour;
                                        if (sjtzhour < 24)
                                        {
                                            animalHeatReport1.AddInHisTimeInfo(cysj00
                    + "_" + sjtzhour + ":00:00", InHisType.Gy1Ward, day);
                                        }
                                        else
                                        {
                                            animalHeatReport1.AddInHisTimeInfo(cysj00, InHisType.Gy1Ward, day);
                                        }
                                    }
                                    else
                                        animalHeatReport1.AddInHisTimeInfo(cysj00, InHisType.Gy1Ward, day);
                                }
                            }
                        }
                    }
                }
                
                if (outDate != "" && outDateTime != "")
                {
                    bool zyen = false;
                    // A child transferred to another hospital ("婴儿转院") gets no discharge marker,
                    // because its transfer-out marker is drawn below.
                    if (cmbList.Visible && cmbList.SelectedIndex != 0)
                    {
                        ArrayList zcbq1 = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where zyid00=" + Convert.ToString(inpatient.Zyid00) + " and yexm00='" + cmbList.Text.Replace("'", "''") + "' and tzlbid in(select tzlbid from bq_tzlb00 where tzlbmc='婴儿转院')", null, null, -1);
                        if (zcbq1 != null && zcbq1.Count > 0)
                            zyen = true;
                        else
                            zyen = false;
                    }
                    if (!zyen)
                    {
                        int day = 0;
                        TimeSpan ts1 = CommonHandler.GetDateTime(outDate) - dtInHospital;
                        day = ts1.Days + 1;
                        int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(outDate));
                        int eventWeekNumber = minutes / (60 * 24 * 7);
                        eventWeekNumber++;
                        if (eventWeekNumber == weekNumber)
                        {
                            // When a death date and time exist, no discharge marker is drawn. The
                            // death marker below takes its place.
                            if (dieDate == "" && dieTime == "")
                            {
                                bool bl = true;
                                // The discharge marker is shifted when it shares a band with the
                                // admission on the same date, or with any transfer-in on the
                                // discharge date.
                                if (inDate == outDate && TimeCheck(inDateTime, outDateTime))
                                {
                                    bl = false;
                                }
                                if (cyrqcysjList.Count > 0)
                                {
                                    foreach (KeyValuePair<string, string> item in cyrqcysjList)
                                    {
                                        cyrq00 = "";
                                        cysj00 = "";
                                        cyrq00 = item.Value;
                                        cysj00 = item.Key;
                                        if (cyrq00 == outDate && TimeCheck(cysj00, outDateTime))
                                        {
                                            bl = false;
                                            break;
                                        }
                                    }
                                }
                                if (!bl)
                                {
                                    int sjtzhour;
                                    if(int.TryParse(outDateTime.Substring(0,2), out sjtzhour))
                                    {
                                        // The push is six hours when timeSpanBegin is 4 and the
                                        // hour is before 06:00, or when the last transfer shared
                                        // the admission's band. Otherwise it is four hours. For
                                        // example, discharge at "10:30" normally becomes
                                        // "10:30_14:00:00".
                                        if (timeSpanBegin == 4 && sjtzhour < 6 || (inDate == zyrq00 && TimeCheck(inDateTime, zysj00)))
                                            sjtzhour += 6;
                                        else
                                            sjtzhour += 4;
                                        sjtzhour = sjtzhour >= 24 ? 23 : sjtzhour;
                                        if (sjtzhour < 24)
                                        {
                                            // patientOutTimeshow "1" uses AddInHisTimeInfo. Any
                                            // other value uses AddInHisTimeInfoWithNoTime with the
                                            // same arguments.
                                            if (patientOutTimeshow == "1")
                                            {
                                                animalHeatReport1.AddInHisTimeInfo(outDateTime
                            + "_" + sjtzhour + ":00:00", sfzy00 == true ? InHisType.Zy2Chang : InHisType.Su1Ward, day);
                                            }
                                            else
                                            {
                                                animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime
                        + "_" + sjtzhour + ":00:00", sfzy00 == true ? InHisType.Zy2Chang : InHisType.Su1Ward, day);
                                            }
                                        }
                                        else
                                        {
                                            if (patientOutTimeshow == "1")
                                                animalHeatReport1.AddInHisTimeInfo(outDateTime, sfzy00 == true ? InHisType.Zy2Chang : InHisType.Su1Ward, day);
                                            else
                                                animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime, sfzy00 == true ? InHisType.Zy2Chang : InHisType.Su1Ward, day);
                                        }
                                    }
                                }
                                else
                                {
                                    if (patientOutTimeshow == "1")
                                        animalHeatReport1.AddInHisTimeInfo(outDateTime, sfzy00 == true ? InHisType.Zy2Chang : InHisType.Su1Ward, day);
                                    else
                                        animalHeatReport1.AddInHisTimeInfoWithNoTime(outDateTime, sfzy00 == true ? InHisType.Zy2Chang : InHisType.Su1Ward, day);
                                }
                            }
                        }
                    }
                }

                //婴儿转出到体温末端线
                Dictionary<string, string> htblztpc1 = new Dictionary<string,string>();

                // Child view only: "婴儿转院" and "婴儿转出" readings become Su4WardSpecial markers. They
                // are keyed by time string, so two at the same clock time keep only the first.
                if (cmbList.Visible && cmbList.SelectedIndex != 0)
                {
                    ArrayList cbq0 = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where zyid00=" + Convert.ToString(inpatient.Zyid00) + " and yexm00='" + cmbList.Text.Replace("'", "''") + "' and tzlbid in(select tzlbid from bq_tzlb00 where tzlbmc in('婴儿转院','婴儿转出'))", null, null, -1);
                    if (cbq0 != null && cbq0.Count > 0)
                    {
                        for (int i = 0; i < cbq0.Count; i++)
                        {
                            NameValueEntity nvElement = (NameValueEntity)cbq0[i];
                            string dstr = nvElement.Name.Substring(0, 4)                                
                                +nvElement.Name.Substring(5,2)
                                + nvElement.Name.Substring(8,2);
                            string tstr = nvElement.Name.Substring(11, 8);
                            if (!htblztpc1.ContainsKey(tstr))
                                htblztpc1.Add(tstr, dstr);
                        }
                    }
                    if (htblztpc1 != null && htblztpc1.Count > 0)
                    {
                        foreach (KeyValuePair<string, string> item in htblztpc1)
                        {
                            cyrq00 = "";
                            cysj00 = "";
                            cyrq00 = item.Value;
                            cysj00 = item.Key;

                            if (cyrq00 != "" && cysj00 != "")
                            {
                                int day = 0;
                                TimeSpan ts1 = CommonHandler.GetDateTime(cyrq00) - dtInHospital;
                                day = ts1.Days + 1;
                                int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(cyrq00));
                                int eventWeekNumber = minutes / (60 * 24 * 7);
                                eventWeekNumber++;
                                if (eventWeekNumber == weekNumber)
                                {
                                    // A child transfer-out in the same band as the child's birth
                                    // on the same date is pushed four hours. With BQ_RYFMCHSFKTXS
                                    // "Y", a pushed hour of 20 or later moves to 02:00 the next
                                    // day.
                                    if (cyrq00 == inDate && TimeCheck(inDateTime, cysj00))
                                    {
                                        int sjtzhour;
                                        if(int.TryParse(cysj00.Substring(0,2), out sjtzhour))
                                        {
                                            sjtzhour = sjtzhour + 4;
                                            sjtzhour = sjtzhour >= 24 ? 23 : sjtzhour;
                                            if (SystemUtil.GetSystemParameter("BQ_RYFMCHSFKTXS", "N") == "Y")
                                            {
                                                if (sjtzhour >= 20)
                                                {
                                                    day++;
                                                    sjtzhour = 2;
                                                }
                                            }
                                            if (sjtzhour < 24)
                                            {
                                                animalHeatReport1.AddInHisTimeInfo(cysj00
                        + "_" + sjtzhour + ":00:00", InHisType.Su4WardSpecial, day);
                                            }
                                            else
                                            {
                                                animalHeatReport1.AddInHisTimeInfo(cysj00, InHisType.Su4WardSpecial, day);
                                            }
                                        }
                                        else
                                            animalHeatReport1.AddInHisTimeInfo(cysj00, InHisType.Su4WardSpecial, day);
                                    }
                                    else
                                    {
                                        animalHeatReport1.AddInHisTimeInfo(cysj00, InHisType.Su4WardSpecial, day);
                                    }
                                }
                            }
                        }
                    }
                }

                if (dieDate != "" && dieTime != "")
                {
                    int day = 0;
                    TimeSpan ts1 = CommonHandler.GetDateTime(dieDate) - dtInHospital;
                    day = ts1.Days + 1;
                    int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(dieDate));
                    int eventWeekNumber = minutes / (60 * 24 * 7);
                    eventWeekNumber++;
                    if (eventWeekNumber == weekNumber)
                    {
                        // The death marker is drawn without collision checks.
                        animalHeatReport1.AddInHisTimeInfo(dieTime, InHisType.Su3Ward, day);
                    }
                }

                // Operation markers appear only when operationshow is "1".
                if (ssrqssjList.Count > 0 && operationshow == "1")
                {
                    foreach (KeyValuePair<string, string> item in ssrqssjList)
                    {
                        string operationday = "";
                        operationday = item.Key;
                        string operationday2 = "";
                        operationday2 = item.Value;
                        if (operationday != "" && operationday2 != "")
                        {
                            int day = 0;
                            TimeSpan ts1 = CommonHandler.GetDateTime(operationday2) - dtInHospital;
                            day = ts1.Days + 1;
                            int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(operationday2));
                            int eventWeekNumber = minutes / (60 * 24 * 7);
                            eventWeekNumber++;
                            if (eventWeekNumber == weekNumber)
                            {
                                // An operation in the same band as the admission, discharge, death
                                // or any transfer-in on that date is not drawn at all, rather than
                                // shifted. The transfer-ins are checked only when the first three
                                // do not match.
                                bool bl = true;
                                if (inDate == operationday2 && TimeCheck(operationday, inDateTime))
                                {
                                    bl = false;
                                }
                                else if (outDate == operationday2 && TimeCheck(operationday, outDateTime))
                                {
                                    bl = false;
                                }
                                else if (dieDate == operationday2 && TimeCheck(operationday, dieTime))
                                {
                                    bl = false;
                                }
                                else
                                {
                                    foreach (KeyValuePair<string, string> item1 in cyrqcysjList)
                                    {
                                        if (item1.Value == operationday2 && TimeCheck(operationday, item1.Key))
                                        {
                                            bl = false;
                                        }
                                    }
                                }
                                if (bl == true)
                                    animalHeatReport1.AddInHisTimeInfo(operationday, InHisType.Su2Ward, day);
                            }
                        }
                    }
                }

                // tzzt counts consecutive days with a "呼吸" reading containing "MR". The count is
                // passed with each MR point so the chart can number the run.
                if (resultObj != null)
                {
                    ArrayList list1 = (ArrayList)resultObj;
                    int tzzt = 1;
                    bool xct = false;
                    DateTime tempdate = new DateTime();
                    DateTime tempdate1 = new DateTime();
                    // The count starts from the day before the page and walks back toward
                    // admission. For example, MR on the last two days of the previous week gives
                    // tzzt 3, so an MR on this page's first day is numbered 3.
                    tempdate = dtInHospital.AddDays(((weekNumber - 1) * 7) -1);
                    tempdate1 = tempdate;
                    // The backward walk stops at the first day without MR. Each day with MR adds
                    // one and resets xct.
                    for(;tempdate1>=dtInHospital;tempdate1 = tempdate1.AddDays(-1))
                    {
                        foreach (View_bq_brtzxx_tzlbExtDTO view_bq_brtzxx_tzlbExtDTO in list1)
                        {
                            if (view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00.Trim() == "")
                            {
                                continue;
                            }
                            if (tempdate1.ToString("yyyyMMdd") == view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlrq00)
                            {
                                if ("呼吸".Equals(view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc) && view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00.Contains("MR")) {
                                    xct = true;
                                }
                            }
                        }
                        if (xct) {
                            tzzt++;
                            xct = false;
                        }
                        else {
                            break;
                        }
                    }
                    for (int i = 0; i < 7; i++)
                    {
                        int weekdaynum = 0;
                        date = dtInHospital.AddDays(((weekNumber - 1) * 7) + i);
                        // Days after dtMax are not drawn, so a discharged or current stay ends its
                        // curves at the last valid day.
                        if (DateTime.Compare(date, dtMax) > 0)
                        {
                            break;
                        }
                        weekdaynum = (weekNumber - 1) * 7 + i + 1;
                        // From the second day on, the count goes up if the previous day had MR and
                        // goes back to 1 otherwise. xct is set by the "呼吸" case in the loop below.
                        if (i != 0)
                        {
                            if (xct)
                            {
                                tzzt++;
                                xct = false;
                            }
                            else
                            {
                                tzzt = 1;
                            }
                        }
                        foreach (View_bq_brtzxx_tzlbExtDTO view_bq_brtzxx_tzlbExtDTO in list1)
                        {
                            if (view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00.Trim() == "")
                            {
                                continue;
                            }
                            if (view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlrq00 == date.ToString("yyyyMMdd"))
                            {
                                // This check only filters rows before the switch. Each category
                                // name is then matched exactly, so a name containing "体温" that has
                                // no case is ignored.
                                if (view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc.Contains("疼痛")
                                    || view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc.Contains("镇痛后评分")
                                    || view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc.Contains("用药评估效果")
                                    || view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc.Contains("疼痛偏高情况")
                                    || view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc.Contains("体温")
                                    || view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc == "脉搏"
                                    || view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc == "心率"
                                    || view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc == "呼吸")
                                {
                                    // The last argument of AddAnimalHeatPoint is a code chosen per
                                    // category: 0 for "体温", 1 for both cooled readings, 2 for
                                    // rechecked, 3 for the routine cooled reading, 4 for rechecked
                                    // fever, and -1 for both fever readings.
                                    switch (view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc)
                                    {
                                        case "体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 0);
                                            break;
                                        case "复核后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 2);
                                            break;
                                        case "降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 1);
                                            break;
                                        case "物理降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 1);
                                            break;
                                        case "常规降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 3);
                                            break;
                                        case "发热体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), -1);
                                            break;
                                        case "突然发热体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), -1);
                                            break;
                                        case "发热复核体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 4);
                                            break;
                                        case "脉搏":
                                            animalHeatReport1.AddPlusPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim());
                                            break;
                                        case "心率":
                                            animalHeatReport1.AddHeartRatePoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim());
                                            break;
                                        case "呼吸":
                                            // Breath values containing "MR" are drawn as "MR" with
                                            // the running count. Other breath values are drawn
                                            // with 0.
                                            if (view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00.Contains("MR"))
                                            {
                                                xct = true;
                                                animalHeatReport1.AddBreathPoint("MR", weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), tzzt);
                                            }
                                            else
                                            {
                                                animalHeatReport1.AddBreathPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 0);
                                            }
                                            break;
                                        // "疼痛" points use the shape code from the config. The
                                        // other pain categories pass fixed codes 1 or 2 together
                                        // with their name.
                                        case "疼痛":
                                            animalHeatReport1.AddTTQDPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), PointType, "疼痛");
                                            break;
                                        case "镇痛后评分":
                                            animalHeatReport1.AddTTQDPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 1, "镇痛后评分");
                                            break;
                                        case "用药评估效果":
                                            animalHeatReport1.AddTTQDPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 1, "用药评估效果");
                                            break;
                                        case "疼痛偏高情况":
                                            animalHeatReport1.AddTTQDPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 2, "疼痛偏高情况");
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Builds the text rows under the chart, one column per day up to dtMax. One
                    // string is built per category in resultTzlbList, skipping categories limited
                    // to other departments, and the first 13 go to AddSignsInfo.
                    for (int i = 0; i < 7; i++)
                    {
                        if (DateTime.Compare(dtInHospital.AddDays((weekNumber - 1) * 7 + i), dtMax) > 0)
                        {
                            break;
                        }
                        if (resultObj != null && resultTzlbList != null)
                        {
                            ArrayList vitalList = (ArrayList)resultObj;
                            ArrayList tlist = (ArrayList)resultTzlbList;
                            List<string> datalist = new List<string>();
                            foreach (Bq_tzlb00DTO tzlbDTO in tlist)
                            {
                                // Kstyxm is a comma list of departments the category applies to.
                                // With "3,7" and Dqks00 7, ",3,7," contains ",7," and the row is
                                // kept. With Dqks00 17 it is skipped, and an empty Kstyxm applies
                                // everywhere.
                                if (tzlbDTO.Kstyxm != null && tzlbDTO.Kstyxm != "" && !("," + tzlbDTO.Kstyxm + ",").Contains("," + inpatient.Dqks00 + ","))
                                    continue;
                                // Blood pressure shows at most two readings per day, joined by a
                                // space. index becomes 1 when the second one is added, and the
                                // next loop pass stops.
                                if (tzlbDTO.Tzlbmc == "血压")
                                {
                                    date = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                    string dstring = "";
                                    int index = 0;
                                    foreach (View_bq_brtzxx_tzlbExtDTO view_bq_brtzxx_tzlbExtDTO in vitalList)
                                    {
                                        if (index == 1)
                                        {
                                            break;
                                        }
                                        if (view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlrq00 == date.ToString("yyyyMMdd")
                                            && view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc == "血压")
                                        {
                                            if (dstring == "")
                                            {
                                                dstring = Convert.ToString(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00);
                                            }
                                            else
                                            {
                                                dstring = dstring + " " + Convert.ToString(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00);
                                                index++;
                                            }
                                        }
                                    }
                                    datalist.Add(dstring);
                                }
                                else
                                {
                                    // Other categories join all that day's readings for the
                                    // category id with spaces. A day with none gives "", which
                                    // keeps the column aligned.
                                    date = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                    bool bl = false;
                                    string dstring = string.Empty;
                                    foreach (View_bq_brtzxx_tzlbExtDTO view_bq_brtzxx_tzlbExtDTO in list1)
                                    {
                                        if (view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tzlbid == tzlbDTO.Tzlbid
                                            && view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlrq00 == date.ToString("yyyyMMdd"))
                                        {
                                            bl = true;
                                            dstring = dstring + Convert.ToString(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00) + " ";
                                        }
                                    }
                                    if (!bl)
                                    {
                                        datalist.Add("");
                                    }
                                    else
                                    {
                                        datalist.Add(dstring.TrimEnd());   
                                    }
                                }
                            }
                            // AddSignsInfo takes exactly 13 values. Extra categories are dropped,
                            // and missing ones stay null.
                            string[] datas = new string[13];
                            int datacount=datalist.Count > datas.Length?datas.Length:datalist.Count;
                            for(int m=0;m<datacount;m++)
                            {
                                datas[m]=datalist[m];
                            }
                            animalHeatReport1.AddSignsInfo(datas[0], datas[1], datas[2]
                                , datas[3], datas[4], datas[5], datas[6]
                                , datas[7], datas[8], datas[9], datas[10]
                                , datas[11], datas[12]);
                        }
                    }
                }
                // Page number shown on the chart is the week index.
                animalHeatReport1.SetPageCount(weekNumber);

                animalHeatReport1.BindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
            finally
            {
                // Runs after success or failure alike.
                GC.Collect();
            }
        }

        /// <summary>
        /// Lighter redraw used after a single reading is saved or deleted. It clears only the chart
        /// data and draws the admission, discharge, transfer, death and operation markers without
        /// the band-collision shifts. The points and the bottom rows are drawn the same way as in
        /// InitAnimalHeatData, but the MR count is read from the stored text and oxygen saturation
        /// also has a two-reading limit.
        /// </summary>
        private void ReBindChartData()
        {
            try
            {
                animalHeatReport1.ClearChartData();
                DateTime date;
                string dateString = inDate;
                int day = 0;
                if (dateString != "" && inDateTime != "")
                {
                    day = 0;
                    TimeSpan ts1 = CommonHandler.GetDateTime(dateString) - dtInHospital;
                    day = ts1.Days + 1;
                    int minutes = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(dateString));
                    int inWeekNumber = minutes / (60 * 24 * 7);
                    inWeekNumber++;
                    if (inWeekNumber == weekNumber)
                    {
                        animalHeatReport1.AddInHisTimeInfo(inDateTime, InHisType.SuWard, day);
                    }
                }
                if (outDate != "" && outDateTime != "")
                {
                    day = 0;
                    TimeSpan ts1 = CommonHandler.GetDateTime(outDate) - dtInHospital;
                    day = ts1.Days + 1;
                    int minutes1 = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(outDate));
                    int weekNumber1 = minutes1 / (60 * 24 * 7);
                    weekNumber1++;
                    if (weekNumber1 == this.weekNumber)
                    {
                        animalHeatReport1.AddInHisTimeInfo(outDateTime, sfzy00 == true ? InHisType.Zy2Chang : InHisType.Su1Ward, day);
                    }
                }

                if (turnInDate != "" && turnInTime != "")
                {
                    day = 0;
                    TimeSpan ts1 = CommonHandler.GetDateTime(turnInDate) - dtInHospital;
                    day = ts1.Days + 1;
                    int minutes1 = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(turnInDate));
                    int weekNumber1 = minutes1 / (60 * 24 * 7);
                    weekNumber1++;
                    if (weekNumber1 == this.weekNumber)
                    {
                        animalHeatReport1.AddInHisTimeInfo(turnInTime, InHisType.Gy1Ward, day);
                    }
                }

                if (turnOutDate != "" && turnOutTime != "")
                {
                    day = 0;
                    TimeSpan ts1 = CommonHandler.GetDateTime(turnOutDate) - dtInHospital;
                    day = ts1.Days + 1;
                    int minutes1 = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(turnOutDate));
                    int weekNumber1 = minutes1 / (60 * 24 * 7);
                    weekNumber1++;
                    if (weekNumber1 == this.weekNumber)
                    {
                        animalHeatReport1.AddInHisTimeInfo(turnOutTime, InHisType.Su4WardSpecial, day);
                    }
                }

                if (dieDate != "" && dieTime != "")
                {
                    day = 0;
                    TimeSpan ts1 = CommonHandler.GetDateTime(dieDate) - dtInHospital;
                    day = ts1.Days + 1;
                    int minutes1 = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(dieDate));
                    int weekNumber1 = minutes1 / (60 * 24 * 7);
                    weekNumber1++;
                    if (weekNumber1 == this.weekNumber)
                    {
                        animalHeatReport1.AddInHisTimeInfo(dieTime, InHisType.Su3Ward, day);
                    }
                }
                // Here operations are keyed by date, so only the first operation on each date is
                // drawn, with its Sssj00 time.
                Dictionary<string, string> ssrqssj = new Dictionary<string, string>();
                if (resultBrssxx != null)
                {
                    ArrayList list = (ArrayList)resultBrssxx;
                    foreach (Ba_brssxxDTO ba_brssxxDTO in list)
                    {
                        if (ba_brssxxDTO.Ssrq00 != null && ba_brssxxDTO.Sssj00 != null)
                        {
                            if (!ssrqssj.ContainsKey(ba_brssxxDTO.Ssrq00))
                                ssrqssj.Add(ba_brssxxDTO.Ssrq00, ba_brssxxDTO.Sssj00);
                        }
                    }
                }

                //手术信息显示
                if (ssrqssj.Count > 0)
                {
                    foreach (KeyValuePair<string, string> item in ssrqssj)
                    {
                        string dt3 = "";
                        string ddatetime = "";
                        dt3 = item.Key;
                        ddatetime = item.Value;
                        if (dt3 != "" && ddatetime != "")
                        {
                            day = 0;
                            TimeSpan ts1 = CommonHandler.GetDateTime(dt3) - dtInHospital;
                            day = ts1.Days + 1;
                            int minutes1 = CommonHandler.GetCompareMinutes(dtInHospital, CommonHandler.GetDateTime(dt3));
                            int weekNumber1 = minutes1 / (60 * 24 * 7);
                            weekNumber1++;
                            if (weekNumber1 == this.weekNumber)
                            {
                                animalHeatReport1.AddInHisTimeInfo(ddatetime, InHisType.Su2Ward, day);
                            }
                        }
                    }
                }

                if (resultObj != null)
                {
                    ArrayList list = (ArrayList)resultObj;
                    for (int i = 0; i < 7; i++)
                    {
                        int weekdaynum = 0;
                        date = dtInHospital.AddDays(((weekNumber - 1) * 7) + i);
                        if (DateTime.Compare(date, dtMax) > 0)
                        {
                            break;
                        }
                        weekdaynum = (weekNumber - 1) * 7 + i + 1;
                        foreach (View_bq_brtzxx_tzlbExtDTO view_bq_brtzxx_tzlbExtDTO in list)
                        {
                            if (view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlrq00 == date.ToString("yyyyMMdd"))
                            {
                                if (view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc.Contains("体温")
                                    || view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc == "脉搏"
                                    || view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc == "心率"
                                    || view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc == "呼吸")
                                {
                                    switch (view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc)
                                    {
                                        case "体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 0);
                                            break;
                                        case "发热体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), -1);
                                            break;
                                        case "复核后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 2);
                                            break;
                                        case "常规降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 3);
                                            break;
                                        case "发热复核体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 4);
                                            break;
                                        case "降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 1);
                                            break;
                                        case "物理降温后体温":
                                            animalHeatReport1.AddAnimalHeatPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 1);
                                            break;
                                        case "脉搏":
                                            animalHeatReport1.AddPlusPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim());
                                            break;
                                        case "心率":
                                            animalHeatReport1.AddHeartRatePoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim());
                                            break;
                                        case "呼吸":
                                            // The count comes from the stored text. "MR" alone
                                            // means 1, and "MR3" takes the digits after "R",
                                            // giving 3. Text after "R" that is not a number
                                            // throws, and the outer catch shows it.
                                            if (view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00.Contains("MR"))
                                            {
                                                int tzzt0 = 0;
                                                if (view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00 == "MR")
                                                    tzzt0 = 1;
                                                else
                                                    tzzt0 = Convert.ToInt32(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00.Substring(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00.IndexOf("R") + 1));
                                                animalHeatReport1.AddBreathPoint("MR", weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), tzzt0);
                                            }
                                            else
                                            {
                                                animalHeatReport1.AddBreathPoint(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00,
                                                weekdaynum, view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlsj00.Trim(), 0);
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
                        if (DateTime.Compare(dtInHospital.AddDays((weekNumber - 1) * 7 + i), dtMax) > 0)
                        {
                            break;
                        }
                        if (resultObj != null && resultTzlbList != null)
                        {
                            ArrayList list1 = (ArrayList)resultObj;
                            ArrayList tlist = (ArrayList)resultTzlbList;
                            List<string> datalist = new List<string>();
                            foreach (Bq_tzlb00DTO tzlbDTO in tlist)
                            {
                                if (tzlbDTO.Kstyxm != null && tzlbDTO.Kstyxm != "" && !("," + tzlbDTO.Kstyxm + ",").Contains("," + inpatient.Dqks00 + ","))
                                    continue;
                                if (tzlbDTO.Tzlbmc == "血压")
                                {
                                    date = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                    string dstring = "";
                                    int index = 0;
                                    foreach (View_bq_brtzxx_tzlbExtDTO view_bq_brtzxx_tzlbExtDTO in list1)
                                    {
                                        if (index == 1)
                                        {
                                            break;
                                        }
                                        if (view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlrq00 == date.ToString("yyyyMMdd")
                                            && view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc == "血压")
                                        {
                                            if (dstring == "")
                                            {
                                                dstring = Convert.ToString(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00);
                                            }
                                            else
                                            {
                                                dstring = dstring + " " + Convert.ToString(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00);
                                                index++;
                                            }
                                        }
                                    }
                                    datalist.Add(dstring);
                                }
                                else if (tzlbDTO.Tzlbmc == "血氧饱和度")
                                {
                                    date = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                    string dstring = "";
                                    int index = 0;
                                    foreach (View_bq_brtzxx_tzlbExtDTO view_bq_brtzxx_tzlbExtDTO in list1)
                                    {
                                        if (index == 1)
                                        {
                                            break;
                                        }
                                        if (view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlrq00 == date.ToString("yyyyMMdd")
                                            && view_bq_brtzxx_tzlbExtDTO.Bq_tzlb00_tzlbmc == "血氧饱和度")
                                        {
                                            if (dstring == "")
                                            {
                                                dstring = Convert.ToString(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00);
                                            }
                                            else
                                            {
                                                dstring = dstring + " " + Convert.ToString(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00);
                                                index++;
                                            }
                                        }
                                    }
                                    datalist.Add(dstring);
                                }
                                else
                                {
                                    date = dtInHospital.AddDays((weekNumber - 1) * 7 + i);
                                    bool bl = false;
                                    string dstring = string.Empty;
                                    foreach (View_bq_brtzxx_tzlbExtDTO view_bq_brtzxx_tzlbExtDTO in list1)
                                    {
                                        if (view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tzlbid == tzlbDTO.Tzlbid
                                            && view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_jlrq00 == date.ToString("yyyyMMdd"))
                                        {
                                            bl = true;
                                            dstring = dstring + Convert.ToString(view_bq_brtzxx_tzlbExtDTO.Bq_brtzxx_tznr00)+" ";
                                        }
                                    }
                                    if (!bl)
                                    {
                                        datalist.Add("");
                                    }
                                    else
                                    {
                                        datalist.Add(dstring.TrimEnd());
                                    }
                                }
                            }
                            string[] datas = new string[13];
                            int datacount = datalist.Count > datas.Length ? datas.Length : datalist.Count;
                            for (int m = 0; m < datacount; m++)
                            {
                                datas[m] = datalist[m];
                            }
                            animalHeatReport1.AddSignsInfo(datas[0], datas[1], datas[2]
                                , datas[3], datas[4], datas[5], datas[6]
                                , datas[7], datas[8], datas[9], datas[10]
                                , datas[11], datas[12]);
                        }
                    }
                }
                // Only the chart area is rebound. Header and daily info set by InitAnimalHeatData
                // are not rebuilt here.
                animalHeatReport1.BindChartData();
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

        #endregion

        private void btnFirstWeek_Click(object sender, EventArgs e)
        {
            try
            {
                animalHeatReport1.ClearData();
                // FillPatientInfo runs after the redraw because the header's department and bed
                // texts depend on the new weekNumber.
                weekNumber = 1;
                InitAnimalHeatData();
                FillPatientInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        private void btnPreWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // Week 1 is the lower bound. The message is shown and nothing is redrawn.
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
                SystemUtil.LogError(ex);
            }
        }

        private void btnNextWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // maxWeekNumber from InitPatientData is the upper bound.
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
                SystemUtil.LogError(ex);
            }
        }

        private void btnFinallyWeek_Click(object sender, EventArgs e)
        {
            try
            {
                animalHeatReport1.ClearData();
                weekNumber = maxWeekNumber;
                InitAnimalHeatData();
                FillPatientInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Opens the entry form for the shown week and the selected child. After it closes, vitals
        /// and operations are refetched. When the form reports a time change, InitPatientData
        /// recomputes the dates, which also moves to the last week. When it reports a department
        /// change, the flow records are reloaded. The page is then rebuilt.
        /// </summary>
        private void butxAdd_Click(object sender, EventArgs e)
        {
            try
            {
                FrmAnimalHeatEntry fae = new FrmAnimalHeatEntry(inpatient, dateStart.ToString("yyyyMMdd"), dateEnd.ToString("yyyyMMdd"),yexm00);
                fae.ShowDialog();
                dto.Bq_tzlb00_hldlb0 = "0";
                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                brssxxDto.Lsh000 = (long)inpatient.Zyid00;
                resultBrssxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0015", brssxxDto);
                if (fae.IsTimeChange()) InitPatientData();
                if (fae.IsZkChange())
                {
                    brldxxDto.Zyid00 = inpatient.Zyid00;
                    resultBrldxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0016", brldxxDto);
                }
                InitAnimalHeatData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A print error is only shown, not logged.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "体温单打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Each printed page is a snapshot of the chart control at its current size. It is also
        /// written to "bbb.jpg" in the working directory and drawn at the page origin, which is the
        /// margin corner because OriginAtMargins is set in Load.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            newbitmap = new Bitmap(animalHeatReport1.Width, animalHeatReport1.Height);
            animalHeatReport1.DrawToBitmap(newbitmap, new Rectangle(0, 0, newbitmap.Width, newbitmap.Height));
            newbitmap.Save("bbb.jpg");
            e.Graphics.DrawImage(newbitmap, 0, 0, newbitmap.Width, newbitmap.Height);
        }

        private void CtrlAnimalHeatReport_Load(object sender, EventArgs e)
        {
            printDocument1.OriginAtMargins = true;
            pageSetupDialog1.EnableMetric = true;
            // PaperSize takes hundredths of an inch, so this page is 8.27 by 12 inches.
            pageSetupDialog1.PageSettings.PaperSize = new PaperSize("A4", 827, 1200);
            pageSetupDialog1.PageSettings.Margins.Left = 50;
            pageSetupDialog1.PageSettings.Margins.Top = 10;
            pageSetupDialog1.PageSettings.Margins.Bottom = 5;
            // The chart's date-click and delete events are wired here, not in InitializeComponent.
            // The date-click handler is empty.
            animalHeatReport1.OnDateClick += new EventHandler(animalHeatReport1_OnDateClick);
            animalHeatReport1.SymbolDelClick += new AnimalHeatReport4.DelEventHandler(animalHeatReport1_SymbolDelClick);
        }

        /// <summary>
        /// Toggles the date picker. The week jump happens when the picker closes.
        /// </summary>
        private void btnDate_Click(object sender, EventArgs e)
        {
            try
            {
                if (!dateTimePicker1.Visible)
                {
                    dateTimePicker1.Visible = true;
                }
                else
                {
                    dateTimePicker1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Moves to the week containing the picked date. A date before admission gives week 1, and
        /// a later one is capped at maxWeekNumber. For example, a pick 3 days and 2 hours after
        /// dtInHospital gives 4440 minutes: 4440 / 10080 = 0, and the remainder mod 1440 is 120,
        /// not 0, so the week becomes 1.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            try
            {
                DateTime date = dateTimePicker1.Value;
                if (DateTime.Compare(dtInHospital, date) > 0)
                {
                    weekNumber = 1;
                }
                else
                {
                    int minutes = CommonHandler.GetCompareMinutes(dtInHospital, date);
                    int pickedWeekNumber = minutes / (60 * 24 * 7);
                    if (minutes % (60 * 24) != 0)
                    {
                        pickedWeekNumber++;
                    }
                    if (pickedWeekNumber > maxWeekNumber)
                    {
                        this.weekNumber = maxWeekNumber;
                    }
                    else
                        this.weekNumber = pickedWeekNumber;
                }
                InitAnimalHeatData();
                dateTimePicker1.Visible = false;
                FillPatientInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 模板绘制后点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void animalHeatReport1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // A mouse-up on the chart saves the clicked reading, but only when the chart
                // reports a date, time and value for the click, and only for the left button.
                if (animalHeatReport1.TimeValueInfo.Date != null &&
                    Convert.ToString(animalHeatReport1.TimeValueInfo.Date) != "" &&
                    Convert.ToString(animalHeatReport1.TimeValueInfo.Time) != "" &&
                    Convert.ToString(animalHeatReport1.TimeValueInfo.Value) != "")
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        // ValueType 0 creates a new record stamped with the current user and the
                        // current date and time. Afterwards the vitals are refetched and only the
                        // chart area is redrawn.
                        if (animalHeatReport1.TimeValueInfo.ValueType == 0)
                        {
                            pcEntity = new Bq_brtzxxDTO();
                            pcEntity.Zyid00 = inpatient.Zyid00;
                            pcEntity.Tzlbid = animalHeatReport1.TimeValueInfo.VatalType;
                            pcEntity.Jlrq00 = animalHeatReport1.TimeValueInfo.Date.Replace(".", "").Replace("-", "");
                            pcEntity.Jlsj00 = animalHeatReport1.TimeValueInfo.Time.PadLeft(2, '0');
                            // The mother's readings are stored with a null Yexm00.
                            pcEntity.Yexm00 = yexm00 == "" ? null : yexm00;
                            // The user code is converted through its string form, so a non-numeric
                            // code throws and is shown by the catch below.
                            pcEntity.Lrr000 = Int32.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                            pcEntity.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                            pcEntity.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                            pcEntity.Tznr00 = animalHeatReport1.TimeValueInfo.Value;
                            signsHander.SaveBRTZXX(pcEntity);
                            dto.Bq_tzlb00_hldlb0 = "0";
                            dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                            resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                            ReBindChartData();
                        }
                        else if (animalHeatReport1.TimeValueInfo.ValueType == 1)
                        {
                            // ValueType 1 looks up the stored record matching type, date, time and
                            // value, then passes the record it got back to SaveBRTZXX. Nothing
                            // happens when no record with an Id0000 is found.
                            pcEntity = new Bq_brtzxxDTO();
                            pcEntity.Zyid00 = inpatient.Zyid00;
                            pcEntity.Tzlbid = animalHeatReport1.TimeValueInfo.VatalType;
                            pcEntity.Jlrq00 = animalHeatReport1.TimeValueInfo.Date.Replace(".", "").Replace("-", "");
                            pcEntity.Jlsj00 = animalHeatReport1.TimeValueInfo.Time.PadLeft(2, '0');
                            pcEntity.Tznr00 = animalHeatReport1.TimeValueInfo.Value;
                            pcEntity = signsHander.GetBRTZXX(pcEntity);
                            if (pcEntity != null && pcEntity.Id0000 != null)
                            {
                                signsHander.SaveBRTZXX(pcEntity);
                                pcEntity = null;
                                #region 重绘体温单数据
                                dto.Bq_tzlb00_hldlb0 = "0";
                                dto.Bq_brtzxx_zyid00 = inpatient.Zyid00;
                                resultObj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0003", dto);
                                ReBindChartData();
                                #endregion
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
        /// 手术日数保存
        /// </summary>
        /// <param name="zyid"></param>
        /// <param name="date"></param>
        /// <param name="tznr"></param>
        private void AddOperationDays(long? zyid, string date, string tznr)
        {
            try 
            {
                // Saves an operation- or delivery-day label for one date. Its time is the first
                // configured slot, timeSpan[0], which is 0 when the config gave no timespan.
                Bq_brtzxxExtDTO pcEntity = new Bq_brtzxxExtDTO();
                pcEntity.Zyid00 = zyid;
                pcEntity.Jlrq00 = date;
                pcEntity.Jlsj00 = Convert.ToString(timeSpan[0]);
                pcEntity.Tznr00 = tznr;
                pcEntity.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                // DealWithSsrs is called on every render of an affected week, so the service
                // receives the same date and text repeatedly.
                signsHander.DealWithSsrs(pcEntity);
            }
            catch (ServiceException ex) {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "病人体征", MessageBoxIconX.Warning);
            } 
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征", MessageBoxIconX.Warning);	
            }
        }
        /// <summary>
        /// 绑定左边体征类别
        /// </summary>
        private void BindTzlb() 
        {
            // Refetches the sign categories for the shown week (dateStart to dateEnd carried in
            // Tzlbmc and Tzlx00) and passes their Dybz00 texts to the chart as left-hand labels.
            // It skips categories limited to other departments by Kstyxm, and resultTzlbList is
            // replaced for the bottom rows to use.
            try
            {
                tzlbDto1.Hldlb0 = "0";
                tzlbDto1.Szqymc = Convert.ToString(inpatient.Zyid00);
                tzlbDto1.Tzlbmc = dateStart.ToString("yyyyMMdd");
                tzlbDto1.Tzlx00 = dateEnd.ToString("yyyyMMdd");
                resultTzlbList = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0012", tzlbDto1);
                //设置左面显示
                string labels = "";
                string[] labelArray = null;
                string kszyxm = "";
                if (resultTzlbList != null)
                {
                    ArrayList list = (ArrayList)resultTzlbList;
                    foreach (Bq_tzlb00DTO tzlbDTO in list)
                    {
                        if (tzlbDTO.Kstyxm != null && tzlbDTO.Kstyxm != "")
                        {
                            kszyxm = "," + tzlbDTO.Kstyxm + ",";
                            if (!kszyxm.Contains("," + inpatient.Dqks00 + ","))
                            {
                                continue;
                            }
                        }
                        labels = labels + tzlbDTO.Dybz00 + ",";
                    }
                }
                // With no categories the label string is empty, and Split gives one empty label
                // rather than none, so labelArray is never null.
                labels = labels.TrimEnd(',');
                labelArray = labels.Split(',');
                if (labelArray != null)
                {
                    animalHeatReport1.SetSignConfig(labelArray);
                    // btnChildTurn is visible only in a child view, so this tells the chart which
                    // layout to use.
                    animalHeatReport1.SetFormByMySign(btnChildTurn.Visible);
                }
            }
            catch (ServiceException ex) {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "绑定左边体征类别", MessageBoxIconX.Warning);
            } 
            catch (Exception ex) {
                MessageBoxX.Show(ex.Message, ex.ToString(), "绑定左边体征类别", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// Reloads operations and dates, then rebuilds the page. Because InitPatientData resets
        /// weekNumber, the view returns to the last week, and the header is not refilled.
        /// </summary>
        private void btnReflash_Click(object sender, EventArgs e)
        {
            try
            {
                brssxxDto.Lsh000 = (long)inpatient.Zyid00;
                resultBrssxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0015", brssxxDto);
                InitPatientData();
                InitAnimalHeatData();
            }
            catch (ServiceException ex) {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "绑定左边体征类别", MessageBoxIconX.Warning);
            } 
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "绑定左边体征类别", MessageBoxIconX.Warning);	
            }
        }

        /// <summary>
        /// 按钮隐藏事件
        /// </summary>
        public void btnVisible() 
        {
            try
            {
                // Public hook for hosts that embed the chart read-only. It hides the entry and
                // exit buttons.
                butxAdd.Visible = false;
                btnExit.Visible = false;
            }
            catch (Exception ex) 
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "按钮隐藏事件", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// 时间比较
        /// </summary>
        /// <param name="sstimeString"></param>
        /// <param name="othertimeString"></param>
        /// <returns></returns>
        private bool TimeCheck(string sstimeString, string othertimeString) 
        {
            try
            {
                int sstime = -1;
                // int.TryParse sets the value to 0 on failure, so a non-numeric hour falls in the
                // first band. A string shorter than two characters throws in Substring and ends in
                // the catch, which returns false.
                int.TryParse(sstimeString.Substring(0, 2), out sstime);
                int othertime = -1;
                int.TryParse(othertimeString.Substring(0, 2), out othertime);
                // Bands are four hours wide and shifted by cha. With timeSpanBegin 2 (cha 0) they
                // are under 4, 4–8, 8–12, 12–16, 16–20 and 20 on, so "09:10" and "11:50" match
                // while "03:00" and "05:00" do not. With timeSpanBegin 4 every edge moves two
                // hours later.
                int cha = timeSpanBegin - 2;
                if (sstime < (4 + cha) && othertime < (4 + cha))
                {
                    return true;
                }
                else if (sstime >= (4 + cha) && sstime < (8 + cha) && othertime >= (4 + cha) && othertime < (8 + cha))
                {
                    return true;
                }
                else if (sstime >= (8 + cha) && sstime < (12 + cha) && othertime >= (8 + cha) && othertime < (12 + cha))
                {
                    return true;
                }
                else if (sstime >= (12 + cha) && sstime < (16 + cha) && othertime >= (12 + cha) && othertime < (16 + cha))
                {
                    return true;
                }
                else if (sstime >= (16 + cha) && sstime < (20 + cha) && othertime >= (16 + cha) && othertime < (20 + cha))
                {
                    return true;
                }
                else if (sstime >= (20 + cha) && othertime >= (20 + cha))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex) 
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "时间比较", MessageBoxIconX.Warning);
            }
            return false;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the category insert form modally. Nothing on the chart is reloaded
                // afterwards.
                FrmInsertBqtzlb00 frm2 = new FrmInsertBqtzlb00();
                frm2.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "时间比较", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// 获得开始时间
        /// </summary>
        /// <returns></returns>
        public string GetBeginTime()
        {
            // Before the first render dateStart is DateTime.MinValue, so this returns "00010101".
            // The same holds for GetEndTime.
            return dateStart.ToString("yyyyMMdd");
        }

        /// <summary>
        /// 获得结束时间
        /// </summary>
        /// <returns></returns>
        public string GetEndTime()
        {
            return dateEnd.ToString("yyyyMMdd");
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        public void CleanData()
        {
            // Resets the title and empties the header fields. Chart points and markers are not
            // cleared here, and nothing happens when the config file is missing.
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
            catch(Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "数据清空", MessageBoxIconX.Warning);
            }
        }

        private void SetLeftTitle() 
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // Loads the config from the application's startup folder. A missing file throws
                // and shows a warning.
                doc.Load(System.Windows.Forms.Application.StartupPath + @"\animalheatConfig.xml");
                XmlNode node = doc.SelectSingleNode("config/leftTitle");
                XmlNode node1 = doc.SelectSingleNode("config/beginRow");
                XmlNode node2 = doc.SelectSingleNode("config/endRow");
                // All three nodes must exist and be non-empty. beginRow and endRow must be
                // integers, or Convert.ToInt32 throws.
                if (node != null && node1 != null && node2 != null)
                {
                    string leftTitle = node.InnerText;
                    string beginRow = node1.InnerText;
                    string endRow = node2.InnerText;
                    if (!string.IsNullOrEmpty(leftTitle) && !string.IsNullOrEmpty(beginRow) && !string.IsNullOrEmpty(endRow))
                        animalHeatReport1.SetLeftTitle(leftTitle, Convert.ToInt32(beginRow), Convert.ToInt32(endRow));
                }
            }
            catch (Exception ex) 
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "设置体征二级标题", MessageBoxIconX.Warning);
            }
        }
        /// <summary>
        /// 母婴列表数据
        /// </summary>
        private void InitCmbList()
        {
            try
            {
                // Every rebind starts in the mother view with no child name and the child-transfer
                // button hidden.
                btnChildTurn.Visible = false;
                yexm00 = "";
                ArrayList childlist = signsHander.GetPatientChildList(inHospitalId);
                ArrayList list = new ArrayList();
                if (childlist != null && childlist.Count > 0)
                {
                    // Index 0 is the mother entry. The handlers treat SelectedIndex 0 as the
                    // mother and any other index as a child.
                    NameValueEntity value = new NameValueEntity();
                    value.Name = "母亲";
                    value.Value = "母亲";
                    list.Add(value);
                    foreach (Vw_bq_jsxx00ExtDTO ddctEntity in childlist)
                    {
                        value = new NameValueEntity();
                        value.Name = ddctEntity.Yexm00;
                        // Each child's Value joins birth date and time. InitPatientData slices it
                        // by position, so it relies on Yecsrq being yyyy-MM-dd and Yecssj being
                        // HH:mm:ss.
                        value.Value = ddctEntity.Yecsrq + ddctEntity.Yecssj;
                        list.Add(value);
                    }
                    // The handler is detached while the list is bound. Setting DataSource changes
                    // the selection, which would otherwise trigger a full reload during ReBind.
                    cmbList.SelectedIndexChanged -= new System.EventHandler(this.cmbList_SelectedIndexChanged);
                    cmbList.DataSource = list;
                    cmbList.DisplayMember = "Name";
                    cmbList.ValueMember = "Value";
                    cmbList.Visible = true;
                    cmbList.SelectedIndexChanged += new System.EventHandler(this.cmbList_SelectedIndexChanged);
                }
                else
                {
                    // Without children the selector is hidden. Every cmbList.Visible check then
                    // takes the mother path.
                    cmbList.Visible = false;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "母婴列表数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected index decides whose chart is shown. The child's display text
                // becomes yexm00 for all later queries and saves.
                if (cmbList.SelectedIndex == 0)
                    yexm00 = "";
                else
                    yexm00 = cmbList.Text;
                btnChildTurn.Visible = cmbList.SelectedIndex == 0 ? false : true;
                // Switching person refetches all lists and recomputes dates, so the view moves to
                // the person's last week. The config is not reread.
                InitDataSource();
                InitPatientData();
                FillPatientInfo();
                InitAnimalHeatData();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "母婴列表数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 科室，床位变动详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeptBedChange_Click(object sender, EventArgs e)
        {
            // Shared by the department, bed and transfer-time buttons, which are told apart by the
            // sender's Name. The dialog gets the stay id, the week index, the current header text
            // and a caption for the week's date range.
            string xsztr = "";
            if(((DevComponents.DotNetBar.ButtonX)sender).Name == "btnDeptChange")
            {
                xsztr = PageDepartment;
            }
            else if(((DevComponents.DotNetBar.ButtonX)sender).Name == "btnBedChange")
            {
                xsztr = PageBedNumber;
            }
            string rqtimegd = "第" + weekNumber + "页，自" + dateStart.ToString("yyyy-MM-dd")
                + "至" + dateEnd.ToString("yyyy-MM-dd");
            FrmKsChUpdate frmkschup = new FrmKsChUpdate(((DevComponents.DotNetBar.ButtonX)sender).Name,
                inpatient.Zyid00.ToString(),Convert.ToString(weekNumber),xsztr,rqtimegd);
            if(frmkschup.ShowDialog()==DialogResult.Yes)
            {
                // After a department or bed change, the flow records are reloaded and only the
                // header is refilled. After a transfer-time change, the page is rebuilt so the
                // edited time is drawn.
                if(((DevComponents.DotNetBar.ButtonX)sender).Name != "btnTurnTimeChange")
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
        /// <summary>
        /// 婴儿批量流转打开按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChildTurn_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the batch transfer form for the selected child by name, then rebuilds the
                // page so new transfer readings are drawn.
                FrmChildTurnDetail BatchRaiseConfig = new FrmChildTurnDetail(Convert.ToString(inpatient.Zyid00),cmbList.Text);
                BatchRaiseConfig.ShowDialog();
                InitAnimalHeatData();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "婴儿流转按钮", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 手术日数整理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelSsrs_Click(object sender, EventArgs e) 
        {
            try
            {
                // Asks the service to tidy this stay's operation-day records. Ssdh00 0 and Mzzybz
                // "1" are passed as given.
                Ss_yw0000DTO dto = new Ss_yw0000DTO();
                dto.Ssdh00 = 0;
                dto.Zyghid = inpatient.Zyid00;
                dto.Mzzybz = "1";
                SignsHander SH = new SignsHander();
                SH.UpdateSsjssj(dto);
                // The refresh handler does not use its arguments, so it can be called with nulls.
                btnReflash_Click(null, null);
                MessageBox.Show("整理完成！", "手术日数整理", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message,ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region hidden area

        /// <summary>
        /// Working record reused by the click and delete handlers. It is reassigned on each use and
        /// set to null after a save or delete.
        /// </summary>
        private Bq_brtzxxDTO pcEntity = null;
        /// <summary>
        /// First configured time slot. It is 0 until InitConfig reads a timespan, and TimeCheck and
        /// the marker shifts depend on it.
        /// </summary>
        private int timeSpanBegin = 0;

        #region Designer

        private PanelEx panel1;
        private ButtonX btnExit;
        private ButtonX btnPrint;
        private ButtonX btnPreWeek;
        private ButtonX btnFirstWeek;
        private ButtonX btnNextWeek;
        private ButtonX btnDate;
        private DateTimePicker dateTimePicker1;
        private ButtonX btnFinallyWeek;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private ButtonX btnReflash;
        private ButtonX buttonX1;
        private ButtonX butxAdd;
        /// <summary>
        /// The chart control through which every drawing call in this control goes.
        /// </summary>
        private AnimalHeatReport4 animalHeatReport1;
        private ComboBoxEx cmbList;
        private ButtonX btnChildTurn;
        private ButtonX btnTurnTimeChange;
        private ButtonX btnBedChange;
        private ButtonX btnDeptChange;
        private ButtonX btnDelSsrs;
        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components when disposing, then defers to the base control.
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
        /// Builds the side panel with the chart on the left and the buttons on the right.
        /// btnDeptChange, btnBedChange and btnTurnTimeChange all use btnDeptBedChange_Click, and
        /// the chart's MouseUp goes to the save handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlAnimalHeatReport3));
            this.panel1 = new DevComponents.DotNetBar.PanelEx();
            this.animalHeatReport1 = new UCAnimalHeat.AnimalHeatReport4();
            this.btnDelSsrs = new DevComponents.DotNetBar.ButtonX();
            this.btnChildTurn = new DevComponents.DotNetBar.ButtonX();
            this.btnTurnTimeChange = new DevComponents.DotNetBar.ButtonX();
            this.btnBedChange = new DevComponents.DotNetBar.ButtonX();
            this.btnDeptChange = new DevComponents.DotNetBar.ButtonX();
            this.cmbList = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnReflash = new DevComponents.DotNetBar.ButtonX();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.btnPreWeek = new DevComponents.DotNetBar.ButtonX();
            this.btnFirstWeek = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.butxAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnDate = new DevComponents.DotNetBar.ButtonX();
            this.btnFinallyWeek = new DevComponents.DotNetBar.ButtonX();
            this.btnNextWeek = new DevComponents.DotNetBar.ButtonX();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.AutoScroll = true;
            this.panel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel1.Controls.Add(this.animalHeatReport1);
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
            this.panel1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(870, 1160);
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
            this.panel1.TabIndex = 13;
            // animalHeatReport1
            this.animalHeatReport1.AutoScroll = true;
            this.animalHeatReport1.BackColor = System.Drawing.Color.White;
            this.animalHeatReport1.ClickDate = "";
            this.animalHeatReport1.Location = new System.Drawing.Point(0, 1);
            this.animalHeatReport1.Name = "animalHeatReport1";
            this.animalHeatReport1.Size = new System.Drawing.Size(744, 1160);
            this.animalHeatReport1.TabIndex = 25;
            this.animalHeatReport1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.animalHeatReport1_MouseUp);
            // btnDelSsrs
            this.btnDelSsrs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelSsrs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnDelSsrs.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelSsrs.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelSsrs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelSsrs.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnDelSsrs.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDelSsrs.Location = new System.Drawing.Point(775, 730);
            this.btnDelSsrs.Name = "btnDelSsrs";
            this.btnDelSsrs.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDelSsrs.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnDelSsrs.Size = new System.Drawing.Size(87, 23);
            this.btnDelSsrs.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelSsrs.TabIndex = 24;
            this.btnDelSsrs.Text = "手术日数整理";
            this.btnDelSsrs.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnDelSsrs.Click += new System.EventHandler(this.btnDelSsrs_Click);
            // btnChildTurn
            this.btnChildTurn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChildTurn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnChildTurn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChildTurn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnChildTurn.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnChildTurn.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnChildTurn.Location = new System.Drawing.Point(775, 685);
            this.btnChildTurn.Name = "btnChildTurn";
            this.btnChildTurn.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnChildTurn.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnChildTurn.Size = new System.Drawing.Size(84, 23);
            this.btnChildTurn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChildTurn.TabIndex = 23;
            this.btnChildTurn.Text = "婴儿流转";
            this.btnChildTurn.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnChildTurn.Click += new System.EventHandler(this.btnChildTurn_Click);
            // btnTurnTimeChange
            this.btnTurnTimeChange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTurnTimeChange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnTurnTimeChange.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTurnTimeChange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTurnTimeChange.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnTurnTimeChange.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnTurnTimeChange.Location = new System.Drawing.Point(775, 640);
            this.btnTurnTimeChange.Name = "btnTurnTimeChange";
            this.btnTurnTimeChange.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnTurnTimeChange.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnTurnTimeChange.Size = new System.Drawing.Size(84, 23);
            this.btnTurnTimeChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTurnTimeChange.TabIndex = 22;
            this.btnTurnTimeChange.Text = "转科时间";
            this.btnTurnTimeChange.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnTurnTimeChange.Click += new System.EventHandler(this.btnDeptBedChange_Click);
            // btnBedChange
            this.btnBedChange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBedChange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnBedChange.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBedChange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBedChange.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnBedChange.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnBedChange.Location = new System.Drawing.Point(775, 611);
            this.btnBedChange.Name = "btnBedChange";
            this.btnBedChange.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnBedChange.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnBedChange.Size = new System.Drawing.Size(84, 23);
            this.btnBedChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBedChange.TabIndex = 21;
            this.btnBedChange.Text = "迁床信息";
            this.btnBedChange.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnBedChange.Click += new System.EventHandler(this.btnDeptBedChange_Click);
            // btnDeptChange
            this.btnDeptChange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeptChange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnDeptChange.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeptChange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDeptChange.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnDeptChange.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDeptChange.Location = new System.Drawing.Point(775, 582);
            this.btnDeptChange.Name = "btnDeptChange";
            this.btnDeptChange.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDeptChange.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnDeptChange.Size = new System.Drawing.Size(84, 23);
            this.btnDeptChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeptChange.TabIndex = 20;
            this.btnDeptChange.Text = "转科信息";
            this.btnDeptChange.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnDeptChange.Click += new System.EventHandler(this.btnDeptBedChange_Click);
            // cmbList
            this.cmbList.DisplayMember = "Text";
            this.cmbList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbList.FormattingEnabled = true;
            this.cmbList.ItemHeight = 15;
            this.cmbList.Location = new System.Drawing.Point(768, 536);
            this.cmbList.Name = "cmbList";
            this.cmbList.Size = new System.Drawing.Size(102, 21);
            this.cmbList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbList.TabIndex = 16;
            this.cmbList.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // buttonX1
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX1.Location = new System.Drawing.Point(784, 332);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 13;
            this.buttonX1.Text = "新增引流管";
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // btnReflash
            this.btnReflash.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReflash.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnReflash.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReflash.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReflash.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnReflash.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnReflash.Location = new System.Drawing.Point(782, 392);
            this.btnReflash.Name = "btnReflash";
            this.btnReflash.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnReflash.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnReflash.Size = new System.Drawing.Size(75, 23);
            this.btnReflash.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReflash.TabIndex = 14;
            this.btnReflash.Text = "刷新";
            this.btnReflash.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnReflash.Click += new System.EventHandler(this.btnReflash_Click);
            // dateTimePicker1
            this.dateTimePicker1.Location = new System.Drawing.Point(775, 295);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(94, 21);
            this.dateTimePicker1.TabIndex = 12;
            this.dateTimePicker1.Visible = false;
            this.dateTimePicker1.CloseUp += new System.EventHandler(this.dateTimePicker1_CloseUp);
            // btnPreWeek
            this.btnPreWeek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreWeek.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnPreWeek.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPreWeek.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPreWeek.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnPreWeek.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPreWeek.Location = new System.Drawing.Point(782, 90);
            this.btnPreWeek.Name = "btnPreWeek";
            this.btnPreWeek.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPreWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnPreWeek.Size = new System.Drawing.Size(75, 23);
            this.btnPreWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPreWeek.TabIndex = 0;
            this.btnPreWeek.Text = "上一周";
            this.btnPreWeek.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnPreWeek.Click += new System.EventHandler(this.btnPreWeek_Click);
            // btnFirstWeek
            this.btnFirstWeek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFirstWeek.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnFirstWeek.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFirstWeek.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFirstWeek.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnFirstWeek.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnFirstWeek.Location = new System.Drawing.Point(782, 43);
            this.btnFirstWeek.Name = "btnFirstWeek";
            this.btnFirstWeek.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnFirstWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnFirstWeek.Size = new System.Drawing.Size(75, 23);
            this.btnFirstWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFirstWeek.TabIndex = 0;
            this.btnFirstWeek.Text = "入院周";
            this.btnFirstWeek.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnFirstWeek.Click += new System.EventHandler(this.btnFirstWeek_Click);
            // btnExit
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.Location = new System.Drawing.Point(784, 485);
            this.btnExit.Name = "btnExit";
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "退出";
            this.btnExit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // btnPrint
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrint.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrint.Location = new System.Drawing.Point(782, 433);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrint.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "打印";
            this.btnPrint.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // butxAdd
            this.butxAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butxAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.butxAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.butxAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.butxAdd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.butxAdd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.butxAdd.Location = new System.Drawing.Point(782, 362);
            this.butxAdd.Name = "butxAdd";
            this.butxAdd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.butxAdd.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.butxAdd.Size = new System.Drawing.Size(75, 23);
            this.butxAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.butxAdd.TabIndex = 0;
            this.butxAdd.Text = "录入";
            this.butxAdd.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.butxAdd.Click += new System.EventHandler(this.butxAdd_Click);
            // btnDate
            this.btnDate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnDate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDate.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnDate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDate.Location = new System.Drawing.Point(782, 234);
            this.btnDate.Name = "btnDate";
            this.btnDate.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDate.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnDate.Size = new System.Drawing.Size(75, 23);
            this.btnDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDate.TabIndex = 0;
            this.btnDate.Text = "日期";
            this.btnDate.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            // btnFinallyWeek
            this.btnFinallyWeek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFinallyWeek.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnFinallyWeek.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFinallyWeek.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFinallyWeek.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnFinallyWeek.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnFinallyWeek.Location = new System.Drawing.Point(782, 182);
            this.btnFinallyWeek.Name = "btnFinallyWeek";
            this.btnFinallyWeek.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnFinallyWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnFinallyWeek.Size = new System.Drawing.Size(75, 23);
            this.btnFinallyWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFinallyWeek.TabIndex = 0;
            this.btnFinallyWeek.Text = "出院周";
            this.btnFinallyWeek.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnFinallyWeek.Click += new System.EventHandler(this.btnFinallyWeek_Click);
            // btnNextWeek
            this.btnNextWeek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNextWeek.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnNextWeek.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNextWeek.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNextWeek.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnNextWeek.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnNextWeek.Location = new System.Drawing.Point(782, 127);
            this.btnNextWeek.Name = "btnNextWeek";
            this.btnNextWeek.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnNextWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnNextWeek.Size = new System.Drawing.Size(75, 23);
            this.btnNextWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNextWeek.TabIndex = 0;
            this.btnNextWeek.Text = "下一周";
            this.btnNextWeek.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnNextWeek.Click += new System.EventHandler(this.btnNextWeek_Click);
            // printDocument1
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // printPreviewDialog1
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // pageSetupDialog1
            this.pageSetupDialog1.Document = this.printDocument1;
            // printDialog1
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // CtrlAnimalHeatReport3
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "CtrlAnimalHeatReport3";
            this.Size = new System.Drawing.Size(870, 1160);
            this.Load += new System.EventHandler(this.CtrlAnimalHeatReport_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}

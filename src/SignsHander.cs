/*
 * Forwards vital-sign requests from the nursing station to back-end services and checks typed sign
 * values before they are saved. Each method except Validate packs its arguments into a DTO or a
 * Hashtable and passes it, with a fixed service code, to GetOutPutDataFromService. Methods that
 * return a list call GetSelectObject and turn a null result into a new empty ArrayList, so callers
 * never get null back. The remaining calls go through GetOutPutData with a Hashtable whose keys
 * name the DTOs. The class keeps no state, so its methods can be called in any order. Validate
 * works only locally, and insertBqhlczrz shows a message box on failure instead of rethrowing.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.common;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Exceptions;
using ZedGraph;
using com.obvivio.his.model.mobilepc.ext;
using com.obvivio.his.model.emr.dto;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// The class has no fields, so one shared instance and a new instance per call behave the same.
    /// Every catch block rethrows the exception it caught, except those in insertBqhlczrz, so
    /// service errors reach the caller.
    /// </summary>
    public class SignsHander
    {
        #region 病人体征
        /// <summary>
        /// 保存病人体征信息
        /// </summary>
        /// <param name="list"></param>
        public void SaveBRTZXX(ArrayList list)
        {
            // The list must hold at least one element, because list[0] is read before any service
            // call. The runtime type name of that first element becomes the only Hashtable key.
            // For example, a list whose first item is a Bq_brtzxxDTO is sent under "Bq_brtzxxDTO",
            // and every item in the list travels under that one key whatever its own type.
            try
            {
                Hashtable hashtable = new Hashtable();
                string key = list[0].GetType().Name;
                hashtable.Add(key, list);
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", hashtable);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// 保存病人体征信息
        /// </summary>
        /// <param name="dto"></param>
        public void SaveBRTZXX(Bq_brtzxxDTO dto)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                // Wrapping the single DTO in a one-element list gives the service the same shape
                // as the list overload: the key is the DTO's runtime type name and the value is an
                // ArrayList.
                ArrayList list = new ArrayList();
                list.Add(dto);
                string key = dto.GetType().Name;
                hashtable.Add(key, list);
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", hashtable);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// Copies Jlrq00, Jlsj00, Tzlbid and Zyid00 into a query DTO, then writes the Id0000 of the
        /// first returned row back onto the caller's dto and returns that same instance. No other
        /// field of dto changes. When the service returns null, dto comes back untouched.
        /// </summary>
        public Bq_brtzxxDTO GetBRTZXX(Bq_brtzxxDTO dto)
        {
            try
            {
                Bq_brtzxxExtDTO e = new Bq_brtzxxExtDTO();
                e.Jlrq00 = dto.Jlrq00;
                e.Jlsj00 = dto.Jlsj00;
                e.Tzlbid = dto.Tzlbid;
                e.Zyid00 = dto.Zyid00;

                object obj = GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_EMR_HLJLD0_QUERY_SINGLE", e);
                if (obj != null)
                {
                    dto.Id0000 = ((Bq_brtzxxExtDTO)((ArrayList)obj)[0]).Id0000;
                }
                return dto;
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// Sends a DTO that carries only Id0000 to the delete service and ignores the result. A
        /// null id0000 is passed on unchanged.
        /// </summary>
        public void DeleteBRTZXXbyID(long? id0000)
        {
            try
            {
                Bq_brtzxxDTO e = new Bq_brtzxxDTO();
                e.Id0000 = id0000;

                GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_EMR_HLJLD0_DELETE",e);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// bqh000 goes into Dqbq00 of the query DTO. A null service result becomes a fresh empty
        /// ArrayList, so the caller can iterate without a null check.
        /// </summary>
        public ArrayList GetBqbrList(int bqh000)
        {
            try
            {
                Bq_tz_zybr00ExtDTO e = new Bq_tz_zybr00ExtDTO();
                e.Dqbq00 = bqh000;
                object obj = GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_VITAL_0005", e);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// zyid00 is sent as text in Str2, built by string concatenation, so 12345 becomes "12345".
        /// </summary>
        public ArrayList GetBrtzlb(long zyid00)
        {
            try
            {
                Bq_threevalueExtDTO e = new Bq_threevalueExtDTO();
                e.Str2 = zyid00 + "";
                object obj = GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_VITAL_0006", e);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// The result is filtered by Zyid00 and Jlrq00. jlrq00 is passed on exactly as given, with
        /// no format check here.
        /// </summary>
        public ArrayList GetBrtzxx(long zyid00, string jlrq00)
        {
            try
            {
                Bq_brtzxxExtDTO e = new Bq_brtzxxExtDTO();
                e.Zyid00 = zyid00;
                e.Jlrq00 = jlrq00;
                object obj = GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_VITAL_0007", e);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// Sends a query DTO with no fields set, so this side adds no filter to the request.
        /// </summary>
        public ArrayList GetTzlbSingConfig()
        {
            try
            {
                Bq_brtzxxExtDTO e = new Bq_brtzxxExtDTO();
                object obj = GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_VITAL_0011", e);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// Hldlb0 is fixed to "0". GetBrtzxxForTwd sends the same value and also filters by Zyid00
        /// and Jlrq00.
        /// </summary>
        public ArrayList GetSignsList()
        {
            try
            {
                Bq_brtzxxExtDTO e = new Bq_brtzxxExtDTO();
                e.Hldlb0 = "0";
                object obj = GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_VITAL_0012", e);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        public ArrayList GetBrtzxxForTwd(long zyid00, string jlrq00)
        {
            try
            {
                Bq_brtzxxExtDTO e = new Bq_brtzxxExtDTO();
                e.Hldlb0 = "0";
                e.Zyid00 = zyid00;
                e.Jlrq00 = jlrq00;
                object obj = GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_VITAL_0013", e);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        //保存
        public void saveBrtzxx2(ArrayList list)
        {
            // Packs the request the same way as the list overload of SaveBRTZXX, so it also needs
            // a non-empty list. It differs only in sending to HS_BACK_VITAL_0008 instead of
            // HS_BACK_VITAL_0001.
            try
            {
                Hashtable hashtable = new Hashtable();
                string key = list[0].GetType().Name;
                hashtable.Add(key, list);
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0008", hashtable);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }


        /// <summary>
        /// Builds the same request as GetBrtzlb, with zyid00 as text in Str2, and differs only in
        /// the service code.
        /// </summary>
        public ArrayList GetLackTzlb(long zyid00)
        {
            try
            {
                Bq_threevalueExtDTO e = new Bq_threevalueExtDTO();
                e.Str2 = zyid00 + "";
                object obj = GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_VITAL_0009", e);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// 获取 根据护理大类保存过的 体温单
        /// </summary>
        /// <returns></returns>
        public ArrayList GetBqtzlb00List(string hldlb0)
        {
            try
            {
                // hldlb0 is copied unchanged into a Bq_tzlb00DTO, null included.
                Bq_tzlb00DTO e = new Bq_tzlb00DTO();
                e.Hldlb0 = hldlb0;
                object obj = GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_VITAL_0017", e);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// 处理收缩压
        /// </summary>
        /// <param name="dto"></param>
        public void DealWithSsrs(Bq_brtzxxExtDTO dto)
        {
            try
            {
                // The caller's DTO is sent as is and the return value is discarded, so this call
                // matters only for its effect on the back end.
                GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0018",dto);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// 获取体温单日报记录
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public ArrayList GetBrtzxxDailyRecord(Bq_brtzxxExtDTO dto)
        {
            try
            {
                // The caller builds the whole filter DTO; this method only adds the step that
                // turns a null result into an empty list.
                object obj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0020", dto);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// 获取死亡登记信息
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public OutPutData GetInDeathList(Bq_brtzxxExtDTO dto)
        {
            try
            {
                // Unlike the list queries, this returns the raw OutPutData, so the caller must
                // unpack and check the result. The key is the literal "Bq_brtzxxExtDTO", which
                // matches the parameter's declared type.
                Hashtable hashtable = new Hashtable();
                hashtable.Add("Bq_brtzxxExtDTO", dto);
                OutPutData outPutData = GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0021",hashtable);
                return outPutData;
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// 更新（插入）手术结束时间
        /// </summary>
        /// <param name="dto"></param>
        public void UpdateSsjssj(Ss_yw0000DTO dto)
        {
            try
            {
                // The return value is dropped, so a failure shows up only as a rethrown exception.
                GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0022", dto);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// 更新（插入）转科时间
        /// </summary>
        /// <param name="dto"></param>
        public void UpdateZkrqsj(Bq_brldxxDTO dto)
        {
            try
            {
                // Works like UpdateSsjssj, but sends a Bq_brldxxDTO to HS_BACK_VITAL_0023 and also
                // ignores the result.
                GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0023", dto);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// 获取病人手术信息
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public ArrayList GetPatientSsxxList(Ba_brssxxDTO dto)
        {
            try
            {
                // The filter comes from the caller's Ba_brssxxDTO; a null reply becomes an empty
                // list.
                object obj = GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_VITAL_0015", dto);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        public ArrayList GetPatientLdxxList(Bq_brldxxDTO dto)
        {
            try
            {
                // Same pattern for a Bq_brldxxDTO filter, sent to HS_BACK_VITAL_0016.
                object obj = GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_VITAL_0016", dto);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// Both DTOs go into one Hashtable under their type names, so the service receives them
        /// together in a single call rather than in two separate requests.
        /// </summary>
        public void UpdateHisRysj(Bq_brldxxDTO ldxxdto, Xt_xttsxxDTO xxdto)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("Bq_brldxxDTO", ldxxdto);
                hashtable.Add("Xt_xttsxxDTO", xxdto);
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0024", hashtable);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        #endregion

        #region 体温单设置
        /// <summary>
        /// 插入Bq_tzlb00
        /// </summary>
        /// <param name="dto"></param>
        public void InsertBqtzlb00(Bq_tzlb00DTO dto)
        {
            try
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add("Bq_brtzxxExtDTO",dto);
                GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0025", dto);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        public ArrayList GetPatientChildList(long zyid00)
        {
            try
            {
                // Sends a Vw_bq_jsxx00ExtDTO carrying only Zyid00, using a service code outside
                // the HS_BACK_VITAL series that the other queries here use.
                Vw_bq_jsxx00ExtDTO e = new Vw_bq_jsxx00ExtDTO();
                e.Zyid00 = zyid00;

                object obj = GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_BRJSXX_00002", e);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        #endregion

        #region 护理操作记录维护
        /// <summary>
        /// 护理操作记录维护
        /// </summary>
        /// <param name="dto"></param>
        public void BqBrhlbtWh(Bq_brhlbtExtDTO dto)
        {
            try
            {
                // The whole DTO is forwarded unchanged under its type name; this method adds no
                // checks of its own.
                Hashtable hashtable = new Hashtable();
                hashtable.Add("Bq_brhlbtExtDTO",dto);
                GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00021", hashtable);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// Returns an empty string when signValue is acceptable and one error message otherwise.
        /// Only format and range are checked, and nothing is saved. signName must not be null.
        /// signValue must not be null for the handled names, because Regex.IsMatch, ToLower and
        /// Contains are called on it. A name that matches no branch always passes; for example,
        /// Validate("abc", "weight") returns "".
        /// </summary>
        public string Validate(string signValue, string signName)
        {
            string message = "";
            // signName is lowercased, so "NormalTemp" and "normaltemp" reach the same branch. The
            // number pattern below accepts an optional minus sign, then digits, then an optional
            // dot followed by digits. So "36.5" and "-2" match, while "", ".5", "36." and "36,5"
            // do not.
            signName = signName.ToLower();
            //数字
            Regex reg = new Regex(@"^(-?\d+)(\.\d+)?$");

            //体温
            if (signName == "normaltemp")
            {
                // Besides numbers, three fixed status words are accepted as they are. They skip
                // the range check because the else-if tests the pattern again. For example, "42.6"
                // passes the first test and then fails the 34 to 42.5 range. The range includes
                // both ends, so "42.5" is accepted.
                if (!(signValue == "不在" || signValue == "拒测" || signValue == "请假" || reg.IsMatch(signValue)))
                {
                    message = "您录入体温数据有错！";
                }
                else if (signValue != "" && reg.IsMatch(signValue) && (Convert.ToDouble(signValue) < 34 || Convert.ToDouble(signValue) > 42.5))
                {
                    message = "体温应输入34-42.5之间的值";
                }
            }
            //体温(腋下)、体温（肛温）、体温（口温）、降温后体温、物理降温体温
            else if (signName == "frtw" || signName == "frchecktemp" || signName == "jwhtw" || signName == "checktemp" || signName == "normalcooltemp")
            {
                // These five names accept only numbers, with no status words, and use the same
                // inclusive 34 to 42.5 range. For example, "33.9" gets the range message and ""
                // gets the format message.
                if (!reg.IsMatch(signValue))
                {
                    message = "您录入体温数据有错！";
                }
                else if (signValue != "" && (Convert.ToDouble(signValue) < 34 || Convert.ToDouble(signValue) > 42.5))
                {
                    message = "体温应输入34-42.5之间的值";
                }
            }
            //脉搏
            else if (signName == "pulse")
            {
                // The range is 20 to 180, inclusive at both ends: "180" passes, while "181" and
                // "19.5" get the range message. A negative number matches the pattern and then
                // fails the range.
                if (!reg.IsMatch(signValue))
                {
                    message = "您录入脉搏数据有错！";
                }
                else if (signValue != "" && (Convert.ToDouble(signValue) < 20 || Convert.ToDouble(signValue) > 180))
                {
                    message = "脉搏应输入20-180之间的值";
                }
            }
            //呼吸
            else if (signName == "breath")
            {
                // Accepted forms are "mr" in any case, a number, or any text longer than two
                // characters that begins with "mr" in any case, such as "MR12". Inputs like "m" or
                // "x" fail.
                if (!(signValue.ToLower() == "mr" || reg.IsMatch(signValue) || (signValue.Length > 2 && signValue.ToLower().Substring(0, 2) == "mr")))
                {
                    message = "您录入呼吸数据有错！";
                }
                // This check runs separately, after the format test, so a value that passed that
                // test still fails if it contains an ASCII or full-width parenthesis; "mr(12)" is
                // rejected. Both checks set the same message, so a value that fails both gets it
                // only once.
                if (signValue.Contains("(") || signValue.Contains("（") || signValue.Contains(")") || signValue.Contains("）"))
                {
                    message = "您录入呼吸数据有错！";
                }
            }
            else if (signName == "heartrate")
            {
                // heartrate values are checked only for number format, with no range, so "0" and
                // "500" both pass.
                if (!reg.IsMatch(signValue))
                {
                    message = "您录入心率数据有错！";
                }
            }

            return message;
        }

        /// <summary>
        /// 插入体征操作日志
        /// </summary>
        public void insertBqhlczrz(string zyid00, string hldlb0, string tzlbid, string jlrq00, string jlsj00, string czlx00, string cznr00, string bz0000)
        {
            // Every exception is caught below and shown in a message box, including a
            // FormatException from converting zyid00, tzlbid or the user code. A failure to write
            // the log therefore never reaches the caller, and the caller cannot tell whether the
            // entry was written.
            try
            {
                Bq_hlczrzExtDTO dto = new Bq_hlczrzExtDTO();
                // A null zyid00 converts to 0, while an empty or non-numeric value throws
                // FormatException and ends in the message box below.
                dto.Zyid00 = Convert.ToInt64(zyid00);
                // Tzlbid stays unset when tzlbid is null or empty, so an entry can still be logged
                // without one.
                if (!string.IsNullOrEmpty(tzlbid))
                    dto.Tzlbid = Convert.ToInt32(tzlbid);
                dto.Hldlb0 = hldlb0;
                dto.Jlrq00 = jlrq00;
                dto.Jlsj00 = jlsj00;
                dto.Czlx00 = czlx00;
                dto.Cznr00 = cznr00;
                dto.Bz0000 = bz0000;
                // The operator is taken from the current user context and must convert to an
                // Int32. If it does not, no entry is written and the message box appears.
                dto.Czr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                //insert标志
                dto.Opflag = "1";
                Hashtable data = new Hashtable();
                data.Add("Bq_hlczrzExtDTO", dto);
                GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00030", data);
            }
            catch (ServiceException)
            {
                MessageBox.Show("插入日志错误！");
            }
            catch (Exception)
            {
                MessageBox.Show("插入日志错误！");
            }
        }

        /// <summary>
        /// 获取病人护理体征信息
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public ArrayList GetBrHzTzxxList(Bq_brtzxxExtDTO dto)
        {
            try
            {
                // The filter is whatever the caller put into dto; a null reply becomes an empty
                // list.
                object obj = GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_VITAL_0026", dto);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        /// <summary>
        /// 根据护理大类删除 Bq_brtzxx 表数据
        /// </summary>
        /// <param name="dto"></param>
        public void DeleteBrtzxxByHldlb0(Bq_brtzxxExtDTO dto)
        {
            try
            {
                // Deletion goes through GetSelectObject with the caller's DTO, and the return
                // value is dropped. No order between this and InsertBrtzxx is enforced here.
                GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00005", dto);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        public void InsertBrtzxx(ArrayList list)
        {
            try
            {
                // Unlike SaveBRTZXX, the key is the fixed text "Bq_brtzxxDTO" rather than the
                // first item's type name. No element is inspected, so an empty list is sent
                // without failing at this point.
                Hashtable data = new Hashtable();
                data.Add("Bq_brtzxxDTO", list);
                GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00004", data);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }

        public void UpdateRcysj(Bq_brtzxxExtDTO dto)
        {
            try
            {
                // Sends the DTO to HS_BACK_VITAL_0027 and discards the result; any exception is
                // rethrown to the caller.
                GetOutPutDataFromService
                    .GetSelectObject("HS_BACK_VITAL_0027", dto);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }
        #endregion
    }
}

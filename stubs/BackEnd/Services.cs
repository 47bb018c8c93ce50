// The service codes of the back-end stand-in: each one computes its answer from the tables.
using System;
using System.Collections;

namespace BackEnd
{
    public static partial class Server
    {
        private const string Dto = "com.obvivio.his.model.dto.";
        private const string ExtDto = "com.obvivio.his.model.extdto.";

        public static object Call(string code, object request)
        {
            switch (code)
            {
                case "HS_BACK_VITAL_0001":
                case "OE_BACK_HLJLWH_00004":
                    foreach (object item in Items(request)) Save("BQ_BRTZXX", "ID0000", item);
                    return null;
                case "HS_BACK_ZYBRLB_0001":
                    return Rows("select * from VW_BQ_ZYBRLB_YDHL where DQBQ00 = @Dqbq00 order by RYCWH0", request, Dto + "Vw_bq_zybrlb_ydhlDTO");
                case "HS_BACK_VITAL_0020":
                    // The temperature chart's (HLDLB0 '0') day records.
                    return Rows("select * from VIEW_BQ_BRTZXX_TZLB where ZYID00 = @Zyid00 and HLDLB0 = '0' and JLRQ00 between @Jlrq00start and @Jlrq00end"
                        + " and (@Tzlbid is null or TZLBID = @Tzlbid) order by JLRQ00, JLSJ00, PXXSXH", request, ExtDto + "Bq_brtzxxExtDTO");
                case "HS_BACK_VITAL_0002":
                    foreach (object item in Items(request))
                        Execute("delete from BQ_BRTZXX where ZYID00 = @Bq_brtzxx_zyid00 and JLRQ00 = @Bq_brtzxx_jlrq00 and (@Bq_brtzxx_jlsj00 is null or JLSJ00 = @Bq_brtzxx_jlsj00)"
                            + " and (@Bq_brtzxx_tzlbid is null or TZLBID = @Bq_brtzxx_tzlbid) and ifnull(YEXM00, '') = ifnull(@Bq_brtzxx_yexm00, '')"
                            + " and (@Bq_tzlb00_hldlb0 is null or TZLBID in (select TZLBID from BQ_TZLB00 where HLDLB0 = @Bq_tzlb00_hldlb0))", item);
                    return null;
                case "HS_BACK_VITAL_0017":
                    return Rows("select * from BQ_TZLB00 where HLDLB0 = @Hldlb0 order by TZLBID", request, Dto + "Bq_tzlb00DTO");
                case "HS_BACK_VITAL_0026":
                    return Rows("select * from VIEW_BQ_BRTZXX_TZLB where ZYID00 = @Zyid00 and JLRQ00 between @Jlrq00start and @Jlrq00end order by JLRQ00, JLSJ00, PXXSXH",
                        request, ExtDto + "Bq_brtzxxExtDTO");
                case "HS_BACK_EMR_HLJLD0_DELETE":
                    foreach (object item in Items(request))
                        Execute("delete from BQ_BRTZXX where ID0000 = @Id0000", item);
                    return null;
                case "OE_BACK_HLJLWH_00005":
                    Execute("delete from BQ_BRTZXX where ZYID00 = @Zyid00 and JLRQ00 = @Jlrq00 and substr(JLSJ00, 1, 5) = @Jlsj00 and (@Tzlbid is null or TZLBID = @Tzlbid)"
                        + " and (@Hldlb0 is null or TZLBID in (select TZLBID from BQ_TZLB00 where HLDLB0 = @Hldlb0)) and (@Bz0000 is null or BZ0000 = @Bz0000)", request);
                    return null;
                case "HS_BACK_VITAL_0013":
                    return Rows("select * from BQ_TZLB00 where HLDLB0 = @Hldlb0 and (@Sfmrtz is null or SFMRTZ = @Sfmrtz) and PXXSXH is not null order by PXXSXH", request, Dto + "Bq_tzlb00DTO");
                case "HS_BACK_VITAL_0019":
                {
                    // The day's records of the patient (or infant) and kind in the entry's categories
                    // (the events, with no order, aside); given a range, also the range's other free
                    // categories, with no value for the day.
                    string where = " where ZYID00 = @Zyid00 and HLDLB0 = @Hldlb0 and SFMRTZ = @Sfmrtz and PXXSXH is not null and ifnull(YEXM00, '') = ifnull(@Yexm00, '')";
                    ArrayList day = Rows("select * from VIEW_BQ_BRTZXX_TZLB" + where + " and JLRQ00 = @Jlrq00 order by PXXSXH, JLSJ00", request, ExtDto + "Bq_brtzxxExtDTO");
                    if (Get(request, "Jlrq00start") != null)
                        day.AddRange(Rows("select distinct TZLBID, TZLBMC, DW0000, HLDLB0, SFMRTZ, PXXSXH from VIEW_BQ_BRTZXX_TZLB" + where + " and JLRQ00 between @Jlrq00start and @Jlrq00end"
                            + " and TZLBID not in (select TZLBID from VIEW_BQ_BRTZXX_TZLB" + where + " and JLRQ00 = @Jlrq00) order by PXXSXH", request, ExtDto + "Bq_brtzxxExtDTO"));
                    return day;
                }
                case "HS_BACK_VITAL_0016":
                    return Rows("select * from BQ_BRLDXX where ZYID00 = @Zyid00 order by QSRQ00, QSSJ00", request, Dto + "Bq_brldxxDTO");
                case "HS_BACK_VITAL_0021":
                {
                    // The patient's records of the categories named in Tzlbmc ("'入院时间','死亡时间'"),
                    // and those categories.
                    object query = Get(request, "Bq_brtzxxExtDTO");
                    string named = "HLDLB0 = ifnull(@Hldlb0, '0') and instr(@Tzlbmc, '''' || TZLBMC || '''') > 0";
                    return new Hashtable
                    {
                        { "Bq_brtzxxExtDTO", Rows("select * from VIEW_BQ_BRTZXX_TZLB where ZYID00 = @Zyid00 and ifnull(YEXM00, '') = ifnull(@Yexm00, '') and " + named + " order by JLRQ00, JLSJ00", query, ExtDto + "Bq_brtzxxExtDTO") },
                        { "Bq_tzlb00DTO", Rows("select * from BQ_TZLB00 where " + named, query, Dto + "Bq_tzlb00DTO") }
                    };
                }
                case "HS_BACK_VITAL_0015":
                    return Rows("select SSDH00 LSH000, SSRQ00, SSSJ00, SSJSRQ CZRQ00, SSJSSJ CZSJ00 from SS_YW0000 where ZYGHID = @Lsh000 and ifnull(SSJCSJ, '') <> '0' order by SSRQ00, SSSJ00", request, "com.obvivio.his.model.emr.dto.Ba_brssxxDTO");
                case "HS_BACK_VITAL_0022":
                    // Operation 0 tidies the stay's 手术日数 records; the chart pages write them again.
                    if (Convert.ToInt64(Get(request, "Ssdh00")) == 0)
                        Execute("delete from BQ_BRTZXX where ZYID00 = @Zyghid and TZLBID in (select TZLBID from BQ_TZLB00 where TZLBMC = '手术日数')", request);
                    Execute("update SS_YW0000 set SSJSRQ = ifnull(@Ssjsrq, SSJSRQ), SSJSSJ = ifnull(@Ssjssj, SSJSSJ), SSJCSJ = ifnull(@Ssjcsj, SSJCSJ), MZZYBZ = ifnull(@Mzzybz, MZZYBZ)"
                        + " where SSDH00 = @Ssdh00 and ZYGHID = @Zyghid", request);
                    return null;
                case "HS_BACK_VITAL_0023":
                    // A stay's start moves to Qsczrq/Qsczsj (with its bed, when given), and the end of the
                    // stay before it with it.
                    Execute("update BQ_BRLDXX set JSRQ00 = @Qsczrq, JSSJ00 = @Qsczsj where ZYID00 = @Zyid00 and JSRQ00 = @Qsrq00 and JSSJ00 = @Qssj00;"
                        + " update BQ_BRLDXX set QSRQ00 = @Qsczrq, QSSJ00 = @Qsczsj, CH0000 = ifnull(@Ch0000, CH0000) where ZYID00 = @Zyid00 and QSRQ00 = @Qsrq00 and QSSJ00 = @Qssj00", request);
                    return null;
                case "HS_BACK_VITAL_0024":
                    Execute("update BQ_BRLDXX set QSRQ00 = @Qsczrq, QSSJ00 = @Qsczsj where ZYID00 = @Zyid00 and QSZT00 = @Qszt00", Get(request, "Bq_brldxxDTO"));
                    Save("XT_XTTSXX", "ID0000", Get(request, "Xt_xttsxxDTO"));
                    return null;
                case "HS_BACK_VITAL_0027":
                    Execute("update ZY_BRXXB0 set SJRYRQ = case when @Bz0000 = '入院时间' then @Jlrq00 else SJRYRQ end, SJRYSJ = case when @Bz0000 = '入院时间' then @Jlsj00 else SJRYSJ end,"
                        + " SJCYRQ = case when @Bz0000 = '出院时间' then @Jlrq00 else SJCYRQ end, SJCYSJ = case when @Bz0000 = '出院时间' then @Jlsj00 else SJCYSJ end where ZYID00 = @Zyid00", request);
                    return null;
                case "OE_BACK_HLJLWH_00030":
                    foreach (object item in Items(request)) Save("BQ_HLCZRZ", "ID0000", item);
                    return null;
                case "OE_BACK_HLJLWH_00001":
                    foreach (object item in Items(request)) Execute("delete from BQ_BRTZXX where ZYID00 = @Zyid00 and JLRQ00 = @Jlrq00 and TZLBID = @Tzlbid", item);
                    return null;
                case "HS_BACK_VITAL_0003":
                    // A patient's records of one kind: the signs (HLDLB0 '0') unless another is asked.
                    return Rows("select ID0000 BQ_BRTZXX_ID0000, ZYID00 BQ_BRTZXX_ZYID00, TZLBID BQ_BRTZXX_TZLBID, JLRQ00 BQ_BRTZXX_JLRQ00,"
                        + " JLSJ00 BQ_BRTZXX_JLSJ00, TZNR00 BQ_BRTZXX_TZNR00, BZ0000 BQ_BRTZXX_BZ0000, YEXM00 BQ_BRTZXX_YEXM00, TZLBMC BQ_TZLB00_TZLBMC,"
                        + " DW0000 BQ_TZLB00_DW0000, HLDLB0 BQ_TZLB00_HLDLB0 from VIEW_BQ_BRTZXX_TZLB where (@Bq_brtzxx_zyid00 is null or ZYID00 = @Bq_brtzxx_zyid00)"
                        + " and HLDLB0 = ifnull(@Bq_tzlb00_hldlb0, '0') and coalesce(YEXM00, '') = coalesce(@Bq_brtzxx_yexm00, '')"
                        + " and (@JlrqStart is null or JLRQ00 >= @JlrqStart) and (@JlrqEnd is null or JLRQ00 <= @JlrqEnd) order by ZYID00, JLRQ00, cast(JLSJ00 as integer), JLSJ00, PXXSXH",
                        request, ExtDto + "View_bq_brtzxx_tzlbExtDTO");
                case "HS_BACK_VITAL_0012":
                    // The rows under the chart: the labelled categories shown by default, and those
                    // the patient (Szqymc, newborn Dybz00) has records of from Tzlbmc to Tzlx00.
                    return Rows("select * from BQ_TZLB00 l where HLDLB0 = @Hldlb0 and DYBZ00 is not null and (SFMRTZ = '1' or exists"
                        + " (select 1 from BQ_BRTZXX t where t.TZLBID = l.TZLBID and t.ZYID00 = @Szqymc and coalesce(t.YEXM00, '') = coalesce(@Dybz00, '')"
                        + " and (@Tzlbmc is null or t.JLRQ00 >= @Tzlbmc) and (@Tzlx00 is null or t.JLRQ00 <= @Tzlx00))) order by PXXSXH, TZLBID",
                        request, Dto + "Bq_tzlb00DTO");
                case "HS_BACK_VITAL_0014":
                    return Rows("select * from BA_BRZYXX where LSH000 = @Lsh000", request, Dto + "Ba_brzyxxDTO");
                case "HS_BACK_VITAL_0018":
                    // The after-surgery day text of a date: one 手术日数 record, replaced.
                    Execute("delete from BQ_BRTZXX where ZYID00 = @Zyid00 and JLRQ00 = @Jlrq00 and coalesce(YEXM00, '') = coalesce(@Yexm00, '')"
                        + " and TZLBID in (select TZLBID from BQ_TZLB00 where TZLBMC = '手术日数')", request);
                    Execute("insert into BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, YEXM00, LRR000, LRRQ00, LRSJ00) select @Zyid00, TZLBID,"
                        + " @Jlrq00, @Jlsj00, @Tznr00, @Yexm00, @Lrr000, strftime('%Y%m%d', 'now', 'localtime'), strftime('%H:%M:%S', 'now', 'localtime')"
                        + " from BQ_TZLB00 where TZLBMC = '手术日数'", request);
                    return null;
                case "HS_BACK_VITAL_0025":
                    // A drain category: a chart row when the patient has its records.
                    Execute("insert into BQ_TZLB00 (TZLBID, TZLBMC, DW0000, HLDLB0, SFMRTZ, PXXSXH, DYBZ00) select max(TZLBID) + 1, @Tzlbmc, @Dw0000, '0', '0',"
                        + " max(PXXSXH) + 1, @Tzlbmc || coalesce('(' || @Dw0000 || ')', '') from BQ_TZLB00", request);
                    return null;
                case "HS_BACK_EMR_HLJLD0_QUERY_SINGLE":
                    ArrayList found = Rows("select * from BQ_BRTZXX where ZYID00 = @Zyid00 and TZLBID = @Tzlbid and JLRQ00 = @Jlrq00 and JLSJ00 = @Jlsj00 order by ID0000",
                        request, ExtDto + "Bq_brtzxxExtDTO");
                    return found.Count > 0 ? found : null;
                case "HS_BACK_VITAL_0004":
                    return Rows("select * from BQ_TZLB00 where HLDLB0 = @Hldlb0 order by PXXSXH is null, PXXSXH, TZLBID", request, Dto + "Bq_tzlb00DTO");
                case "HS_BACK_MAINTENANCE_0001":
                    return Rows("select * from VIEW_TZMB_WITH_TZMBMX where BQ_TZMB00_MBFLID = @Bq_tzmb00_mbflid"
                        + " order by BQ_TZMB00_PLXH00, BQ_TZMBMX_MBID00, BQ_TZMBMX_TZLBID", request, ExtDto + "View_tzmb_with_tzmbmxExtDTO");
                case "HS_BACK_MAINTENANCE_0002":
                    // A user's categories are the session nurse's own, a ward's those of her ward.
                    return Rows("select * from BQ_TZMBFL where MBLB00 = @Mblb00 and (@Mbgs00 is null or MBGS00 = @Mbgs00) and (@Yxbz00 is null or YXBZ00 = @Yxbz00)"
                        + " and (MBGS00 = '2' or (MBGS00 = '1' and SYMBKS = @Symbks) or (MBGS00 = '0' and SYMBYS = @Symbys)) order by MBFLID",
                        new Hashtable { { "Mblb00", Get(request, "Mblb00") }, { "Mbgs00", Get(request, "Mbgs00") }, { "Yxbz00", Get(request, "Yxbz00") },
                            { "Symbks", Session("getLoginBmbh00") }, { "Symbys", Session("getBm_ygbm00_ygbh00") } }, ExtDto + "Bq_tzmbflExtDTO");
                case "HS_BACK_MAINTENANCE_0003":
                    return SaveTemplate((Hashtable)request);
                case "HS_BACK_MAINTENANCE_0004":
                    foreach (object item in Items(request)) Save("BQ_TZMBFL", "MBFLID", item);
                    return null;
                case "OE_BACK_HLJLWH_00002":
                    return Rows("select * from BQ_TZMBFL where MBLB00 = @Mblb00 and YXBZ00 = '1' and (MBGS00 = '2'"
                        + " or (MBGS00 = '1' and SYMBKS = @Symbks) or (MBGS00 = '0' and SYMBYS = @Symbys)) order by MBGS00 desc, MBFLID", request, ExtDto + "Bq_tzmbflExtDTO");
                case "HS_BACK_BRJSXX_00002":
                    return Rows("select * from BQ_JSXX00 where ZYID00 = @Zyid00 order by YECSRQ, YECSSJ", request, "com.obvivio.his.model.mobilepc.ext.Vw_bq_jsxx00ExtDTO");
                case "OE_BACK_HLJLWH_00003":
                    return Rows("select * from VIEW_BQ_BRTZXX_TZLB where ZYID00 = @Zyid00 and HLDLB0 = @Hldlb0 order by JLRQ00, JLSJ00", request, ExtDto + "Bq_brtzxxExtDTO");
                case "OE_BACK_HLJLWH_00021":
                    // A page text or a transfer time, replacing the one kept before.
                    object header = Get(request, "Bq_brhlbtExtDTO");
                    Execute("delete from BQ_BRHLBT where ZYID00 = @Zyid00 and HLDLB0 = @Hldlb0 and BZ0000 = @Bz0000 and coalesce(YM0000, -1) = coalesce(@Ym0000, -1)"
                        + " and coalesce(LDLSH0, -1) = coalesce(@Ldlsh0, -1)", header);
                    Save("BQ_BRHLBT", "ID0000", header);
                    return null;
            }
            throw new BackEndException("未知的服务：" + code, code);
        }

        // The session's nurse or ward, which the hospital's server knows from the login: here the
        // client's logged-in user.
        private static object Session(string getter)
        {
            object user = FindType("Com.Obvivio.PubSystem.Common.Util.CommonUIUtil").GetMethod("GetCurUserContext").Invoke(null, null);
            return user.GetType().GetMethod(getter).Invoke(user, null);
        }
    }
}

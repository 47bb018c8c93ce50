// The service codes of the back-end stand-in: each one computes its answer from the tables.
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
                    foreach (object item in Items(request)) Save("BQ_BRTZXX", "ID0000", item);
                    return null;
                case "HS_BACK_ZYBRLB_0001":
                    return Rows("select * from VW_BQ_ZYBRLB_YDHL where DQBQ00 = @Dqbq00 order by RYCWH0", request, Dto + "Vw_bq_zybrlb_ydhlDTO");
                case "HS_BACK_VITAL_0020":
                    return Rows("select * from VIEW_BQ_BRTZXX_TZLB where ZYID00 = @Zyid00 and JLRQ00 between @Jlrq00start and @Jlrq00end"
                        + " and (@Tzlbid is null or TZLBID = @Tzlbid) order by JLRQ00, JLSJ00, PXXSXH", request, ExtDto + "Bq_brtzxxExtDTO");
                case "HS_BACK_VITAL_0002":
                    foreach (object item in Items(request))
                        Execute("delete from BQ_BRTZXX where ZYID00 = @Bq_brtzxx_zyid00 and (@Bq_brtzxx_jlrq00 is null or JLRQ00 = @Bq_brtzxx_jlrq00)"
                            + " and (@Bq_brtzxx_jlsj00 is null or JLSJ00 = @Bq_brtzxx_jlsj00) and (@Bq_brtzxx_tzlbid is null or TZLBID = @Bq_brtzxx_tzlbid)"
                            + " and (@Bq_brtzxx_yexm00 is null or ifnull(YEXM00, '') = @Bq_brtzxx_yexm00)"
                            + " and (@Bq_tzlb00_hldlb0 is null or TZLBID in (select TZLBID from BQ_TZLB00 where HLDLB0 = @Bq_tzlb00_hldlb0))", item);
                    return null;
                case "HS_BACK_VITAL_0003":
                    return Rows("select ID0000 BQ_BRTZXX_ID0000, ZYID00 BQ_BRTZXX_ZYID00, TZLBID BQ_BRTZXX_TZLBID, JLRQ00 BQ_BRTZXX_JLRQ00, JLSJ00 BQ_BRTZXX_JLSJ00,"
                        + " TZNR00 BQ_BRTZXX_TZNR00, YEXM00 BQ_BRTZXX_YEXM00, BZ0000 BQ_BRTZXX_BZ0000, TZLBMC BQ_TZLB00_TZLBMC, DW0000 BQ_TZLB00_DW0000, HLDLB0 BQ_TZLB00_HLDLB0"
                        + " from VIEW_BQ_BRTZXX_TZLB where (@Bq_brtzxx_zyid00 is null or ZYID00 = @Bq_brtzxx_zyid00) and (@Bq_tzlb00_hldlb0 is null or HLDLB0 = @Bq_tzlb00_hldlb0)"
                        + " and (@Bq_brtzxx_yexm00 is null or ifnull(YEXM00, '') = @Bq_brtzxx_yexm00) order by ZYID00, JLRQ00, JLSJ00, PXXSXH", request, ExtDto + "View_bq_brtzxx_tzlbExtDTO");
                case "HS_BACK_VITAL_0017":
                    return Rows("select * from BQ_TZLB00 where HLDLB0 = @Hldlb0 order by TZLBID", request, Dto + "Bq_tzlb00DTO");
                case "HS_BACK_VITAL_0026":
                    return Rows("select * from VIEW_BQ_BRTZXX_TZLB where ZYID00 = @Zyid00 and JLRQ00 between @Jlrq00start and @Jlrq00end order by JLRQ00, JLSJ00, PXXSXH",
                        request, ExtDto + "Bq_brtzxxExtDTO");
                case "HS_BACK_EMR_HLJLD0_DELETE":
                    foreach (object item in request is IDictionary ? Items(request) : new[] { request })
                        Execute("delete from BQ_BRTZXX where ID0000 = @Id0000", item);
                    return null;
                case "OE_BACK_HLJLWH_00004":
                    foreach (object item in Items(request)) Save("BQ_BRTZXX", "ID0000", item);
                    return null;
                case "OE_BACK_HLJLWH_00005":
                    Execute("delete from BQ_BRTZXX where ZYID00 = @Zyid00 and JLRQ00 = @Jlrq00 and substr(JLSJ00, 1, 5) = @Jlsj00 and (@Tzlbid is null or TZLBID = @Tzlbid)"
                        + " and (@Hldlb0 is null or TZLBID in (select TZLBID from BQ_TZLB00 where HLDLB0 = @Hldlb0)) and (@Bz0000 is null or BZ0000 = @Bz0000)", request);
                    return null;
                case "OE_BACK_HLJLWH_00030":
                    foreach (object item in Items(request)) Save("BQ_HLCZRZ", "ID0000", item);
                    return null;
            }
            throw new BackEndException("未知的服务：" + code, code);
        }
    }
}

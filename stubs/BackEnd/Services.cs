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
                        Execute("delete from BQ_BRTZXX where ZYID00 = @Bq_brtzxx_zyid00 and JLRQ00 = @Bq_brtzxx_jlrq00 and JLSJ00 = @Bq_brtzxx_jlsj00"
                            + " and (@Bq_brtzxx_tzlbid is null or TZLBID = @Bq_brtzxx_tzlbid)", item);
                    return null;
                case "HS_BACK_VITAL_0003":
                    return Rows("select ID0000 BQ_BRTZXX_ID0000, ZYID00 BQ_BRTZXX_ZYID00, TZLBID BQ_BRTZXX_TZLBID, JLRQ00 BQ_BRTZXX_JLRQ00, JLSJ00 BQ_BRTZXX_JLSJ00,"
                        + " TZNR00 BQ_BRTZXX_TZNR00, YEXM00 BQ_BRTZXX_YEXM00, BZ0000 BQ_BRTZXX_BZ0000, TZLBMC BQ_TZLB00_TZLBMC, DW0000 BQ_TZLB00_DW0000,"
                        + " HLDLB0 BQ_TZLB00_HLDLB0 from VIEW_BQ_BRTZXX_TZLB where ZYID00 = @Bq_brtzxx_zyid00 order by JLRQ00, cast(JLSJ00 as integer), JLSJ00, PXXSXH",
                        request, ExtDto + "View_bq_brtzxx_tzlbExtDTO");
                case "HS_BACK_VITAL_0004":
                    return Rows("select * from BQ_TZLB00 where HLDLB0 = @Hldlb0 order by PXXSXH is null, PXXSXH, TZLBID", request, Dto + "Bq_tzlb00DTO");
                case "HS_BACK_EMR_HLJLD0_QUERY_SINGLE":
                    ArrayList single = Rows("select * from BQ_BRTZXX where ZYID00 = @Zyid00 and JLRQ00 = @Jlrq00 and JLSJ00 = @Jlsj00 and TZLBID = @Tzlbid",
                        request, ExtDto + "Bq_brtzxxExtDTO");
                    return single.Count == 0 ? null : single;
                case "HS_BACK_EMR_HLJLD0_DELETE":
                    Execute("delete from BQ_BRTZXX where ID0000 = @Id0000", request);
                    return null;
                case "HS_BACK_MAINTENANCE_0001":
                    return Rows("select * from VIEW_TZMB_WITH_TZMBMX where BQ_TZMB00_MBFLID = @Bq_tzmb00_mbflid"
                        + " order by BQ_TZMB00_PLXH00, BQ_TZMBMX_MBID00, BQ_TZMBMX_TZLBID", request, ExtDto + "View_tzmb_with_tzmbmxExtDTO");
                case "HS_BACK_MAINTENANCE_0002":
                    return Rows("select * from BQ_TZMBFL where MBLB00 = @Mblb00 and (@Mbgs00 is null or MBGS00 = @Mbgs00)"
                        + " and (@Yxbz00 is null or YXBZ00 = @Yxbz00) order by MBFLID", request, ExtDto + "Bq_tzmbflExtDTO");
                case "HS_BACK_MAINTENANCE_0003":
                    return SaveTemplate((Hashtable)request);
                case "HS_BACK_MAINTENANCE_0004":
                    foreach (object item in Items(request)) Save("BQ_TZMBFL", "MBFLID", item);
                    return null;
                case "OE_BACK_HLJLWH_00002":
                    return Rows("select * from BQ_TZMBFL where MBLB00 = @Mblb00 and YXBZ00 = '1' and (MBGS00 = '2'"
                        + " or (MBGS00 = '1' and SYMBKS = @Symbks) or (MBGS00 = '0' and SYMBYS = @Symbys)) order by MBGS00 desc, MBFLID", request, ExtDto + "Bq_tzmbflExtDTO");
            }
            throw new BackEndException("未知的服务：" + code, code);
        }
    }
}

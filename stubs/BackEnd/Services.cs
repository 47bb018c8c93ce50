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
            }
            throw new BackEndException("未知的服务：" + code, code);
        }
    }
}

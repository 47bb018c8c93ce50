// HS_BACK_VITAL_0021: a patient's records of the named categories (the admission, discharge,
// death and surgery times the nurse recorded) and those categories.
using System.Collections;
using System.Collections.Generic;

namespace BackEnd
{
    public static partial class Server
    {
        // query holds Zyid00, Yexm00, an optional Hldlb0 and Tzlbmc, the names as a quoted list
        // ("'入院时间','出院时间'"), each bound as a parameter.
        private static Hashtable InDeathList(object query)
        {
            Hashtable args = new Hashtable { { "Zyid00", Get(query, "Zyid00") }, { "Yexm00", Get(query, "Yexm00") }, { "Hldlb0", Get(query, "Hldlb0") } };
            List<string> names = new List<string>();
            foreach (string name in ((string)Get(query, "Tzlbmc") ?? "").Split(','))
            {
                args["n" + names.Count] = name.Trim().Trim('\'');
                names.Add("@n" + names.Count);
            }
            string list = " TZLBMC in (" + string.Join(", ", names) + ")";
            return new Hashtable
            {
                { "Bq_brtzxxExtDTO", Rows("select * from VIEW_BQ_BRTZXX_TZLB where ZYID00 = @Zyid00 and coalesce(YEXM00, '') = coalesce(@Yexm00, '')"
                    + " and (@Hldlb0 is null or HLDLB0 = @Hldlb0) and" + list + " order by JLRQ00, JLSJ00, ID0000", args, ExtDto + "Bq_brtzxxExtDTO") },
                { "Bq_tzlb00DTO", Rows("select * from BQ_TZLB00 where" + list + " order by TZLBID", args, Dto + "Bq_tzlb00DTO") }
            };
        }
    }
}

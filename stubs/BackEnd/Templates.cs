// The template saves of the back-end stand-in: a template (BQ_TZMB00) with its items (BQ_TZMBMX).
using System.Collections;

namespace BackEnd
{
    public static partial class Server
    {
        // Inserts or updates the template, then each item: a new one under the template, a known
        // one (Mbmxid) with its new value.
        private static object SaveTemplate(Hashtable request)
        {
            object template = request["Bq_tzmb00ExtDTO"];
            Save("BQ_TZMB00", "MBID00", template);
            object mbid00 = Get(template, "Mbid00") ?? Scalar("select last_insert_rowid()", null);
            foreach (object item in (IList)request["Bq_tzmbmxExtDTO"])
            {
                if (Get(item, "Mbmxid") == null)
                    Execute("insert into BQ_TZMBMX (MBID00, TZLBID, TZNR00) values (@Mbid00, @Tzlbid, @Tznr00)",
                        new Hashtable { { "Mbid00", mbid00 }, { "Tzlbid", Get(item, "Tzlbid") }, { "Tznr00", Get(item, "Tznr00") } });
                else
                    Execute("update BQ_TZMBMX set TZNR00 = @Tznr00 where MBMXID = @Mbmxid", item);
            }
            return null;
        }
    }
}

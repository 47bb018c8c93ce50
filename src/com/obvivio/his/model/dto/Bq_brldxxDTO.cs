// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.dto
{
    public class Bq_brldxxDTO
    {
        public long? Ldlsh0 { get; set; }
        public long? Zyid00 { get; set; }
        public long? Ksh000 { get; set; }
        public long? Bqh000 { get; set; }
        public string Ch0000 { get; set; }
        public string Qszt00 { get; set; }
        public string Qsrq00 { get; set; }
        public string Qssj00 { get; set; }
        public string Qsczrq { get; set; }
        public string Qsczsj { get; set; }
        public string Jszt00 { get; set; }
        public string Jsrq00 { get; set; }
        public string Jssj00 { get; set; }
        public string Bz0000 { get; set; }
    }
}

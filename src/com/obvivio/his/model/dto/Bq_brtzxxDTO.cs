// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.dto
{
    public class Bq_brtzxxDTO
    {
        public long? Id0000 { get; set; }
        public long? Zyid00 { get; set; }
        public int? Tzlbid { get; set; }
        public string Jlrq00 { get; set; }
        public string Jlsj00 { get; set; }
        public string Tznr00 { get; set; }
        public string Yexm00 { get; set; }
        public int? Lrr000 { get; set; }
        public string Lrrq00 { get; set; }
        public string Lrsj00 { get; set; }
        public string Bz0000 { get; set; }
    }
}

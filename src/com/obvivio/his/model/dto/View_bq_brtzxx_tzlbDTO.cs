// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.dto
{
    public class View_bq_brtzxx_tzlbDTO
    {
        public long? Bq_brtzxx_zyid00 { get; set; }
        public int? Bq_brtzxx_tzlbid { get; set; }
        public string Bq_brtzxx_jlrq00 { get; set; }
        public string Bq_brtzxx_jlsj00 { get; set; }
        public string Bq_brtzxx_yexm00 { get; set; }
        public string Bq_tzlb00_hldlb0 { get; set; }
    }
}

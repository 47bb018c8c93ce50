// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.mobilepc.ext
{
    public class Vw_bq_jsxx00ExtDTO
    {
        public long? Zyid00 { get; set; }
        public string Yexm00 { get; set; }
        public string Yecsrq { get; set; }
        public string Yecssj { get; set; }
        public string Fmfs00 { get; set; }
        public string Sftwxs { get; set; }
        public decimal? Yesg00 { get; set; }
        public decimal? Yetz00 { get; set; }
    }
}

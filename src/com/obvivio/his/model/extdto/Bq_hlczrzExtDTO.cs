// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.extdto
{
    public class Bq_hlczrzExtDTO
    {
        public long? Zyid00 { get; set; }
        public int? Tzlbid { get; set; }
        public string Hldlb0 { get; set; }
        public string Jlrq00 { get; set; }
        public string Jlsj00 { get; set; }
        public string Czlx00 { get; set; }
        public string Cznr00 { get; set; }
        public string Bz0000 { get; set; }
        public int? Czr000 { get; set; }
        public string Opflag { get; set; }
    }
}

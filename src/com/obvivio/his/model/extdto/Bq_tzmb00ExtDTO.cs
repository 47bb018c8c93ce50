// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.extdto
{
    public class Bq_tzmb00ExtDTO
    {
        public int? Mbid00 { get; set; }
        public int? Mbflid { get; set; }
        public string Sj0000 { get; set; }
        public int? Plxh00 { get; set; }
        public string Yxbz00 { get; set; }
    }
}

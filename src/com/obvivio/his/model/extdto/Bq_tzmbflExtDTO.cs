// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.extdto
{
    public class Bq_tzmbflExtDTO
    {
        public int? Mbflid { get; set; }
        public string Mbflmc { get; set; }
        public string Mblb00 { get; set; }
        public string Mbgs00 { get; set; }
        public int? Symbks { get; set; }
        public int? Symbys { get; set; }
        public int? Cjr000 { get; set; }
        public string Yxbz00 { get; set; }
        public string Bz0000 { get; set; }
    }
}

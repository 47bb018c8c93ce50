// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.extdto
{
    public class Bq_tzmbmxExtDTO
    {
        public int? Mbmxid { get; set; }
        public int? Tzlbid { get; set; }
        public string Tznr00 { get; set; }
    }
}

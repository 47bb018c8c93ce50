// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.extdto
{
    public class View_tzmb_with_tzmbmxExtDTO
    {
        public int? Bq_tzmb00_mbflid { get; set; }
        public string Bq_tzmb00_sj0000 { get; set; }
        public int? Bq_tzmb00_plxh00 { get; set; }
        public string Bq_tzmb00_yxbz00 { get; set; }
        public int? Bq_tzmbmx_mbid00 { get; set; }
        public int? Bq_tzmbmx_mbmxid { get; set; }
        public int? Bq_tzmbmx_tzlbid { get; set; }
        public string Bq_tzmbmx_tznr00 { get; set; }
        public string Bq_tzlb00_hldszl { get; set; }
    }
}

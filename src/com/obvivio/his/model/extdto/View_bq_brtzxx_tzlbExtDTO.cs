// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.extdto
{
    public class View_bq_brtzxx_tzlbExtDTO : com.obvivio.his.model.dto.View_bq_brtzxx_tzlbDTO
    {
        public long? Bq_brtzxx_id0000 { get; set; }
        public string Bq_brtzxx_tznr00 { get; set; }
        public string Bq_brtzxx_bz0000 { get; set; }
        public string Bq_tzlb00_tzlbmc { get; set; }
        public string Bq_tzlb00_dw0000 { get; set; }
        public string JlrqStart { get; set; }
        public string JlrqEnd { get; set; }
    }
}

// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.extdto
{
    public class Bq_brtzxxExtDTO : com.obvivio.his.model.dto.Bq_brtzxxDTO
    {
        public string Tzlbmc { get; set; }
        public string Dw0000 { get; set; }
        public string Hldlb0 { get; set; }
        public string Sfmrtz { get; set; }
        public string Jlrq00start { get; set; }
        public string Jlrq00end { get; set; }
        public string Xm0000 { get; set; }
        public string Lrrxm0 { get; set; }
    }
}

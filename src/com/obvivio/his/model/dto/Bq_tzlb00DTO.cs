// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.dto
{
    public class Bq_tzlb00DTO
    {
        public int? Tzlbid { get; set; }
        public string Tzlbmc { get; set; }
        public string Dw0000 { get; set; }
        public string Hldlb0 { get; set; }
        public string Sfmrtz { get; set; }
        public string Dybz00 { get; set; }
        public string Kstyxm { get; set; }
        public string Ls0000 { get; set; }
        public string Szqymc { get; set; }
        public string Tzlx00 { get; set; }
    }
}

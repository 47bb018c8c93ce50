// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.dto
{
    public class Xt_xttsxxDTO
    {
        public string Xtdm00 { get; set; }
        public string Fsdx00 { get; set; }
        public string Xxnr00 { get; set; }
        public int? Czyks0 { get; set; }
        public string Czyxm0 { get; set; }
        public string Czrq00 { get; set; }
        public string Yxq000 { get; set; }
    }
}

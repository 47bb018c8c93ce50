// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.emr.dto
{
    public class Ba_brssxxDTO
    {
        public long? Lsh000 { get; set; }
        public string Ssrq00 { get; set; }
        public string Sssj00 { get; set; }
        public string Czrq00 { get; set; }
        public string Czsj00 { get; set; }
    }
}

// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.dto
{
    public class Ba_brzyxxDTO
    {
        public long? Lsh000 { get; set; }
        public string Swrq00 { get; set; }
        public string Swsj00 { get; set; }
    }
}

// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.extdto
{
    public class Bq_brhlbtExtDTO
    {
        public long? Zyid00 { get; set; }
        public string Hldlb0 { get; set; }
        public int? Ym0000 { get; set; }
        public string Btnr00 { get; set; }
        public string Bz0000 { get; set; }
        public long? Ldlsh0 { get; set; }
    }
}

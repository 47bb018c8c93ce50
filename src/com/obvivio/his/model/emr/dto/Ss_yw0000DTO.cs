// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.emr.dto
{
    public class Ss_yw0000DTO
    {
        public long? Ssdh00 { get; set; }
        public long? Zyghid { get; set; }
        public string Mzzybz { get; set; }
        public string Ssjsrq { get; set; }
        public string Ssjssj { get; set; }
        public string Ssjcsj { get; set; }
    }
}

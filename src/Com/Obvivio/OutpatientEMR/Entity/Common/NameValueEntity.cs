// Data class of the hospital back end, written from its callers in this module.
namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    public class NameValueEntity
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}

// Data class of the hospital back end, written from its callers in this module.
namespace Com.Obvivio.NursingStation.Entity.Common
{
    public class NameValueEntity : Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity
    {
        public NameValueEntity() { }
        public NameValueEntity(string name, object value) { Name = name; Value = value; }
    }
}

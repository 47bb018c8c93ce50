// Data class of the hospital back end, written from its callers in this module.
namespace com.obvivio.his.model.extdto
{
    public class Bq_brhlbtExtDTO
    {
    }
}

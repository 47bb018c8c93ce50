// The client framework's common calls: the same lists and date helpers as the nursing station's.
namespace Com.Obvivio.PubSystem.Common.Handler
{
    public class CommonHandler : Com.Obvivio.NursingStation.Common.Handler.CommonHandler
    {
    }
}

// The nursing station's template category calls (BQ_TZMBFL).
using System.Collections;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    public class BQ_TZMBFLHandler
    {
        // The valid categories of class dto.Mblb00 that the user may quote: the user's own
        // (dto.Symbys), the ward's (dto.Symbks) and the hospital's.
        public static ArrayList GetYyTzmbFlList(Bq_tzmbflExtDTO dto)
        {
            object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00002", dto);
            return obj == null ? new ArrayList() : (ArrayList)obj;
        }
    }
}

// The nursing station's patient calls.
using System.Collections;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    public class NurseHandler
    {
        // The inpatients of the ward dto.Dqbq00.
        public ArrayList GetZybrlbList(Vw_bq_zybrlb_ydhlDTO dto)
        {
            object obj = GetOutPutDataFromService.GetSelectObject("HS_BACK_ZYBRLB_0001", dto);
            return obj == null ? new ArrayList() : (ArrayList)obj;
        }
    }
}

// The client framework's call of a back-end service code; here the server answers in process.
using System;
using System.Collections;
using BackEnd;
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.PubSystem.Common.Sevicetransfer
{
    public class GetOutPutDataFromService
    {
        // Sends one data object and returns what the service answers (mostly an ArrayList).
        public static object GetSelectObject(string serviceCode, object dto)
        {
            try
            {
                return Server.Call(serviceCode, dto);
            }
            catch (BackEndException ex)
            {
                throw new ServiceException(ex.Message, ex.Detail);
            }
        }

        // Sends data objects by name and returns the answer's objects by name.
        public static OutPutData GetOutPutData(string serviceCode, Hashtable data)
        {
            try
            {
                OutPutData output = new OutPutData();
                Hashtable answer = Server.Call(serviceCode, data) as Hashtable;
                if (answer != null) output.BeanMap = answer;
                return output;
            }
            catch (BackEndException ex)
            {
                throw new ServiceException(ex.Message, ex.Detail);
            }
        }
    }
}

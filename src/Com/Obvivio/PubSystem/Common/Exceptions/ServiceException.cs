// The client framework's error of a back-end call: the message for the user and its details.
using System;

namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    public class ServiceException : Exception
    {
        public string ErrMsg { get; private set; }
        public string ErrInfo { get; private set; }

        public ServiceException(string errMsg, string errInfo) : base(errMsg)
        {
            ErrMsg = errMsg;
            ErrInfo = errInfo;
        }
    }
}

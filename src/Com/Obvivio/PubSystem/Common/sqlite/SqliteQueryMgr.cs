// The client framework's query of SQL text on the back end's Oracle database.
using System.Data;
using BackEnd;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.PubSystem.Common.sqlite
{
    /// <summary>
    /// One shared instance runs SQL text through the in-process back end and returns the resulting
    /// DataTable.
    /// </summary>
    public class SqliteQueryMgr
    {
        private static readonly SqliteQueryMgr instance = new SqliteQueryMgr();

        public static SqliteQueryMgr getInstance()
        {
            return instance;
        }

        public DataTable queryDataServiceOracle(string sql)
        {
            try
            {
                return Server.QueryOracle(sql);
            }
            catch (BackEndException ex)
            {
                // The back end's error becomes a ServiceException with its message and detail,
                // which ExceptionHandler shows with both.
                throw new ServiceException(ex.Message, ex.Detail);
            }
        }
    }
}

/*
 * Exposes job-balance reads, a query and a save to remote callers by forwarding each call to a new
 * DormeVan.BusinessRules.TJobBalance instance. The class derives from MarshalByRefObject, so
 * clients can hold a proxy while the work runs where the object lives. It keeps no state between
 * calls, so the methods can be called in any order.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// TJobBalanceSystem 的摘要说明。
    /// </summary>
    public class TJobBalanceSystem : MarshalByRefObject
    {
        public DormeVan.Common.Data.TJobBalanceData GetTJobBalanceByTJobBalanceID(string id)
        {
            try
            {
                return new DormeVan.BusinessRules.TJobBalance().GetTJobBalanceByTJobBalanceID(id);
            }
            catch(Exception ex)
            {
                // The caught exception is thrown again as the same object, so callers get whatever
                // the rules layer raised; nothing is logged or wrapped.
                throw ex;
            }
        }

        public DormeVan.Common.Data.TJobBalanceData GetTJobBalanceByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.TJobBalance().GetTJobBalanceByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public DormeVan.Common.Data.TJobBalanceData QueryTJobBalance(string queryFactor,string secuString)
        {
            try
            {
                return new DormeVan.BusinessRules.TJobBalance().QueryTJobBalance(queryFactor,secuString);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public bool SaveTJobBalance(DataSet tjobbalanceData)
        {
            try
            {
                return new DormeVan.BusinessRules.TJobBalance().Update(tjobbalanceData);
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}
		}
}

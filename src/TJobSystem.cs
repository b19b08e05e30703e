/*
 * Forwards job operations to a new DormeVan.BusinessRules.TJob in each call: ID generation,
 * lookups, a single-set save, a paired save of job and job-balance data, and a query. It derives
 * from MarshalByRefObject so remote clients work through a proxy, and it holds no state of its
 * own.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// TJobSystem 的摘要说明。
    /// </summary>
    public class TJobSystem : MarshalByRefObject
    {
        /// <summary>
        /// There is no try/catch here, so any exception from the rules layer reaches the caller
        /// directly.
        /// </summary>
        public string NewTJobID(string branchID)
        {
            return new DormeVan.BusinessRules.TJob().NewTJobID(branchID);
        }

        public DormeVan.Common.Data.TJobData GetTJobByTJobID(string id)
        {
            try
            {
                return new DormeVan.BusinessRules.TJob().GetTJobByTJobID(id);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public DormeVan.Common.Data.TJobData GetTJobByCondition(string condition)
        {
            try
            {
                return new DormeVan.BusinessRules.TJob().GetTJobByCondition(condition);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public bool SaveTJob(DataSet tjobData)
        {
            try
            {
                return new DormeVan.BusinessRules.TJob().Update(tjobData);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both DataSets are passed by ref, so whatever versions Update2 leaves in them are handed
        /// back through the caller's variables along with the bool.
        /// </summary>
        public bool SaveTJob2(ref DataSet tjobData,ref DataSet tjobbalancedata)
        {
            try
            {
                return new DormeVan.BusinessRules.TJob().Update2(ref tjobData,ref tjobbalancedata);
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}

        /// <summary>
        /// Returns an untyped DataSet, while the two lookups return typed TJobData.
        /// </summary>
        public DataSet QueryTJob(string queryFactor,string secuString)
        {
            return new DormeVan.BusinessRules.TJob().QueryTJob(queryFactor,secuString);
        }
    }
}

/*
 * Forwards CJob operations to a new CJob object per call. Unlike the other facades, it has no
 * try/catch, so exceptions reach the caller directly. The save methods take several DataSets by
 * ref, letting the rule object hand back updated or replaced sets for job, goods, balance info,
 * log and, in one overload, join page data.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CJobSystem : MarshalByRefObject
	{
        /// <summary>
        /// The new id is produced by CJob.NewCJobID for the given branchID and returned as is.
        /// </summary>
        public string NewCJobID(string branchID)
        {
            CJob objCJob = new CJob();
            return objCJob.NewCJobID(branchID);
        }

        public CJobData GetCJobByCJobID(string id)
		{
            CJob objCJob = new CJob();
            return objCJob.GetCJobByCJobID(id);
		}
		public CJobData GetCJobByCondition(string condition)
		{
			CJob objCJob=new CJob();
			return objCJob.GetCJobByCondition(condition);
        }
        /// <summary>
        /// All four DataSets are by ref and go to CJob.Update in the order job, goods, balance
        /// info, log.
        /// </summary>
        public bool SaveCJob(ref DataSet jobData, ref DataSet jobGoodsData, ref DataSet balanceInfoData, ref DataSet jobLogData)
		{
			CJob objCJob=new CJob();
			return objCJob.Update(ref jobData,ref jobGoodsData,ref balanceInfoData,ref jobLogData);
        }
        /// <summary>
        /// Same as SaveCJob, with cjobJoinPageData as a fifth ref DataSet, routed to the
        /// five-argument CJob.Update overload.
        /// </summary>
        public bool SaveCJobEx(ref DataSet jobData, ref DataSet jobGoodsData, ref DataSet balanceInfoData, ref DataSet jobLogData, ref DataSet cjobJoinPageData)
        {
            CJob objCJob = new CJob();
            return objCJob.Update(ref jobData, ref jobGoodsData, ref balanceInfoData, ref jobLogData, ref cjobJoinPageData);
        }
        /// <summary>
        /// Single-DataSet save that goes through the CJob.Update(DataSet) overload, with nothing
        /// passed by ref.
        /// </summary>
        public bool SaveCJob1(DataSet cjobData)
		{
			CJob objCJob=new CJob();
			return objCJob.Update(cjobData);
        }
        public System.Data.DataSet QueryCJob(string queryFactor, string secuString)
        {
            CJob objCJob = new CJob();
            return objCJob.QueryCJob(queryFactor, secuString);
        }
        public System.Data.DataSet GetCJobInfoByCJobID(string id)
        {
            CJob objCJob = new CJob();
            return objCJob.GetCJobInfoByCJobID(id);
        }
    }
}

/*
 * Facade over BusinessRules.FTJob for creating FT job IDs, reading jobs and saving them alone or
 * with their balances. Each method creates a new rules object, so no state is shared between
 * calls. Most methods catch and rethrow unchanged; NewFTJobID has no try/catch and lets exceptions
 * pass directly.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class FTJobSystem : System.MarshalByRefObject
	{
        /// <summary>
        /// The rules object is created and used inline; the ID depends only on what NewFTJobID does
        /// with branchID.
        /// </summary>
        public string NewFTJobID(string branchID)
        {
            return new DormeVan.BusinessRules.FTJob().NewFTJobID(branchID);
        }

		public FTJobData GetFTJobByFTJobID(string id)
		{
			try
			{
				BusinessRules.FTJob FTJob = new DormeVan.BusinessRules.FTJob();
				return FTJob.GetFTJobByFTJobID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public FTJobData GetFTJobByCondition(string condition)
		{
			try
			{
				BusinessRules.FTJob FTJob = new DormeVan.BusinessRules.FTJob();
				return FTJob.GetFTJobByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public FTJobData QueryFTJob(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.FTJob FTJob = new DormeVan.BusinessRules.FTJob();
				return FTJob.QueryFTJob(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns an untyped DataSet for the job, unlike GetFTJobByFTJobID, which returns typed
		/// FTJobData.
		/// </summary>
		public DataSet GetFTJobInfoByFTJobID(string id)
		{
			try
			{
				BusinessRules.FTJob FTJob = new DormeVan.BusinessRules.FTJob();
				return FTJob.GetFTJobInfoByFTJobID(id);
				
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public bool SaveFTJob(DataSet ftjobData)
		{
			try
			{
                BusinessRules.FTJob FTJob = new DormeVan.BusinessRules.FTJob();
                return FTJob.Update(ftjobData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
        }
        
        /// <summary>
        /// 改为返回bool类型
        /// </summary>
        /// <param name="ftjobData"></param>
        /// <param name="ftjobbalanceData"></param>
        /// <returns></returns>
		public bool SaveFTJob2(ref DataSet ftjobData, ref DataSet ftjobbalanceData)
		{
			try
			{
                // Both sets are ref and go to Update2 as job, then balance. After the call, each
                // caller variable holds what Update2 left in it.
                BusinessRules.FTJob FTJob = new DormeVan.BusinessRules.FTJob();
                return FTJob.Update2(ref ftjobData, ref ftjobbalanceData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}

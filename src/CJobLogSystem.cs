/*
 * Passes log lookups, queries and saves to a fresh CJobLog instance per call, returning results
 * unchanged and throwing any caught exception object again.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CJobLogSystem : MarshalByRefObject
	{
		public CJobLogData GetCJobLogByCJobLogID(string id)
		{
			try
			{
                CJobLog objCJobLog = new CJobLog();
                return objCJobLog.GetCJobLogByCJobLogID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CJobLogData GetCJobLogByCondition(string condition)
		{
			try
			{
                CJobLog objCJobLog = new CJobLog();
				return objCJobLog.GetCJobLogByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CJobLogData QueryCJobLog(string queryFactor, string secuString)
		{
			try
			{
				CJobLog objCJobLog =new CJobLog();
				return objCJobLog.QueryCJobLog(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Saving goes through CJobLog.Update and returns its result.
		/// </summary>
		public bool SaveCJobLog(DataSet cjoblogData)
		{
			try
			{
				CJobLog objCJobLog=new CJobLog();
				return objCJobLog.Update(cjoblogData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}

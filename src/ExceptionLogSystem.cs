/*
 * Forwards exception log reads, queries and saves to BusinessRules.ExceptionLog, with one new
 * rules object per call. Failures here are not written to the log; they are caught and thrown
 * again unchanged.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class ExceptionLogSystem : System.MarshalByRefObject
	{

		public ExceptionLogData GetExceptionLogByExceptionLogID(string id)
		{
			try
			{
				BusinessRules.ExceptionLog ExceptionLog = new DormeVan.BusinessRules.ExceptionLog();
				return ExceptionLog.GetExceptionLogByExceptionLogID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public ExceptionLogData GetExceptionLogByCondition(string condition)
		{
			try
			{
				BusinessRules.ExceptionLog ExceptionLog = new DormeVan.BusinessRules.ExceptionLog();
				return ExceptionLog.GetExceptionLogByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns typed ExceptionLogData built from queryFactor and secuString.
		/// </summary>
		public ExceptionLogData QueryExceptionLog(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.ExceptionLog ExceptionLog = new DormeVan.BusinessRules.ExceptionLog();
				return ExceptionLog.QueryExceptionLog(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The parameter is spelled System.Data.DataSet, the same type as DataSet elsewhere; the
		/// method returns Update's bool.
		/// </summary>
		public bool SaveExceptionLog(System.Data.DataSet exceptionlogData)
		{
			try
			{
				BusinessRules.ExceptionLog ExceptionLog = new DormeVan.BusinessRules.ExceptionLog();
				return ExceptionLog.Update(exceptionlogData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}

/*
 * Forwards FT job balance lookups, queries and saves to BusinessRules.FTJobBalance. It uses one
 * new rules object per call and rethrows any exception unchanged.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class FTJobBalanceSystem : System.MarshalByRefObject
	{

		public FTJobBalanceData GetFTJobBalanceByFTJobBalanceID(string id)
		{
			try
			{
				BusinessRules.FTJobBalance FTJobBalance = new DormeVan.BusinessRules.FTJobBalance();
				return FTJobBalance.GetFTJobBalanceByFTJobBalanceID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// The condition reaches the rules layer as given, and the result is typed
		/// FTJobBalanceData.
		/// </summary>
		public FTJobBalanceData GetFTJobBalanceByCondition(string condition)
		{
			try
			{
				BusinessRules.FTJobBalance FTJobBalance = new DormeVan.BusinessRules.FTJobBalance();
				return FTJobBalance.GetFTJobBalanceByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// queryFactor and secuString are forwarded in order.
		/// </summary>
		public FTJobBalanceData QueryFTJobBalance(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.FTJobBalance FTJobBalance = new DormeVan.BusinessRules.FTJobBalance();
				return FTJobBalance.QueryFTJobBalance(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Saves balance rows on their own; SaveFTJob2 in FTJobSystem saves them together with the
		/// job.
		/// </summary>
		public bool SaveFTJobBalance(DataSet ftjobbalanceData)
		{
			try
			{
				BusinessRules.FTJobBalance FTJobBalance = new DormeVan.BusinessRules.FTJobBalance();
				return FTJobBalance.Update(ftjobbalanceData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}

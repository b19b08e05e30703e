/*
 * Passes consol balance reads, saves and fee operations to BusinessRules.ConsolBalance. A fresh
 * rules object is built in every method, so nothing is shared between calls. Exceptions are caught
 * only to be thrown again unchanged. Return values, including the bool of the save and fee
 * methods, come straight from the rules layer.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class ConsolBalanceSystem : System.MarshalByRefObject
	{

		public ConsolBalanceData GetConsolBalanceByConsolBalanceID(string id)
		{
			try
			{
				BusinessRules.ConsolBalance ConsolBalance = new DormeVan.BusinessRules.ConsolBalance();
				return ConsolBalance.GetConsolBalanceByConsolBalanceID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public ConsolBalanceData GetConsolBalanceByCondition(string condition)
		{
			try
			{
				BusinessRules.ConsolBalance ConsolBalance = new DormeVan.BusinessRules.ConsolBalance();
				return ConsolBalance.GetConsolBalanceByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public ConsolBalanceData QueryConsolBalance(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.ConsolBalance ConsolBalance = new DormeVan.BusinessRules.ConsolBalance();
				return ConsolBalance.QueryConsolBalance(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// Returns an untyped DataSet for the condition, unlike the typed ConsolBalanceData of
		/// GetConsolBalanceByCondition.
		/// </summary>
		public DataSet GetConsolBalanceInfoByCondition(string condition)
		{
			try
			{
				BusinessRules.ConsolBalance ConsolBalance = new DormeVan.BusinessRules.ConsolBalance();
				return ConsolBalance.GetConsolBalanceInfoByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public bool SaveConsolBalance(DataSet consolbalanceData)
		{
			try
			{
				BusinessRules.ConsolBalance ConsolBalance = new DormeVan.BusinessRules.ConsolBalance();
				return ConsolBalance.Update(consolbalanceData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Takes job balance data, not consol balance data, and hands it to the rules layer's
		/// ConsolFeeDispart.
		/// </summary>
		public bool ConsolFeeDispart(DataSet jobBalanceData)
		{
			try
			{
				BusinessRules.ConsolBalance ConsolBalance = new DormeVan.BusinessRules.ConsolBalance();
				return ConsolBalance.ConsolFeeDispart(jobBalanceData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Needs two sets: the consol balance rows and a separate set of IDs. They are passed on to
		/// ConsolFeeMerge in that order.
		/// </summary>
		public bool ConsolFeeMerge(DataSet consolbalanceData, DataSet idData)
		{
			try
			{
				BusinessRules.ConsolBalance ConsolBalance = new DormeVan.BusinessRules.ConsolBalance();
				return ConsolBalance.ConsolFeeMerge(consolbalanceData, idData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}

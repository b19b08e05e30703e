/*
 * Forwards finance system type lookups by ID or condition, queries and saves to
 * BusinessRules.FinanceSystemType. It creates a rules object inside each method and throws caught
 * exceptions again unchanged.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class FinanceSystemTypeSystem : System.MarshalByRefObject
	{

		/// <summary>
		/// An unknown ID yields whatever the rules method returns, since nothing here checks the
		/// result.
		/// </summary>
		public FinanceSystemTypeData GetFinanceSystemTypeByFinanceSystemTypeID(string id)
		{
			try
			{
				BusinessRules.FinanceSystemType FinanceSystemType = new DormeVan.BusinessRules.FinanceSystemType();
				return FinanceSystemType.GetFinanceSystemTypeByFinanceSystemTypeID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public FinanceSystemTypeData GetFinanceSystemTypeByCondition(string condition)
		{
			try
			{
				BusinessRules.FinanceSystemType FinanceSystemType = new DormeVan.BusinessRules.FinanceSystemType();
				return FinanceSystemType.GetFinanceSystemTypeByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// queryFactor and secuString reach the rules method in this order and come back as typed
		/// data.
		/// </summary>
		public FinanceSystemTypeData QueryFinanceSystemType(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.FinanceSystemType FinanceSystemType = new DormeVan.BusinessRules.FinanceSystemType();
				return FinanceSystemType.QueryFinanceSystemType(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns Update's bool unchanged; a false result is not turned into an exception here.
		/// </summary>
		public bool SaveFinanceSystemType(DataSet financesystemtypeData)
		{
			try
			{
				BusinessRules.FinanceSystemType FinanceSystemType = new DormeVan.BusinessRules.FinanceSystemType();
				return FinanceSystemType.Update(financesystemtypeData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}

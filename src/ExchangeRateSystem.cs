/*
 * Forwards exchange rate lookups, queries and saves to BusinessRules.ExchangeRate. It creates a
 * rules object in each method and rethrows any caught exception unchanged. No rates are cached
 * between calls.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class ExchangeRateSystem : System.MarshalByRefObject
	{

		/// <summary>
		/// Returns whatever ExchangeRateData the rules layer builds for the ID; no conversion or
		/// rounding happens here.
		/// </summary>
		public ExchangeRateData GetExchangeRateByExchangeRateID(string id)
		{
			try
			{
				BusinessRules.ExchangeRate ExchangeRate = new DormeVan.BusinessRules.ExchangeRate();
				return ExchangeRate.GetExchangeRateByExchangeRateID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public ExchangeRateData GetExchangeRateByCondition(string condition)
		{
			try
			{
				BusinessRules.ExchangeRate ExchangeRate = new DormeVan.BusinessRules.ExchangeRate();
				return ExchangeRate.GetExchangeRateByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public ExchangeRateData QueryExchangeRate(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.ExchangeRate ExchangeRate = new DormeVan.BusinessRules.ExchangeRate();
				return ExchangeRate.QueryExchangeRate(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns Update's bool; a false result raises no exception here.
		/// </summary>
		public bool SaveExchangeRate(DataSet exchangerateData)
		{
			try
			{
				BusinessRules.ExchangeRate ExchangeRate = new DormeVan.BusinessRules.ExchangeRate();
				return ExchangeRate.Update(exchangerateData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}

/*
 * Forwards consol goods lookups by ID or condition, queries and saves to
 * BusinessRules.ConsolGoods. It builds a new rules object each time and keeps no state between
 * calls.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class ConsolGoodsSystem : System.MarshalByRefObject
	{

		public ConsolGoodsData GetConsolGoodsByConsolGoodsID(string id)
		{
			try
			{
				BusinessRules.ConsolGoods ConsolGoods = new DormeVan.BusinessRules.ConsolGoods();
				return ConsolGoods.GetConsolGoodsByConsolGoodsID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public ConsolGoodsData GetConsolGoodsByCondition(string condition)
		{
			try
			{
				BusinessRules.ConsolGoods ConsolGoods = new DormeVan.BusinessRules.ConsolGoods();
				return ConsolGoods.GetConsolGoodsByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// queryFactor and secuString go to the rules method in the same order; their meaning is
		/// set there.
		/// </summary>
		public ConsolGoodsData QueryConsolGoods(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.ConsolGoods ConsolGoods = new DormeVan.BusinessRules.ConsolGoods();
				return ConsolGoods.QueryConsolGoods(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The save takes the DataSet by value, so the caller's variable keeps pointing at the same
		/// object whatever Update does.
		/// </summary>
		public bool SaveConsolGoods(DataSet consolgoodsData)
		{
			try
			{
				BusinessRules.ConsolGoods ConsolGoods = new DormeVan.BusinessRules.ConsolGoods();
				return ConsolGoods.Update(consolgoodsData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}

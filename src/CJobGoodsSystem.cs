/*
 * Forwards goods lookups, queries and saves to a CJobGoods object built anew for each call,
 * returning its results and throwing any caught exception object again.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CJobGoodsSystem : MarshalByRefObject
	{
		public CJobGoodsData GetCJobGoodsByCJobGoodsID(string id)
		{
			try
			{
                CJobGoods objCJobGoods = new CJobGoods();
                return objCJobGoods.GetCJobGoodsByCJobGoodsID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CJobGoodsData GetCJobGoodsByCondition(string condition)
		{
			try
			{
                CJobGoods objCJobGoods = new CJobGoods();
				return objCJobGoods.GetCJobGoodsByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CJobGoodsData QueryCJobGoods(string queryFactor, string secuString)
		{
			try
			{
                CJobGoods objCJobGoods = new CJobGoods();
				return objCJobGoods.QueryCJobGoods(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Persists goods rows through CJobGoods.Update and returns the bool it reports.
		/// </summary>
		public bool SaveCJobGoods(DataSet cjobgoodsData)
		{
			try
			{
                CJobGoods objCJobGoods = new CJobGoods();
				return objCJobGoods.Update(cjobgoodsData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}

/*
 * Forwards consol truck pick info lookups, queries and saves to BusinessRules.ConsolTruckPickInfo.
 * A fresh rules object per call means no state carries over, and any exception is thrown again as
 * caught.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class ConsolTruckPickInfoSystem : System.MarshalByRefObject
	{

		public ConsolTruckPickInfoData GetConsolTruckPickInfoByConsolTruckPickInfoID(string id)
		{
			try
			{
				BusinessRules.ConsolTruckPickInfo ConsolTruckPickInfo = new DormeVan.BusinessRules.ConsolTruckPickInfo();
				return ConsolTruckPickInfo.GetConsolTruckPickInfoByConsolTruckPickInfoID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// The condition text reaches the rules method exactly as given.
		/// </summary>
		public ConsolTruckPickInfoData GetConsolTruckPickInfoByCondition(string condition)
		{
			try
			{
				BusinessRules.ConsolTruckPickInfo ConsolTruckPickInfo = new DormeVan.BusinessRules.ConsolTruckPickInfo();
				return ConsolTruckPickInfo.GetConsolTruckPickInfoByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns typed ConsolTruckPickInfoData built by the rules layer from the two strings.
		/// </summary>
		public ConsolTruckPickInfoData QueryConsolTruckPickInfo(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.ConsolTruckPickInfo ConsolTruckPickInfo = new DormeVan.BusinessRules.ConsolTruckPickInfo();
				return ConsolTruckPickInfo.QueryConsolTruckPickInfo(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Saves pick info on its own; the three-set SaveConsolTruck in ConsolTruckSystem also
		/// accepts pick info alongside trucks and goods.
		/// </summary>
		public bool SaveConsolTruckPickInfo(DataSet consoltruckpickinfoData) 
		{
			try
			{
				BusinessRules.ConsolTruckPickInfo ConsolTruckPickInfo = new DormeVan.BusinessRules.ConsolTruckPickInfo();
				return ConsolTruckPickInfo.Update(consoltruckpickinfoData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}

/*
 * Forwards consol truck reads and saves to BusinessRules.ConsolTruck. The rules object is created
 * inside each method, so calls share nothing. Exceptions are caught and thrown again unchanged.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class ConsolTruckSystem : System.MarshalByRefObject
	{

		public ConsolTruckData GetConsolTruckByConsolTruckID(string id)
		{
			try
			{
				BusinessRules.ConsolTruck ConsolTruck = new DormeVan.BusinessRules.ConsolTruck();
				return ConsolTruck.GetConsolTruckByConsolTruckID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		public ConsolTruckData GetConsolTruckByCondition(string condition)
		{
			try
			{
				BusinessRules.ConsolTruck ConsolTruck = new DormeVan.BusinessRules.ConsolTruck();
				return ConsolTruck.GetConsolTruckByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public ConsolTruckData QueryConsolTruck(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.ConsolTruck ConsolTruck = new DormeVan.BusinessRules.ConsolTruck();
				return ConsolTruck.QueryConsolTruck(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// Two-set save of trucks with their goods; both are ref, so either caller variable may be
		/// replaced by Update.
		/// </summary>
		public bool SaveConsolTruck(ref DataSet consoltruckData, ref DataSet consolGoodsData)
		{
			try
			{
				BusinessRules.ConsolTruck ConsolTruck = new DormeVan.BusinessRules.ConsolTruck();
				return ConsolTruck.Update(ref consoltruckData, ref consolGoodsData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// Three-set save that adds pick info. Its parameters are not ref, so the caller's
		/// variables keep their objects. The two overloads differ in both arity and passing mode.
		/// </summary>
		public bool SaveConsolTruck(DataSet consoltruckData,
			DataSet consolGoodsData,
			DataSet consolTruckPickInfoData)
		{
			try
			{
				BusinessRules.ConsolTruck ConsolTruck = new DormeVan.BusinessRules.ConsolTruck();
				return ConsolTruck.Update(consoltruckData,
					consolGoodsData,
					consolTruckPickInfoData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}

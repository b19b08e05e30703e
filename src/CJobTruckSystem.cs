/*
 * Forwards truck lookups, queries and saves to a new CJobTruck per call. The id generator has no
 * try/catch, while the other methods catch any exception and throw the same object again.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CJobTruckSystem : MarshalByRefObject
	{
        /// <summary>
        /// Returns the next id from CJobTruck.NextCJobTruckID; any exception from it propagates
        /// directly.
        /// </summary>
        public string NewCJobTruckID()
        {
            return new CJobTruck().NextCJobTruckID();
        }
		public CJobTruckData GetCJobTruckByCJobTruckID(string id)
		{
			try
			{
                CJobTruck objCJobTruck = new CJobTruck();
                return objCJobTruck.GetCJobTruckByCJobTruckID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CJobTruckData GetCJobTruckByCondition(string condition)
		{
			try
			{
                CJobTruck objCJobTruck = new CJobTruck();
				return objCJobTruck.GetCJobTruckByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CJobTruckData QueryCJobTruck(string queryFactor, string secuString)
		{
			try
			{
                CJobTruck objCJobTruck = new CJobTruck();
				return objCJobTruck.QueryCJobTruck(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// cjobtruckData is by ref, so the caller sees whatever DataSet CJobTruck.Update leaves in
		/// it.
		/// </summary>
		public bool SaveCJobTruck(ref DataSet cjobtruckData)
		{
			try
			{
                CJobTruck objCJobTruck = new CJobTruck();
                return objCJobTruck.Update(ref cjobtruckData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}

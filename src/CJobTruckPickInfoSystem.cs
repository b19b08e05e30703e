/*
 * Wraps a CJobTruckPickInfo rule object for remote callers, creating one per method and throwing
 * any caught exception object again. Saving needs both the truck data and the pick info data
 * together.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CJobTruckPickInfoSystem : MarshalByRefObject
	{
		public CJobTruckPickInfoData GetCJobTruckPickInfoByCJobTruckPickInfoID(string id)
		{
			try
			{
                CJobTruckPickInfo objCJobTruckPickInfo = new CJobTruckPickInfo();
                return objCJobTruckPickInfo.GetCJobTruckPickInfoByCJobTruckPickInfoID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CJobTruckPickInfoData GetCJobTruckPickInfoByCondition(string condition)
		{
			try
			{
                CJobTruckPickInfo objCJobTruckPickInfo = new CJobTruckPickInfo();
				return objCJobTruckPickInfo.GetCJobTruckPickInfoByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CJobTruckPickInfoData QueryCJobTruckPickInfo(string queryFactor, string secuString)
		{
			try
			{
                CJobTruckPickInfo objCJobTruckPickInfo = new CJobTruckPickInfo();
				return objCJobTruckPickInfo.QueryCJobTruckPickInfo(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Both DataSets reach CJobTruckPickInfo.Update in the same call, truck data first, so the
		/// two are saved together.
		/// </summary>
		public bool SaveCJobTruckPickInfo(DataSet cjobtruckData,DataSet cjobtruckpickinfoData)
		{
			try
			{
                CJobTruckPickInfo objCJobTruckPickInfo = new CJobTruckPickInfo();
                return objCJobTruckPickInfo.Update(cjobtruckData, cjobtruckpickinfoData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}

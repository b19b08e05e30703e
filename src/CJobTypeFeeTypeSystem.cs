/*
 * Passes lookups, queries and saves for CJobTypeFeeType to a fresh rule object on each call. It
 * returns typed CJobTypeFeeTypeData or a bool, and throws any caught exception object again.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CJobTypeFeeTypeSystem : MarshalByRefObject
	{
		public CJobTypeFeeTypeData GetCJobTypeFeeTypeByCJobTypeFeeTypeID(string id)
		{
			try
			{
                CJobTypeFeeType objCJobTypeFeeType = new CJobTypeFeeType();
                return objCJobTypeFeeType.GetCJobTypeFeeTypeByCJobTypeFeeTypeID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CJobTypeFeeTypeData GetCJobTypeFeeTypeByCondition(string condition)
		{
			try
			{
                CJobTypeFeeType objCJobTypeFeeType = new CJobTypeFeeType();
				return objCJobTypeFeeType.GetCJobTypeFeeTypeByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CJobTypeFeeTypeData QueryCJobTypeFeeType(string queryFactor, string secuString)
		{
			try
			{
                CJobTypeFeeType objCJobTypeFeeType = new CJobTypeFeeType();
				return objCJobTypeFeeType.QueryCJobTypeFeeType(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Saving delegates to CJobTypeFeeType.Update with the DataSet unchanged and returns its
		/// bool.
		/// </summary>
		public bool SaveCJobTypeFeeType(DataSet cjobtypefeetypeData)
		{
			try
			{
                CJobTypeFeeType objCJobTypeFeeType = new CJobTypeFeeType();
                return objCJobTypeFeeType.Update(cjobtypefeetypeData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}

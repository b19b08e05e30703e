/*
 * Passes fee type lookups, queries and saves to a new CFeeType object on each call and returns its
 * results, throwing any caught exception object again.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CFeeTypeSystem : MarshalByRefObject
	{
		public CFeeTypeData GetCFeeTypeByCFeeTypeID(string id)
		{
			try
			{
				CFeeType objCFeeType=new CFeeType();
				return objCFeeType.GetCFeeTypeByCFeeTypeID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CFeeTypeData GetCFeeTypeByCondition(string condition)
		{
			try
			{
				CFeeType objCFeeType=new CFeeType();
				return objCFeeType.GetCFeeTypeByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CFeeTypeData QueryCFeeType(string queryFactor, string secuString)
		{
			try
			{
				CFeeType objCFeeType=new CFeeType();
				return objCFeeType.QueryCFeeType(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Saving delegates to CFeeType.Update and returns its bool.
		/// </summary>
		public bool SaveCFeeType(DataSet cfeetypeData)
		{
			try
			{
				CFeeType objCFeeType=new CFeeType();
				return objCFeeType.Update(cfeetypeData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}

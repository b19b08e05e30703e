/*
 * Wraps a CJobFeeConfig rule object, creating a new one in each method and returning its results.
 * The save method passes its DataSet by ref so changes made by the rule object come back to the
 * caller.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class CJobFeeConfigSystem : MarshalByRefObject
	{
		public CJobFeeConfigData GetCJobFeeConfigByCJobFeeConfigID(string id)
		{
			try
			{
				CJobFeeConfig objCJobFeeConfig=new CJobFeeConfig();
				return objCJobFeeConfig.GetCJobFeeConfigByCJobFeeConfigID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CJobFeeConfigData GetCJobFeeConfigByCondition(string condition)
		{
			try
			{
				CJobFeeConfig objCJobFeeConfig=new CJobFeeConfig();
				return objCJobFeeConfig.GetCJobFeeConfigByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public CJobFeeConfigData QueryCJobFeeConfig(string queryFactor, string secuString)
		{
			try
			{
				CJobFeeConfig objCJobFeeConfig=new CJobFeeConfig();
				return objCJobFeeConfig.QueryCJobFeeConfig(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Because cjobfeeconfigData is by ref, the caller's variable holds whatever DataSet
		/// CJobFeeConfig.Update leaves in it.
		/// </summary>
		public bool SaveCJobFeeConfig(ref DataSet cjobfeeconfigData)
		{
			try
			{
				CJobFeeConfig objCJobFeeConfig=new CJobFeeConfig();
				return objCJobFeeConfig.Update(ref cjobfeeconfigData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}

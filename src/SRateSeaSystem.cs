/*
 * Handles sea freight rates: giving out the next rate number, reading and querying rates, and
 * three save paths. SaveSRateSea stores the rate DataSet alone, SaveSRateSea2 sends the rate,
 * detail and add-on fee DataSets by value in one call to Update2, and SaveSRateSea3 sends the rate
 * and add-on fee DataSets by ref to Update3. Each method uses its own new BusinessRules.SRateSea,
 * so nothing is shared between calls, and MarshalByRefObject allows remote use through a proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SRateSea系统(SRateSea)
	/// </summary>
	public class SRateSeaSystem : System.MarshalByRefObject
	{
		
		#region 独有
		
		/// <summary>
		/// 获取下一个海运运价编号
		/// </summary>
		public string NextSRateSeaID() 
		{
			try 
			{
                // The rules layer supplies each number, and no number is cached here, so each call
                // asks it anew.
                return new BusinessRules.SRateSea().NextSRateSeaID();
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 获取
		
		/// <summary>
		/// 根据海运运价编号获得对象
		/// </summary>
		/// <param name="id">海运运价编号</param>
		public SRateSeaData GetSRateSeaBySRateSeaID(string id) 
		{			
			try 
			{
                return new BusinessRules.SRateSea().GetSRateSeaBySRateSeaID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SRateSea
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SRateSeaData GetSRateSeaByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SRateSea().GetSRateSeaByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询
 
		/// <summary>
		/// 查询SRateSea
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SRateSeaData QuerySRateSea(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SRateSea().QuerySRateSea(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SRateSea
		/// </summary>
		/// <param name="srateseaData">SRateSea数据</param>
		public bool SaveSRateSea(DataSet srateseaData) 
		{
			try 
			{
                return new BusinessRules.SRateSea().Update(srateseaData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}

        /// <summary>
        /// 保存运价子系统数据
        /// </summary>
        public bool SaveSRateSea2(DataSet sRateSeaData, DataSet sRateSeaDetailData, DataSet sRateSeaAddonFeeData)
        {
            try
            {
                return new BusinessRules.SRateSea().Update2(sRateSeaData, sRateSeaDetailData, sRateSeaAddonFeeData);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Detail rows are not passed here, only the rate and add-on fee DataSets, both by ref, so
        /// a DataSet that Update3 assigns to either parameter returns to the caller's variable.
        /// </summary>
        public bool SaveSRateSea3(ref DataSet srateseaData, ref DataSet srateseaaddonfeeData)
        {
            try
            {
                return new BusinessRules.SRateSea().Update3(ref srateseaData, ref srateseaaddonfeeData);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		#endregion
	}
}

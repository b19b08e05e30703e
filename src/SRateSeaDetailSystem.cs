/*
 * Passes sea rate detail reads, queries and saves to a freshly built BusinessRules.SRateSeaDetail
 * in each method, keeping no state. Detail rows can also travel with their rate in
 * SRateSeaSystem.SaveSRateSea2, while the save here handles them on their own. The class derives
 * from MarshalByRefObject for use through a proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SRateSeaDetail系统(SRateSeaDetail)
	/// </summary>
	public class SRateSeaDetailSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据海运运价明细编号获得对象
		/// </summary>
		/// <param name="id">海运运价明细编号</param>
		public SRateSeaDetailData GetSRateSeaDetailBySRateSeaDetailID(string id) 
		{			
			try 
			{
                return new BusinessRules.SRateSeaDetail().GetSRateSeaDetailBySRateSeaDetailID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SRateSeaDetail
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SRateSeaDetailData GetSRateSeaDetailByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SRateSeaDetail().GetSRateSeaDetailByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询
 
		/// <summary>
		/// 查询SRateSeaDetail
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SRateSeaDetailData QuerySRateSeaDetail(string queryFactor, string secuString) 
		{
			try 
			{
                // Both strings pass through unchanged, with no null or empty check before the
                // rules layer sees them.
                return new BusinessRules.SRateSeaDetail().QuerySRateSeaDetail(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SRateSeaDetail
		/// </summary>
		/// <param name="srateseadetailData">SRateSeaDetail数据</param>
		public bool SaveSRateSeaDetail(DataSet srateseadetailData) 
		{
			try 
			{
                // A failing save shows up as a rethrown exception, not as a false result from this
                // method.
                return new BusinessRules.SRateSeaDetail().Update(srateseadetailData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

/*
 * Sends plan reads, queries and saves to a new BusinessRules.SPlans in each method, relaying
 * results unchanged and keeping no state. MarshalByRefObject makes the object reachable from other
 * application domains through a proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SPlans系统(SPlans)
	/// </summary>
	public class SPlansSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据计划编号获得对象
		/// </summary>
		/// <param name="id">计划编号</param>
		public SPlansData GetSPlansBySPlansID(string id) 
		{			
			try 
			{
                return new BusinessRules.SPlans().GetSPlansBySPlansID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SPlans
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SPlansData GetSPlansByCondition(string condition) 
		{
			try 
			{
                // No validation of condition happens here, so an empty or null string reaches the
                // rules layer as is.
                return new BusinessRules.SPlans().GetSPlansByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询

		/// <summary>
		/// 查询SPlans
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SPlansData QuerySPlans(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SPlans().QuerySPlans(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SPlans
		/// </summary>
		/// <param name="splansData">SPlans数据</param>
		public bool SaveSPlans(ref DataSet splansData) 
		{
			try 
			{
                // Update receives the DataSet by ref, so the caller's variable may point to a
                // different DataSet after the call.
                return new BusinessRules.SPlans().Update(ref splansData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

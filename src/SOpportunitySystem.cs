/*
 * Handles opportunity reads, queries and saves by forwarding each to a freshly made
 * BusinessRules.SOpportunity and returning its result unchanged. The class has no fields and
 * derives from MarshalByRefObject, so it can be served by reference to remote callers.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SOpportunity系统(SOpportunity)
	/// </summary>
	public class SOpportunitySystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据商机编号获得对象
		/// </summary>
		/// <param name="id">商机编号</param>
		public SOpportunityData GetSOpportunityBySOpportunityID(string id) 
		{			
			try 
			{
                return new BusinessRules.SOpportunity().GetSOpportunityBySOpportunityID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		/// <summary>
		/// 根据条件获取SOpportunity
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SOpportunityData GetSOpportunityByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SOpportunity().GetSOpportunityByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询
 
		/// <summary>
		/// 查询SOpportunity
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SOpportunityData QuerySOpportunity(string queryFactor, string secuString) 
		{
			try 
			{
                // Any exception from the query, whatever its type, is rethrown by the catch below,
                // so an error never turns into an empty result here.
                return new BusinessRules.SOpportunity().QuerySOpportunity(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SOpportunity
		/// </summary>
		/// <param name="sopportunityData">SOpportunity数据</param>
		public bool SaveSOpportunity(ref DataSet sopportunityData) 
		{
			try 
			{
                // Because the DataSet is passed by ref, a replacement DataSet set by Update
                // reaches the caller's variable.
                return new BusinessRules.SOpportunity().Update(ref sopportunityData);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

/*
 * Forwards reads, queries and saves of resource records to BusinessRules.SResource, building a new
 * rules object in each method and relaying its result unchanged. No fields are held, and the
 * MarshalByRefObject base lets callers in another application domain reach the object through a
 * proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SResource系统(SResource)
	/// </summary>
	public class SResourceSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据我的资源编号获得对象
		/// </summary>
		/// <param name="id">我的资源编号</param>
		public SResourceData GetSResourceBySResourceID(string id) 
		{			
			try 
			{
                // Any exception the lookup throws, of any type, is caught and thrown on, so the
                // caller sees that failure rather than a null result.
                return new BusinessRules.SResource().GetSResourceBySResourceID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SResource
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SResourceData GetSResourceByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SResource().GetSResourceByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询
 
		/// <summary>
		/// 查询SResource
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SResourceData QuerySResource(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SResource().QuerySResource(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SResource
		/// </summary>
		/// <param name="sresourceData">SResource数据</param>
		public bool SaveSResource(DataSet sresourceData) 
		{
			try 
			{
                // The DataSet goes by value, so the caller's variable still names the same DataSet
                // after the save.
                return new BusinessRules.SResource().Update(sresourceData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

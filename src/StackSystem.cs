/*
 * Relays Stack record reads, queries and saves to a new BusinessRules.Stack per call and returns
 * its result unchanged. Nothing is stored, and MarshalByRefObject lets the object be used through
 * a proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：Stack系统(Stack)
	/// </summary>
	public class StackSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据队列编号获得对象
		/// </summary>
		/// <param name="id">队列编号</param>
		public StackData GetStackByStackID(string id) 
		{			
			try 
			{
                return new BusinessRules.Stack().GetStackByStackID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取Stack
		/// </summary>
		/// <param name="condition">查询条件</param>
		public StackData GetStackByCondition(string condition) 
		{
			try 
			{
                // condition is handed on as given, with no check for null or empty input at this
                // layer.
                return new BusinessRules.Stack().GetStackByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询
 
		/// <summary>
		/// 查询Stack
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public StackData QueryStack(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.Stack().QueryStack(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存Stack
		/// </summary>
		/// <param name="stackData">Stack数据</param>
		public bool SaveStack(DataSet stackData) 
		{
			try 
			{
                // Save failures arrive as the rethrown exception, and the bool is only what Update
                // returns.
                return new BusinessRules.Stack().Update(stackData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

/*
 * Relays operation log reads, queries and saves to BusinessRules.SROLog, creating a fresh rules
 * object per call and storing nothing. As a MarshalByRefObject, it can be used through a proxy.
 * Log rows can also be saved together with an order through the two-DataSet SaveSRO in SROSystem.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SROLog系统(SROLog)
	/// </summary>
	public class SROLogSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据操作日志编号获得对象
		/// </summary>
		/// <param name="id">操作日志编号</param>
		public SROLogData GetSROLogBySROLogID(string id) 
		{			
			try 
			{
                // A lookup failure of any exception type is caught and thrown on to the caller as
                // the same exception object.
                return new BusinessRules.SROLog().GetSROLogBySROLogID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SROLog
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SROLogData GetSROLogByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SROLog().GetSROLogByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询
 
		/// <summary>
		/// 查询SROLog
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SROLogData QuerySROLog(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SROLog().QuerySROLog(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SROLog
		/// </summary>
		/// <param name="srologData">SROLog数据</param>
		public bool SaveSROLog(DataSet srologData) 
		{
			try 
			{
                // This saves log rows alone, passed by value, and relays the bool that Update
                // gives back.
                return new BusinessRules.SROLog().Update(srologData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

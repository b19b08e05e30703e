/*
 * Passes task reads, queries and saves straight to a new BusinessRules.SMission per call. No field
 * stores anything, and the MarshalByRefObject base lets callers in another application domain use
 * the class through a proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SMission系统(SMission)
	/// </summary>
	public class SMissionSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据我的任务编号获得对象
		/// </summary>
		/// <param name="id">我的任务编号</param>
		public SMissionData GetSMissionBySMissionID(string id) 
		{			
			try 
			{
                return new BusinessRules.SMission().GetSMissionBySMissionID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SMission
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SMissionData GetSMissionByCondition(string condition) 
		{
			try 
			{
                // Each call builds its own rules object, so two calls share nothing here and may
                // run in either order.
                return new BusinessRules.SMission().GetSMissionByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询
 
		/// <summary>
		/// 查询SMission
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SMissionData QuerySMission(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SMission().QuerySMission(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SMission
		/// </summary>
		/// <param name="smissionData">SMission数据</param>
		public bool SaveSMission(ref DataSet smissionData) 
		{
			try 
			{
                // Passing the DataSet by ref lets a DataSet that the rules layer assigns to the
                // parameter come back in the caller's variable.
                return new BusinessRules.SMission().Update(ref smissionData);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}	
		#endregion
	}
}

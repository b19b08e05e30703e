/*
 * Gives callers the server time and read and save access to system parameters. Each call goes to a
 * new BusinessRules.SysParm with no try blocks, so any exception simply propagates. The class
 * keeps no state and derives from MarshalByRefObject, so it can be used through a proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SysParm系统(SysParm)
	/// </summary>
	public class SysParmSystem : System.MarshalByRefObject
	{

		#region 独有
		
		/// <summary>
		/// 获取服务器时间
		/// </summary>
        public DateTime GetSysTime()
        {
            // The time is taken from the rules layer, not the caller's clock, on every call, and
            // nothing is cached.
            return new BusinessRules.SysParm().GetSysTime();
        }

		#endregion	

		#region 获取
		
		/// <summary>
		/// 根据系统编号编号获得对象
		/// </summary>
		/// <param name="id">系统编号编号</param>
        public SysParmData GetSysParmBySysParmID(string id)
        {
            return new BusinessRules.SysParm().GetSysParmBySysParmID(id);
        }

		/// <summary>
		/// 根据条件获取SysParm
		/// </summary>
		/// <param name="condition">查询条件</param>
        public SysParmData GetSysParmByCondition(string condition)
        {
            return new BusinessRules.SysParm().GetSysParmByCondition(condition);
        }
		
		#endregion

		#region 保存

		/// <summary>
		/// 保存SysParm
		/// </summary>
        /// <param name="sysparmData">SysParm数据</param>
        public bool SaveSysParm(DataSet sysparmData)
        {
            return new BusinessRules.SysParm().Update(sysparmData);
        }
	
		#endregion
	}
}

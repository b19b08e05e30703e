using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：Session系统(Session)
	/// </summary>
	public class SessionSystem : System.MarshalByRefObject
	{

		#region 独有
		
		/// <summary>
		/// 获取下一个会话编号
		/// </summary>
		public string NextSessionID() 
		{
			// No member of this class catches exceptions. Failures from the rules layer reach the
			// caller as thrown, and each call uses a new rules object.
			return new BusinessRules.Session().NextSessionID();
		}

		/// <summary>
		/// 获取在线的Session
		/// </summary>
		public SessionData GetSessionOnline() 
		{
			return new BusinessRules.Session().GetSessionOnline();
		}

		/// <summary>
		/// 获取在线的Session数量
		/// </summary>
		public int GetSessionCountOnline() 
		{
			// The count comes from a separate call than GetSessionOnline. If sessions change in
			// between, the two results may not agree.
			return new BusinessRules.Session().GetSessionCountOnline();
		}

		#endregion

		#region 获取
		/// <summary>
		/// 根据会话编号获得对象
		/// </summary>
		/// <param name="id">会话编号</param>
		public SessionData GetSessionBySessionID(string id) 
		{
            return new BusinessRules.Session().GetSessionBySessionID(id);
		}

		/// <summary>
		/// 根据条件获取Session
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SessionData GetSessionByCondition(string condition) 
		{
            return new BusinessRules.Session().GetSessionByCondition(condition);
		}
		
		#endregion
		
		#region 保存

		/// <summary>
		/// 保存Session
		/// </summary>
		/// <param name="sessionData">Session数据</param>
		public bool SaveSession(DataSet sessionData) 
		{
            return new BusinessRules.Session().Update(sessionData);
		}
	
		#endregion
	}
}

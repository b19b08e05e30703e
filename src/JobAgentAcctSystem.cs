namespace DormeVan.BusinessFacade
{
	using System;
	using System.Data;
	using DormeVan.BusinessRules;
	using DormeVan.Common.Data;
	using System.Runtime.Remoting.Lifetime;

	/// <summary>
	/// 定义 DormeVan.BusinessFacade 中的 JobAgentAcctSystem 类。
	///
	/// 摘要：
	///    DormeVan.BusinessFacade 业务外观类 -- 工作单代理商账户类系统
	/// 说明：
	///    都继承 MarshalByRefObject 类，因此可以远程访问
	///    BusinessFacade 的代码是很简洁的，就是调用 BusinessRules 中相应的类的方法，
	///    并参考其返回值，或者返回或者抛异常
	/// </summary>
	///
	/// <remarks>
	/// 历史记录 .NETFramework v1.0.3705，2005年2月17日 16:39:52。 JobAgentAcctSystem.cs
	///
	/// </remarks>
	public class JobAgentAcctSystem : MarshalByRefObject
	{
		/// <summary>
		/// 返回数据
		/// </summary>
		/// <param name="id">业务编号</param>
		/// <returns></returns>
		public JobAgentAcctData GetJobAgentAcctByJobAgentAcctID( string id )
		{
			// Each call builds a new JobAgentAcct, so this facade keeps no state between calls;
			// exceptions pass through to the caller unchanged in type.
			try
			{
				return new JobAgentAcct().GetJobAgentAcctByJobAgentAcctID( id ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 返回数据
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns></returns>
		public JobAgentAcctData GetJobAgentAcctByCondition( string condition )
		{
			try
			{
				return new JobAgentAcct().GetJobAgentAcctByCondition( condition ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
		/// <summary>
		/// 查询
		/// </summary>
		/// <returns></returns>
		public JobAgentAcctData QueryJobAgentAcct( string queryFactor, string secuString  )
		{
			try
			{
				return new JobAgentAcct().QueryJobAgentAcct( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
		/// <summary>
		/// 保存缺省数据修改（参照数据操作）
		/// </summary>
		/// <param name="jobagentacctData">数据集</param>
		/// <param name="jobagentacctbalanceData">数据集</param>
		/// <returns></returns>
		public bool SaveJobAgentAcct( ref DataSet jobagentacctData, ref DataSet jobagentacctbalanceData )
		{
			try
			{
				// Both sets are ref so that the account and balance rows, as left by Update, come
				// back to a remote caller instead of staying on the server.
				return new JobAgentAcct().Update( ref jobagentacctData, ref jobagentacctbalanceData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
	}
}

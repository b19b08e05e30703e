namespace DormeVan.BusinessFacade
{
	using System;
	using System.Data;
	using DormeVan.BusinessRules;
	using DormeVan.Common.Data;
	using System.Runtime.Remoting.Lifetime;

	/// <summary>
	/// 定义 DormeVan.BusinessFacade 中的 JobCustomsSystem 类。
	///
	/// 摘要：
	///    DormeVan.BusinessFacade 业务外观类 -- 工作单报关资料类系统
	/// 说明：
	///    都继承 MarshalByRefObject 类，因此可以远程访问
	///    BusinessFacade 的代码是很简洁的，就是调用 BusinessRules 中相应的类的方法，
	///    并参考其返回值，或者返回或者抛异常
	/// </summary>
	///
	/// <remarks>
	/// 历史记录 .NETFramework v1.0.3705，2005年2月17日 16:20:23。 JobCustomsSystem.cs
	///
	/// </remarks>
	public class JobCustomsSystem : MarshalByRefObject
	{
		/// <summary>
		/// 返回数据
		/// </summary>
		/// <param name="id">业务编号</param>
		/// <returns></returns>
		public JobCustomsData GetJobCustomsByJobCustomsID( string id )
		{
			// Each call builds a new JobCustoms, so this facade keeps no state between calls;
			// exceptions pass through to the caller.
			try
			{
				return new JobCustoms().GetJobCustomsByJobCustomsID( id ) ;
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
		public JobCustomsData GetJobCustomsByCondition( string condition )
		{
			try
			{
				return new JobCustoms().GetJobCustomsByCondition( condition ) ;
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
		public JobCustomsData QueryJobCustoms( string queryFactor, string secuString  )
		{
			try
			{
				return new JobCustoms().QueryJobCustoms( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 保存缺省数据修改（参照数据操作）
		/// </summary>
		/// <param name="jobcustomsData">数据集</param>
		/// <returns></returns>
		public bool SaveJobCustoms( ref DataSet jobcustomsData )
		{
			try
			{
				// In this one-set overload, the ref returns the set as changed by Update to a
				// remote caller.
				return new JobCustoms().Update( ref jobcustomsData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 保存报关资料
		/// </summary>
		/// <param name="jobCustomsData"></param>
		/// <param name="jobLogData"></param>
		/// <returns></returns>
		public bool SaveJobCustoms( ref DataSet jobCustomsData, ref DataSet jobLogData )
		{
			try
			{
				// This overload also saves the log set; both are ref, so both come back to the
				// caller as Update left them.
				return new JobCustoms().Update( ref jobCustomsData, ref jobLogData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
	}
}

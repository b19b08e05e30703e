namespace DormeVan.BusinessFacade
{
	using System;
	using System.Data;
	using DormeVan.BusinessRules;
	using DormeVan.Common.Data;
	using System.Runtime.Remoting.Lifetime;

	/// <summary>
	/// 定义 DormeVan.BusinessFacade 中的 JobCoPrincipalSystem 类。
	///
	/// 摘要：
	///    DormeVan.BusinessFacade 业务外观类 -- 工作单共同委托人类系统
	/// 说明：
	///    都继承 MarshalByRefObject 类，因此可以远程访问
	///    BusinessFacade 的代码是很简洁的，就是调用 BusinessRules 中相应的类的方法，
	///    并参考其返回值，或者返回或者抛异常
	/// </summary>
	///
	/// <remarks>
	/// 历史记录 .NETFramework v2.0.50727.42，2006年5月15日 14:30:26。 JobCoPrincipalSystem.cs
	///
	/// </remarks>
	public class JobCoPrincipalSystem : MarshalByRefObject
	{
		/// <summary>
		/// 返回数据
		/// </summary>
		/// <param name="id">业务编号</param>
		/// <returns></returns>
		public JobCoPrincipalData GetJobCoPrincipalByJobCoPrincipalID( string id )
		{
			// Each call builds a new JobCoPrincipal, so this facade keeps no state between calls;
			// exceptions pass through to the caller.
			try
			{
				return new JobCoPrincipal().GetJobCoPrincipalByJobCoPrincipalID( id ) ;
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
		public JobCoPrincipalData GetJobCoPrincipalByCondition( string condition )
		{
			try
			{
				return new JobCoPrincipal().GetJobCoPrincipalByCondition( condition ) ;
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
		public JobCoPrincipalData QueryJobCoPrincipal( string queryFactor, string secuString  )
		{
			try
			{
				return new JobCoPrincipal().QueryJobCoPrincipal( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
		/// <summary>
		/// 保存缺省数据修改（参照数据操作）
		/// </summary>
		/// <param name="jobcoprincipalData">数据集</param>
		/// <returns></returns>
		public bool SaveJobCoPrincipal( DataSet jobcoprincipalData )
		{
			try
			{
				// Passed by value, so over remoting any change Update makes to the set stays on
				// the server side.
				return new JobCoPrincipal().Update( jobcoprincipalData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
	}
}

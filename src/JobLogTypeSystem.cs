namespace DormeVan.BusinessFacade
{
	using System;
	using System.Data;
	using DormeVan.BusinessRules;
	using DormeVan.Common.Data;
	using System.Runtime.Remoting.Lifetime;

	/// <summary>
	/// 定义 DormeVan.BusinessFacade 中的 JobLogTypeSystem 类。
	///
	/// 摘要：
	///    DormeVan.BusinessFacade 业务外观类 -- 工作日志类型类系统
	/// 说明：
	///    都继承 MarshalByRefObject 类，因此可以远程访问
	///    BusinessFacade 的代码是很简洁的，就是调用 BusinessRules 中相应的类的方法，
	///    并参考其返回值，或者返回或者抛异常
	/// </summary>
	///
	/// <remarks>
	/// 历史记录 .NETFramework v1.0.3705，2005年2月17日 16:20:23。 JobLogTypeSystem.cs
	///
	/// </remarks>
	public class JobLogTypeSystem : MarshalByRefObject
	{
		/// <summary>
		/// 返回数据
		/// </summary>
		/// <param name="id">业务编号</param>
		/// <returns></returns>
		public JobLogTypeData GetJobLogTypeByJobLogTypeID( string id )
		{
			// Each call builds a new JobLogType, so this facade keeps no state between calls;
			// exceptions pass through to the caller.
			try
			{
				return new JobLogType().GetJobLogTypeByJobLogTypeID( id ) ;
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
		public JobLogTypeData GetJobLogTypeByCondition( string condition )
		{
			try
			{
				return new JobLogType().GetJobLogTypeByCondition( condition ) ;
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
		public JobLogTypeData QueryJobLogType( string queryFactor, string secuString  )
		{
			try
			{
				return new JobLogType().QueryJobLogType( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
		/// <summary>
		/// 保存缺省数据修改（参照数据操作）
		/// </summary>
		/// <param name="joblogtypeData">数据集</param>
		/// <returns></returns>
		public bool SaveJobLogType( DataSet joblogtypeData )
		{
			try
			{
				// Passed by value, so over remoting any change Update makes to the set stays on
				// the server side.
				return new JobLogType().Update( joblogtypeData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
	}
}

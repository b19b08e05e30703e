namespace DormeVan.BusinessFacade
{
	using System;
	using System.Data;
	using DormeVan.BusinessRules;
	using DormeVan.Common.Data;
	using System.Runtime.Remoting.Lifetime;

	/// <summary>
	/// 定义 DormeVan.BusinessFacade 中的 JobBalanceSystem 类。
	///
	/// 摘要：
	///    DormeVan.BusinessFacade 业务外观类 -- 账户平衡表类系统
	/// 说明：
	///    都继承 MarshalByRefObject 类，因此可以远程访问
	///    BusinessFacade 的代码是很简洁的，就是调用 BusinessRules 中相应的类的方法，
	///    并参考其返回值，或者返回或者抛异常
	/// </summary>
	///
	/// <remarks>
	/// 历史记录 .NETFramework v1.0.3705，2005年2月17日 16:19:07。 JobBalanceSystem.cs
	///
	/// </remarks>
	public class JobBalanceSystem : MarshalByRefObject
	{
		/// <summary>
		/// 返回数据
		/// </summary>
		/// <param name="id">业务编号</param>
		/// <returns></returns>
		public JobBalanceData GetJobBalanceByJobBalanceID( string id )
		{
			// Each call builds a new JobBalance, so this facade keeps no state between calls;
			// exceptions pass through to the caller.
			try
			{
				return new JobBalance().GetJobBalanceByJobBalanceID( id ) ;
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
		public JobBalanceData GetJobBalanceByCondition( string condition )
		{
			try
			{
				return new JobBalance().GetJobBalanceByCondition( condition ) ;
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
		public DataSet GetJobBalanceInfoByCondition( string condition )
		{
			try
			{
				// Returns a plain DataSet rather than a typed JobBalanceData; the condition goes
				// to the rules layer as given.
				return new JobBalance().GetJobBalanceInfoByCondition( condition ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 取得帐平表
		/// </summary>
		/// <param name="jobID"></param>
		/// <returns></returns>
		public DataSet GetJobBalanceInfoByJobID( string jobID )
		{
			try
			{
				// jobID is handed on unchanged; this layer adds no check for a null or empty
				// value.
				return new JobBalance().GetJobBalanceInfoByJobID( jobID ) ;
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
		public DataSet GetJobBalanceInfo2ByCondition( string condition )
		{
			try
			{
				return new JobBalance().GetJobBalanceInfo2ByCondition( condition ) ;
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
		public JobBalanceData QueryJobBalance( string queryFactor, string secuString  )
		{
			try
			{
				return new JobBalance().QueryJobBalance( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
		/// <summary>
		/// 保存缺省数据修改（参照数据操作）
		/// </summary>
		/// <param name="jobbalanceData">数据集</param>
		/// <returns></returns>
		public bool SaveJobBalance( DataSet jobbalanceData )
		{
			try
			{
				// Passed by value, so over remoting any change Update makes to the set is not
				// returned to the caller.
				return new JobBalance().Update( jobbalanceData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
	}
}

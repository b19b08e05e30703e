namespace DormeVan.BusinessFacade
{
	using System;
	using System.Data;
	using DormeVan.BusinessRules;
	using DormeVan.Common.Data;
	using System.Runtime.Remoting.Lifetime;

	/// <summary>
	/// 定义 DormeVan.BusinessFacade 中的 JobFileSystem 类。
	///
	/// 摘要：
	///    DormeVan.BusinessFacade 业务外观类 -- 工作单文档类系统
	/// 说明：
	///    都继承 MarshalByRefObject 类，因此可以远程访问
	///    BusinessFacade 的代码是很简洁的，就是调用 BusinessRules 中相应的类的方法，
	///    并参考其返回值，或者返回或者抛异常
	/// </summary>
	///
	/// <remarks>
	/// 历史记录 .NETFramework v2.0.50727.42，2006年5月15日 14:30:26。 JobFileSystem.cs
	///
	/// </remarks>
	public class JobFileSystem : MarshalByRefObject
	{
		/// <summary>
		/// 取得新的 BL 号
		/// </summary>
		/// <param name="jobID">业务编号</param>
		/// <returns></returns>
		public string NewBLNo( string jobID ) => new JobFile().NewBLNo( jobID );

		/// <summary>
		/// 取得新的 FileID
		/// </summary>
		/// <returns></returns>
		public string NextJobFileID() => new JobFile().NextJobFileID();

		/// <summary>
		/// 返回数据
		/// </summary>
		/// <param name="id">业务编号</param>
		/// <returns></returns>
		public JobFileData GetJobFileByJobFileID( string id )
		{
			// Each call builds a new JobFile; NewBLNo and NextJobFileID have no try/catch, yet
			// their exceptions reach the caller the same way.
			try
			{
				return new JobFile().GetJobFileByJobFileID( id ) ;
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
		public JobFileData GetJobFileByCondition( string condition )
		{
			try
			{
				return new JobFile().GetJobFileByCondition( condition ) ;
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
		public JobFileData QueryJobFile( string queryFactor, string secuString  )
		{
			try
			{
				return new JobFile().QueryJobFile( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 保存缺省数据修改（参照数据操作）
		/// </summary>
		/// <param name="jobfileData">数据集</param>
		/// <returns></returns>
		public bool SaveJobFile( ref DataSet jobfileData )
		{
			try
			{
				// The ref lets the set, as changed by Update, come back to a remote caller, which
				// would otherwise hold only its own copy.
				return new JobFile().Update( ref jobfileData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 保存缺省数据修改（参照数据操作）
		/// </summary>
		/// <param name="jobfileData">数据集</param>
		/// <returns></returns>
		public bool SaveJobFileBL( ref DataSet jobfileData, ref DataSet dsJobGoods, bool needNewBLNo  )
		{
			try
			{
				// needNewBLNo goes straight to UpdateFileBL; both sets are ref, so rows changed
				// there come back to a remote caller.
				return new JobFile().UpdateFileBL( ref jobfileData, ref dsJobGoods, needNewBLNo ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
	}
}

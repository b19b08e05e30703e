namespace DormeVan.BusinessFacade
{
	using System;
	using System.Data;
	using DormeVan.BusinessRules;
	using DormeVan.Common.Data;
	using System.Runtime.Remoting.Lifetime;

	/// <summary>
	/// 定义 DormeVan.BusinessFacade 中的 JobDocTrackSystem 类。
	///
	/// 摘要：
	///    DormeVan.BusinessFacade 业务外观类 -- 工作单操作跟踪系统类系统
	/// 说明：
	///    都继承 MarshalByRefObject 类，因此可以远程访问
	///    BusinessFacade 的代码是很简洁的，就是调用 BusinessRules 中相应的类的方法，
	///    并参考其返回值，或者返回或者抛异常
	/// </summary>
	///
	/// <remarks>
	/// 历史记录 .NETFramework v1.0.3705，2005年2月17日 16:38:33。 JobDocTrackSystem.cs
	///
	/// </remarks>
	public class JobDocTrackSystem : MarshalByRefObject
	{
		/// <summary>
		/// 返回数据
		/// </summary>
		/// <param name="id">业务编号</param>
		/// <returns></returns>
		public JobDocTrackData GetJobDocTrackByJobDocTrackID( string id )
		{
			// Each call builds a new JobDocTrack, so this facade keeps no state between calls;
			// exceptions pass through to the caller.
			try
			{
				return new JobDocTrack().GetJobDocTrackByJobDocTrackID( id ) ;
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
		public JobDocTrackData GetJobDocTrackByCondition( string condition )
		{
			try
			{
				return new JobDocTrack().GetJobDocTrackByCondition( condition ) ;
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
		public JobDocTrackData QueryJobDocTrack( string queryFactor, string secuString  )
		{
			try
			{
				return new JobDocTrack().QueryJobDocTrack( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
		/// <summary>
		/// 保存缺省数据修改（参照数据操作）
		/// </summary>
		/// <param name="jobdoctrackData">数据集</param>
		/// <returns></returns>
		public bool SaveJobDocTrack( ref DataSet jobdoctrackData )
		{
			try
			{
				// The ref lets the set, as changed by Update, come back to a remote caller, which
				// would otherwise hold only its own copy.
				return new JobDocTrack().Update( ref jobdoctrackData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
	}
}

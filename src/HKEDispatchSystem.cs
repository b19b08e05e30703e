namespace DormeVan.BusinessFacade
{
	using System;
	using System.Data;
	using DormeVan.BusinessRules;
	using DormeVan.Common.Data;
	using System.Runtime.Remoting.Lifetime;

	/// <summary>
	/// 定义 DormeVan.BusinessFacade 中的 HKEDispatchSystem 类。
	///
	/// 摘要：
	///    DormeVan.BusinessFacade 业务外观类 -- 单证_派车委托类系统
	/// 说明：
	///    都继承 MarshalByRefObject 类，因此可以远程访问
	///    BusinessFacade 的代码是很简洁的，就是调用 BusinessRules 中相应的类的方法，
	///    并参考其返回值，或者返回或者抛异常
	/// </summary>
	///
	/// <remarks>
	/// 历史记录 .NETFramework v1.0.3705，2005年2月17日 16:38:33。 HKEDispatchSystem.cs
	///
	/// </remarks>
	public class HKEDispatchSystem : MarshalByRefObject
	{
		/// <summary>
		/// 取得新的委托书编号
		/// </summary>
		/// <param name="branchID">分公司编号</param>
		/// <returns></returns>
		public string NewHKEDispatchID( string branchID ) => new HKEDispatch().NewHKEDispatchID( branchID );

		/// <summary>
		/// 返回数据
		/// </summary>
		/// <param name="id">业务编号</param>
		/// <returns></returns>
		public HKEDispatchData GetHKEDispatchByHKEDispatchID( string id )
		{
			// Each call builds a new HKEDispatch, so this facade keeps no state between calls;
			// exceptions pass through to the caller.
			try
			{
				return new HKEDispatch().GetHKEDispatchByHKEDispatchID( id ) ;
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
		public HKEDispatchData GetHKEDispatchByCondition( string condition )
		{
			try
			{
				return new HKEDispatch().GetHKEDispatchByCondition( condition ) ;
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
		public HKEDispatchData QueryHKEOrderDispatch( string queryFactor, string secuString  )
		{
			try
			{
				return new HKEDispatch().QueryHKEDispatch( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 保存缺省数据修改（参照数据操作）
		/// </summary>
		/// <param name="hkedispatchData">数据集</param>
		/// <returns></returns>
		public bool SaveHKEDispatch( DataSet hkedispatchData )
		{
			try
			{
				// Passed by value, so changes made during this save are not returned to a remote
				// caller.
				return new HKEDispatch().Update( hkedispatchData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// Both sets are ref so that rows changed by Update2 come back to the caller across
		/// remoting, where a plain DataSet argument arrives only as a copy.
		/// </summary>
		public bool SaveHKEDispatch2( ref DataSet hkedispatchData, ref DataSet vOrderGoodsData )
		{
			try
			{
				return new HKEDispatch().Update2( ref hkedispatchData, ref vOrderGoodsData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
	}
}

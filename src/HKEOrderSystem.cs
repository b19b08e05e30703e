namespace DormeVan.BusinessFacade
{
	using System;
	using System.Data;
	using DormeVan.BusinessRules;
	using DormeVan.Common.Data;
	using System.Runtime.Remoting.Lifetime;

	/// <summary>
	/// 定义 DormeVan.BusinessFacade 中的 HKEOrderSystem 类。
	///
	/// 摘要：
	///    DormeVan.BusinessFacade 业务外观类 -- 单证_委托单类系统
	/// 说明：
	///    都继承 MarshalByRefObject 类，因此可以远程访问
	///    BusinessFacade 的代码是很简洁的，就是调用 BusinessRules 中相应的类的方法，
	///    并参考其返回值，或者返回或者抛异常
	/// </summary>
	///
	/// <remarks>
	/// 历史记录 .NETFramework v1.0.3705，2005年2月17日 16:38:33。 HKEOrderSystem.cs
	///
	/// </remarks>
	public class HKEOrderSystem : MarshalByRefObject
	{
		/// <summary>
		/// 新的订单号
		/// </summary>
		/// <param name="branchID"></param>
		/// <returns></returns>
		public string NewHKEOrderID( string branchID ) => new HKEOrder().NewHKEOrderID( branchID );

		/// <summary>
		/// 返回数据
		/// </summary>
		/// <param name="id">业务编号</param>
		/// <returns></returns>
		public HKEOrderData GetHKEOrderByHKEOrderID( string id )
		{
			// A new HKEOrder is built per call, so no state survives between remote calls;
			// exceptions pass through to the caller.
			try
			{
				return new HKEOrder().GetHKEOrderByHKEOrderID( id ) ;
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
		public HKEOrderData GetHKEOrderByCondition( string condition )
		{
			try
			{
				return new HKEOrder().GetHKEOrderByCondition( condition ) ;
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
		public HKEVOrderData GetHKEVOrderByCondition( string condition )
		{
			try
			{
				// Returns the HKEVOrderData type, not HKEOrderData, although both come from the
				// same HKEOrder rules object.
				return new HKEOrder().GetHKEVOrderByCondition( condition ) ;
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
		public HKEOrderData QueryHKEOrder( string queryFactor, string secuString  )
		{
			try
			{
				return new HKEOrder().QueryHKEOrder( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 保存缺省数据修改（参照数据操作）
		/// </summary>
		/// <param name="hkeorderData">数据集</param>
		/// <returns></returns>
		public bool SaveHKEOrder( DataSet hkeorderData )
		{
			try
			{
				// Passed by value, so changes made during this save are not returned to a remote
				// caller.
				return new HKEOrder().Update( hkeorderData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// All three sets are ref so that rows Update2 fills or changes in the order, goods and
		/// balance sets come back to a remote caller, which otherwise holds only its own copies.
		/// </summary>
		public bool SaveHKEOrder2( ref DataSet hkeorderData, ref DataSet hkegoodsData,ref DataSet hkebalanceData )
		{
			try
			{
				return new HKEOrder().Update2( ref hkeorderData, ref hkegoodsData, ref hkebalanceData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
	}
}

namespace DormeVan.BusinessFacade
{
	using System;
	using System.Data;
	using DormeVan.BusinessRules;
	using DormeVan.Common.Data;
	using System.Runtime.Remoting.Lifetime;

	/// <summary>
	/// 定义 DormeVan.BusinessFacade 中的 HKEBalanceSystem 类。
	///
	/// 摘要：
	///    DormeVan.BusinessFacade 业务外观类 -- 单证_平衡表类系统
	/// 说明：
	///    都继承 MarshalByRefObject 类，因此可以远程访问
	///    BusinessFacade 的代码是很简洁的，就是调用 BusinessRules 中相应的类的方法，
	///    并参考其返回值，或者返回或者抛异常
	/// </summary>
	///
	/// <remarks>
	/// 历史记录 .NETFramework v1.0.3705，2005年2月17日 16:38:33。 HKEBalanceSystem.cs
	///
	/// </remarks>
	public class HKEBalanceSystem : MarshalByRefObject
	{
		/// <summary>
		/// 返回数据
		/// </summary>
		/// <param name="id">业务编号</param>
		/// <returns></returns>
		public HKEBalanceData GetHKEBalanceByHKEBalanceID( string id )
		{
			// Each call builds a new HKEBalance, so this facade keeps no state between calls;
			// exceptions from it pass through to the caller.
			try
			{
				return new HKEBalance().GetHKEBalanceByHKEBalanceID( id ) ;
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
		public HKEBalanceData GetHKEBalanceByCondition( string condition )
		{
			try
			{
				return new HKEBalance().GetHKEBalanceByCondition( condition ) ;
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
		public HKEBalanceData QueryHKEBalance( string queryFactor, string secuString  )
		{
			try
			{
				return new HKEBalance().QueryHKEBalance( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 平衡账户视图
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns></returns>
		public DataSet GetVHKECoagentAccountByCondition( string condition )
		{
			try
			{
				// Returns a plain DataSet rather than a typed HKEBalanceData; the condition is
				// passed on as given.
				return new HKEBalance().GetVHKECoagentAccountByCondition( condition ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 保存平衡账户
		/// </summary>
		/// <param name="condition"></param>
		/// <param name="dsID"></param>
		/// <param name="accountDesc"></param>
		/// <param name="creator"></param>
		/// <returns></returns>
		public bool SaveHKEAccountNewBatch( string condition, DataSet dsID, string accountDesc, string creator )
		{
			try
			{
				// dsID is passed by value, so over remoting any change the save makes to it is not
				// seen by the caller.
				return new HKEBalance().SaveHKEAccountNewBatch( condition, dsID, accountDesc, creator ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 保存缺省数据修改（参照数据操作）
		/// </summary>
		/// <param name="hkebalanceData">数据集</param>
		/// <returns></returns>
		public bool SaveHKEBalance( DataSet hkebalanceData )
		{
			try
			{
				// The set is not passed by ref, so changes Update makes to it stay on the server
				// side of a remote call.
				return new HKEBalance().Update( hkebalanceData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
	}
}

namespace DormeVan.BusinessFacade
{
	using System;
	using System.Data;
	using DormeVan.BusinessRules;
	using DormeVan.Common.Data;
	using System.Runtime.Remoting.Lifetime;

	/// <summary>
	/// 定义 DormeVan.BusinessFacade 中的 FundSystem 类。
	///
	/// 摘要：
	///    DormeVan.BusinessFacade 业务外观类 -- 资金类系统
	/// 说明：
	///    都继承 MarshalByRefObject 类，因此可以远程访问
	///    BusinessFacade 的代码是很简洁的，就是调用 BusinessRules 中相应的类的方法，
	///    并参考其返回值，或者返回或者抛异常
	/// </summary>
	///
	/// <remarks>
	/// 历史记录 .NETFramework v2.0.50727.42，2006年5月15日 14:30:26。 FundSystem.cs
	///
	/// </remarks>
	public class FundSystem : MarshalByRefObject
	{
		/// <summary>
		/// 获得新的资金编号
		/// </summary>
		/// <returns>资金编号</returns>
		public string NewFundID( string branchID )
		{
			// A new Fund is created on every call, so no state carries over between remote calls
			// on this object.
			try
			{
				return new Fund().NewFundID( branchID );
			}
			catch( Exception ex )
			{
				// Any failure in the rules layer reaches the caller as an exception; this layer
				// never turns it into a false or null result.
				throw ex ;
			}
		}

		/// <summary>
		/// 返回资金数据
		/// </summary>
		/// <param name="id">业务编号</param>
		/// <returns></returns>
		public FundData GetFundByFundID( string id )
		{
			try
			{
				return new Fund().GetFundByFundID( id );
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 返回资金数据
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns></returns>
		public FundData GetFundByCondition( string condition )
		{
			try
			{
				return new Fund().GetFundByCondition( condition );
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
		/// <summary>
		/// 获取合作商预存金额
		/// </summary>
		/// <param name="coagentID">合作商编号</param>
		/// <param name="moneyType"></param>
		/// <returns>金额</returns>
		public decimal GetCoagentPrepayAmount( string coagentID, string moneyType )
		{
			try
			{
				// The amount comes straight from Fund; this layer applies no rounding and no
				// default for an unknown coagent or money type.
				return new Fund().GetCoagentPrepayAmount( coagentID, moneyType ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 返回合作商资金数据列表
		/// </summary>
		/// <param name="branchID">分公司编号</param>
		/// <returns></returns>
		public CoagentData GetCoagentFund( string branchID )
		{
			try
			{
				return new Fund().GetCoagentFund( branchID ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

        /// <summary>
        /// 检查资金账号
        /// </summary>
        /// <param name="dsFund"></param>
        /// <returns></returns>
        public string CheckFundAccount(DataSet dsFund)
        {
            try
            {
                return new Fund().CheckFundAccount(dsFund);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// 查询资金
		/// </summary>
		/// <returns></returns>
		public FundData QueryFund( string queryFactor, string secuString  )
		{
			try
			{
				return new Fund().QueryFund( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 快速收支
		/// </summary>
		/// <param name="fundData"></param>
		/// <param name="jobInvoiceData"></param>
		/// <returns></returns>
		public bool QuickFund( DataSet fundData, DataSet jobInvoiceData )
		{
			try
			{
				return new Fund().QuickFund( fundData, jobInvoiceData) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

        /// <summary>
        /// Same shape as QuickFund but with account and ID sets; all three sets go to
        /// Fund.CQuickFund unchanged and its bool is returned as is.
        /// </summary>
        public bool CQuickFund(DataSet fundData, DataSet accountData, DataSet dsID)
        {
            try
            {
                return new Fund().CQuickFund(fundData, accountData, dsID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// 保存缺省数据修改（参照数据操作），此方法已调整
		/// </summary>
		/// <param name="fundData">分币种数据集（传入传出：此时已NewRow）</param>
		/// <param name="accountData">分账号数据集</param>
		/// <returns></returns>
		public bool SaveFund( ref DataSet fundData, DataSet accountData )
		{
			try
			{
				// Across remoting a DataSet travels as a copy, so only the ref lets rows that
				// Fund.Update fills or changes reach the caller; accountData is passed by value
				// and changes to it stay on the server.
				return new Fund().Update( ref fundData, accountData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 财务确认
		/// </summary>
		/// <param name="dsID"></param>
		/// <param name="opID"></param>
		/// <returns></returns>
		public bool ConfirmFund( DataSet dsID, string opID )
		{
			try
			{
				return new Fund().ConfirmFund( dsID, opID ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 删除对外付款
		/// </summary>
		/// <param name="fundID"></param>
		/// <returns></returns>
		public bool DisableFund( string fundID )
		{
			try
			{
				// The bool from Fund.DisableFund is returned as is; a false result is not turned
				// into an exception here.
				return new Fund().DisableFund( fundID );
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
	}
}

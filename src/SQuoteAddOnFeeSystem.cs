/*
 * Forwards reads, queries and saves of quote add-on fee rows to BusinessRules.SQuoteAddOnFee, one
 * new instance per call, and returns whatever it yields. These rows can also be saved with their
 * quote through SQuoteSystem.SaveSQuote2, while the save here handles them alone. The
 * MarshalByRefObject base allows remote use through a proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SQuoteAddOnFee系统(SQuoteAddOnFee)
	/// </summary>
	public class SQuoteAddOnFeeSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据报价附加费用编号获得对象
		/// </summary>
		/// <param name="id">报价附加费用编号</param>
		public SQuoteAddOnFeeData GetSQuoteAddOnFeeBySQuoteAddOnFeeID(string id) 
		{			
			try 
			{
                // Exceptions of any type thrown while fetching are caught and thrown on again, so
                // the caller sees the rules layer's failure.
                return new BusinessRules.SQuoteAddOnFee().GetSQuoteAddOnFeeBySQuoteAddOnFeeID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SQuoteAddOnFee
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SQuoteAddOnFeeData GetSQuoteAddOnFeeByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SQuoteAddOnFee().GetSQuoteAddOnFeeByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询

		/// <summary>
		/// 查询SQuoteAddOnFee
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SQuoteAddOnFeeData QuerySQuoteAddOnFee(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SQuoteAddOnFee().QuerySQuoteAddOnFee(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SQuoteAddOnFee
		/// </summary>
		/// <param name="squoteaddonfeeData">SQuoteAddOnFee数据</param>
		public bool SaveSQuoteAddOnFee(DataSet squoteaddonfeeData) 
		{
			try 
			{
                // The DataSet goes by value, so unlike SaveSQuote2, no replaced DataSet comes back
                // to the caller.
                return new BusinessRules.SQuoteAddOnFee().Update(squoteaddonfeeData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

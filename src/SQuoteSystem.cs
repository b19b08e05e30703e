/*
 * Covers quotes: handing out the next quote number, reading and querying quotes, and saving them
 * either alone or together with their add-on fee rows. Each method creates a new
 * BusinessRules.SQuote and relays its result, so no state is kept between calls. The
 * MarshalByRefObject base lets remote callers use the object through a proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SQuote系统(SQuote)
	/// </summary>
	public class SQuoteSystem : System.MarshalByRefObject
	{

		#region 独有
		
		/// <summary>
		/// 获取下一个报价单编号
		/// </summary>
		public string NextSQuoteID() 
		{
			try 
			{
                // The number comes from the rules layer on each call, and this class keeps no
                // counter or cache, so two calls each ask the rules layer afresh.
                return new BusinessRules.SQuote().NextSQuoteID();
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 获取
		
		/// <summary>
		/// 根据报价单编号获得对象
		/// </summary>
		/// <param name="id">报价单编号</param>
		public SQuoteData GetSQuoteBySQuoteID(string id) 
		{			
			try 
			{
                return new BusinessRules.SQuote().GetSQuoteBySQuoteID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SQuote
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SQuoteData GetSQuoteByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SQuote().GetSQuoteByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询

		/// <summary>
		/// 查询SQuote
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SQuoteData QuerySQuote(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SQuote().QuerySQuote(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SQuote
		/// </summary>
		/// <param name="squoteData">SQuote数据</param>
		public bool SaveSQuote(DataSet squoteData) 
		{
			try 
			{
                return new BusinessRules.SQuote().Update(squoteData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}

        /// <summary>
        /// 保存报价单
        /// </summary>
        /// <param name="squoteData">报价单</param>
        /// <param name="squoteaddonfeeData">运价报价附加费用表</param>
        public bool SaveSQuote2(DataSet squoteData,ref DataSet squoteaddonfeeData)
        {
            try
            {
                // The quote DataSet goes by value and the add-on fee DataSet by ref, so only a
                // DataSet that Update2 assigns to the fee parameter returns to the caller.
                return new BusinessRules.SQuote().Update2(squoteData,ref squoteaddonfeeData);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
	
		#endregion
	}
}

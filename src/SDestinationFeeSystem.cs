/*
 * Delegates destination fee reads, queries and saves to BusinessRules.SDestinationFee, with one
 * fresh instance per call. Its save method takes two DataSets, the fee rows and their detail rows,
 * and hands both to one Update call, whereas SDestinationFeeDetailSystem saves detail rows alone.
 * No fields are kept, and MarshalByRefObject lets remote callers hold a proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SDestinationFee系统(SDestinationFee)
	/// </summary>
	public class SDestinationFeeSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据到付费用编号获得对象
		/// </summary>
		/// <param name="id">到付费用编号</param>
		public SDestinationFeeData GetSDestinationFeeBySDestinationFeeID(string id) 
		{			
			try 
			{
                return new BusinessRules.SDestinationFee().GetSDestinationFeeBySDestinationFeeID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SDestinationFee
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SDestinationFeeData GetSDestinationFeeByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SDestinationFee().GetSDestinationFeeByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询

		/// <summary>
		/// 查询SDestinationFee
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SDestinationFeeData QuerySDestinationFee(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SDestinationFee().QuerySDestinationFee(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SDestinationFee,到付费明细
		/// </summary>
		/// <param name="sdestinationfeeData">SDestinationFee数据</param>
		/// <param name="sdestinationfeedetailData">到付费明细数据</param>
		public bool SaveSDestinationFee(DataSet sdestinationfeeData,DataSet sdestinationfeedetailData) 
		{
			try 
			{
                // Both DataSets reach the rules layer by value in a single Update call, and the
                // resulting bool is relayed unchanged.
                return new BusinessRules.SDestinationFee().Update(sdestinationfeeData,sdestinationfeedetailData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

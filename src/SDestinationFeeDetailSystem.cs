/*
 * Relays reads, queries and saves of destination fee detail rows to
 * BusinessRules.SDestinationFeeDetail, making a new rules object in each method and holding no
 * state between calls. Results come back as typed SDestinationFeeDetailData or, for saves, as the
 * rules layer's bool. As a MarshalByRefObject, the class can be called across application domain
 * boundaries through a proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SDestinationFeeDetail系统(SDestinationFeeDetail)
	/// </summary>
	public class SDestinationFeeDetailSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据到付费明细编号获得对象
		/// </summary>
		/// <param name="id">到付费明细编号</param>
		public SDestinationFeeDetailData GetSDestinationFeeDetailBySDestinationFeeDetailID(string id) 
		{			
			try 
			{
                return new BusinessRules.SDestinationFeeDetail().GetSDestinationFeeDetailBySDestinationFeeDetailID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SDestinationFeeDetail
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SDestinationFeeDetailData GetSDestinationFeeDetailByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SDestinationFeeDetail().GetSDestinationFeeDetailByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询
 
		/// <summary>
		/// 查询SDestinationFeeDetail
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SDestinationFeeDetailData QuerySDestinationFeeDetail(string queryFactor, string secuString) 
		{
			try 
			{
                // queryFactor and secuString are both forwarded as given, and this layer neither
                // combines nor checks them.
                return new BusinessRules.SDestinationFeeDetail().QuerySDestinationFeeDetail(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SDestinationFeeDetail
		/// </summary>
		/// <param name="sdestinationfeedetailData">SDestinationFeeDetail数据</param>
		public bool SaveSDestinationFeeDetail(DataSet sdestinationfeedetailData) 
		{
			try 
			{
                // A failing Update surfaces as the exception that the catch below throws on, not
                // as a false return.
                return new BusinessRules.SDestinationFeeDetail().Update(sdestinationfeedetailData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

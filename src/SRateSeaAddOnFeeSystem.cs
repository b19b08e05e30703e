/*
 * Relays sea rate add-on fee reads, queries and saves to new BusinessRules.SRateSeaAddOnFee
 * objects, and also hands out the next add-on fee number. These rows can be saved alone here, or
 * together with sea rates through the SRateSeaSystem save methods. No state is held, and
 * MarshalByRefObject lets the object be used across application domains by proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SRateSeaAddOnFee系统(SRateSeaAddOnFee)
	/// </summary>
	public class SRateSeaAddOnFeeSystem : System.MarshalByRefObject
	{
		#region 独有
		
		/// <summary>
		/// 获取下一个海运运价附加费用编号
		/// </summary>
		public string NextSRateSeaAddOnFeeID() 
		{
			// This call has no try block, yet the outcome for callers matches the other methods:
			// any exception from the rules layer simply propagates.
			return new BusinessRules.SRateSeaAddOnFee().NextSRateSeaAddOnFeeID();
		}

		#endregion

		#region 获取
		
		/// <summary>
		/// 根据海运运价附加费用编号获得对象
		/// </summary>
		/// <param name="id">海运运价附加费用编号</param>
		public SRateSeaAddOnFeeData GetSRateSeaAddOnFeeBySRateSeaAddOnFeeID(string id) 
		{			
			try 
			{
                return new BusinessRules.SRateSeaAddOnFee().GetSRateSeaAddOnFeeBySRateSeaAddOnFeeID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SRateSeaAddOnFee
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SRateSeaAddOnFeeData GetSRateSeaAddOnFeeByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SRateSeaAddOnFee().GetSRateSeaAddOnFeeByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询

		/// <summary>
		/// 查询SRateSeaAddOnFee
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SRateSeaAddOnFeeData QuerySRateSeaAddOnFee(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SRateSeaAddOnFee().QuerySRateSeaAddOnFee(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SRateSeaAddOnFee
		/// </summary>
		/// <param name="srateseaaddonfeeData">SRateSeaAddOnFee数据</param>
		public bool SaveSRateSeaAddOnFee(DataSet srateseaaddonfeeData) 
		{
			try 
			{
                // The DataSet goes by value, and the rules layer's bool comes back as is.
                return new BusinessRules.SRateSeaAddOnFee().Update(srateseaaddonfeeData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

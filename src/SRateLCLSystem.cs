/*
 * Forwards reads, queries and saves of SRateLCL rate rows to BusinessRules.SRateLCL, with one new
 * rules object per call and results passed back unchanged. No fields are kept, and the
 * MarshalByRefObject base lets callers in another application domain use a proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SRateLCL系统(SRateLCL)
	/// </summary>
	public class SRateLCLSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据拼箱运价编号获得对象
		/// </summary>
		/// <param name="id">拼箱运价编号</param>
		public SRateLCLData GetSRateLCLBySRateLCLID(string id) 
		{			
			try 
			{
                return new BusinessRules.SRateLCL().GetSRateLCLBySRateLCLID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SRateLCL
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SRateLCLData GetSRateLCLByCondition(string condition) 
		{
			try 
			{
                // The condition string is not inspected here, and its meaning and any check on it
                // belong to the rules layer.
                return new BusinessRules.SRateLCL().GetSRateLCLByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询

		/// <summary>
		/// 查询SRateLCL
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SRateLCLData QuerySRateLCL(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SRateLCL().QuerySRateLCL(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SRateLCL
		/// </summary>
		/// <param name="sratelclData">SRateLCL数据</param>
		public bool SaveSRateLCL(ref DataSet sratelclData) 
		{
			try 
			{
                // The ref DataSet lets a DataSet that Update assigns to the parameter replace the
                // caller's one after return.
                return new BusinessRules.SRateLCL().Update(ref sratelclData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

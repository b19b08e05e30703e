/*
 * Gives callers, possibly in another application domain since the class derives from
 * MarshalByRefObject, read, query and save access to contract records. Every method builds a new
 * BusinessRules.SContract, hands it the arguments untouched and returns its answer. No state
 * survives between calls, so no call order is needed.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SContract系统(SContract)
	/// </summary>
	public class SContractSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据来料加工合同编号获得对象
		/// </summary>
		/// <param name="id">来料加工合同编号</param>
		public SContractData GetSContractBySContractID(string id) 
		{			
			// The catch takes exceptions of every type and throws the same object on, so the
			// caller meets the rules layer's own failure rather than a false or null result.
			try 
			{
                return new BusinessRules.SContract().GetSContractBySContractID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SContract
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SContractData GetSContractByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SContract().GetSContractByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询

		/// <summary>
		/// 查询SContract
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SContractData QuerySContract(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SContract().QuerySContract(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SContract
		/// </summary>
		/// <param name="scontractData">SContract数据</param>
		public bool SaveSContract(DataSet scontractData) 
		{
			try 
			{
                return new BusinessRules.SContract().Update(scontractData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

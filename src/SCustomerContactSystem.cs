/*
 * Passes customer contact reads, queries and saves through to BusinessRules.SCustomerContact, with
 * one new rules object per call and arguments and results left unchanged. The class keeps no
 * fields, and as a MarshalByRefObject it can be served by reference to callers in another
 * application domain.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SCustomerContact系统(SCustomerContact)
	/// </summary>
	public class SCustomerContactSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据联系人编号获得对象
		/// </summary>
		/// <param name="id">联系人编号</param>
		public SCustomerContactData GetSCustomerContactBySCustomerContactID(string id) 
		{			
			try 
			{
                return new BusinessRules.SCustomerContact().GetSCustomerContactBySCustomerContactID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SCustomerContact
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SCustomerContactData GetSCustomerContactByCondition(string condition) 
		{
			try 
			{
                // The condition string goes through untouched, with no null, empty or format check
                // here, so the caller gets whatever the rules layer does with such input.
                return new BusinessRules.SCustomerContact().GetSCustomerContactByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询
 
		/// <summary>
		/// 查询SCustomerContact
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SCustomerContactData QuerySCustomerContact(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SCustomerContact().QuerySCustomerContact(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SCustomerContact
		/// </summary>
		/// <param name="scustomercontactData">SCustomerContact数据</param>
		public bool SaveSCustomerContact(DataSet scustomercontactData) 
		{
			try 
			{
                // Update gets the DataSet by value, and the bool it returns is relayed without
                // interpretation.
                return new BusinessRules.SCustomerContact().Update(scustomercontactData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

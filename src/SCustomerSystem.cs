/*
 * Lets callers read, query and save customer records by delegating every call to a new
 * BusinessRules.SCustomer. There are two save paths: SaveSCustomer2 sends one customer DataSet to
 * Update2, while SaveSCustomer sends the customer and the contact DataSets by ref to Update in a
 * single call. Nothing is stored in the class, which derives from MarshalByRefObject so it can be
 * used through a remote proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SCustomer系统(SCustomer)
	/// </summary>
	public class SCustomerSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据客户编号获得对象
		/// </summary>
		/// <param name="id">客户编号</param>
		public SCustomerData GetSCustomerBySCustomerID(string id) 
		{			
			try 
			{
                return new BusinessRules.SCustomer().GetSCustomerBySCustomerID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SCustomer
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SCustomerData GetSCustomerByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SCustomer().GetSCustomerByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询
 
		/// <summary>
		/// 查询SCustomer
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SCustomerData QuerySCustomer(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SCustomer().QuerySCustomer(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

        /// <summary>
        /// 保存SCustomer
        /// </summary>
        /// <param name="scustomerData">SCustomer数据</param>
        public bool SaveSCustomer2(DataSet scustomerData)
        {
            try
            {
                // Only the customer DataSet travels here, by value, so contact rows are not part
                // of this save.
                return new BusinessRules.SCustomer().Update2(scustomerData);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 保存SCustomer
        /// </summary>
        /// <param name="scustomerData">SCustomer数据</param>
        /// <param name="scustomercontactData">客户联系人数据</param>
        public bool SaveSCustomer(ref DataSet scustomerData, ref DataSet scustomercontactData)
        {
            try
            {
                // Both DataSets go by ref in one call, so any DataSet the rules layer assigns to
                // either parameter replaces the caller's variable after return.
                return new BusinessRules.SCustomer().Update(ref scustomerData, ref scustomercontactData);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
	
		#endregion
	}
}

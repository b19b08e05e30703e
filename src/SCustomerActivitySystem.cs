/*
 * Forwards customer activity reads, queries and saves to BusinessRules.SCustomerActivity, creating
 * a fresh rules object inside each method so nothing is shared between calls. Read methods return
 * typed SCustomerActivityData, while the two save methods take a plain DataSet and return the
 * rules layer's bool. Deriving from MarshalByRefObject lets remote callers reach the methods
 * through a proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SCustomerActivity系统(SCustomerActivity)
	/// </summary>
	public class SCustomerActivitySystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据客户活动记录编号获得对象
		/// </summary>
		/// <param name="id">客户活动记录编号</param>
		public SCustomerActivityData GetSCustomerActivityBySCustomerActivityID(string id) 
		{			
			try 
			{
                return new BusinessRules.SCustomerActivity().GetSCustomerActivityBySCustomerActivityID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SCustomerActivity
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SCustomerActivityData GetSCustomerActivityByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SCustomerActivity().GetSCustomerActivityByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询

		/// <summary>
		/// 查询SCustomerActivity
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SCustomerActivityData QuerySCustomerActivity(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SCustomerActivity().QuerySCustomerActivity(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SCustomerActivity
		/// </summary>
		/// <param name="scustomeractivityData">SCustomerActivity数据</param>
		public bool SaveSCustomerActivity(ref DataSet scustomeractivityData) 
		{
			try 
			{
                // The DataSet goes by ref, so if Update assigns a different DataSet to its
                // parameter, the caller's variable points to that one after the call returns.
                return new BusinessRules.SCustomerActivity().Update(ref scustomeractivityData);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

        /// <summary>
        /// 保存SCustomerActivity
        /// </summary>
        /// <param name="scustomeractivityData">SCustomerActivity数据</param>
        public bool SaveSCustomerActivity2(DataSet scustomeractivityData)
        {
            try
            {
                // Unlike SaveSCustomerActivity, this passes the DataSet by value and calls Update2
                // instead of Update, so a DataSet that Update2 assigns to its parameter cannot
                // reach the caller's variable.
                return new BusinessRules.SCustomerActivity().Update2(scustomeractivityData);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
	
		#endregion
	}
}

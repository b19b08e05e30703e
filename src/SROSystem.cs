/*
 * Gives access to orders: reading one by id, reading its packing and content details as a plain
 * DataSet, querying, and saving. SaveSRO has two overloads: one sends the order DataSet by value
 * to Update, and the other sends the order and log DataSets by ref in one call. Each method makes
 * a new BusinessRules.SRO, so no state is shared, and MarshalByRefObject allows remote use by
 * proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SRO系统(SRO)
	/// </summary>
	public class SROSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据订单编号获得对象
		/// </summary>
		/// <param name="id">订单编号</param>
		public SROData GetSROBySROID(string id) 
		{			
			try 
			{
                return new BusinessRules.SRO().GetSROBySROID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		/// <summary>
		/// 根据订单编号获得包装与内容物明细
		/// </summary>
		/// <param name="id">订单编号</param>
		public DataSet GetSROInfoBySROID(string id) 
		{			
			try 
			{
                // Returns an untyped DataSet, not SROData, and its tables are whatever the rules
                // layer builds for this id.
                return new BusinessRules.SRO().GetSROInfoBySROID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		/// <summary>
		/// 根据条件获取SRO
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SROData GetSROByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SRO().GetSROByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询

		/// <summary>
		/// 查询SRO
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SROData QuerySRO(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SRO().QuerySRO(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SRO
		/// </summary>
		/// <param name="sroData">SRO数据</param>
		public bool SaveSRO(DataSet sroData) 
		{
			try 
			{
                return new BusinessRules.SRO().Update(sroData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}

        /// <summary>
        /// 保存SRO及操作日志
        /// </summary>
        /// <param name="sroData">SRO数据</param>
        /// <param name="sroLogData">操作日志数据</param>
        public bool SaveSRO(ref DataSet sroData,ref DataSet sroLogData)
        {
            try
            {
                // Because both arguments are ref, this overload is chosen only when the caller
                // passes ref variables, and any DataSet the rules layer assigns to either comes
                // back to them.
                return new BusinessRules.SRO().Update(ref sroData, ref sroLogData);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
	
		#endregion
	}
}

/*
 * Routes consignment note reads, queries and saves through new BusinessRules.SFreightApply
 * objects, one per call, with no shared state. Besides the typed SFreightApplyData results,
 * GetSFreightApplyInfo returns an untyped DataSet for one note, and SaveSFreightApply sends three
 * DataSets in a single call. The class is a MarshalByRefObject, so callers may reach it through a
 * proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SFreightApply系统(SFreightApply)
	/// </summary>
	public class SFreightApplySystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据托运单编号获得对象
		/// </summary>
		/// <param name="id">托运单编号</param>
		public SFreightApplyData GetSFreightApplyBySFreightApplyID(string id) 
		{			
			try 
			{
                return new BusinessRules.SFreightApply().GetSFreightApplyBySFreightApplyID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SFreightApply
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SFreightApplyData GetSFreightApplyByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SFreightApply().GetSFreightApplyByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		/// <summary>
		/// 根据托运单编号获得明细与内容物
		/// </summary>
		/// <param name="sFreightApplyID">托运单编号</param>
	    public DataSet GetSFreightApplyInfo(string sFreightApplyID)
	    {
            try
            {
                // The result is a plain DataSet rather than SFreightApplyData, and the rules layer
                // decides which tables it holds.
                return new BusinessRules.SFreightApply().GetSFreightApplyInfo(sFreightApplyID);
            }
            catch (Exception e)
            {
                throw e;
            }
            
	    }
		#endregion

		#region 查询

		/// <summary>
		/// 查询SFreightApply
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SFreightApplyData QuerySFreightApply(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SFreightApply().QuerySFreightApply(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SFreightApply，明细，内容物
		/// </summary>
		/// <param name="sfreightapplyData">SFreightApply数据</param>
		/// <param name="sfreightapplydetailData">明细数据</param>
		/// <param name="sfreightapplycontentData">内容物数据</param>
		public bool SaveSFreightApply(ref DataSet sfreightapplyData,ref DataSet sfreightapplydetailData,DataSet sfreightapplycontentData) 
		{
			try 
			{
                // The first two DataSets go by ref and the content DataSet by value. Only a
                // DataSet that the rules layer assigns to the first or second parameter returns in
                // the caller's variable.
                return new BusinessRules.SFreightApply().Update(ref sfreightapplyData, ref sfreightapplydetailData, sfreightapplycontentData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

/*
 * Forwards reads, queries and saves of SFreightIssue records to BusinessRules.SFreightIssue,
 * building a new rules object in each method so no state carries between calls. The
 * MarshalByRefObject base allows the object to be used remotely through a proxy.
 */
using System;
using System.Data;

using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade 
{
	/// <summary>
	/// 说明：SFreightIssue系统(SFreightIssue)
	/// </summary>
	public class SFreightIssueSystem : System.MarshalByRefObject
	{
		
		#region 获取
		
		/// <summary>
		/// 根据放舱通知单编号获得对象
		/// </summary>
		/// <param name="id">放舱通知单编号</param>
		public SFreightIssueData GetSFreightIssueBySFreightIssueID(string id) 
		{			
			try 
			{
                // The id is forwarded as given, so a null or unknown id is handled, or not, by the
                // rules layer alone.
                return new BusinessRules.SFreightIssue().GetSFreightIssueBySFreightIssueID(id);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件获取SFreightIssue
		/// </summary>
		/// <param name="condition">查询条件</param>
		public SFreightIssueData GetSFreightIssueByCondition(string condition) 
		{
			try 
			{
                return new BusinessRules.SFreightIssue().GetSFreightIssueByCondition(condition);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}
		
		#endregion
		
		#region 查询

		/// <summary>
		/// 查询SFreightIssue
		/// </summary>
		/// <param name="queryFactor">查询条件</param>
		/// <param name="secuString">安全字符串</param>
		public SFreightIssueData QuerySFreightIssue(string queryFactor, string secuString) 
		{
			try 
			{
                return new BusinessRules.SFreightIssue().QuerySFreightIssue(queryFactor, secuString);
            }
			catch(Exception e) 
			{
				throw e;
			}
		}

		#endregion

		#region 保存

		/// <summary>
		/// 保存SFreightIssue
		/// </summary>
		/// <param name="sfreightissueData">SFreightIssue数据</param>
		public bool SaveSFreightIssue(DataSet sfreightissueData) 
		{
			try 
			{
                // The DataSet goes by value, and unlike the freight apply save, this save has no
                // companion detail DataSet.
                return new BusinessRules.SFreightIssue().Update(sfreightissueData);
			}
			catch(Exception e) 
			{
				throw e;
			}
		}
	
		#endregion
	}
}

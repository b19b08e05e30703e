namespace DormeVan.BusinessFacade
{
	using System;
	using System.Data;
	using DormeVan.BusinessRules;
	using DormeVan.Common.Data;
	using System.Runtime.Remoting.Lifetime;

	/// <summary>
	/// 定义 DormeVan.BusinessFacade 中的 JobSystem 类。
	///
	/// 摘要：
	///    DormeVan.BusinessFacade 业务外观类 -- 工作单表类系统
	/// 说明：
	///    都继承 MarshalByRefObject 类，因此可以远程访问
	///    BusinessFacade 的代码是很简洁的，就是调用 BusinessRules 中相应的类的方法，
	///    并参考其返回值，或者返回或者抛异常
	/// </summary>
	///
	/// <remarks>
	/// 历史记录 .NETFramework v1.0.3705，2005年2月17日 16:20:23。 JobSystem.cs
	///
	/// </remarks>
	public class JobSystem : MarshalByRefObject
	{
		/// <summary>
		/// 取得下一个新的业务编号
		/// </summary>
		/// <param name="branchID">分公司</param>
		/// <returns></returns>
		public string NewJobID( string branchID ) => new Job().NewJobID( branchID );

		/// <summary>
		/// 返回数据
		/// </summary>
		/// <param name="id">业务编号</param>
		/// <returns></returns>
		public JobData GetJobByJobID( string id )
		{
			// A new Job is built per call; NewJobID above has no try/catch, yet its exceptions
			// reach the caller the same way as these.
			try
			{
				return new Job().GetJobByJobID( id ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 返回数据
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns></returns>
		public JobData GetJobByCondition( string condition )
		{
			try
			{
				return new Job().GetJobByCondition( condition ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// v_Job
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns></returns>
		public DataSet GetVJobByCondition( string condition )
		{
			try
			{
				// Returns a plain DataSet rather than a typed JobData; the condition is passed on
				// as given.
				return new Job().GetVJobByCondition( condition ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 代理集装箱
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns></returns>
		public DataSet GetAgentJobByCondition( string condition )
		{
			try
			{
				return new Job().GetAgentJobByCondition( condition ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 散货
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns></returns>
		public DataSet GetJobPart( string condition )
		{
			try
			{
				return new Job().GetJobPart( condition ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 保存工作单及相关
		/// </summary>
		/// <param name="jobData">业务数据集</param>
		/// <param name="jobGoodsData">货物数据集</param>
		/// <param name="jobBalanceInfoData">账目数据集</param>
		/// <param name="jobLogData">工作记录数据集</param>
		/// <param name="jobCoPrincipalData">共同委托人</param>
		/// <returns></returns>
		public bool SaveJob( ref DataSet jobData, ref DataSet jobGoodsData, ref DataSet jobBalanceInfoData, ref DataSet jobLogData, ref DataSet jobCoPrincipalData )
		{
			try
			{
				// All five sets are ref so that each one, as changed by Update, comes back to a
				// remote caller; passing any of them by value would leave the caller with only its
				// own copy.
				return new Job().Update( ref jobData, ref jobGoodsData, ref jobBalanceInfoData, ref jobLogData, ref jobCoPrincipalData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

        /// <summary>
        /// 更新工作单
        /// </summary>
        /// <param name="jobData"></param>
        /// <returns></returns>
        public bool SaveJob1(ref DataSet jobData)
        {
            try
            {
                // In this single-set overload of Job.Update, the ref returns the changed set to a
                // remote caller.
                return new Job().Update(ref jobData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获得工作单信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataSet GetJobInfoByJobID(string id)
        {
            try
            {
                // Returns a plain DataSet; the id is handed on unchanged, with no check for null
                // or empty here.
                return new Job().GetJobInfoByJobID(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// 查询
		/// </summary>
		/// <returns></returns>
		public DataSet QueryJob( string queryFactor, string secuString  )
		{
			try
			{
				return new Job().QueryJob( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 仓库拼箱查询
		/// </summary>
		/// <param name="queryFactor"></param>
		/// <param name="secuString"></param>
		/// <returns></returns>
		public DataSet QueryEmbodyJob( string queryFactor, string secuString )
		{
			try
			{
				return new Job().QueryEmbodyJob( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// Same shape as QueryEmbodyJob; both strings go to Job.QueryPartJob unchanged and its
		/// DataSet is returned as is.
		/// </summary>
		public DataSet QueryPartJob( string queryFactor, string secuString )
		{
			try
			{
				return new Job().QueryPartJob( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
	}
}

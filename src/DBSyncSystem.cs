using System;
using System.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	/// <summary>
	/// Facade over BusinessRules.DBSync. It passes plain DataSets, SQL text and procedure names
	/// rather than typed sets.
	/// </summary>
	public class DBSyncSystem : System.MarshalByRefObject
	{
		public DBSyncSystem()
		{
		}

		#region Update
		/// <summary>
		/// Update DataSet to DB.
		/// </summary>
		/// <param name="ds">DataSet to be updated</param>
		public bool UpdateDs2DB(DataSet ds)
		{
			try
			{
				DBSync DBSyncCls = new DormeVan.BusinessRules.DBSync();
				// Each call creates its own DBSync, so nothing is shared between calls.
				return DBSyncCls.UpdateDs2DB(ds);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		
		#region Query
		/// <summary>
		/// Get DataSet by Query
		/// </summary>
		/// <param name="sqlCmd">SQL query command</param>
		public DataSet GetDataSetBySQLCmd(string sqlCmd)
		{
			try
			{
				DBSync DBSyncCls = new DormeVan.BusinessRules.DBSync();
				return DBSyncCls.GetDataSetBySQLCmd(sqlCmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region Query by an Stored Procedure
		/// <summary>
		/// Get DataSet by Stored Procedure
		/// </summary>
		/// <param name="condition">Condition string</param>
		/// <param name="spName">Stored procedure name</param>
		public DataSet GetDataSetBySPCondition(string condition, string spName)
		{
			try
			{
				DBSync DBSyncCls = new DormeVan.BusinessRules.DBSync();
				// Mind the argument order: condition first, then the procedure name, same as
				// DBSync takes them.
				return DBSyncCls.GetDataSetBySPCondition(condition,spName);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region ExecSql
		/// <summary>
		/// Execute Sql via request
		/// </summary>
		/// <param name="sqlCmd">SQL Command</param>
		/// <returns>rows affected</returns>
		public int ExecSqlCommand(string sqlCmd)
		{
			try
			{
				DBSync DBSyncCls = new DormeVan.BusinessRules.DBSync();

				// The row count is returned exactly as DBSync reports it.
				return DBSyncCls.ExecSqlCommand(sqlCmd);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

	}
}

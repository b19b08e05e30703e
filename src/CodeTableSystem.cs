/*
 * Thin forwarders to BusinessRules.CodeTable for allocating code-table IDs, loading tables by name
 * and saving them. There is no try/catch here, so rules-layer exceptions reach the caller
 * directly.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class CodeTableSystem : System.MarshalByRefObject
	{
        public string NextCTID()
        {
            return new DormeVan.BusinessRules.CodeTable().NextCTID();
        }
		public DataSet GetCodeTableByTableName(string tableName)
		{
			return new DormeVan.BusinessRules.CodeTable().GetCodeTableByTableName(tableName);
		}

		public bool SaveCodeTable(string codeTableName,System.Data.DataSet codeTableData)
		{
			return new DormeVan.BusinessRules.CodeTable().Update(codeTableName,codeTableData);
		}

		/// <summary>
		/// The ref overload lets the rules layer replace the caller's DataSet variable during the
		/// save.
		/// </summary>
		public bool SaveCodeTable(string codeTableName, ref System.Data.DataSet codeTableData)
		{
			return new DormeVan.BusinessRules.CodeTable().Update(codeTableName, ref codeTableData);
		}
	}
}

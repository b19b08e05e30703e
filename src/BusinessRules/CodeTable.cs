using System.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CodeTable 的业务规则。
    /// </summary>
    public class CodeTable : RuleBase<DataSet>
    {
        protected override string Key => "CTID";

        public string NextCTID() => NextID();

        /// <summary>The codes of that code table.</summary>
        public DataSet GetCodeTableByTableName(string tableName) => Select<DataSet>(Table, "TableName = @p0", tableName);

        /// <summary>Saves the codes of the set under that code table name.</summary>
        public bool Update(string codeTableName, DataSet codeTableData)
        {
            foreach (DataRow row in codeTableData.Tables[Table].Rows)
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified) row["TableName"] = codeTableName;
            return Save(codeTableData);
        }

        public bool Update(string codeTableName, ref DataSet codeTableData) => Update(codeTableName, codeTableData);
    }
}

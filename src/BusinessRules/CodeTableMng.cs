using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CodeTableMng 的业务规则。
    /// </summary>
    public class CodeTableMng : RuleBase<CodeTableMngData>
    {
        public CodeTableMngData GetCodeTableMngByCodeTableMngID(string id) => ByKey(id);
        public CodeTableMngData GetCodeTableMngByCondition(string condition) => ByCondition(condition);
        public CodeTableMngData QueryCodeTableMng(string queryFactor, string secuString) => Query(queryFactor, secuString);

        /// <summary>Each listed code table with the number of codes it holds (CodeCount).</summary>
        public DataSet GetCodeTableMngInfo() =>
            Rows(Table, "SELECT m.*, (SELECT COUNT(*) FROM CodeTable c WHERE c.TableName = m.TableName) AS CodeCount FROM CodeTableMng m");
    }
}

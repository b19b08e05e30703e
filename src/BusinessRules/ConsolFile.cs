/*
 * Looks up ConsolFileData records in three ways: by a free condition, by key, or by a query factor
 * with a security string. Each call goes through the base helpers.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// ConsolFile 的业务规则。
    /// </summary>
    public class ConsolFile : RuleBase<ConsolFileData>
    {
        public ConsolFileData GetConsolFileByCondition(string condition) => ByCondition(condition);
        public ConsolFileData GetConsolFileByConsolFileID(string id) => ByKey(id);
        public ConsolFileData QueryConsolFile(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}

/*
 * Reads FileConfigData by condition, by key, or by a query factor and security string. Each call
 * goes through the base helpers.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// FileConfig 的业务规则。
    /// </summary>
    public class FileConfig : RuleBase<FileConfigData>
    {
        public FileConfigData GetFileConfigByCondition(string condition) => ByCondition(condition);
        public FileConfigData GetFileConfigByFileConfigID(string id) => ByKey(id);
        public FileConfigData QueryFileConfig(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}

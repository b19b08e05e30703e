/*
 * Reads OfficialFile rows by a WHERE condition, by OfficialFileID, or by a query factor ANDed with
 * a security string, each into a new OfficialFileData.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// OfficialFile 的业务规则。
    /// </summary>
    public class OfficialFile : RuleBase<OfficialFileData>
    {
        public OfficialFileData GetOfficialFileByCondition(string condition) => ByCondition(condition);
        public OfficialFileData GetOfficialFileByOfficialFileID(string id) => ByKey(id);
        public OfficialFileData QueryOfficialFile(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}

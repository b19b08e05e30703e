/*
 * Reads ObjectVersion rows by condition, ObjectVersionID or query. Query uses whichever of
 * queryFactor and secuString is non-empty, and returns all rows when neither is.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// ObjectVersion 的业务规则。
    /// </summary>
    public class ObjectVersion : RuleBase<ObjectVersionData>
    {
        public ObjectVersionData GetObjectVersionByCondition(string condition) => ByCondition(condition);
        public ObjectVersionData GetObjectVersionByObjectVersionID(string id) => ByKey(id);
        public ObjectVersionData QueryObjectVersion(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}

/*
 * Reads session records by condition or ID, hands out new session IDs, and lists or counts the
 * sessions whose IsOnline column is 1.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Session 的业务规则。
    /// </summary>
    public class Session : RuleBase<SessionData>
    {
        public SessionData GetSessionByCondition(string condition) => ByCondition(condition);
        public SessionData GetSessionBySessionID(string id) => ByKey(id);
        public string NextSessionID() => NextID();

        public SessionData GetSessionOnline() => ByCondition("IsOnline = 1");

        /// <summary>
        /// Reruns the online query on every call and counts the rows of the table named by Table;
        /// no online sessions gives 0.
        /// </summary>
        public int GetSessionCountOnline() => GetSessionOnline().Tables[Table].Rows.Count;
    }
}

/*
 * Reads Port rows by a WHERE condition, by PortID, or by Query, which ANDs queryFactor with
 * secuString when both are given.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Port 的业务规则。
    /// </summary>
    public class Port : RuleBase<PortData>
    {
        public PortData GetPortByCondition(string condition) => ByCondition(condition);
        public PortData GetPortByPortID(string id) => ByKey(id);
        public PortData QueryPort(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}

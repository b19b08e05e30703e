/*
 * Reads KBItemContent rows through RuleBase, whose table is this class's name and whose key is
 * KBItemContentID. An empty condition selects the whole table.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// KBItemContent 的业务规则。
    /// </summary>
    public class KBItemContent : RuleBase<KBItemContentData>
    {
        public KBItemContentData GetKBItemContentByCondition(string condition) => ByCondition(condition);
        public KBItemContentData GetKBItemContentByKBItemContentID(string id) => ByKey(id);
        public KBItemContentData QueryKBItemContent(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}

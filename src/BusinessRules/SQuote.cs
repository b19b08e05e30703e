/*
 * Reads quote records through RuleBase helpers, saves a quote with its add-on fee set, and hands
 * out the next quote ID.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SQuote 的业务规则。
    /// </summary>
    public class SQuote : RuleBase<SQuoteData>
    {
        public SQuoteData GetSQuoteByCondition(string condition) => ByCondition(condition);
        public SQuoteData GetSQuoteBySQuoteID(string id) => ByKey(id);
        public SQuoteData QuerySQuote(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public bool Update2(DataSet squoteData, ref DataSet squoteaddonfeeData) => Save(squoteData, squoteaddonfeeData);
        /// <summary>
        /// NextID takes no branch here, unlike the NewID calls in TJob and TTruckSource.
        /// </summary>
        public string NextSQuoteID() => NextID();
    }
}

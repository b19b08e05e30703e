/*
 * Reads account view rows by condition, by query (as a plain DataSet) or by a data set of IDs. Key
 * is overridden to "AccountID" for the base helpers.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// VAccount 的业务规则。
    /// </summary>
    public class VAccount : RuleBase<VAccountData>
    {
        public DataSet QueryVAccount(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public VAccountData GetVAccountByCondition(string condition) => ByCondition(condition);
        public VAccountData GetVAccountByDSID(DataSet dsID) => ByDSID(dsID);

        protected override string Key => "AccountID";
    }
}

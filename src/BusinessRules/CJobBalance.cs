using System.Data;
using DormeVan.Common.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// CJobBalance 的业务规则。
    /// </summary>
    public class CJobBalance : RuleBase<CJobBalanceData>
    {
        public CJobBalanceData GetCJobBalanceByCJobBalanceID(string id) => ByKey(id);
        public CJobBalanceData GetCJobBalanceByCondition(string condition) => ByCondition(condition);
        public CJobBalanceData QueryCJobBalance(string queryFactor, string secuString) => Query(queryFactor, secuString);

        /// <summary>The lines not yet billed, with partner name.</summary>
        public DataSet GetVCCoagentAccountByCondition(string condition) => Select<DataSet>("VCCoagentAccount", condition);

        /// <summary>
        /// The unbilled lines whose keys are in dsID (where dsID is empty: that match the condition) become bills,
        /// one per partner, side and money type, with the description and creator; one transaction.
        /// </summary>
        public bool SaveCAccountNewBatch(string condition, DataSet dsID, string accountDesc, string creator)
        {
            object[] values = new object[0];
            string where = dsID != null && dsID.Tables.Count > 0 && dsID.Tables[0].Rows.Count > 0 ? In(Key, dsID, out values) : condition;
            return Transaction(db => Account.NewBills(db, Table, "VCCoagentAccount", where, values, false, accountDesc, creator));
        }
    }
}

using System.Data;
using DormeVan.Common.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// HKEBalance 的业务规则。
    /// </summary>
    public class HKEBalance : RuleBase<HKEBalanceData>
    {
        public HKEBalanceData GetHKEBalanceByCondition(string condition) => ByCondition(condition);
        public HKEBalanceData GetHKEBalanceByHKEBalanceID(string id) => ByKey(id);
        public HKEBalanceData QueryHKEBalance(string queryFactor, string secuString) => Query(queryFactor, secuString);

        /// <summary>The lines not yet billed, with partner name.</summary>
        public DataSet GetVHKECoagentAccountByCondition(string condition) => Select<DataSet>("VHKECoagentAccount", condition);

        /// <summary>
        /// The unbilled lines whose keys are in dsID (where dsID is empty: that match the condition) become bills,
        /// one per partner, side and money type, with the description and creator; one transaction.
        /// </summary>
        public bool SaveHKEAccountNewBatch(string condition, DataSet dsID, string accountDesc, string creator)
        {
            object[] values = new object[0];
            string where = dsID != null && dsID.Tables.Count > 0 && dsID.Tables[0].Rows.Count > 0 ? In(Key, dsID, out values) : condition;
            return Transaction(db => Account.NewBills(db, Table, "VHKECoagentAccount", where, values, false, accountDesc, creator));
        }
    }
}

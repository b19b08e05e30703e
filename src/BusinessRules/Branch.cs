/*
 * Business rules for branches. Lookups, saves of a branch with its partner, bank, property and
 * voucher-config sets, and selects of those child tables by BranchID are all forwarded to RuleBase
 * helpers.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Branch 的业务规则。
    /// </summary>
    public class Branch : RuleBase<BranchData>
    {
        public BranchData GetBranchByBranchID(string id) => ByKey(id);
        public BranchData GetBranchByCondition(string condition) => ByCondition(condition);
        public BranchData QueryBranch(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public bool Update(DataSet coagentData, DataSet branchData, DataSet branchBankData, DataSet branchPropertyData) => Save(coagentData, branchData, branchBankData, branchPropertyData);
        /// <summary>
        /// Same as the four-set overload, with the voucher-config set passed to Save last.
        /// </summary>
        public bool Update(DataSet coagentData, DataSet branchData, DataSet branchBankData, DataSet branchPropertyData, DataSet branchVoucherConfigData) => Save(coagentData, branchData, branchBankData, branchPropertyData, branchVoucherConfigData);

        /// <summary>
        /// True when the key lookup returns at least one row in this class's table; an unknown id
        /// gives false.
        /// </summary>
        public bool VerifyBranchID(string id) => ByKey(id).Tables[Table].Rows.Count > 0;

        /// <summary>The branch's own partner row (Branch.CoagentID).</summary>
        public CoagentData GetCoagentByBranchID(string id) =>
            Select<CoagentData>("Coagent", "CoagentID = (SELECT CoagentID FROM Branch WHERE BranchID = @p0)", id);

        public BranchPropertyData GetBranchPropertyByBranchID(string id) => Select<BranchPropertyData>("BranchProperty", "BranchID = @p0", id);

        public BranchPropertyData GetBranchPropertyByCondition(string condition) => Select<BranchPropertyData>("BranchProperty", condition);

        /// <summary>
        /// Typed as a plain DataSet, unlike the other child lookups.
        /// </summary>
        public DataSet GetBranchVoucherConfigByBranchID(string id) => Select<DataSet>("BranchVoucherConfig", "BranchID = @p0", id);

        public BranchBankData GetBranchBankByBranchID(string id) => Select<BranchBankData>("BranchBank", "BranchID = @p0", id);

        public BranchBankData GetBranchBankByCondition(string condition) => Select<BranchBankData>("BranchBank", condition);
    }
}

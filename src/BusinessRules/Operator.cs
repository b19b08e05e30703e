using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Operator 的业务规则。
    /// </summary>
    public class Operator : RuleBase<OperatorData>
    {
        public OperatorData GetOperatorByCondition(string condition) => ByCondition(condition);
        public OperatorData GetOperatorByOperatorID(string id) => ByKey(id);
        public OperatorData QueryOperator(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public bool Update(DataSet operatorData, DataSet operatorRoleData, DataSet operatorDefaultWindowData) => Save(operatorData, operatorRoleData, operatorDefaultWindowData);

        public bool VerifyOperatorID(string operatorID) => ByKey(operatorID).Tables[Table].Rows.Count > 0;

        /// <summary>True only for an operator that is not disabled and whose login name and password match (the password exactly, as stored).</summary>
        public bool VerifyAccount(string userName, string passwd) =>
            Select<OperatorData>(Table, "LoginName = @p0 AND BINARY Password = @p1 AND IFNULL(IsDisabled, 0) = 0", userName, passwd).Tables[Table].Rows.Count > 0;

        public OperatorRoleData GetOperatorRoleByOperatorID(string id) => Select<OperatorRoleData>("OperatorRole", "OperatorID = @p0", id);
    }
}

/*
 * Reads customer records through the shared RuleBase helpers and saves them. Update saves the
 * customer set together with its contact set, and Update2 saves the customer set alone.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SCustomer 的业务规则。
    /// </summary>
    public class SCustomer : RuleBase<SCustomerData>
    {
        public SCustomerData GetSCustomerByCondition(string condition) => ByCondition(condition);
        public SCustomerData GetSCustomerBySCustomerID(string id) => ByKey(id);
        public SCustomerData QuerySCustomer(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Both ref parameters reach Save by value and are never reassigned, so the caller's
        /// variables keep their references; the customer set is passed before the contact set.
        /// </summary>
        public bool Update(ref DataSet scustomerData, ref DataSet scustomercontactData) => Save(scustomerData, scustomercontactData);
        public bool Update2(DataSet scustomerData) => Save(scustomerData);
    }
}

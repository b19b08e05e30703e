/*
 * Reads customer contact records through the shared RuleBase helpers: by a condition string, by a
 * single contact ID, or by a query factor with a security string.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SCustomerContact 的业务规则。
    /// </summary>
    public class SCustomerContact : RuleBase<SCustomerContactData>
    {
        public SCustomerContactData GetSCustomerContactByCondition(string condition) => ByCondition(condition);
        public SCustomerContactData GetSCustomerContactBySCustomerContactID(string id) => ByKey(id);
        public SCustomerContactData QuerySCustomerContact(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}

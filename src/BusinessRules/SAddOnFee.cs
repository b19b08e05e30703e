/*
 * Exposes add-on fee records through the shared RuleBase helpers. It offers three reads (by
 * condition, by key, or by query factor with a security string) and two saves that hand their data
 * sets straight to Save.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SAddOnFee 的业务规则。
    /// </summary>
    public class SAddOnFee : RuleBase<SAddOnFeeData>
    {
        public SAddOnFeeData GetSAddOnFeeByCondition(string condition) => ByCondition(condition);
        public SAddOnFeeData GetSAddOnFeeBySAddOnFeeID(string id) => ByKey(id);
        public SAddOnFeeData QuerySAddOnFee(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public bool Update(DataSet saddonfeeData, DataSet srateseaaddonfeeData) => Save(saddonfeeData, srateseaaddonfeeData);
        /// <summary>
        /// The ref parameter is never reassigned here, so the caller's variable still points at the
        /// same DataSet afterwards.
        /// </summary>
        public bool Update2(ref DataSet saddonfeeData) => Save(saddonfeeData);
    }
}

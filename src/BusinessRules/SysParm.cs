/*
 * Reads system parameter records by condition or ID. GetSysTime asks the database for its own
 * current time rather than using the local clock.
 */
using System;
using System.Data;
using DormeVan.Common.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// SysParm 的业务规则。
    /// </summary>
    public class SysParm : RuleBase<SysParmData>
    {
        public SysParmData GetSysParmByCondition(string condition) => ByCondition(condition);
        public SysParmData GetSysParmBySysParmID(string id) => ByKey(id);

        /// <summary>The database server's current time.</summary>
        public DateTime GetSysTime()
        {
            // The using block disposes the connection after the scalar has been read and
            // converted, even though the method returns from inside it.
            using (Database db = new Database())
                return Convert.ToDateTime(db.Scalar("SELECT NOW()"));
        }
    }
}

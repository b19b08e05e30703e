/*
 * Reads roles, their RoleDef rows and their security objects, and saves a role together with its
 * RoleDef rows. GetSecuObjByRoleID follows RoleDef's SecuObjIDs through a subquery.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Role 的业务规则。
    /// </summary>
    public class Role : RuleBase<RoleData>
    {
        public RoleData GetRoleByCondition(string condition) => ByCondition(condition);
        public RoleData GetRoleByRoleID(string roleID) => ByKey(roleID);
        public RoleData QueryRole(string queryFactor, string secuString) => Query(queryFactor, secuString);
        /// <summary>
        /// Saves the roles first, so new RoleDef rows with an empty RoleID take the first role's
        /// key in the same transaction.
        /// </summary>
        public bool Update(ref DataSet roleData, ref DataSet roleDefData) => Save(roleData, roleDefData);

        public RoleDefData GetRoleDefByRoleID(string id) => Select<RoleDefData>("RoleDef", "RoleID = @p0", id);

        /// <summary>
        /// Returns RoleDefData typed as a plain DataSet, and the condition is used as raw SQL after
        /// WHERE.
        /// </summary>
        public DataSet GetRoleDefByCondition(string condition) => Select<RoleDefData>("RoleDef", condition);

        /// <summary>The security objects the role holds, through RoleDef.</summary>
        public SecuObjData GetSecuObjByRoleID(string roleID) =>
            Select<SecuObjData>("SecuObj", "SecuObjID IN (SELECT SecuObjID FROM RoleDef WHERE RoleID = @p0)", roleID);

        public SecuObjData GetSecuObjByCondition(string condition) => Select<SecuObjData>("SecuObj", condition);
    }
}

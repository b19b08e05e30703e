/*
 * Serves roles, role definitions and SecuObj data, forwarding every call to a new Role rule
 * object. No state is kept between calls. Most reads return typed data objects, but
 * GetRoleDefByCondition returns a plain DataSet. Saving passes role and role definition DataSets
 * by ref together to one Update call. Exceptions from the rule are rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class RoleSystem : MarshalByRefObject
    {
        public RoleData GetRoleByRoleID(string roleID)
        {
            try
            {
                Role poRoleRule = new Role();
                RoleData moRoleData = poRoleRule.GetRoleByRoleID(roleID);
                return moRoleData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Role definitions are looked up by role ID, not by a definition ID, and come back as
        /// RoleDefData.
        /// </summary>
        public RoleDefData GetRoleDefByRoleID(string id)
        {
            try
            {
                Role poRoleRule = new Role();
                RoleDefData moRoleDefData = poRoleRule.GetRoleDefByRoleID(id);
                return moRoleDefData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// SecuObj data is fetched by role ID through the Role rule; this facade has no separate
        /// SecuObj rule.
        /// </summary>
        public SecuObjData GetSecuObjByRoleID(string roleID)
        {
            try
            {
                Role poRoleRule = new Role();
                SecuObjData moSecuObjData = poRoleRule.GetSecuObjByRoleID(roleID);
                return moSecuObjData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition is passed verbatim to Role.GetSecuObjByCondition.
        /// </summary>
        public SecuObjData GetSecuObjByCondition(string condition)
        {
            try
            {
                Role poRoleRule = new Role();
                SecuObjData moSecuObjData = poRoleRule.GetSecuObjByCondition(condition);
                return moSecuObjData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public RoleData GetRoleByCondition(string condition)
        {
            try
            {
                Role poRoleRule = new Role();
                RoleData moRoleData = poRoleRule.GetRoleByCondition(condition);
                return moRoleData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This returns an untyped DataSet, unlike GetRoleDefByRoleID's RoleDefData. Callers must
        /// read its tables by name.
        /// </summary>
        public DataSet GetRoleDefByCondition(string condition)
        {
            try
            {
                Role poRoleRule = new Role();
                DataSet moRoleDefData = poRoleRule.GetRoleDefByCondition(condition);
                return moRoleDefData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public RoleData QueryRole(string queryFactor, string secuString)
        {
            try
            {
                Role poRoleRule = new Role();
                RoleData moRoleData = poRoleRule.QueryRole(queryFactor, secuString);
                return moRoleData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both DataSets are by ref. Update can leave different DataSets in either parameter, and
        /// the caller's variables will then point to them.
        /// </summary>
        public bool SaveRole(ref DataSet roleData, ref DataSet roleDefData)
        {
            try
            {
                Role poRoleRule = new Role();
                return poRoleRule.Update(ref roleData, ref roleDefData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

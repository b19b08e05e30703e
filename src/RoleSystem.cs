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
                Role poRoleRole = new Role();
                RoleData moRoleData = poRoleRole.GetRoleByRoleID(roleID);
                return moRoleData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public RoleDefData GetRoleDefByRoleID(string id)
        {
            try
            {
                Role poRoleDefRole = new Role();
                RoleDefData moRoleData = poRoleDefRole.GetRoleDefByRoleID(id);
                return moRoleData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public SecuObjData GetSecuObjByRoleID(string roleID)
        {
            try
            {
                Role poRoleRole = new Role();
                SecuObjData moSecuObjData = poRoleRole.GetSecuObjByRoleID(roleID);
                return moSecuObjData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public SecuObjData GetSecuObjByCondition(string condition)
        {
            try
            {
                Role poRoleRole = new Role();
                SecuObjData moSecuObjData = poRoleRole.GetSecuObjByCondition(condition);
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
                Role poRoleRole = new Role();
                RoleData moRoleData = poRoleRole.GetRoleByCondition(condition);
                return moRoleData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataSet GetRoleDefByCondition(string condition)
        {
            try
            {
                Role poRoleDefRole = new Role();
                DataSet moRoleData = poRoleDefRole.GetRoleDefByCondition(condition);
                return moRoleData;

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
                Role poRoleRole = new Role();
                RoleData moRoleData = poRoleRole.QueryRole(queryFactor, secuString);
                return moRoleData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool SaveRole(ref DataSet roleData, ref DataSet roleDefData)
        {
            try
            {
                Role poRoleRole = new Role();
                return poRoleRole.Update(ref roleData, ref roleDefData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Handles operator checks, lookups and saves by forwarding each call to a new rule object. Every
 * method uses an Operator rule except GetOperatorRoleByCondition, which uses an OperatorRole rule.
 * Role data can therefore be read both by operator ID and by condition. No state is kept between
 * calls. Saving hands operator, role and default window DataSets to one Update call. Exceptions
 * are rethrown to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class OperatorSystem : MarshalByRefObject
    {
        /// <summary>
        /// The bool comes straight from Operator.VerifyOperatorID; this facade does not inspect the
        /// ID.
        /// </summary>
        public bool VerifyOperatorID(string operatorID)
        {
            try
            {
                Operator poOperatorRule = new Operator();
                return poOperatorRule.VerifyOperatorID(operatorID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// userName and passwd go to Operator.VerifyAccount exactly as received. Any comparison or
        /// transformation happens in the rule layer.
        /// </summary>
        public bool VerifyAccount(string userName,string passwd)
        {
            try
            {
                Operator poOperatorRule = new Operator();
                return poOperatorRule.VerifyAccount(userName,passwd);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public OperatorData GetOperatorByOperatorID(string id)
        {
            try
            {
                Operator poOperatorRule = new Operator();
                OperatorData moOperatorData = poOperatorRule.GetOperatorByOperatorID(id);
                return moOperatorData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Role data for an operator is fetched through the Operator rule, not the OperatorRole
        /// rule used by GetOperatorRoleByCondition.
        /// </summary>
        public OperatorRoleData GetOperatorRoleByOperatorID(string id)
        {
            try
            {
                Operator poOperatorRule = new Operator();
                OperatorRoleData moOperatorRoleData = poOperatorRule.GetOperatorRoleByOperatorID(id);
                return moOperatorRoleData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This is the only method here that creates an OperatorRole rule object.
        /// </summary>
        public OperatorRoleData GetOperatorRoleByCondition(string condition)
        {
            try
            {
                OperatorRole poOperatorRoleRule = new OperatorRole();
                OperatorRoleData moOperatorRoleData = poOperatorRoleRule.GetOperatorRoleByCondition(condition);
                return moOperatorRoleData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition string is passed verbatim to the Operator rule.
        /// </summary>
        public OperatorData GetOperatorByCondition(string condition)
        {
            try
            {
                Operator poOperatorRule = new Operator();
                OperatorData moOperatorData = poOperatorRule.GetOperatorByCondition(condition);
                return moOperatorData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public OperatorData QueryOperator(string queryFactor, string secuString)
        {
            try
            {
                Operator poOperatorRule = new Operator();
                OperatorData moOperatorData = poOperatorRule.QueryOperator(queryFactor, secuString);
                return moOperatorData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// All three DataSets are passed by value to a single Update call. Update can change their
        /// rows, but the caller keeps its own references.
        /// </summary>
        public bool SaveOperator(DataSet operatorData,DataSet operatorRoleData,DataSet operatorDefaultWindowData)
        {
            try
            {
                Operator poOperatorRule = new Operator();
                return poOperatorRule.Update(operatorData, operatorRoleData,operatorDefaultWindowData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

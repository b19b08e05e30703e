/*
 * Forwards machine authorization requests to an AuthorizedMachine rule object that is created anew
 * on every call. This provides checking, applying for authorization, lookup, query and saving.
 * Arguments pass through unchanged, results come straight back, and any exception is caught and
 * the same object is thrown again. Nothing is stored on the facade between calls.
 */
using System;
using System.Data;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;


namespace DormeVan.BusinessFacade
{
    public class AuthorizedMachineSystem : MarshalByRefObject
    {
        /// <summary>
        /// Single-argument check that decides by machineID alone and returns the rule object's
        /// bool.
        /// </summary>
        public bool CheckAuthorizedMachine(string machineID)
        {
            try
            {
                AuthorizedMachine obj = new AuthorizedMachine();
                return obj.CheckAuthorizedMachine(machineID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overload that also passes hostName and userip, in that order, to the three-argument
        /// AuthorizedMachine.CheckAuthorizedMachine.
        /// </summary>
        public bool CheckAuthorizedMachine(string machineID, string hostName, string userip)
        {
            try
            {
                AuthorizedMachine obj = new AuthorizedMachine();
                return obj.CheckAuthorizedMachine(machineID, hostName, userip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 机器授权申请
        /// </summary>
        /// <returns>此硬件是否可以授权</returns>
        public bool ApplyAuthorize(string machineID, string companyName, string contactName, string tel, string msn)
        {
            // All five values are forwarded in the order they are declared, and the returned bool
            // comes from AuthorizedMachine.ApplyAuthorize without change.
            try
            {
                AuthorizedMachine obj = new AuthorizedMachine();
                return obj.ApplyAuthorize(machineID, companyName, contactName, tel, msn);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public AuthorizedMachineData GetAuthorizedMachineByAuthorizedMachineID(String id)
        {
            try
            {
                AuthorizedMachine obj = new AuthorizedMachine();
                return obj.GetAuthorizedMachineByAuthorizedMachineID(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public AuthorizedMachineData GetAuthorizedMachineByCondition(string condition)
        {
            try
            {
                AuthorizedMachine obj = new AuthorizedMachine();
                return obj.GetAuthorizedMachineByCondition(condition);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike the account query, this returns the typed AuthorizedMachineData built by the rule
        /// object.
        /// </summary>
        public AuthorizedMachineData QueryAuthorizedMachine(string queryFactor, string secuString)
        {
            try
            {
                AuthorizedMachine obj = new AuthorizedMachine();
                return obj.QueryAuthorizedMachine(queryFactor, secuString);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Saving goes through AuthorizedMachine.Update, and its bool is returned as the result.
        /// </summary>
        public bool SaveAuthorizedMachine(DataSet authorizedmachineData)
        {
            try
            {
                AuthorizedMachine obj = new AuthorizedMachine();
                return obj.Update(authorizedmachineData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Exposes account operations to remote callers. Each public method builds a fresh Account rule
 * object, forwards its arguments unchanged and returns that object's result, so no state is kept
 * between calls and they can be made in any order. Several save methods take a DataSet by ref, so
 * the rule object can refill or replace the caller's DataSet, and through a remoting proxy that
 * DataSet is sent back to the caller. Exceptions raised inside are caught and the same exception
 * object is thrown again.
 */
using System;
using System.Data;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;


namespace DormeVan.BusinessFacade
{
    /// <summary>
    /// Because the class derives from MarshalByRefObject, a caller in another application domain
    /// works through a proxy and each call runs in the domain that holds the instance, while
    /// serializable arguments and results such as DataSet travel by value.
    /// </summary>
    public class AccountSystem : MarshalByRefObject
    {
        /// <summary>
        /// Returns whatever identifier Account.NewAccountID produces; this facade adds no
        /// formatting or checking of its own.
        /// </summary>
        public string NewAccountID()
        {
            try
            {
                Account obj = new Account();
                return obj.NewAccountID();
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object, so the caller sees the same exception type
                // and message that the rule layer raised.
                throw ex;
            }
        }
        /// <summary>
        /// branchID and jobID go through as given, so null or empty values reach the rule object
        /// without any check here.
        /// </summary>
        public string NewCreditNO(string branchID, string jobID)
        {
            try
            {
                Account obj = new Account();
                return obj.NewCreditNO(branchID, jobID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Matches NewCreditNO, but asks the rule object for a debit number for the same pair of
        /// branch and job identifiers.
        /// </summary>
        public string NewDebitNO(string branchID, string jobID)
        {
            try
            {
                Account obj = new Account();
                return obj.NewDebitNO(branchID, jobID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataSet GetAccountByAccountID(String id)
        {
            try
            {
                Account obj = new Account();
                return obj.GetAccountByAccountID(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition string is handed on untouched, so its accepted syntax is whatever
        /// Account.GetAccountByCondition allows.
        /// </summary>
        public AccountData GetAccountByCondition(string condition)
        {
            try
            {
                Account obj = new Account();
                return obj.GetAccountByCondition(condition);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public AccountFundInfoData GetAccountFundInfoByCondition(string condition)
        {
            try
            {
                Account obj = new Account();
                return obj.GetAccountFundInfoByCondition(condition);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes queryFactor and secuString in that order and returns the DataSet that
        /// Account.QueryAccount builds.
        /// </summary>
        public DataSet QueryAccount(string queryFactor, string secuString)
        {
            try
            {
                Account obj = new Account();
                return obj.QueryAccount(queryFactor, secuString);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool DisableAccount(string accountID)
        {
            try
            {
                Account obj = new Account();
                return obj.DisableAccount(accountID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Forwards idData and creatorID unchanged and returns the rule object's bool as the
        /// outcome.
        /// </summary>
        public bool SaveAccountPayApplyPermit(DataSet idData, string creatorID)
        {
            try
            {
                Account obj = new Account();
                return obj.SaveAccountPayApplyPermit(idData,creatorID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The isCommisionAlone flag sits between idData and creatorID, the same order in which
        /// Account.AccountBatchNew takes them.
        /// </summary>
        public bool AccountBatchNew(DataSet idData,bool isCommisionAlone, string creatorID)
        {
            try
            {
                Account obj = new Account();
                return obj.AccountBatchNew(idData,isCommisionAlone, creatorID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Calls the same Account.Update(DataSet) overload as SaveAccount(DataSet) further down, so
        /// the two methods currently behave alike.
        /// </summary>
        public bool SaveAccountModify(DataSet accountData)
        {
            try
            {
                Account obj = new Account();
                return obj.Update(accountData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Routes to Account.Update(ref DataSet, DataSet). After the call, the caller's variable
        /// holds whatever DataSet that method leaves in accountData.
        /// </summary>
        public bool SaveAccount(ref DataSet accountData,DataSet idData)
        {
            try
            {
                Account obj = new Account();
                return obj.Update(ref accountData,idData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike SaveAccount, this method routes to Account.Update2 and pairs the account data
        /// with ftjobbalanceData instead of idData.
        /// </summary>
        public bool SaveAccount2(ref DataSet accountData,DataSet ftjobbalanceData)
        {
            try
            {
                Account obj = new Account();
                return obj.Update2(ref accountData,ftjobbalanceData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Forwards accountData by ref and idData by value to Account.SaveAccountConsol, so any
        /// rows the rule object writes back reach the caller.
        /// </summary>
        public bool SaveAccountConsol(ref DataSet accountData, DataSet idData)
        {
            try
            {
                Account obj = new Account();
                return obj.SaveAccountConsol(ref accountData, idData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This overload and SaveAccountModify both end in Account.Update(DataSet). Changing one
        /// without the other would make them diverge.
        /// </summary>
        public bool SaveAccount(DataSet accountData)
        {
            try
            {
                Account obj = new Account();
                return obj.Update(accountData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Creates accounts through Account.AccountNew, with accountData passed by ref so the
        /// caller gets back whatever the rule object fills in.
        /// </summary>
        public bool AccountNew(ref DataSet accountData, DataSet idData)
        {
            try
            {
                Account obj = new Account();
                return obj.AccountNew(ref accountData, idData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes only the account DataSet, by ref, and returns the bool from Account.AccountModify.
        /// </summary>
        public bool AccountModify(ref DataSet accountData)
        {
            try
            {
                Account obj = new Account();
                return obj.AccountModify(ref accountData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The DataSet passed here holds job balance data, not account data, and goes straight to
        /// Account.SaveFeeDispart.
        /// </summary>
        public bool SaveFeeDispart(DataSet jobBalanceData)
        {
            try
            {
                Account obj = new Account();
                return obj.SaveFeeDispart(jobBalanceData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

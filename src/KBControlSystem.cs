/*
 * Forwards KBControl reads and saves to a new KBControl rule object created inside each method,
 * with no state kept between calls. Lookups by ID, by condition string, or by queryFactor and
 * secuString return KBControlData exactly as the rule builds it. SaveKBControl returns the bool
 * from the rule's Update. Exceptions are caught and rethrown unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class KBControlSystem : MarshalByRefObject
    {
  
        public KBControlData GetKBControlByKBControlID(string id)
        {
            try
            {
                KBControl poKBControlRule = new KBControl();
                KBControlData moKBControlData = poKBControlRule.GetKBControlByKBControlID(id);
                return moKBControlData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition string goes to the rule layer untouched. Nothing here checks or shapes it,
        /// so its required format is whatever GetKBControlByCondition expects.
        /// </summary>
        public KBControlData GetKBControlByCondition(string condition)
        {
            try
            {
                KBControl poKBControlRule = new KBControl();
                KBControlData moKBControlData = poKBControlRule.GetKBControlByCondition(condition);
                return moKBControlData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public KBControlData QueryKBControl(string queryFactor, string secuString)
        {
            try
            {
                KBControl poKBControlRule = new KBControl();
                KBControlData moKBControlData = poKBControlRule.QueryKBControl(queryFactor, secuString);
                return moKBControlData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DataSet is passed by value, so Update may change its rows but cannot hand a
        /// different DataSet back to the caller.
        /// </summary>
        public bool SaveKBControl(DataSet kbcontrolData)
        {
            try
            {
                KBControl poKBControlRule = new KBControl();
                return poKBControlRule.Update(kbcontrolData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

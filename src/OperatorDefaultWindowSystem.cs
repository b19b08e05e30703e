/*
 * Forwards OperatorDefaultWindow lookups, queries and saves to an OperatorDefaultWindow rule
 * object built inside each method, keeping no state of its own. Each method returns the rule's
 * result unchanged and rethrows any exception. OperatorSystem.SaveOperator also accepts an
 * operatorDefaultWindowData DataSet alongside operator data, so these records can be saved through
 * either facade.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class OperatorDefaultWindowSystem : MarshalByRefObject
    {

        public OperatorDefaultWindowData GetOperatorDefaultWindowByOperatorDefaultWindowID(string id)
        {
            try
            {
                OperatorDefaultWindow poOperatorDefaultWindowRule = new OperatorDefaultWindow();
                OperatorDefaultWindowData moOperatorDefaultWindowData = poOperatorDefaultWindowRule.GetOperatorDefaultWindowByOperatorDefaultWindowID(id);
                return moOperatorDefaultWindowData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition is forwarded verbatim to the rule's GetOperatorDefaultWindowByCondition.
        /// </summary>
        public OperatorDefaultWindowData GetOperatorDefaultWindowByCondition(string condition)
        {
            try
            {
                OperatorDefaultWindow poOperatorDefaultWindowRule = new OperatorDefaultWindow();
                OperatorDefaultWindowData moOperatorDefaultWindowData = poOperatorDefaultWindowRule.GetOperatorDefaultWindowByCondition(condition);
                return moOperatorDefaultWindowData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// queryFactor and secuString pass through in this order, with no checks here.
        /// </summary>
        public OperatorDefaultWindowData QueryOperatorDefaultWindow(string queryFactor, string secuString)
        {
            try
            {
                OperatorDefaultWindow poOperatorDefaultWindowRule = new OperatorDefaultWindow();
                OperatorDefaultWindowData moOperatorDefaultWindowData = poOperatorDefaultWindowRule.QueryOperatorDefaultWindow(queryFactor, secuString);
                return moOperatorDefaultWindowData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This saves the DataSet on its own, by value. SaveOperator in OperatorSystem instead
        /// passes it together with operator and role data in one Update call.
        /// </summary>
        public bool SaveOperatorDefaultWindow(DataSet operatordefaultwindowData)
        {
            try
            {
                OperatorDefaultWindow poOperatorDefaultWindowRule = new OperatorDefaultWindow();
                return poOperatorDefaultWindowRule.Update(operatordefaultwindowData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

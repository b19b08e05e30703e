/*
 * Relays LineDef lookups, queries and saves to a LineDef rule object created inside each method.
 * No state survives between calls. Every method returns the rule's result directly and rethrows
 * any exception it raises.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class LineDefSystem : MarshalByRefObject
    {
        public LineDefData GetLineDefByLineDefID(string id)
        {
            try
            {
                LineDef poLineDefRule = new LineDef();
                LineDefData moLineDefData = poLineDefRule.GetLineDefByLineDefID(id);
                return moLineDefData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The condition string is handed over unchanged; its syntax is defined by
        /// LineDef.GetLineDefByCondition.
        /// </summary>
        public LineDefData GetLineDefByCondition(string condition)
        {
            try
            {
                LineDef poLineDefRule = new LineDef();
                LineDefData moLineDefData = poLineDefRule.GetLineDefByCondition(condition);
                return moLineDefData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public LineDefData QueryLineDef(string queryFactor, string secuString)
        {
            try
            {
                LineDef poLineDefRule = new LineDef();
                LineDefData moLineDefData = poLineDefRule.QueryLineDef(queryFactor, secuString);
                return moLineDefData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The rule's Update result is relayed as is. The DataSet is passed by value, so only its
        /// contents, not the reference, can change.
        /// </summary>
        public bool SaveLineDef(DataSet linedefData)
        {
            try
            {
                LineDef poLineDefRule = new LineDef();
                return poLineDefRule.Update(linedefData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

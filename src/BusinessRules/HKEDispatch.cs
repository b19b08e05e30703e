/*
 * Reads HKEDispatchData and issues dispatch IDs per branch. Update2 saves a dispatch and then
 * points the listed goods at it inside one transaction, so the dispatch row and its goods links
 * are written together.
 */
using System;
using System.Data;
using DormeVan.Common.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// HKEDispatch 的业务规则。
    /// </summary>
    public class HKEDispatch : RuleBase<HKEDispatchData>
    {
        public HKEDispatchData GetHKEDispatchByCondition(string condition) => ByCondition(condition);
        public HKEDispatchData GetHKEDispatchByHKEDispatchID(string id) => ByKey(id);
        public HKEDispatchData QueryHKEDispatch(string queryFactor, string secuString) => Query(queryFactor, secuString);
        public string NewHKEDispatchID(string branchID) => NewID(branchID);

        protected override bool ByBranch => true;

        /// <summary>Saves the dispatch; the order goods listed (VOrderGoods rows) are put on it: their HKEGoods rows get its key.</summary>
        public bool Update2(ref DataSet hkedispatchData, ref DataSet vOrderGoodsData)
        {
            // These are copied to locals because C# lambdas cannot capture ref parameters.
            DataSet dispatch = hkedispatchData, goods = vOrderGoodsData;
            return Transaction(db =>
            {
                Save(db, dispatch);
                // The key is read after Save, from the first row Live returns. So Update2 relies
                // on one dispatch row being in the set.
                object id = Live(dispatch.Tables[Table])[0][Key];
                foreach (DataRow row in Live(goods.Tables[0]))
                {
                    db.Execute("UPDATE HKEGoods SET HKEDispatchID = @p0 WHERE HKEGoodsID = @p1", id, row["HKEGoodsID"]);
                    // The in-memory row gets the same key, so the goods set the caller holds
                    // matches what was written.
                    row["HKEDispatchID"] = id;
                }
            }, dispatch, goods);
        }
    }
}

using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// DataHistory 的业务规则。
    /// </summary>
    public class DataHistory : RuleBase<DataHistoryData>
    {
        public DataHistoryData GetDataHistoryByCondition(string condition) => ByCondition(condition);
        public DataHistoryData GetDataHistoryByDataHistoryID(string id) => ByKey(id);
        public DataHistoryData QueryDataHistory(string queryFactor, string secuString) => Query(queryFactor, secuString);

        /// <summary>The history rows of the record the keys name (table, key value, field; an empty key matches any), newest first.</summary>
        public DataSet GetDataHistoryView(string key1, string key2, string key3) =>
            Rows(Table, "SELECT * FROM DataHistory WHERE (@p0 = '' OR TableName = @p0) AND (@p1 = '' OR KeyValue = @p1) AND (@p2 = '' OR FieldName = @p2) " +
                "ORDER BY ChangeTime DESC", key1 ?? "", key2 ?? "", key3 ?? "");
    }
}

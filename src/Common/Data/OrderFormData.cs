/*
 * DataSet with exactly one initial table, named by ORDERFORM_TABLE, holding no columns.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// OrderForm 的数据集。
    /// </summary>
    [Serializable]
    public class OrderFormData : DataSet
    {
        public const string ORDERFORM_TABLE = "OrderForm";

        public OrderFormData()
        {
            // Adding by name creates an empty DataTable; its schema comes from whatever fills it.
            Tables.Add(ORDERFORM_TABLE);
        }

        protected OrderFormData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

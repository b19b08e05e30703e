/*
 * DataSet created with one empty "CustomerAdvice" table; when deserialized, the protected
 * constructor relies on the base to restore tables from SerializationInfo and adds none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CustomerAdvice 的数据集。
    /// </summary>
    [Serializable]
    public class CustomerAdviceData : DataSet
    {
        public const string CUSTOMERADVICE_TABLE = "CustomerAdvice";

        public CustomerAdviceData()
        {
            Tables.Add(CUSTOMERADVICE_TABLE);
        }

        protected CustomerAdviceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

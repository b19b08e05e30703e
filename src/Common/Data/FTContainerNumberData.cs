/*
 * DataSet whose default constructor adds one empty "FTContainerNumber" table; when deserialized,
 * the protected constructor restores tables from SerializationInfo through the base and adds none
 * itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// FTContainerNumber 的数据集。
    /// </summary>
    [Serializable]
    public class FTContainerNumberData : DataSet
    {
        public const string FTCONTAINERNUMBER_TABLE = "FTContainerNumber";

        public FTContainerNumberData()
        {
            Tables.Add(FTCONTAINERNUMBER_TABLE);
        }

        protected FTContainerNumberData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

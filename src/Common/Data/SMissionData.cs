/*
 * DataSet with one table, named by SMISSION_TABLE, created with no columns.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SMission 的数据集。
    /// </summary>
    [Serializable]
    public class SMissionData : DataSet
    {
        public const string SMISSION_TABLE = "SMission";

        public SMissionData()
        {
            // Adding by name creates an empty DataTable; its columns come from whatever fills it.
            Tables.Add(SMISSION_TABLE);
        }

        protected SMissionData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

/*
 * DataSet beginning with one empty table named "Consol"; the serialization constructor relies
 * entirely on the base to restore tables from serialized data.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Consol 的数据集。
    /// </summary>
    [Serializable]
    public class ConsolData : DataSet
    {
        public const string CONSOL_TABLE = "Consol";

        public ConsolData()
        {
            Tables.Add(CONSOL_TABLE);
        }

        protected ConsolData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

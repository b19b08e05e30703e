/*
 * DataSet created with a single empty table called "HelperCode"; the protected serialization
 * constructor rebuilds tables from SerializationInfo and adds none of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// HelperCode 的数据集。
    /// </summary>
    [Serializable]
    public class HelperCodeData : DataSet
    {
        public const string HELPERCODE_TABLE = "HelperCode";

        public HelperCodeData()
        {
            Tables.Add(HELPERCODE_TABLE);
        }

        protected HelperCodeData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

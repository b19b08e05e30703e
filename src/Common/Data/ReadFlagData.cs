/*
 * DataSet containing a single table named by READFLAG_TABLE, with no columns or rows initially.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// ReadFlag 的数据集。
    /// </summary>
    [Serializable]
    public class ReadFlagData : DataSet
    {
        public const string READFLAG_TABLE = "ReadFlag";

        public ReadFlagData()
        {
            Tables.Add(READFLAG_TABLE);
        }

        /// <summary>
        /// Used for deserialization; the base constructor brings the tables back, so this body adds
        /// none.
        /// </summary>
        protected ReadFlagData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

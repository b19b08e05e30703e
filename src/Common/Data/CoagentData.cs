/*
 * DataSet beginning with a single empty "Coagent" table; the serialization constructor leaves
 * table setup to the serialized data restored by the base.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Coagent 的数据集。
    /// </summary>
    [Serializable]
    public class CoagentData : DataSet
    {
        public const string COAGENT_TABLE = "Coagent";

        public CoagentData()
        {
            Tables.Add(COAGENT_TABLE);
        }

        protected CoagentData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

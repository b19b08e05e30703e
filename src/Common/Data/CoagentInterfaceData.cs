/*
 * DataSet created with one empty table named "CoagentInterface"; when deserialized, the protected
 * constructor relies on the base to rebuild tables and adds no table.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CoagentInterface 的数据集。
    /// </summary>
    [Serializable]
    public class CoagentInterfaceData : DataSet
    {
        public const string COAGENTINTERFACE_TABLE = "CoagentInterface";

        public CoagentInterfaceData()
        {
            Tables.Add(COAGENTINTERFACE_TABLE);
        }

        protected CoagentInterfaceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

/*
 * DataSet starting with one empty "CoagentPort" table; the protected serialization constructor
 * takes tables from the serialized data and does not add one itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CoagentPort 的数据集。
    /// </summary>
    [Serializable]
    public class CoagentPortData : DataSet
    {
        public const string COAGENTPORT_TABLE = "CoagentPort";

        public CoagentPortData()
        {
            Tables.Add(COAGENTPORT_TABLE);
        }

        protected CoagentPortData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

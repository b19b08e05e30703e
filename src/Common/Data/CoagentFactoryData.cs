/*
 * DataSet that adds one empty "CoagentFactory" table when built normally; the protected
 * serialization constructor restores tables from SerializationInfo and adds none itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CoagentFactory 的数据集。
    /// </summary>
    [Serializable]
    public class CoagentFactoryData : DataSet
    {
        public const string COAGENTFACTORY_TABLE = "CoagentFactory";

        public CoagentFactoryData()
        {
            Tables.Add(COAGENTFACTORY_TABLE);
        }

        protected CoagentFactoryData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

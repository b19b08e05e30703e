/*
 * DataSet whose default constructor adds one empty "CoagentContact" table; deserialization goes
 * through the protected constructor, which restores tables from the stream and adds none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CoagentContact 的数据集。
    /// </summary>
    [Serializable]
    public class CoagentContactData : DataSet
    {
        public const string COAGENTCONTACT_TABLE = "CoagentContact";

        public CoagentContactData()
        {
            Tables.Add(COAGENTCONTACT_TABLE);
        }

        protected CoagentContactData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

/*
 * DataSet created with a single empty table called "AuthorizedMachine"; the serialization
 * constructor rebuilds state from SerializationInfo and adds no table itself, so none is added
 * twice.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// AuthorizedMachine 的数据集。
    /// </summary>
    [Serializable]
    public class AuthorizedMachineData : DataSet
    {
        public const string AUTHORIZEDMACHINE_TABLE = "AuthorizedMachine";

        public AuthorizedMachineData()
        {
            Tables.Add(AUTHORIZEDMACHINE_TABLE);
        }

        protected AuthorizedMachineData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

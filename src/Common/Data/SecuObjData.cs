/*
 * DataSet that starts with a single column-less table named by SECUOBJ_TABLE.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// SecuObj 的数据集。
    /// </summary>
    [Serializable]
    public class SecuObjData : DataSet
    {
        public const string SECUOBJ_TABLE = "SecuObj";

        public SecuObjData()
        {
            Tables.Add(SECUOBJ_TABLE);
        }

        /// <summary>
        /// Used for deserialization; the base constructor brings the tables back, so none is added
        /// again.
        /// </summary>
        protected SecuObjData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

/*
 * DataSet holding one empty "Introduce" table after normal construction; deserialization restores
 * tables through the base constructor, and this class adds none there.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Introduce 的数据集。
    /// </summary>
    [Serializable]
    public class IntroduceData : DataSet
    {
        public const string INTRODUCE_TABLE = "Introduce";

        public IntroduceData()
        {
            Tables.Add(INTRODUCE_TABLE);
        }

        protected IntroduceData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

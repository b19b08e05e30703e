/*
 * DataSet holding one empty table called "ContainerSize" after normal construction; the protected
 * serialization constructor rebuilds tables from the stream and adds none.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// ContainerSize 的数据集。
    /// </summary>
    [Serializable]
    public class ContainerSizeData : DataSet
    {
        public const string CONTAINERSIZE_TABLE = "ContainerSize";

        public ContainerSizeData()
        {
            Tables.Add(CONTAINERSIZE_TABLE);
        }

        protected ContainerSizeData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

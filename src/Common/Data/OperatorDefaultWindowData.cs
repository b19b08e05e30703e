/*
 * DataSet that creates one empty table named by OPERATORDEFAULTWINDOW_TABLE, without columns, at
 * construction.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// OperatorDefaultWindow 的数据集。
    /// </summary>
    [Serializable]
    public class OperatorDefaultWindowData : DataSet
    {
        public const string OPERATORDEFAULTWINDOW_TABLE = "OperatorDefaultWindow";

        public OperatorDefaultWindowData()
        {
            Tables.Add(OPERATORDEFAULTWINDOW_TABLE);
        }

        /// <summary>
        /// Deserialization constructor: the base constructor restores the serialized tables, so
        /// adding the table again here would throw on the duplicate name.
        /// </summary>
        protected OperatorDefaultWindowData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

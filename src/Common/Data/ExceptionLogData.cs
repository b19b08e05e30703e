/*
 * DataSet that starts with one empty table named "ExceptionLog"; the serialization constructor
 * takes its tables from the serialized data and adds no table of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// ExceptionLog 的数据集。
    /// </summary>
    [Serializable]
    public class ExceptionLogData : DataSet
    {
        public const string EXCEPTIONLOG_TABLE = "ExceptionLog";

        public ExceptionLogData()
        {
            Tables.Add(EXCEPTIONLOG_TABLE);
        }

        protected ExceptionLogData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

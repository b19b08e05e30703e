/*
 * DataSet with one empty table named "CFeeType" after default construction; the serialization
 * constructor restores tables from SerializationInfo and adds no table itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// CFeeType 的数据集。
    /// </summary>
    [Serializable]
    public class CFeeTypeData : DataSet
    {
        public const string CFEETYPE_TABLE = "CFeeType";

        public CFeeTypeData()
        {
            Tables.Add(CFEETYPE_TABLE);
        }

        protected CFeeTypeData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

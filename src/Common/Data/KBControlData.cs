/*
 * DataSet wrapping a single table named by KBCONTROL_TABLE, created without columns or rows.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// KBControl 的数据集。
    /// </summary>
    [Serializable]
    public class KBControlData : DataSet
    {
        public const string KBCONTROL_TABLE = "KBControl";

        public KBControlData()
        {
            Tables.Add(KBCONTROL_TABLE);
        }

        /// <summary>
        /// Deserializing goes through the base constructor, which restores the tables instead of
        /// re-adding one.
        /// </summary>
        protected KBControlData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

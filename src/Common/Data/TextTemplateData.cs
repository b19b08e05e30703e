/*
 * DataSet wrapping a single table named by TEXTTEMPLATE_TABLE, with no columns or rows at first.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// TextTemplate 的数据集。
    /// </summary>
    [Serializable]
    public class TextTemplateData : DataSet
    {
        public const string TEXTTEMPLATE_TABLE = "TextTemplate";

        public TextTemplateData()
        {
            Tables.Add(TEXTTEMPLATE_TABLE);
        }

        /// <summary>
        /// Deserialization path: base(info, context) brings the saved tables back, so the table is
        /// not added again.
        /// </summary>
        protected TextTemplateData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

/*
 * DataSet that creates one empty, column-less table named by TEMPLATESCRIPT_TABLE at construction.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// TemplateScript 的数据集。
    /// </summary>
    [Serializable]
    public class TemplateScriptData : DataSet
    {
        public const string TEMPLATESCRIPT_TABLE = "TemplateScript";

        public TemplateScriptData()
        {
            Tables.Add(TEMPLATESCRIPT_TABLE);
        }

        /// <summary>
        /// Used for deserialization; the base constructor restores the tables, so this body adds
        /// nothing and stays empty.
        /// </summary>
        protected TemplateScriptData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

/*
 * DataSet with one initial table, named by TEMPLATE_TABLE, holding no columns yet.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Template 的数据集。
    /// </summary>
    [Serializable]
    public class TemplateData : DataSet
    {
        public const string TEMPLATE_TABLE = "Template";

        public TemplateData()
        {
            // The table is created without columns; a second add under this name would throw.
            Tables.Add(TEMPLATE_TABLE);
        }

        protected TemplateData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

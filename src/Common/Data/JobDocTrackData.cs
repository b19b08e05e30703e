/*
 * DataSet starting with one empty table called "JobDocTrack"; the protected serialization
 * constructor rebuilds tables from SerializationInfo and does not add one itself.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// JobDocTrack 的数据集。
    /// </summary>
    [Serializable]
    public class JobDocTrackData : DataSet
    {
        public const string JOBDOCTRACK_TABLE = "JobDocTrack";

        public JobDocTrackData()
        {
            Tables.Add(JOBDOCTRACK_TABLE);
        }

        protected JobDocTrackData(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

/*
 * Reads JobDocTrack rows by a condition inserted as SQL after WHERE, by JobDocTrackID, or by a
 * query factor combined with a security filter.
 */
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// JobDocTrack 的业务规则。
    /// </summary>
    public class JobDocTrack : RuleBase<JobDocTrackData>
    {
        public JobDocTrackData GetJobDocTrackByCondition(string condition) => ByCondition(condition);
        public JobDocTrackData GetJobDocTrackByJobDocTrackID(string id) => ByKey(id);
        public JobDocTrackData QueryJobDocTrack(string queryFactor, string secuString) => Query(queryFactor, secuString);
    }
}

using System;
using System.Data;
using DormeVan.Common.Data;
using DormeVan.DataAccess;

namespace DormeVan.BusinessRules
{
    /// <summary>
    /// Notice 的业务规则。
    /// </summary>
    public class Notice : RuleBase<NoticeData>
    {
        public NoticeData GetNoticeByCondition(string condition) => ByCondition(condition);
        public NoticeData GetNoticeByNoticeID(string id) => ByKey(id);

        /// <summary>Stores one new notice with a new key and its creation time.</summary>
        public bool NewNotice(string OperatorID, string BranchID, string NoticeTypeID, string Title, string Content,
            string Attribute1, string Attribute2, string Attribute3, string Attribute4, bool IsNeedGrand, string Creator)
        {
            using (Database db = new Database())
                return db.Execute("INSERT INTO Notice (NoticeID, OperatorID, BranchID, NoticeTypeID, Title, Content, Attribute1, Attribute2, Attribute3, Attribute4, " +
                    "IsNeedGrand, Creator, CreateTime, IsProcessed) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, NOW(), 0)",
                    NextID(), OperatorID, BranchID, NoticeTypeID, Title, Content, Attribute1, Attribute2, Attribute3, Attribute4, IsNeedGrand ? 1 : 0, Creator) > 0;
        }

        /// <summary>Marks the notice processed with the time; false for an unknown id.</summary>
        public bool ProcessNotice(string noticeID)
        {
            using (Database db = new Database())
                return db.Execute("UPDATE Notice SET IsProcessed = 1, ProcessTime = NOW() WHERE NoticeID = @p0", noticeID) > 0;
        }

        /// <summary>The unprocessed notices addressed to the operator, or to the branch with no operator, newest first.</summary>
        public DataSet GetNotices(string operatorID, string branchID) =>
            Rows(Table, "SELECT * FROM Notice WHERE IFNULL(IsProcessed, 0) = 0 AND (OperatorID = @p0 OR (BranchID = @p1 AND IFNULL(OperatorID, '') = '')) " +
                "ORDER BY CreateTime DESC, NoticeID DESC", operatorID, branchID);
    }
}

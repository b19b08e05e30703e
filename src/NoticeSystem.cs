/*
 * Offers notice reads, saves, creation, processing and per-operator listing by forwarding each
 * call to a new Notice rule object. No fields are kept, so each call stands alone. Creation takes
 * the notice fields as separate arguments rather than a DataSet. Exceptions from the rule are
 * rethrown to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
    public class NoticeSystem : MarshalByRefObject
    {
        public NoticeData GetNoticeByNoticeID(string id)
        {
            try
            {
                Notice poNoticeRule = new Notice();
                NoticeData moNoticeData = poNoticeRule.GetNoticeByNoticeID(id);
                return moNoticeData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public NoticeData GetNoticeByCondition(string condition)
        {
            try
            {
                Notice poNoticeRule = new Notice();
                NoticeData moNoticeData = poNoticeRule.GetNoticeByCondition(condition);
                return moNoticeData;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }  

        public bool SaveNotice(DataSet noticeData)
        {
            try
            {
                Notice poNoticeRule = new Notice();
                return poNoticeRule.Update(noticeData);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The eleven arguments go positionally, in the same order, to Notice.NewNotice. Ten of
        /// them are strings, so reordering them here would compile and silently mix up fields.
        /// </summary>
        public bool NewNotice(String OperatorID, String BranchID, String NoticeTypeID, String Title, String Content,
                                String Attribute1, String Attribute2, String Attribute3, String Attribute4, Boolean IsNeedGrand, String Creator)
        {
            try
            {
                Notice poNoticeRule = new Notice();
                return poNoticeRule.NewNotice(OperatorID, BranchID, NoticeTypeID, Title, Content, Attribute1, Attribute2,
                    Attribute3, Attribute4, IsNeedGrand, Creator);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The bool result comes straight from Notice.ProcessNotice. This facade does not look up
        /// or check the notice first.
        /// </summary>
        public bool ProcessNotice(string noticeID)
        {
            try
            {
                return new Notice().ProcessNotice(noticeID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns a plain DataSet rather than NoticeData, built by Notice.GetNotices from the
        /// operator and branch IDs.
        /// </summary>
        public DataSet GetNotices(string operatorID, string branchID)
        {
            try
            {
                return new Notice().GetNotices(operatorID, branchID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

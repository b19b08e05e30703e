/*
 * Checks whether a process record exists by name, and whether a process id is referenced by any
 * product default process record. Each check builds a single equality criteria and fetches one
 * entity.
 */
using PersistenceLayer;
using BusinessEntity;

namespace BusinessFacade
{
    public class GXManegerData
    {
        //判断工序是否存在
        public static bool gxIsHaving(string fName)
        {
            PersistenceLayer.RetrieveCriteria Crite = new PersistenceLayer.RetrieveCriteria(typeof(BusinessEntity.t_procinfoEntity));
            PersistenceLayer.Condition Condi = Crite.GetNewCondition();
            Condi.AddEqualTo("fname", fName);

            // A null or non-persistent result counts as not found, so true means a stored record
            // matched.
            BusinessEntity.t_procinfoEntity myProc = Crite.AsEntity() as BusinessEntity.t_procinfoEntity;
            if (myProc == null || !myProc.IsPersistent)
                return false;
            else
                return true;
        }

        //判断工序是否被使用
        public static bool gxIsuse(int fprocid)
        {
            PersistenceLayer.RetrieveCriteria Crite = new PersistenceLayer.RetrieveCriteria(typeof(BusinessEntity.t_productdefaultproceEntity));
            PersistenceLayer.Condition Condi = Crite.GetNewCondition();
            // Matches on the fprocid column of the product default process entries, not on the
            // process table itself.
            Condi.AddEqualTo("fprocid", fprocid);

            BusinessEntity.t_productdefaultproceEntity myProc = Crite.AsEntity() as BusinessEntity.t_productdefaultproceEntity;
            if (myProc == null || !myProc.IsPersistent)
                return false;
            else
                return true;
        }
  
    }
}

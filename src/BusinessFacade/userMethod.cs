/*
 * Manages user records and the counter used to build user codes. getuserBH reads the counter row
 * and formats a code from its fid and fmax. updateMaxNum increments fmax and saves it, because
 * getuserBH itself never advances the counter. userIsHaving looks up a stored name in one of two
 * user tables.
 */
namespace BusinessFacade
{
    public class userMethod
    {
        //更新maxNum的值
        public static void updateMaxNum()
        {
            // No condition is added, so the lookup is not filtered by any field.
            PersistenceLayer.RetrieveCriteria Crite = new PersistenceLayer.RetrieveCriteria(typeof(BusinessEntity.t_maxnumEntity));
            BusinessEntity.t_maxnumEntity myMax = Crite.AsEntity() as BusinessEntity.t_maxnumEntity;
            myMax.fmax = myMax.fmax + 1;
            myMax.Save();
        }

        //检查用户是否存在
        public static bool userIsHaving(int usertype, string userName)
        {
            // Any usertype other than 1, including 0 or negatives, checks the second user table.
            if (usertype == 1)//裁剪部
            {
                PersistenceLayer.RetrieveCriteria Crite = new PersistenceLayer.RetrieveCriteria(typeof(BusinessEntity.t_cjuserEntity));
                PersistenceLayer.Condition Condi = Crite.GetNewCondition();
                Condi.AddEqualTo("fname", userName);

                BusinessEntity.t_cjuserEntity myUser = Crite.AsEntity() as BusinessEntity.t_cjuserEntity;
                if (myUser == null || !myUser.IsPersistent)
                    return false;
                else
                    return true;

            }
            else//后道
            {
                PersistenceLayer.RetrieveCriteria Crite = new PersistenceLayer.RetrieveCriteria(typeof(BusinessEntity.t_fruserEntity));
                PersistenceLayer.Condition Condi = Crite.GetNewCondition();
                Condi.AddEqualTo("fname", userName);

                BusinessEntity.t_fruserEntity myUser = Crite.AsEntity() as BusinessEntity.t_fruserEntity;
                if (myUser == null || !myUser.IsPersistent)
                    return false;
                else
                    return true;

            }
        }


        //返回一个人员BH
        public static string getuserBH()
        {

            //得到maxNum的值
            PersistenceLayer.RetrieveCriteria Crite = new PersistenceLayer.RetrieveCriteria(typeof(BusinessEntity.t_maxnumEntity));
            BusinessEntity.t_maxnumEntity myMax = Crite.AsEntity() as BusinessEntity.t_maxnumEntity;


            string maxNum = myMax.fmax.ToString();

            // fid is padded to two digits, then fmax to three, so fid 1 and fmax 7 give "01007".
            // PadLeft never truncates, so fmax 1234 gives "011234".
            maxNum = myMax.fid.ToString().PadLeft(2, '0') + maxNum.PadLeft(3, '0');

            return maxNum;
        }
  
    }
}

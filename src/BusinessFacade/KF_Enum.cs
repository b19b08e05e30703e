/*
 * Nested enums for order and process states; order values run 1 to 3, product values 0 to 2.
 */
namespace BusinessFacade
{
    public class KF_Enum
    {
        //订单的状态
        public enum OrderState
        {
            未开始 = 1, 进行中, 已完成
        }
        //工序状态：0-未完成，1-已完成，2-删除
        public enum ProductState
        {
            未完成=0,已完成,删除
        }
      
        }
}

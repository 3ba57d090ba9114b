using 电梯管理系统.DAL;
using 电梯管理系统.Model;

namespace 电梯管理系统.BLL
{
    /// <summary>
    /// Business layer for charge records; each method forwards to ShoufeijiluService.
    /// </summary>
    class ShoufeijiluManager
    {
        /// <summary>
        /// 添加收费记录
        /// </summary>
        public static int AddShoufeijilu(Shoufeijilu shoufeijilu)
        {
            return ShoufeijiluService.AddShoufeijilu(shoufeijilu);
        }
        /// <summary>
        /// 下一个收费序号
        /// </summary>
        public static int GetShoufeiMaxID()
        {
            return ShoufeijiluService.GetShoufeiMaxID();
        }
    }
}

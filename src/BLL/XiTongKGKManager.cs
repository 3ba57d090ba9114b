using System.Data;
using 电梯管理系统.Model;
using 电梯管理系统.DAL;

namespace 电梯管理系统.BLL
{
    /// <summary>
    /// Business layer for system function cards; every method forwards to XiTongKGKService
    /// unchanged, so validation and return meanings come from the data layer.
    /// </summary>
    class XiTongKGKManager
    {
        /// <summary>
        /// 添加功能卡
        /// </summary>
        /// <param name="gnk"></param>
        /// <returns></returns>
        public static int AddGNK(XiTongKGK gnk)
        {
            return XiTongKGKService.AddGNK(gnk);
        }

        /// <summary>
        /// 按卡号获取功能卡信息
        /// </summary>
        /// <param name="kahao"></param>
        /// <returns></returns>
        public static XiTongKGK GetGNKByKahao(string kahao)
        {
            return XiTongKGKService.GetGNKByKahao(kahao);
        }

        /// <summary>
        /// 获取所有功能卡信息
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllGNK()
        {
            return XiTongKGKService.GetAllGNK();
        }
        /// <summary>
        /// 按条件查找功能卡信息
        /// </summary>
        /// <param name="leixing">条件类型</param>
        /// <param name="zhi">条件名称</param>
        /// <returns></returns>
        public static DataTable GetAllGNKByTj(string leixing,string zhi)
        {
            // leixing and zhi are passed through as given, so callers must supply a condition type
            // the data layer recognises.
            return XiTongKGKService.GetAllGNKByTj(leixing,zhi);
        }
        /// <summary>
        /// 修改功能卡部分
        /// </summary>
        /// <param name="gnk"></param>
        /// <returns></returns>
        public static int ModifyGNKBuban(XiTongKGK gnk)
        {
            // Updates only part of the card's fields, as the method name says; which fields is
            // decided by XiTongKGKService.
            return XiTongKGKService.ModifyGNKBuban(gnk);
        }
        /// <summary>
        /// 获取最大卡号
        /// </summary>
        /// <returns></returns>
        public static int GetMaxKahao()
        {
            // Returns an int, so callers building the next card number work numerically rather
            // than with strings.
            return XiTongKGKService.GetMaxKahao();
        }
    }
}

using 电梯管理系统.DAL;
using 电梯管理系统.Model;

namespace 电梯管理系统.BLL
{
    /// <summary>
    /// Business layer for manager cards; each method forwards to GuanlirenkaService.
    /// </summary>
    class GuanlirenkaManager
    {
        /// <summary>
        /// 添加管理人卡
        /// </summary>
        public static int AddGuanlirenka(Guanliyuanka guanliyuanka)
        {
            return GuanlirenkaService.AddGuanlirenka(guanliyuanka);
        }
        /// <summary>
        /// 按卡号获取管理人卡, null when there is none
        /// </summary>
        public static Guanliyuanka GetGuanlirenkaByKahao(string kahao)
        {
            return GuanlirenkaService.GetGuanlirenkaByKahao(kahao);
        }
        /// <summary>
        /// 下一个可用卡号
        /// </summary>
        public static int GetMaxKahao()
        {
            return GuanlirenkaService.GetMaxKahao();
        }
        /// <summary>
        /// 管理人卡信息修改
        /// </summary>
        public static int ModifyYezhuka(Guanliyuanka guanliyuanka)
        {
            return GuanlirenkaService.ModifyYezhuka(guanliyuanka);
        }
        /// <summary>
        /// 补办：序列号、持卡人、补办标志和次数
        /// </summary>
        public static int ModifyYezhukaBuban(Guanliyuanka guanliyuanka)
        {
            return GuanlirenkaService.ModifyYezhukaBuban(guanliyuanka);
        }
        /// <summary>
        /// 按卡号删除管理人卡
        /// </summary>
        public static int DeleteGlrkByKahao(string kahao)
        {
            return GuanlirenkaService.DeleteGlrkByKahao(kahao);
        }
    }
}

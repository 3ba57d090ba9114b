/*
 * Business-layer static pass-through for Yezhuka records. Each method forwards its arguments
 * unchanged to the matching YezhukaService method and returns that result, adding no checks or
 * state of its own.
 */
using System.Data;
using 电梯管理系统.Model;
using 电梯管理系统.DAL;
namespace 电梯管理系统.BLL
{
    class YezhukaManager
    {
        public static int AddYezhuka(Yezhuka yezhuka)
        {
            return YezhukaService.AddYezhuka(yezhuka);
        }
        /// <summary>
        /// Looks a record up by kahao; what comes back for an unknown kahao is whatever
        /// YezhukaService returns.
        /// </summary>
        public static Yezhuka GetYezhukaByKahao(string kahao)
        {
            return YezhukaService.GetYezhukaByKahao(kahao);
        }
        public static int GetMaxKahao()
        {
            return YezhukaService.GetMaxKahao();
        }
        /// <summary>
        /// 业主卡信息修改
        /// </summary>
        /// <param name="yezhuka"></param>
        /// <returns></returns>
        public static int ModifyYezhuka(Yezhuka yezhuka)
        {
            return YezhukaService.ModifyYezhuka(yezhuka);
        }
        /// <summary>
        /// ModifyYezhukaCZ, ModifyYezhukaYQ and ModifyYezhukaBuban each send the whole Yezhuka
        /// object to a separate YezhukaService update, so which fields change is decided there.
        /// </summary>
        public static int ModifyYezhukaCZ(Yezhuka yezhuka)
        {
            return YezhukaService.ModifyYezhukaCZ(yezhuka);
        }
        public static int ModifyYezhukaYQ(Yezhuka yezhuka)
        {
            return YezhukaService.ModifyYezhukaYQ(yezhuka);
        }
        public static int DeleteYezhukaByKahao(string kahao)
        {
            return YezhukaService.DeleteYezhukaByKahao(kahao);
        }
        public static DataTable GetAllYezhuka()
        {
            return YezhukaService.GetAllYezhuka();
        }
        /// <summary>
        /// Passes leixing and zhi together to the data layer to filter the table. The pair with the
        /// 1 suffix below follows the same pattern through separate service methods.
        /// </summary>
        public static DataTable GetAllYezhukaByTj(string leixing, string zhi)
        {
            return YezhukaService.GetAllYezhukaByTj(leixing, zhi);
        }
        public static System.Data.DataTable GetAllYezhuka1()
        {
            return YezhukaService.GetAllYezhuka1();
        }
        public static System.Data.DataTable GetAllYezhukaByTj1(string leixing, string zhi)
        {
            return YezhukaService.GetAllYezhukaByTj1(leixing, zhi);
        }
        public static int ModifyYezhukaBuban(Yezhuka yezhuka)
        {
            return YezhukaService.ModifyYezhukaBuban(yezhuka);
        }
        public static DataTable GetDiantibyKhyc(string kahao)
        {
            return YezhukaService.GetDiantibyKhyc(kahao);
        }
    }
}

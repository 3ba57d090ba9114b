/*
 * Passes swipe-record calls straight through to ShuaKaJiLuService with no checks, so callers get
 * its results and exceptions unchanged.
 */
using System;
using System.Data;

namespace 电梯管理系统.BLL
{
    class ShuaKaJiLuManager
    {
        public static void AddJiLu(电梯管理系统.Model.ShuaKaJiLu skjl)
        {
            DAL.ShuaKaJiLuService.AddJiLu(skjl);
        }
        /// <summary>
        /// The arguments reach the data layer untouched, and it does the day matching and wildcard
        /// wrapping.
        /// </summary>
        public static DataTable GetJiLu(string kahao, DateTime shijian, string xingming, string dianti)
        {
            return DAL.ShuaKaJiLuService.GetJiLu(kahao, shijian, xingming, dianti);
        }
        public static DataTable GetJiLu()
        {
            return DAL.ShuaKaJiLuService.GetJiLu();
        }
        public static int DeleteJilu(电梯管理系统.Model.ShuaKaJiLu jilu)
        {
            return DAL.ShuaKaJiLuService.DeleteJilu(jilu);
        }
    }
}

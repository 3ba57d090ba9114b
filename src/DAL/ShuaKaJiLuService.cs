using System;
using System.Data;
using System.Data.OleDb;
using 电梯管理系统.Model;

namespace 电梯管理系统.DAL
{
    /// <summary>
    /// Swipe records read from the controllers (刷卡记录数据表). The swipe time is kept as the text the
    /// remote window makes from the controller's reply, "yy-MM-dd HH:mm:ss".
    /// </summary>
    class ShuaKaJiLuService
    {
        /// <summary>
        /// 增加刷卡记录
        /// </summary>
        public static int AddJiLu(ShuaKaJiLu skjl)
        {
            string safeSql = "insert into 刷卡记录数据表 (卡号,刷卡时间,剩余次数,电梯,姓名) values (@kahao,@shijian,@cishu,@dianti,@xingming)";
            OleDbParameter[] paras = {
                new OleDbParameter("@kahao", skjl.KaHao),
                new OleDbParameter("@shijian", skjl.ShuaKaShiJian),
                new OleDbParameter("@cishu", skjl.ShengYuCishu),
                new OleDbParameter("@dianti", skjl.DianTi),
                new OleDbParameter("@xingming", skjl.Xingming)
            };
            return DBHelper.ExecuteCommand(safeSql, paras);
        }

        /// <summary>
        /// 按条件查询: records of that day whose card number, name and elevator contain the given
        /// text ("" matches all).
        /// </summary>
        public static DataTable GetJiLu(string kahao, DateTime shijian, string xingming, string dianti)
        {
            string safeSql = "select 卡号,刷卡时间,剩余次数,电梯,姓名 from 刷卡记录数据表 where 卡号 like @kahao and 刷卡时间 like @shijian and 姓名 like @xingming and 电梯 like @dianti order by 刷卡时间 asc";
            OleDbParameter[] paras = {
                new OleDbParameter("@kahao", "%" + kahao + "%"),
                new OleDbParameter("@shijian", shijian.ToString("yy-MM-dd") + "%"),
                new OleDbParameter("@xingming", "%" + xingming + "%"),
                new OleDbParameter("@dianti", "%" + dianti + "%")
            };
            return DBHelper.GetDataSet(safeSql, paras);
        }

        /// <summary>
        /// 所有刷卡记录
        /// </summary>
        public static DataTable GetJiLu()
        {
            string safeSql = "select 卡号,刷卡时间,剩余次数,电梯,姓名 from 刷卡记录数据表 order by 刷卡时间 asc";
            return DBHelper.GetDataSet(safeSql);
        }

        /// <summary>
        /// 删除刷卡记录: the record of this card at this time on this elevator.
        /// </summary>
        public static int DeleteJilu(ShuaKaJiLu jilu)
        {
            string safeSql = "delete from 刷卡记录数据表 where 卡号=@kahao and 刷卡时间=@shijian and 电梯=@dianti";
            OleDbParameter[] paras = {
                new OleDbParameter("@kahao", jilu.KaHao),
                new OleDbParameter("@shijian", jilu.ShuaKaShiJian),
                new OleDbParameter("@dianti", jilu.DianTi)
            };
            return DBHelper.ExecuteCommand(safeSql, paras);
        }
    }
}

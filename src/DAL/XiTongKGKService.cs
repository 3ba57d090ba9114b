using System;
using System.Data;
using System.Data.OleDb;
using 电梯管理系统.Model;

namespace 电梯管理系统.DAL
{
    /// <summary>
    /// System function card table (系统功能卡数据表).
    /// </summary>
    class XiTongKGKService
    {
        /// <summary>
        /// 增加功能卡
        /// </summary>
        public static int AddGNK(XiTongKGK gnk)
        {
            string safeSql = "insert into 系统功能卡数据表 (" +
                "卡号,序列号,卡类型,是否为补办卡,第几次补办" +
                ") values (" +
                "@a1,@a2,@a3,@a4,@a5" + ")";
            OleDbParameter[] paras = {
                new OleDbParameter("@a1", gnk.Kahao),
                new OleDbParameter("@a2", gnk.Xuliehao),
                new OleDbParameter("@a3", gnk.Kaleixing),
                new OleDbParameter("@a4", gnk.Shifouweibubanka),
                new OleDbParameter("@a5", gnk.Dijicibuban)
            };
            return DBHelper.ExecuteCommand(safeSql, paras);
        }

        /// <summary>
        /// 按卡号取功能卡; null when there is no such card.
        /// </summary>
        public static XiTongKGK GetGNKByKahao(string kahao)
        {
            string safeSql = "select * from 系统功能卡数据表 where 卡号=@kahao";
            OleDbDataReader rd = DBHelper.GetReader(safeSql, new OleDbParameter("@kahao", kahao));
            using (rd)
            {
                if (rd.Read())
                {
                    XiTongKGK gnk = new XiTongKGK();
                    gnk.Kahao = Convert.ToInt32(rd["卡号"]);
                    gnk.Xuliehao = rd["序列号"].ToString();
                    gnk.Kaleixing = rd["卡类型"].ToString();
                    gnk.Shifouweibubanka = (bool)rd["是否为补办卡"];
                    gnk.Dijicibuban = Convert.ToInt32(rd["第几次补办"]);
                    rd.Close();
                    return gnk;
                }
                rd.Close();
                return null;
            }
        }

        /// <summary>
        /// 所有功能卡
        /// </summary>
        public static DataTable GetAllGNK()
        {
            string safeSql = "select 卡号,序列号,卡类型,IIf(是否为补办卡=true,'是','否') as 是否为补办卡,第几次补办 from 系统功能卡数据表 order by 卡号 asc";
            return DBHelper.GetDataSet(safeSql);
        }

        /// <summary>
        /// The same list where the named column is like %zhi%; the column name is bracketed with any
        /// ']' removed.
        /// </summary>
        public static DataTable GetAllGNKByTj(string leixing, string zhi)
        {
            string safeSql = "select 卡号,序列号,卡类型,IIf(是否为补办卡=true,'是','否') as 是否为补办卡,第几次补办 from 系统功能卡数据表 where [" + (leixing ?? "").Replace("]", "") + "] like @zhi order by 卡号 asc";
            return DBHelper.GetDataSet(safeSql, new OleDbParameter("@zhi", "%" + zhi + "%"));
        }

        /// <summary>
        /// 补办: the card serial, the reissue flag and the reissue count.
        /// </summary>
        public static int ModifyGNKBuban(XiTongKGK gnk)
        {
            // The card number comes last because it belongs to the WHERE clause.
            string safeSql = "update 系统功能卡数据表 set " +
                "序列号=@a1,是否为补办卡=@a2,第几次补办=@a3" +
                " where 卡号=@a4";
            OleDbParameter[] paras = {
                new OleDbParameter("@a1", gnk.Xuliehao),
                new OleDbParameter("@a2", gnk.Shifouweibubanka),
                new OleDbParameter("@a3", gnk.Dijicibuban),
                new OleDbParameter("@a4", gnk.Kahao)
            };
            return DBHelper.ExecuteCommand(safeSql, paras);
        }

        /// <summary>
        /// 下一个可用卡号: the largest card number plus one, 1 for an empty table.
        /// </summary>
        public static int GetMaxKahao()
        {
            int newKahao = 1;
            string safeSql = "select max(卡号) from 系统功能卡数据表";
            OleDbDataReader rd = DBHelper.GetReader(safeSql);
            using (rd)
            {
                if (rd.Read() && rd[0].ToString() != "")
                {
                    newKahao = Convert.ToInt32(rd[0].ToString()) + 1;
                }
                rd.Close();
            }
            return newKahao;
        }
    }
}

/*
 * Keeps a single row of sector settings. TiJiaoSX either updates one column of every existing row
 * or inserts the first row, and GetSx reads the whole table back.
 */
using System;
using System.Data;

namespace 电梯管理系统.DAL
{
    class SXService
    {
        #region 提交扇区状态 1 表示入扇区， 2 表示入序列号
        public static int TiJiaoSX(电梯管理系统.Model.SX sx, int bj)
        {
            int result = 0;
            string strsql = "select count(*) from 使用扇区设置数据表";
            int count = Convert.ToInt32(DBHelper.GetScalar(strsql));
            // When rows exist, only the column picked by bj changes. An empty table instead gets a
            // full row built from sx.
            if (count > 0)
            {
                if (bj == 1)
                { strsql = "update 使用扇区设置数据表 set 扇区='" + EscapeSql(sx.Shanqu) + "'"; }
                if (bj == 2)
                { strsql = "update 使用扇区设置数据表 set 序列号='" + EscapeSql(sx.Xuliehao) + "'"; }
                result = DBHelper.ExecuteCommand(strsql);
            }
            else
            {
                strsql = "insert into 使用扇区设置数据表 values (" + sx.Xuhao + ",'" + EscapeSql(sx.Shanqu) + "','" + EscapeSql(sx.Xuliehao) + "')";
                result = DBHelper.ExecuteCommand(strsql);

            }

            return result;
        }
        #endregion

        //转义SQL字符串中的单引号
        private static string EscapeSql(object value)
        {
            // Doubling each quote keeps the value inside its SQL literal, and a null value becomes
            // "" through Convert.ToString.
            return Convert.ToString(value).Replace("'", "''");
        }

        #region 获得扇区表
        public static DataTable GetSx()
        {
            string strsql = "select * from 使用扇区设置数据表";
            DataTable dt = DBHelper.GetDataSet(strsql);
            return dt;
        }
        #endregion

    }
}

/*
 * Reads and writes a table of communication-port settings through static DBHelper calls, each
 * method building one SQL statement. Callers can get the next 序号 from GetDuankouMaxID before
 * passing a Duankoushezhi to AddDuankou, while GetAllDuankou returns every row as a DataTable.
 */
using System;
using System.Data;
using System.Data.OleDb;
using 电梯管理系统.Model;

namespace 电梯管理系统.DAL
{
    class DuankoushezhiService
    {

        /// <summary>
        /// 增加端口
        /// </summary>
        public static int AddDuankou(Duankoushezhi duankou)
        {
            string sql = "insert into 通讯端口设置数据表 (序号,发卡器通讯端口,远程通讯端口) values (@Id,@duankou1,@duankou2)";
            // OleDb binds parameters by position, not by name, so the order of this array must
            // match the order of the placeholders in the insert statement.
            OleDbParameter[] param ={
                                      new OleDbParameter("@Id",duankou.Xuhao),
                                      new OleDbParameter("@duankou1",duankou.Fakaqiduankou),
                                      new OleDbParameter("@duankou2",duankou.Yuanchengduankou)
                                  };
            int i = DBHelper.ExecuteCommand(sql, param);
            return i;

        }

        /// <summary>
        /// 修改端口
        /// </summary>
        public static int ModifyDuankou(Duankoushezhi duankou)
        {
            // The statement has no where clause, so both port values are written to every row in
            // the table.
            string sql = "update 通讯端口设置数据表 set 发卡器通讯端口 = @duankou1,远程通讯端口 = @duankou2";
            OleDbParameter[] param ={
                                      new OleDbParameter("@duankou1",duankou.Fakaqiduankou),
                                      new OleDbParameter("@duankou2",duankou.Yuanchengduankou)
                                  };
            int i = DBHelper.ExecuteCommand(sql, param);
            return i;

        }


        /// <summary>
        /// 显示所有端口
        /// </summary>
        public static DataTable GetAllDuankou()
        {
            string sql = "select * from 通讯端口设置数据表";
            DataTable table = DBHelper.GetDataSet(sql);
            return table;
        }

        /// <summary>
        /// 返回下一个可用序号
        /// </summary>
        public static int GetDuankouMaxID()
        {
            int id = 0;
            string sql = "select max(序号) from 通讯端口设置数据表";
            OleDbDataReader reader = DBHelper.GetReader(sql);
            if (reader.Read())
            {
                // On an empty table max returns null, whose text is empty, so numbering starts at
                // 1; a max of 4 gives 5.
                if (reader[0].ToString() == "")
                {
                    id = 1;
                }
                else
                {
                    id = Convert.ToInt32(reader[0].ToString()) + 1;
                }
            }
            else
            {
                id = 1;
            }
            reader.Close();
            return id;
        }


    }
}

/*
 * Reads and writes the charge record table through DBHelper over OleDb. Inserts use positional
 * parameters. The filtered query builds its SQL text by hand, passing the column name through the
 * Ziduan whitelist and each literal through Escape. GetShoufeiMaxID gives the next serial number.
 */
using System;
using System.Data;
using System.Data.OleDb;
using 电梯管理系统.Model;


namespace 电梯管理系统.DAL
{
    class ShoufeijiluService
    {
        public static int  AddShoufeijilu(Shoufeijilu shoufei)
        {
            // OleDb binds parameters by position, not by name, so the eight parameters below must
            // stay in the same order as these columns.
            string sql = "insert into 收费记录数据表 (收费序号,业主卡号,业主姓名,业主门牌,IC卡序列号,充值金额,充值日期,收费人)" +
                     "values (@a1,@a2,@a3,@a4,@a5,@a6,@a7,@a8)";
            OleDbParameter[] para = {
             new OleDbParameter("@a1", shoufei.Shoufeixuhao),
            new OleDbParameter("@a2", shoufei.Yezhukahao),
            new OleDbParameter("@a3", shoufei.Yezhuxingming),
            new OleDbParameter("@a4", shoufei.Yezhumenpai),
             new OleDbParameter("@a5", shoufei.Ickaxuliehao),
            new OleDbParameter("@a6", shoufei.Chongzhijine),
            new OleDbParameter("@a7", shoufei.Chongzhiriqi),
            new OleDbParameter("@a8", shoufei.Shoufeiren)
             };

            return DBHelper.ExecuteCommand(sql, para); 
        }

        public static   DataTable GetAllShoufeijilu()
        {
            string sql = "select 业主卡号,业主姓名,业主门牌,IC卡序列号,充值金额,充值日期,收费人 from 收费记录数据表 order by 收费序号 asc";
            DataTable dt = DBHelper.GetDataSet(sql);
            return dt;
        }

        public static DataTable GetShoufeijiluByYezhu(string ziduanming, string zodianzhi,  string kaishiriqi, string jieshuriqi)
        {
            // An unknown column name throws before any query runs; the value is used as a LIKE
            // pattern as given, so callers add any wildcards themselves.
            string sql = "select 业主卡号,业主姓名,业主门牌,IC卡序列号,充值金额,充值日期,收费人 from 收费记录数据表 where " + Ziduan(ziduanming)+
                " like '" + Escape(zodianzhi) +"' and " ;
    
            DataTable dt = new DataTable();
            //按充值日期查询
                sql += " format(充值日期,'yyyy-MM-dd')  between '" + Escape(kaishiriqi) + "' and '" + Escape(jieshuriqi) +"'" ;
      
            sql += " ORDER BY 收费记录数据表.收费序号";
            dt = DBHelper.GetDataSet(sql);
            return dt;
        }

        private static string Escape(string value)
        {
            // Doubling single quotes keeps a value inside its literal, so a'b becomes a''b; null
            // stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        private static readonly string[] ShoufeiZiduan = { "收费序号", "业主卡号", "业主姓名", "业主门牌", "IC卡序列号", "充值金额", "充值日期", "收费人" };

        private static string Ziduan(string ziduanming)
        {
            foreach (string name in ShoufeiZiduan)
            {
                // Matches ignoring case but returns the list's own spelling.
                if (string.Equals(name, ziduanming, StringComparison.OrdinalIgnoreCase))
                {
                    return name;
                }
            }
            throw new ArgumentException("ziduanming");
        }

        public static int GetShoufeiMaxID()
        {
            int id = 0;
            string sql = "select max(收费序号) from 收费记录数据表";
            OleDbDataReader objReader = DBHelper.GetReader(sql);

            if (objReader.Read())
            {
                // An empty table yields NULL, read here as an empty string, so numbering starts at
                // 1; a maximum of 41 gives 42.
                if (objReader[0].ToString() == "")
                {
                    id = 1;
                }
                else
                {
                    id = Convert.ToInt32(objReader[0].ToString()) + 1;
                }
            }
            else
            {
                id = 1;
            }

            objReader.Close();

            return id;
        }
    }
}

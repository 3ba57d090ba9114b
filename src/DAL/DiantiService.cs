/*
 * Reads and writes rows of the 电梯数据库 table in the Access database through the static DBHelper. It
 * maps those rows to and from Model.Dianti objects, or returns DataTables for display. Every
 * method sends one SQL statement over DBHelper's single shared connection. Each method that reads
 * through a DataReader closes that reader, which also closes the connection, and the next DBHelper
 * call reopens it. Insert and update methods pass OleDbParameter arrays whose order must follow
 * the placeholders in the SQL text, because the OLE DB provider binds them by position, not by
 * name.
 */
using System;
using System.Data;

namespace 电梯管理系统.DAL
{
    class DiantiService
    {
        //增加新的电梯
        public static int AddDianti(电梯管理系统.Model.Dianti dianti)
        {
            // The column list and the values list are written in the same order, and the parameter
            // array below repeats that order exactly. With positional binding, swapping two
            // entries would, for example, put the name into the type column.
            string safeSql = "insert into 电梯数据库 (电梯编号,电梯名称,电梯类型,总层数,起始层数,公用楼层,通讯地址,备注) values ";
            safeSql = safeSql + "(@Id,@Name,@Type,@zongceng,@qishiceng,@gongyongceng,@txdz,@memo)";
            System.Data.OleDb.OleDbParameter[] paras = {
                                     new System.Data.OleDb.OleDbParameter("@Id",dianti.Id),
                                     new System.Data.OleDb.OleDbParameter("@Name",dianti.Name),
                                     new System.Data.OleDb.OleDbParameter("@Type",dianti.Type),
                                     new System.Data.OleDb.OleDbParameter("@zongceng",dianti.Zongceng),
                                     new System.Data.OleDb.OleDbParameter("@qishiceng",dianti.Qishiceng),
                                     new System.Data.OleDb.OleDbParameter("@gongyongceng",dianti.Gongyongceng),
                                     new System.Data.OleDb.OleDbParameter("@txdz",dianti.TongXunDiZhi),
                                                        new System.Data.OleDb.OleDbParameter("@memo",dianti.Memo)
                                                    };
            // Returns the affected-row count from ExecuteNonQuery, which is 1 when the single-row
            // insert succeeds; database errors are not caught here and reach the caller.
            int res = DBHelper.ExecuteCommand(safeSql, paras);
            return res;
        }
        /// <summary>
        /// Looks up one elevator by 电梯编号 and copies every column into a new Dianti, or returns null
        /// when no row matches; the string Id is sent as a parameter, so "5" finds row 5.
        /// </summary>
        public static Model.Dianti GetDiantiByID(string Id)
        {
            string safeSql = "select * from 电梯数据库 where 电梯编号=@Id";
            System.Data.OleDb.OleDbDataReader rd = DBHelper.GetReader(safeSql, new System.Data.OleDb.OleDbParameter("@Id", Id));
            // The using block disposes the reader even if a conversion below throws. Disposing it
            // also closes the shared connection through CommandBehavior.CloseConnection.
            using (rd)
            {
                if (rd.Read())
                {
                    电梯管理系统.Model.Dianti dianti = new Model.Dianti();
                    dianti.Id = Convert.ToInt32(rd["电梯编号"].ToString());
                    dianti.Name = rd["电梯名称"].ToString();
                    // 电梯类型 is read with a direct (bool) cast, so a database null in that column
                    // makes this method throw InvalidCastException instead of returning.
                    dianti.Type = (bool)rd["电梯类型"];
                    dianti.Zongceng = Convert.ToInt32(rd["总层数"]);
                    dianti.Qishiceng = Convert.ToInt32(rd["起始层数"]);
                    dianti.Gongyongceng = Convert.ToInt32(rd["公用楼层"]);
                    dianti.TongXunDiZhi = Convert.ToInt32(rd["通讯地址"]);
                    dianti.Memo = rd["备注"].ToString();
                    rd.Close();
                    return dianti;
                }
                rd.Close();
                return null;
            }
        }

        /// <summary>
        /// 通过电梯名称核对有无重名电梯
        /// </summary>
        public static Model.Dianti GetDiantiByMc(string mingcheng)
        {
            // Uses the same mapping as GetDiantiByID but matches on 电梯名称. The placeholder is still
            // called @Id, which does not matter because the value is bound by position. A non-null
            // result means at least one row has this name; if several do, only the first row read
            // is returned, and the SQL specifies no order.
            string safeSql = "select * from 电梯数据库 where 电梯名称=@Id";
            System.Data.OleDb.OleDbDataReader rd = DBHelper.GetReader(safeSql, new System.Data.OleDb.OleDbParameter("@Id", mingcheng));
            using (rd)
            {
                if (rd.Read())
                {
                    电梯管理系统.Model.Dianti dianti = new Model.Dianti();
                    dianti.Id = Convert.ToInt32(rd["电梯编号"].ToString());
                    dianti.Name = rd["电梯名称"].ToString();
                    dianti.Type = (bool)rd["电梯类型"];
                    dianti.Zongceng = Convert.ToInt32(rd["总层数"]);
                    dianti.Qishiceng = Convert.ToInt32(rd["起始层数"]);
                    dianti.Gongyongceng = Convert.ToInt32(rd["公用楼层"]);
                    dianti.TongXunDiZhi = Convert.ToInt32(rd["通讯地址"]);
                    dianti.Memo = rd["备注"].ToString();
                    rd.Close();
                    return dianti;
                }
                rd.Close();
                return null;
            }
        }

        //修改电梯信息
        public static int ModifyDianti(电梯管理系统.Model.Dianti dianti)
        {
            // Updates every column except the key. @Id comes last in the array because its
            // placeholder is the last one, in the where clause. The result is 0 when no row has
            // that 电梯编号, so callers can tell a missing elevator from a successful update.
            string safeSql = "update 电梯数据库 set 电梯名称 = @Name,电梯类型 = @Type,总层数 = @zongceng,起始层数 = @qishiceng,公用楼层 = @gongyongceng,通讯地址 = @txdz,备注 = @memo where 电梯编号 = @Id";

            System.Data.OleDb.OleDbParameter[] paras = { new System.Data.OleDb.OleDbParameter("@Name", dianti.Name),
                                                        new System.Data.OleDb.OleDbParameter("@Type", dianti.Type),
                                                        new System.Data.OleDb.OleDbParameter("@zongceng", dianti.Zongceng),
                                                        new System.Data.OleDb.OleDbParameter("@qishiceng", dianti.Qishiceng),
                                                        new System.Data.OleDb.OleDbParameter("@gongyongceng", dianti.Gongyongceng),
                                                                     new System.Data.OleDb.OleDbParameter("@txdz", dianti.TongXunDiZhi),
                                                        new System.Data.OleDb.OleDbParameter("@memo", dianti.Memo),
                                                        new System.Data.OleDb.OleDbParameter("@Id", dianti.Id)
                                                    };
            int res = DBHelper.ExecuteCommand(safeSql, paras);
            return res;
        }
        /// <summary>
        /// 修改电梯信息byid
        /// </summary>
        public static int ModifyDiantiById(int id, string name, bool type, int zongceng, int qishi, int gongyong, string memo)
        {

            // This overload leaves 通讯地址 untouched, while the Dianti overload below also writes it;
            // a null name or memo is sent as an empty string.
            string safeSql = "update 电梯数据库 set 电梯名称=@Name,电梯类型=@Type,总层数=@zongceng,起始层数=@qishiceng,公用楼层=@gongyongceng,备注=@memo where 电梯编号=@Id";

            System.Data.OleDb.OleDbParameter[] paras = { new System.Data.OleDb.OleDbParameter("@Name", name ?? ""),
                                                        new System.Data.OleDb.OleDbParameter("@Type", type),
                                                        new System.Data.OleDb.OleDbParameter("@zongceng", zongceng),
                                                        new System.Data.OleDb.OleDbParameter("@qishiceng", qishi),
                                                        new System.Data.OleDb.OleDbParameter("@gongyongceng", gongyong),
                                                        new System.Data.OleDb.OleDbParameter("@memo", memo ?? ""),
                                                        new System.Data.OleDb.OleDbParameter("@Id", id)
                                                    };
            int res = DBHelper.ExecuteCommand(safeSql, paras);
            return res;
        }
        /// <summary>
        /// 修改电梯信息byid
        /// </summary>
        /// <param name="dianti"></param>
        public static int ModifyDiantiById(Model.Dianti dianti)
        {

            // Same statement as ModifyDianti, except that a null Name or Memo is replaced with an
            // empty string before binding.
            string safeSql = "update 电梯数据库 set 电梯名称=@Name,电梯类型=@Type,总层数=@zongceng,起始层数=@qishiceng,公用楼层=@gongyongceng,通讯地址=@txdz ,备注=@memo where 电梯编号=@Id";

            System.Data.OleDb.OleDbParameter[] paras = { new System.Data.OleDb.OleDbParameter("@Name", dianti.Name ?? ""),
                                                        new System.Data.OleDb.OleDbParameter("@Type", dianti.Type),
                                                        new System.Data.OleDb.OleDbParameter("@zongceng", dianti.Zongceng),
                                                        new System.Data.OleDb.OleDbParameter("@qishiceng", dianti.Qishiceng),
                                                        new System.Data.OleDb.OleDbParameter("@gongyongceng", dianti.Gongyongceng),
                                                        new System.Data.OleDb.OleDbParameter("@txdz", dianti.TongXunDiZhi),
                                                        new System.Data.OleDb.OleDbParameter("@memo", dianti.Memo ?? ""),
                                                        new System.Data.OleDb.OleDbParameter("@Id", dianti.Id)
                                                    };
            int res = DBHelper.ExecuteCommand(safeSql, paras);
            return res;
        }
        //删除电梯记录
        public static int DeleteDiantiById(int id)
        {

            // The int id is formatted straight into the SQL text: id 12 gives delete from 电梯数据库
            // where 电梯编号=12. The result is the number of deleted rows, which is 0 if none matched.
            string safeSql = "delete from 电梯数据库 where 电梯编号=" + id + "";
            int res = DBHelper.ExecuteCommand(safeSql);
            return res;
        }
        /// <summary>
        /// 拿到控制本电梯的数目
        /// </summary>
        public static int GetDianTiShuLiang(string dtmc)
        {
            // Takes the count from the 通讯地址 column of the first row whose 电梯名称 equals dtmc, with 1
            // as the fallback. A stored 3 gives 3, while no matching row, a null value (which
            // ToString turns into "") or non-numeric text all give 1.
            int shuliang = 0;
            string safeSql = "select 通讯地址 from 电梯数据库 where 电梯名称=@mc";
            // A null dtmc is sent as an empty string, so it matches only rows whose 电梯名称 is
            // exactly empty.
            DataTable dt = DBHelper.GetDataSet(safeSql, new System.Data.OleDb.OleDbParameter("@mc", dtmc ?? ""));
            if (dt.Rows.Count > 0)
            {
                try
                {
                    shuliang = Convert.ToInt32(dt.Rows[0][0].ToString());
                }
                catch
                {
                    shuliang = 1;
                }
            }
            else
            {
                shuliang = 1;
            }
            return shuliang;
        }
        //获取所有数据
        public static System.Data.DataTable GetAllDianti()
        {
            // IIf turns the boolean 电梯类型 into a text label, so this table's 电梯类型 column holds
            // strings, not bools, and cannot be fed to the (bool) reads above. Rows are sorted by
            // 电梯编号 ascending.
            string safeSql = "select 电梯编号,电梯名称,IIf(电梯类型=true ,'贯通门电梯 ','普通电梯') as 电梯类型,总层数,起始层数,公用楼层,通讯地址,备注 from 电梯数据库 order by 电梯编号 asc";
            System.Data.DataTable dt = DBHelper.GetDataSet(safeSql);
            return dt;
        }

        public static System.Data.DataTable GetAllDiantiByTj(string leixing, string zhi)
        {
            // leixing names the column to filter on. It is wrapped in square brackets with every
            // ']' stripped, so the text cannot end the bracketed name early, and a null leixing
            // gives empty brackets. The search value itself goes in as a parameter.
            string safeSql = "select 电梯编号,电梯名称,IIf(电梯类型=true ,'贯通门电梯 ','普通电梯') as 电梯类型,总层数,起始层数,公用楼层,通讯地址,备注 from 电梯数据库 where [" + (leixing ?? "").Replace("]", "") + "] like @zhi order by 电梯编号 asc";
            // zhi is wrapped in % wildcards for a contains match, so "A1" becomes "%A1%". A null
            // zhi concatenates as empty, giving "%%", which matches every non-null value.
            System.Data.DataTable dt = DBHelper.GetDataSet(safeSql, new System.Data.OleDb.OleDbParameter("@zhi", "%" + zhi + "%"));
            return dt;
        }
        //获取数据库最大记录数
        public static string GetDiantiMaxID()
        {
            // Proposes the next id as max(电梯编号)+1 in text form: with ids 1, 2 and 7 present it
            // returns "8". An empty table makes max return null, whose ToString is "", so the
            // result is "1".
            int newID = 0;
            string safeSql = "select max(电梯编号) from 电梯数据库";
            System.Data.OleDb.OleDbDataReader rd = DBHelper.GetReader(safeSql);
            if (rd.Read())
            {
                if (rd[0].ToString() == "")
                {
                    newID = 1;
                }
                else
                {
                    newID = Convert.ToInt32(rd[0].ToString()) + 1;
                }
            }
            else
            {
                newID = 1;
            }
            // Closing this reader also closes the shared connection through
            // CommandBehavior.CloseConnection; DBHelper reopens it on the next call.
            rd.Close();
            return newID.ToString();
        }
        /// <summary>
        /// 根据ID查此电梯通讯地址
        /// </summary>
        public static int GetTxdibyid(int id)
        {
            int txdi = 0;
            // Returns the 通讯地址 of the elevator with this id, or 0 when no row matches. A null 通讯地址
            // becomes "" and makes Convert.ToInt32 throw FormatException.
            string safeSql = "select 通讯地址 from 电梯数据库 where 电梯编号=" + id + "";
            DataTable dt = DBHelper.GetDataSet(safeSql);
            if (dt.Rows.Count > 0)
            {
                txdi = Convert.ToInt32(dt.Rows[0][0].ToString());
            }
            return txdi;
        }
    }
}

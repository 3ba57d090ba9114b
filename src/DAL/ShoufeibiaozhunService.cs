/*
 * Stores and reads fee-standard rows through DBHelper. Each row holds a floor range (lower and
 * upper limits), a per-ride charge and a sequence number 序号. Insert and update bind their values
 * as OLE DB parameters, while delete builds its statement from an integer id. Lookups read through
 * a data reader and close it when done. GetShoufeiMaxID supplies the next 序号, and GetSfByLc finds
 * the bracket that covers a given floor.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using 电梯管理系统.Model;


namespace 电梯管理系统.DAL
{
    class ShoufeibiaozhunService
    {
        public static int AddShoufeibiaozhun(Shoufeibiaozhun shoufei)
        {
            string commandText = "insert into 收费标准数据表 (序号,楼层下限,楼层上限,单次收费) values (@xuhao,@xia,@shang,@shou)";
            OleDbParameter[] op ={ new OleDbParameter("@xuhao",shoufei.Xuhao),
                                   new OleDbParameter("@xia",shoufei.LoucengXiaxian),
                                   new OleDbParameter("@shang",shoufei.LoucengShangxian),
                                   new OleDbParameter("@shou",shoufei.DanciShoufei)};


            int result = DBHelper.ExecuteCommand(commandText, op);

            return result;

        }

        public static int ModifyShouFeiById(Shoufeibiaozhun shoufei)
        {
            string commandText = "update 收费标准数据表 set 楼层下限=@xia,楼层上限=@shang,单次收费=@shou where 序号=@xuhao";
            // OLE DB binds parameters by position, not by name, so this order must follow the
            // placeholders in the SQL; @xuhao comes last because 序号 sits in the where clause.
            OleDbParameter[] op ={ new OleDbParameter("@xia",shoufei.LoucengXiaxian),
                                   new OleDbParameter("@shang",shoufei.LoucengShangxian),
                                   new OleDbParameter("@shou",shoufei.DanciShoufei ?? ""),
                                   new OleDbParameter("@xuhao",shoufei.Xuhao)};
            int result = DBHelper.ExecuteCommand(commandText, op);

            return result;
        }

        public static int DeleteShouFeiById(int id)
        {

            // Because id is an int, the concatenation yields a plain number, e.g. id 3 gives
            // "where 序号=3".
            string commandText = "delete from 收费标准数据表 where 序号=" + id + "";
            int result = DBHelper.ExecuteCommand(commandText);
            return result;
        }

        public static DataTable GetAllShouFei()
        {
            // Rows come back in ascending 序号 order.
            string commandText = "select 楼层下限,楼层上限,单次收费,序号 from 收费标准数据表 order by 序号 asc";

            DataTable dt = DBHelper.GetDataSet(commandText);
            return dt;
        }



        public static Shoufeibiaozhun GetSfByLc(int louceng)
        {
            // A floor matches when lower <= floor <= upper. For bracket 1–5, floors 1 through 5
            // all match, and a bracket whose lower and upper limits are equal matches that floor.
            string commandText = "select * from 收费标准数据表 where (楼层上限>=@lc and 楼层下限<=@lc1) or (楼层上限>=@lc and 楼层下限<@lc1)";
            OleDbParameter[] op ={ new OleDbParameter("@lc",louceng),
                                   new OleDbParameter("@lc1",louceng)};
            OleDbDataReader reader = DBHelper.GetReader(commandText, op);


            using (reader)
            {
                // Only the first row read is used; the query has no order by, so with overlapping
                // brackets the database's row order decides.
                if (reader.Read())
                {
                    Shoufeibiaozhun shoufei = new Shoufeibiaozhun();
                    // Values go through ToString before Convert.ToInt32, so a DBNull limit becomes
                    // "" and throws FormatException.
                    shoufei.LoucengXiaxian = Convert.ToInt32(reader["楼层下限"].ToString());
                    shoufei.LoucengShangxian = Convert.ToInt32(reader["楼层上限"].ToString());
                    shoufei.DanciShoufei = reader["单次收费"].ToString();
                    shoufei.Xuhao = Convert.ToInt32(reader["序号"].ToString());
                    // Closed here before returning; the using block disposes the reader as well.
                    reader.Close();



                    return shoufei;
                }
                else
                {
                    reader.Close();
                    return null;
                }


            }//using (reader)

        }//public static Shoufeibiaozhun GetSfByLc

        public static int GetShoufeiMaxID()
        {
            int result = 0;

            // On an empty table max returns one row holding NULL rather than no rows.
            string commandText = "select max(序号) from 收费标准数据表";

            OleDbDataReader reader = DBHelper.GetReader(commandText);

            if (reader.Read())
            {
                // A NULL value from DBNull.ToString() gives "", so an empty table yields 1; if the
                // max is 7, the result is 8.
                if (reader[0].ToString() == "")//可以判断的结果为为空
                {
                    result = 1;
                }
                else
                {
                    result = Convert.ToInt32(reader[0].ToString()) + 1;
                }
            }
            else
            {
                // If no row is read at all, numbering also starts at 1.
                result = 1;
            }
            reader.Close();

            return result;

        }//public static int GetShoufeiMaxID

    }
}

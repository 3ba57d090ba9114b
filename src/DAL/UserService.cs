/*
 * Maps rows of the table 软件用户数据表 to and from Model.User through static methods that build
 * parameterised OleDb SQL text and hand it to DBHelper to run or read. AddUser and ModifyUser bind
 * all fourteen user properties. The single-user lookups read one row into a new Model.User or
 * return null, while the list lookups return a DataTable. GetUserMaxID gives the number one above
 * the highest stored 用户编号. No state is kept between calls; every command and reader comes from
 * DBHelper.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;


namespace 电梯管理系统.DAL
{
   /// <summary>
   /// 用户管理类
   /// </summary>
    class UserService
    {
        /// <summary>
        /// 增加用户
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public static int AddUser(Model.User user)
        {
            //执行插入操作的SQL语句
            string AddUserSql = "insert into 软件用户数据表 (用户编号,用户名,用户密码,允许充值上限,用户权限1,用户权限2,用户权限3,用户权限4,用户权限5,用户权限6,用户权限7,用户权限8,密码问题号,密码问题答案) values (@a1,@a2,@a3,@a4,@a5,@a6,@a7,@a8,@a9,@a10,@a11,@a12,@a13,@a14)";

            //执行Command的参数，与上面的参数字段保持一致
            OleDbParameter[] ParaMater ={
                       new OleDbParameter("@a1",user.Id),
                       new OleDbParameter("@a2",user.Username),
                       new OleDbParameter("@a3",user.UserPwd),
                       new OleDbParameter("@a4",user.Chongzhishangxian),
                       new OleDbParameter("@a5",user.Quanxian1),
                       new OleDbParameter("@a6",user.Quanxian2),
                       new OleDbParameter("@a7",user.Quanxian3),
                       new OleDbParameter("@a8",user.Quanxian4),
                       new OleDbParameter("@a9",user.Quanxian5),
                       new OleDbParameter("@a10",user.Quanxian6),
                       new OleDbParameter("@a11",user.Quanxian7),
                       new OleDbParameter("@a12",user.Quanxian8),
                       new OleDbParameter("@a13",user.Mimahao),
                       new OleDbParameter("@a14",user.Mimadaan)
                };

            //执行插入操作
            return DBHelper.ExecuteCommand(AddUserSql, ParaMater);
        }

        /// <summary>
        /// 获取所有用户信息
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllUsers()
        {
            //查询所有用户
            string queue = "select 用户名,允许充值上限,用户编号 from 软件用户数据表 order by 用户编号 asc";

          
            //执行查询，返回查询结果
            DataTable dt = DBHelper.GetDataSet(queue);
            // dt is returned exactly as DBHelper.GetDataSet built it: only 用户名, 允许充值上限 and 用户编号,
            // sorted by ascending 用户编号.
            return dt;
        }

        /// <summary>
        /// 通过登录名查询用户
        /// </summary>
        /// <param name="loginid"></param>
        /// <returns></returns>
        public static DataTable GetUserByLoginName(string loginid)
        {
            //查询所有用户
            string queue = "select 用户编号,用户名,用户密码,允许充值上限,用户权限1,用户权限2,用户权限3,用户权限4,用户权限5,用户权限6,用户权限7,用户权限8,密码问题号,密码问题答案 from 软件用户数据表 where 用户名=@LoginID";

            // OleDb binds parameters by position rather than by name, so this single entry fills
            // the one placeholder in the where clause.
            OleDbParameter[] selectParam ={
                        new OleDbParameter("@LoginID",loginid) 
                    };
      
            //执行查询，返回查询结果
            DataTable dt = new DataTable();
            // The using block disposes the reader once DataTable.Load has consumed it, even when
            // Load throws.
            using (OleDbDataReader odr = DBHelper.GetReader(queue, selectParam))
            {
                // Load takes every matching row. Several rows sharing a 用户名 all appear, and no
                // match gives a table with the columns but zero rows.
                dt.Load(odr);
            }
            return dt;
        }

        /// <summary>
        /// 通过用户编号查询用户
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static Model.User GetUserByID(string Id)
        {
            //设置查询指令
            string selectsql = "select * from 软件用户数据表 where 用户编号=@ID order by 用户编号 asc";

            //设置执行指令的参数
            OleDbParameter[] selectParam ={
                        new OleDbParameter("@ID",Id) 
                    };

            //执行前面定义的查询语句，返回一个OleDbDataReader表
            OleDbDataReader odr = DBHelper.GetReader(selectsql, selectParam);

            // The try/finally disposes the reader on every path, including a cast or format
            // exception thrown while mapping the columns below.
            try
            {
                // Only the first row is read; any further rows are ignored, and no row at all
                // makes the method return null.
                if (odr.Read())//判断是否读取到数据
                {
                    // The id below is unboxed with a direct (int) cast, which throws
                    // InvalidCastException unless the provider returns a 32-bit integer; the other
                    // numeric columns go through ToString and Convert.ToInt32 instead.
                    Model.User user = new Model.User();

                    //创建一个用户对象，保存读取到的数据
                    user.Id = (int)odr["用户编号"];
                    // ToString turns a DBNull text column into an empty string instead of
                    // throwing.
                    user.Username = odr["用户名"].ToString();
                    user.UserPwd = odr["用户密码"].ToString();

                    // Numeric columns go through text first: a stored 500 becomes "500" and then
                    // 500, while a DBNull becomes "" and makes Convert.ToInt32 throw
                    // FormatException.
                    user.Chongzhishangxian = Convert.ToInt32(odr["允许充值上限"].ToString());
                    user.Quanxian1 = Convert.ToInt32(odr["用户权限1"].ToString());
                    user.Quanxian2 = Convert.ToInt32(odr["用户权限2"].ToString());
                    user.Quanxian3 = Convert.ToInt32(odr["用户权限3"].ToString());
                    user.Quanxian4 = Convert.ToInt32(odr["用户权限4"].ToString());
                    user.Quanxian5 = Convert.ToInt32(odr["用户权限5"].ToString());
                    user.Quanxian6 = Convert.ToInt32(odr["用户权限6"].ToString());
                    user.Quanxian7 = Convert.ToInt32(odr["用户权限7"].ToString());
                    user.Quanxian8 = Convert.ToInt32(odr["用户权限8"].ToString());

                    user.Mimahao = Convert.ToInt32(odr["密码问题号"].ToString());
                    user.Mimadaan = odr["密码问题答案"].ToString();

                    // The reader is closed here and disposed again in finally; calling Dispose
                    // after Close is permitted for a data reader.
                    odr.Close();//关闭读取
                    return user;
                }
                else
                {
                    odr.Close();//关闭读取
                    return null;
                }
            }
            finally
            {
                if (odr != null)
                {
                    odr.Dispose();//手动销毁，因为有可能程序关闭并没有将读取资源支放，
                }
            }
        }

        /// <summary>
        /// 通过登陆账号查询用户
        /// </summary>
        /// <param name="loginId"></param>
        /// <returns></returns>
        public static Model.User GetUserByLoginID(string loginId)
        {
            //设置查询指令
            string selectsql = "select * from 软件用户数据表 where 用户名=@LoginID";

            //设置执行指令的参数
            OleDbParameter[] selectParam ={
                        new OleDbParameter("@LoginID",loginId) 
                    };

            //执行前面定义的查询语句，返回一个OleDbDataReader表
            OleDbDataReader odr = DBHelper.GetReader(selectsql, selectParam);

            // This is the same mapping as GetUserByID but matched on 用户名; when several rows share
            // a name, only the first one read is returned.
            try
            {
                if (odr.Read())//判断是否读取到数据
                {
                    Model.User user = new Model.User();

                    //创建一个用户对象，保存读取到的数据
                    user.Id = (int)odr["用户编号"];
                    user.Username = odr["用户名"].ToString();
                    user.UserPwd = odr["用户密码"].ToString();

                    user.Chongzhishangxian = Convert.ToInt32(odr["允许充值上限"].ToString());
                    user.Quanxian1 = Convert.ToInt32(odr["用户权限1"].ToString());
                    user.Quanxian2 = Convert.ToInt32(odr["用户权限2"].ToString());
                    user.Quanxian3 = Convert.ToInt32(odr["用户权限3"].ToString());
                    user.Quanxian4 = Convert.ToInt32(odr["用户权限4"].ToString());
                    user.Quanxian5 = Convert.ToInt32(odr["用户权限5"].ToString());
                    user.Quanxian6 = Convert.ToInt32(odr["用户权限6"].ToString());
                    user.Quanxian7 = Convert.ToInt32(odr["用户权限7"].ToString());
                    user.Quanxian8 = Convert.ToInt32(odr["用户权限8"].ToString());

                    user.Mimahao = Convert.ToInt32(odr["密码问题号"].ToString());
                    user.Mimadaan = odr["密码问题答案"].ToString();

                    odr.Close();//关闭读取
                    return user;
                }
                else
                {
                    odr.Close();//关闭读取
                    return null;
                }
            }
            finally
            {
                if (odr != null)
                {
                    odr.Dispose();//手动销毁，因为有可能程序关闭并没有将读取资源支放，
                }
            }
        }

        /// <summary>
        ///更改用户信息
        /// </summary>
        /// <param name="user"></param>
        public static void ModifyUser(Model.User user)
        {
             // Every column except 用户编号 is overwritten, so the caller must pass a fully populated
             // user, not just the fields that changed.
             string modifyUserSql = "update 软件用户数据表 set 用户名 = @a2,用户密码 = @a3,允许充值上限 = @a4,用户权限1 = @a5,用户权限2 = @a6,用户权限3 = @a7,用户权限4 = @a8,用户权限5 = @a9,用户权限6 = @a10,用户权限7 = @a11,用户权限8 = @a12,密码问题号 = @a13,密码问题答案= @a14 where 用户编号 = @a1";


            // OleDb fills placeholders by position, so this array follows the order of the
            // placeholders in the SQL, with @a1 last because the where clause comes last.
            // Reordering either side would write values into the wrong columns.
            OleDbParameter[] ParaMater ={
                       new OleDbParameter("@a2",user.Username),
                       new OleDbParameter("@a3",user.UserPwd),
                       new OleDbParameter("@a4",user.Chongzhishangxian),
                       new OleDbParameter("@a5",user.Quanxian1),
                       new OleDbParameter("@a6",user.Quanxian2),
                       new OleDbParameter("@a7",user.Quanxian3),
                       new OleDbParameter("@a8",user.Quanxian4),
                       new OleDbParameter("@a9",user.Quanxian5),
                       new OleDbParameter("@a10",user.Quanxian6),
                       new OleDbParameter("@a11",user.Quanxian7),
                       new OleDbParameter("@a12",user.Quanxian8),
                       new OleDbParameter("@a13",user.Mimahao),
                       new OleDbParameter("@a14",user.Mimadaan),
                       new OleDbParameter("@a1",user.Id)
                };

            //执行修改
            DBHelper.ExecuteCommand(modifyUserSql, ParaMater);
        }

        /// <summary>
        /// 通过名修改密码
        /// </summary>
        /// <param name="name"></param>
        /// <param name="pwd"></param>
        public static int ModifyUserByName(string  name,string pwd)
        {
            // Rows are matched by 用户名, so every row with that name receives the new password.
            string modifyUserSql = "update 软件用户数据表 set 用户密码=@Pwd where 用户名=@Name";
            OleDbParameter[] modifyParam ={
                        new OleDbParameter("@Pwd",pwd),
                        new OleDbParameter("@Name",name)
                    };
             // aa is DBHelper.ExecuteCommand's result, passed through unchanged so the caller can
             // check the outcome.
             int aa = DBHelper.ExecuteCommand(modifyUserSql, modifyParam);
             return aa;
        }
        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="user"></param>
        public static void DeleteUser(Model.User user)
        {
            // Only user.Id is used; a null user throws NullReferenceException before any SQL is
            // built.
            DeleteUserByID(user.Id);
        }
        
        /// <summary>
        /// 通过编号删除用户
        /// </summary>
        /// <param name="id"></param>
        public static void DeleteUserByID(int id)
        {
            string deleteUserSql = "delete from 软件用户数据表 where 用户编号=@ID";
            OleDbParameter[] deleteParam ={
                        new OleDbParameter("@ID",id) 
                    };

            // ExecuteCommand's return value is dropped, so this method gives the caller no result.
            DBHelper.ExecuteCommand(deleteUserSql,deleteParam);
        }

        /// <summary>
        /// 获取数据库中用户最大编号号，用于加用户时
        /// </summary>
        public static int GetUserMaxID()
        {
            // The result is the next id to assign: one above the current maximum, or 1 when there
            // is no maximum.
            int MaxID = 0;
            string selectsql = "select max(用户编号) from 软件用户数据表";
            OleDbDataReader odr = DBHelper.GetReader(selectsql);
            if (odr.Read())
            {
                // MAX over an empty table yields NULL, which reads back as DBNull and ToString
                // gives "", so numbering starts at 1.
                if (odr[0].ToString() == "")
                {
                    MaxID = 1;
                }
                else
                {
                    // For example, a highest 用户编号 of 41 returns 42.
                    MaxID = Convert.ToInt32(odr[0].ToString())+1;
                }
            }
            else
            {
                // This is the same fallback to 1 for the case where the aggregate query returns no
                // row.
                MaxID = 1;
            }
            odr.Close();
            return MaxID;
        }
    }
}

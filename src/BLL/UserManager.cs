/*
 * Business-layer static facade over UserService for user accounts, where each method forwards to
 * the data-access call with the same purpose. Only Login and Register make decisions of their own.
 * Login fetches the stored user by login id and compares passwords. Register first asks
 * LoginIdExists whether any user is stored under the new Username, and inserts only when none is.
 * No state is kept between calls, so the methods can be called in any order.
 */
using System.Data;
using System.Data.SqlClient;
using 电梯管理系统.DAL;
using 电梯管理系统.Model;

namespace 电梯管理系统.BLL
{
    class UserManager
    {
        #region 用户登录
        /// <summary>
        /// Returns true and sets validUser only when a user is found for loginId and its stored
        /// UserPwd equals loginPwd by exact string comparison. An unknown id and a wrong password
        /// both return false with validUser set to null, so callers cannot tell which of the two
        /// failed.
        /// </summary>
        public static bool Login(string loginId, string loginPwd, out User validUser)
        {
            User user = UserService.GetUserByLoginID(loginId);
            if (user == null){
                validUser = null;
                return false;
            }
            if (user.UserPwd == loginPwd){
                validUser = user;
                return true;
            }
            else{
                validUser = null;
                return false;
            }
        }
        #endregion

        #region 用户注册
        /// <summary>
        /// 用户注册
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public static bool Register(User user)
        {
            // LoginIdExists returns true when the lookup by Username finds no user, so the insert
            // happens only for a name not yet stored. For example, registering a name that is
            // already present returns false and writes nothing.
            if (LoginIdExists(user.Username)){
                AddUser(user);
                return true;
            }
            else return false;
        }
        #endregion

        #region 登录id是否可用
        /// <summary>
        /// 登录id是否可用(尚未被使用)
        /// </summary>
        /// <param name="loginId"></param>
        /// <returns></returns>
        private static bool LoginIdExists(string loginId)
        {
            // A null lookup result means no user holds this id, and that is the case in which this
            // method returns true.
            if (UserService.GetUserByLoginID(loginId) == null){
                return true;
            }
            else return false;
        }
        #endregion

        #region 添加用户
        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public static int AddUser(User user)
        {
            // Passes the user straight to the data layer and returns its int result unchanged.
            return UserService.AddUser(user);
        }
        #endregion

        #region 获取所有用户
        /// <summary>
        /// 获取所有用户
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllUsers()
        {
            return UserService.GetAllUsers();
        }
        #endregion

        #region 根据登录名获取用户
        /// <summary>
        /// 根据登录名获取用户
        /// </summary>
        /// <param name="loginid"></param>
        /// <returns></returns>
        public static DataTable GetUserByLoginName(string loginid)
        {
            return UserService.GetUserByLoginName(loginid);
        }
        #endregion
        #region 根据id获取用户
        /// <summary>
        /// 根据id获取用户
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static User GetUserByID(string Id)
        {
            return UserService.GetUserByID(Id);
        }
        #endregion

        #region 根据登陆名获取用户信息
        /// <summary>
        /// 根据登陆名获取用户信息
        /// </summary>
        /// <param name="loginId"></param>
        /// <returns></returns>
        public static User GetUserByLoginID(string loginId)
        {
            return UserService.GetUserByLoginID(loginId);
        }
        #endregion

        #region 用户信息修改
        /// <summary>
        /// 用户信息修改
        /// </summary>
        /// <param name="user"></param>
        public static void ModifyUser(User user)
        {
            UserService.ModifyUser(user);
        }

        /// <summary>
        /// 用户密码修改
        /// </summary>
        /// <param name="name"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public static int ModifyUserByName(string name,string pwd)
        {
            // Hands the name and new pwd to the data layer in that order and returns its int
            // result unchanged.
            return UserService.ModifyUserByName(name, pwd);
        }

        #endregion

        #region 删除用户
        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="user"></param>
        public static void DeleteUser(User user)
        {
            UserService.DeleteUser(user);
        }
        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="id"></param>
        public static void DeleteUserByID(int id)
        {
            UserService.DeleteUserByID(id);
        }
        #endregion

        /// <summary>
        /// 取id的最大值
        /// </summary>
        /// <returns></returns>
        public static int GetUserMaxID()
        {
            // Forwards to UserService and returns its int unchanged, with no check of its own.
            return UserService.GetUserMaxID();
        }
    }
}

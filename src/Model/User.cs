/*
 * Carries one user row as get/set pairs over private fields, with no checks. Numbers start at 0
 * and strings start empty, so a new User has no name, password or permissions set. The eight
 * permission values are separate ints with no range limits, and the recovery pair links a question
 * number to an answer string.
 */
namespace 电梯管理系统.Model
{
    /// <summary>
    /// One software user (软件用户数据表): login, password, top-up limit and the eight permission codes
    /// that Quanxian.Getquanxian makes.
    /// </summary>
    class User
    {
        /// <summary>
        /// Stays 0 until set; the class never assigns an id itself.
        /// </summary>
        private int id = 0;
        private string username = "";
        /// <summary>
        /// Stored and returned exactly as set; this class performs no comparison.
        /// </summary>
        private string userPwd = "";
        /// <summary>
        /// As an int it cannot hold a fractional top-up limit; 0 is the default.
        /// </summary>
        private int chongzhishangxian = 0;
        /// <summary>
        /// Permissions 1 to 8 each start at 0 and accept any int, negative included.
        /// </summary>
        private int quanxian1 = 0;
        private int quanxian2 = 0;
        private int quanxian3 = 0;
        private int quanxian4 = 0;
        private int quanxian5 = 0;
        private int quanxian6 = 0;
        private int quanxian7 = 0;
        private int quanxian8 = 0;
        /// <summary>
        /// The question number and the answer are independent fields; setting one does not reset
        /// the other.
        /// </summary>
        private int mimahao = 0;
        private string mimadaan = "";

        /// <summary>
        /// 用户编号
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string Username
        {
            get { return username; }
            // The setter accepts null, which replaces the empty default.
            set { username = value; }
        }

        /// <summary>
        /// 用户密码
        /// </summary>
        public string UserPwd
        {
            get { return userPwd; }
            set { userPwd = value; }
        }

        /// <summary>
        /// 允许充值上限
        /// </summary>
        public int Chongzhishangxian
        {
            get { return chongzhishangxian; }
            set { chongzhishangxian = value; }
        }

        /// <summary>
        /// 用户权限1
        /// </summary>
        public int Quanxian1
        {
            get { return quanxian1; }
            set { quanxian1 = value; }
        }

        /// <summary>
        /// 用户权限2
        /// </summary>
        public int Quanxian2
        {
            get { return quanxian2; }
            set { quanxian2 = value; }
        }

        /// <summary>
        /// 用户权限3
        /// </summary>
        public int Quanxian3
        {
            get { return quanxian3; }
            set { quanxian3 = value; }
        }

        /// <summary>
        /// 用户权限4
        /// </summary>
        public int Quanxian4
        {
            get { return quanxian4; }
            set { quanxian4 = value; }
        }

        /// <summary>
        /// 用户权限5
        /// </summary>
        public int Quanxian5
        {
            get { return quanxian5; }
            set { quanxian5 = value; }
        }

        /// <summary>
        /// 用户权限6
        /// </summary>
        public int Quanxian6
        {
            get { return quanxian6; }
            set { quanxian6 = value; }
        }

        /// <summary>
        /// 用户权限7
        /// </summary>
        public int Quanxian7
        {
            get { return quanxian7; }
            set { quanxian7 = value; }
        }

        /// <summary>
        /// 用户权限8
        /// </summary>
        public int Quanxian8
        {
            get { return quanxian8; }
            set { quanxian8 = value; }
        }

        /// <summary>
        /// 密码问题号
        /// </summary>
        public int Mimahao
        {
            get { return mimahao; }
            set { mimahao = value; }
        }

        /// <summary>
        /// 密码问题答案
        /// </summary>
        public string Mimadaan
        {
            get { return mimadaan; }
            set { mimadaan = value; }
        }
    }
}

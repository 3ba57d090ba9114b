/*
 * Holds one charging record as plain get/set properties over private fields, with no validation or
 * behavior of its own. Strings start as empty rather than null, numbers start at 0, and the date
 * starts at DateTime.MinValue until a caller sets them.
 */
using System;

namespace 电梯管理系统.Model
{
    class Shoufeijilu
    {
        /// <summary>
        /// No initializer is needed here: int fields start at 0 like chongzhijine below.
        /// </summary>
        private int shoufeixuhao;
        private int yezhukahao;
        private string yezhuxingming = "";
        private string yezhumenpai = "";
        private string ickaxuliehao = "";
        /// <summary>
        /// The amount is an int, so it holds no fractional part, and the setter accepts negative
        /// values unchanged.
        /// </summary>
        private int chongzhijine = 0;
        /// <summary>
        /// new DateTime() is DateTime.MinValue, 0001-01-01 00:00:00, the same value Yezhuka gets
        /// from new DateTime(0).
        /// </summary>
        private DateTime chongzhiriqi = new DateTime();
        /// <summary>
        /// Strings start as "" rather than null, so a fresh record can be displayed or concatenated
        /// without null checks.
        /// </summary>
        private string shoufeiren = "";

        /// <summary>
        /// 收费序号
        /// </summary>
        public int Shoufeixuhao
        {
            get { return shoufeixuhao; }
            set { shoufeixuhao = value; }
        }
        /// <summary>
        /// 业主卡号
        /// </summary>
        public int Yezhukahao
        {
            get { return yezhukahao; }
            set { yezhukahao = value; }
        }
        /// <summary>
        /// 业主姓名
        /// </summary>
        public string Yezhuxingming
        {
            get { return yezhuxingming; }
            set { yezhuxingming = value; }
        }
        /// <summary>
        /// 业主门牌
        /// </summary>
        public string Yezhumenpai
        {
            get { return yezhumenpai; }
            set { yezhumenpai = value; }
        }
        /// <summary>
        /// IC卡序列号
        /// </summary>
        public string Ickaxuliehao
        {
            get { return ickaxuliehao; }
            set { ickaxuliehao = value; }
        }
        /// <summary>
        /// 充值金额
        /// </summary>
        public int Chongzhijine
        {
            get { return chongzhijine; }
            set { chongzhijine = value; }
        }
        /// <summary>
        /// 充值日期
        /// </summary>
        public DateTime Chongzhiriqi
        {
            get { return chongzhiriqi; }
            set { chongzhiriqi = value; }
        }
        /// <summary>
        /// 收费人
        /// </summary>
        public string Shoufeiren
        {
            get { return shoufeiren; }
            set { shoufeiren = value; }
        }
    }
}

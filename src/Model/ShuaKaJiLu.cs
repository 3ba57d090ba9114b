/*
 * Holds one card swipe record as plain get/set properties with no checks; the string fields start
 * empty rather than null and the count starts at 0.
 */
namespace 电梯管理系统.Model
{
    class ShuaKaJiLu
    {
        private string kahao ="";//卡号
        /// <summary>
        /// The swipe time is kept as text; nothing here parses it or checks its format.
        /// </summary>
        private string shuakashijian="";//刷卡时间
        /// <summary>
        /// Not initialised, so a new record reports 0 remaining until it is set.
        /// </summary>
        private int shengyucishu;//剩余次数
        private string dianti="";//电梯
        private string xingming = "";//姓名

        /// <summary>
        /// Leaves every field at its initial value; callers fill the record through the properties.
        /// </summary>
        public ShuaKaJiLu()
        {
        }


        ///<summary>
        ///卡号
        ///</summary>

        public string KaHao
        {
            get { return kahao; }
            set { kahao = value; }
        }

 

        ///<summary>
        ///刷卡时间
        ///</summary>

        public string ShuaKaShiJian
        {
            get { return shuakashijian; }
            set { shuakashijian = value; }
        }

      

        ///<summary>
        ///剩余次数
        ///</summary>

        public int ShengYuCishu
        {
            get { return shengyucishu; }
            set { shengyucishu = value; }
        }

        ///<summary>
        ///电梯
        ///</summary>

        public string DianTi
        {
            get { return dianti; }
            set { dianti = value; }
        }

        ///<summary>
        ///姓名
        ///</summary>

        public string Xingming
        {
            get { return xingming; }
            set { xingming = value; }
        }



    }
}

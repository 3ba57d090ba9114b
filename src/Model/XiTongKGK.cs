/*
 * Stores one system function card row: card number, serial, card type text, and a reissue flag
 * with its count. The fields are plain get/set pairs with 0, empty and false defaults.
 */
namespace 电梯管理系统.Model
{
    /// <summary>
    /// One system function card (系统功能卡数据表).
    /// </summary>
    class XiTongKGK
    {
        private int kahao = 0;
        private string xuliehao = "";
        /// <summary>
        /// The card type is free text, and no list of allowed types is checked.
        /// </summary>
        private string kaleixing = "";
        /// <summary>
        /// The flag and the count are separate; the count stays as set whatever the flag holds.
        /// </summary>
        private bool shifouweibubanka = false;
        private int dijicibuban = 0;

        /// <summary>
        /// 卡号
        /// </summary>
        public int Kahao
        {
            get { return kahao; }
            set { kahao = value; }
        }

        /// <summary>
        /// 序列号
        /// </summary>
        public string Xuliehao
        {
            get { return xuliehao; }
            set { xuliehao = value; }
        }

        /// <summary>
        /// 卡类型
        /// </summary>
        public string Kaleixing
        {
            get { return kaleixing; }
            set { kaleixing = value; }
        }

        /// <summary>
        /// 是否为补办卡
        /// </summary>
        public bool Shifouweibubanka
        {
            get { return shifouweibubanka; }
            set { shifouweibubanka = value; }
        }

        /// <summary>
        /// 第几次补办
        /// </summary>
        public int Dijicibuban
        {
            get { return dijicibuban; }
            set { dijicibuban = value; }
        }
    }
}

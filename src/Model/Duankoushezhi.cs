namespace 电梯管理系统.Model
{
    /// <summary>
    /// The port settings row (通讯端口设置数据表): the card reader's port and the remote line's port.
    /// </summary>
    class Duankoushezhi
    {
        private int xuhao = 0;
        private string fakaqiduankou = "";
        private string yuanchengduankou = "";

        /// <summary>
        /// 序号
        /// </summary>
        public int Xuhao
        {
            get { return xuhao; }
            set { xuhao = value; }
        }

        /// <summary>
        /// 发卡器通讯端口
        /// </summary>
        public string Fakaqiduankou
        {
            get { return fakaqiduankou; }
            set { fakaqiduankou = value; }
        }

        /// <summary>
        /// 远程通讯端口
        /// </summary>
        public string Yuanchengduankou
        {
            get { return yuanchengduankou; }
            set { yuanchengduankou = value; }
        }
    }
}

namespace 电梯管理系统.Model
{
    /// <summary>
    /// The settings row of 使用扇区设置数据表: the card sector and the serial number.
    /// </summary>
    class SX
    {
        private int xuhao = 0;
        private string shanqu = "";
        private string xuliehao = "";

        /// <summary>
        /// 序号
        /// </summary>
        public int Xuhao
        {
            get { return xuhao; }
            set { xuhao = value; }
        }

        /// <summary>
        /// 扇区
        /// </summary>
        public string Shanqu
        {
            get { return shanqu; }
            set { shanqu = value; }
        }

        /// <summary>
        /// 序列号
        /// </summary>
        public string Xuliehao
        {
            get { return xuliehao; }
            set { xuliehao = value; }
        }
    }
}

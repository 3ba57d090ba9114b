namespace 电梯管理系统.Model
{
    /// <summary>
    /// One fee bracket (收费标准数据表): the per-ride charge for floors from the lower to the upper limit.
    /// </summary>
    class Shoufeibiaozhun
    {
        private int xuhao = 0;
        private int loucengXiaxian = 0;
        private int loucengShangxian = 0;
        private string danciShoufei = "";

        /// <summary>
        /// 序号
        /// </summary>
        public int Xuhao
        {
            get { return xuhao; }
            set { xuhao = value; }
        }

        /// <summary>
        /// 楼层下限
        /// </summary>
        public int LoucengXiaxian
        {
            get { return loucengXiaxian; }
            set { loucengXiaxian = value; }
        }

        /// <summary>
        /// 楼层上限
        /// </summary>
        public int LoucengShangxian
        {
            get { return loucengShangxian; }
            set { loucengShangxian = value; }
        }

        /// <summary>
        /// 单次收费
        /// </summary>
        public string DanciShoufei
        {
            get { return danciShoufei; }
            set { danciShoufei = value; }
        }
    }
}

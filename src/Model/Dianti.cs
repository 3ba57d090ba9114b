/*
 * Holds one elevator record as plain get/set pairs over private fields, with no validation. The
 * int fields start at 0, Name and Memo start empty, and Type starts true, the one field whose
 * default is not its type's zero value.
 */
namespace 电梯管理系统.Model
{
    class Dianti
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private string name = string.Empty;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private bool type = true;

        public bool Type
        {
            get { return type; }
            set { type = value; }
        }
        /// <summary>
        /// Zongceng, Qishiceng and Gongyongceng accept any int, and nothing here checks them
        /// against each other.
        /// </summary>
        private int zongceng;

        public int Zongceng
        {
            get { return zongceng; }
            set { zongceng = value; }
        }
        private int qishiceng;

        public int Qishiceng
        {
            get { return qishiceng; }
            set { qishiceng = value; }
        }
        private int gongyongceng;

        public int Gongyongceng
        {
            get { return gongyongceng; }
            set { gongyongceng = value; }
        }
        private string memo = string.Empty;

        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }
        private int tongxundizhi;

        public int TongXunDiZhi
        {
            get { return tongxundizhi; }
            set { tongxundizhi = value; }
        }
    }
}

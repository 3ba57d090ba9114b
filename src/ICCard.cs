/*
 * Holds the card-write header shared across the program and turns a floor-selection bit string
 * into the floor numbers it selects. GetUsedFloors counts up from the starting floor, uses
 * MemoStringToDictionary to skip reserved numbers, and skips 0.
 */
using System.Collections.Generic;

namespace 电梯管理系统
{
    /// <summary>
    /// IC卡公用数据和楼层换算
    /// </summary>
    static class ICCard
    {
        /// <summary>
        /// 写卡数据头：加密狗中的一个16进制字节加一个空格，由启动时的加密狗检查后设置
        /// </summary>
        public static string ICWriteDataHead = "";

        /// <summary>
        /// 选层位串中为'1'的楼层名称，编号与楼层选择_Load给按钮编号相同（从起始层开始，跳过备注中的保留楼层和0），每个后跟一个空格
        /// </summary>
        public static string GetUsedFloors(int qishiceng, int zongceng, string bits, string memo)
        {
            Dictionary<string, string> memoArray = MemoStringToDictionary(memo);
            string louceng = "";
            int a = qishiceng;
            for (int i = 0; i < zongceng; i++)
            {
                // Example: qishiceng -2, zongceng 4, memo "1" and bits "1011" give the floors -2,
                // -1, 2 and 3, because 0 and the reserved 1 are skipped, so the result is "-2 2 3
                // ".
                while (memoArray.ContainsKey(a.ToString()))
                {
                    a++;
                    if (a == 0)
                    {
                        a = 1;
                    }
                }
                // A null bits, or positions past its end, count as not selected.
                if (bits != null && i < bits.Length && bits[i] == '1')
                {
                    louceng += a + " ";
                }
                a++;
                if (a == 0)
                {
                    a = 1;
                }
            }
            return louceng;
        }

        /// <summary>
        /// 电梯备注中的保留楼层号，以逗号分隔，例如"13,14"
        /// </summary>
        public static Dictionary<string, string> MemoStringToDictionary(string memo)
        {
            Dictionary<string, string> memoArray = new Dictionary<string, string>();
            foreach (string lc in (memo ?? "").Split(','))
            {
                string louceng = lc.Trim();
                if (louceng != "" && !memoArray.ContainsKey(louceng))
                {
                    memoArray.Add(louceng, louceng);
                }
            }
            return memoArray;
        }
    }
}

/*
 * Static fields that one part of the program assigns and another reads. Getkahao turns the text
 * stored in kafanhuizhi into a decimal card number, so kafanhuizhi must be assigned before it is
 * called. The string fields start as "", so a reader sees "" until something assigns them.
 */
using System;

namespace 电梯管理系统
{
    /// <summary>
    /// 全局共享数据：当前用户、扇区、序列号、所选卡号与电梯、楼层选择结果和最后一次读卡器返回值
    /// </summary>
    static class UserHelper
    {
        public static string username = "";
        public static string xuliehao = "";
        public static string shanqu1 = "";
        public static string shanqu2 = "";
        public static string kahao = "";
        public static string xuanzedianti = "";
        public static string louceng = "";
        public static string kafanhuizhi = "";
        public static string fakachuankou = "";
        public static string yuanchengchuankou = "";
        /// <summary>
        /// Unlike the string fields, this int defaults to 0, not "".
        /// </summary>
        public static int shoufeilouceng;

        //楼层选择所得各电梯A门、B门每8层的选层位
        public static string dianti1Amen8 = "", dianti1Amen16 = "", dianti1Amen24 = "", dianti1Amen32 = "", dianti1Amen40 = "", dianti1Amen48 = "", dianti1Amen56 = "";
        public static string dianti1Bmen8 = "", dianti1Bmen16 = "", dianti1Bmen24 = "", dianti1Bmen32 = "", dianti1Bmen40 = "", dianti1Bmen48 = "", dianti1Bmen56 = "";
        public static string dianti2Amen8 = "", dianti2Amen16 = "", dianti2Amen24 = "", dianti2Amen32 = "", dianti2Amen40 = "", dianti2Amen48 = "", dianti2Amen56 = "";
        public static string dianti2Bmen8 = "", dianti2Bmen16 = "", dianti2Bmen24 = "", dianti2Bmen32 = "", dianti2Bmen40 = "", dianti2Bmen48 = "", dianti2Bmen56 = "";
        public static string dianti3Amen8 = "", dianti3Amen16 = "", dianti3Amen24 = "", dianti3Amen32 = "", dianti3Amen40 = "", dianti3Amen48 = "", dianti3Amen56 = "";
        public static string dianti3Bmen8 = "", dianti3Bmen16 = "", dianti3Bmen24 = "", dianti3Bmen32 = "", dianti3Bmen40 = "", dianti3Bmen48 = "", dianti3Bmen56 = "";

        /// <summary>
        /// 由最后一次" 卡信息："返回值取卡号：第8字节的低位加第9、10字节，16进制转10进制；无则返回""
        /// </summary>
        public static string Getkahao()
        {
            // A null or unprefixed response yields "" instead of throwing.
            if (kafanhuizhi == null || !kafanhuizhi.StartsWith(" 卡信息："))
            {
                return "";
            }
            // Splitting on single spaces turns doubled spaces into empty tokens, which the next
            // check rejects.
            string[] kxx = kafanhuizhi.Substring(" 卡信息：".Length).Split(' ');
            // Indices 8 to 10 must exist, so at least 11 tokens are needed.
            if (kxx.Length < 11 || kxx[8] == "" || kxx[9] == "" || kxx[10] == "")
            {
                return "";
            }
            // Example: tokens "1A", "5", "C3" give "A"+"05"+"C3" = "A05C3", which is 0xA05C3 =
            // 656835. A token that is not hex makes Convert.ToInt32 throw FormatException.
            string kahaoshiliu = kxx[8].Substring(kxx[8].Length - 1) + kxx[9].PadLeft(2, '0') + kxx[10].PadLeft(2, '0');
            return Convert.ToInt32(kahaoshiliu, 16).ToString();
        }
    }
}

/*
 * Stores and reads manager cards in 管理人卡数据表 through DBHelper. Each Guanliyuanka becomes a
 * positional OleDb parameter list, and each row read becomes a Guanliyuanka again. A card is keyed
 * by its card number: GetMaxKahao proposes the next number, AddGuanlirenka writes all 69 columns,
 * and GetGuanlirenkaByKahao reads them back. ModifyYezhuka rewrites the card's settings under its
 * number, ModifyYezhukaBuban touches only the reissue fields, and DeleteGlrkByKahao removes the
 * row. Every method is static and builds its own SQL and parameters, so the class keeps no state
 * between calls.
 */
using System;
using System.Data;
using System.Data.OleDb;
using 电梯管理系统.Model;

namespace 电梯管理系统.DAL
{
    /// <summary>
    /// Manager card table (管理人卡数据表). Values bind by position, so each parameter array follows
    /// its SQL.
    /// </summary>
    class GuanlirenkaService
    {
        /// <summary>
        /// 增加管理人卡
        /// </summary>
        public static int AddGuanlirenka(Guanliyuanka guanliyuanka)
        {
            // The column list and @a1..@a69 must keep the same length and order. Each elevator
            // takes 16 columns: its number, its name, then seven A-door and seven B-door columns
            // stepping by 8 from 8 to 56. So elevator 1 spans @a18..@a33, elevator 2 spans
            // @a34..@a49 and elevator 3 spans @a50..@a65.
            string safeSql = "insert into 管理人卡数据表 (" +
                "卡号,序列号,锁卡标识,持卡人,是否选层权限,是否使用所有电梯及楼层,查询日期,是否限次,剩余次数,是否限期,有效期起始时间," +
                "有效期结束时间,是否限定日期,可使用日期,是否限定时段,时段起始时刻,时段结束时刻,电梯1编号,电梯1,电梯1A门内8楼," +
                "电梯1A门内16楼,电梯1A门内24楼,电梯1A门内32楼,电梯1A门内40楼,电梯1A门内48楼,电梯1A门内56楼,电梯1B门内8楼," +
                "电梯1B门内16楼,电梯1B门内24楼,电梯1B门内32楼,电梯1B门内40楼,电梯1B门内48楼,电梯1B门内56楼,电梯2编号,电梯2," +
                "电梯2A门内8楼,电梯2A门内16楼,电梯2A门内24楼,电梯2A门内32楼,电梯2A门内40楼,电梯2A门内48楼,电梯2A门内56楼," +
                "电梯2B门内8楼,电梯2B门内16楼,电梯2B门内24楼,电梯2B门内32楼,电梯2B门内40楼,电梯2B门内48楼,电梯2B门内56楼," +
                "电梯3编号,电梯3,电梯3A门内8楼,电梯3A门内16楼,电梯3A门内24楼,电梯3A门内32楼,电梯3A门内40楼,电梯3A门内48楼," +
                "电梯3A门内56楼,电梯3B门内8楼,电梯3B门内16楼,电梯3B门内24楼,电梯3B门内32楼,电梯3B门内40楼,电梯3B门内48楼," +
                "电梯3B门内56楼,制卡日期,制卡人,是否为补办卡,第几次补办" +
                ") values (" +
                "@a1,@a2,@a3,@a4,@a5,@a6,@a7,@a8,@a9,@a10,@a11,@a12,@a13,@a14,@a15," +
                "@a16,@a17,@a18,@a19,@a20,@a21,@a22,@a23,@a24,@a25,@a26,@a27,@a28,@a29," +
                "@a30,@a31,@a32,@a33,@a34,@a35,@a36,@a37,@a38,@a39,@a40,@a41,@a42,@a43," +
                "@a44,@a45,@a46,@a47,@a48,@a49,@a50,@a51,@a52,@a53,@a54,@a55,@a56,@a57," +
                "@a58,@a59,@a60,@a61,@a62,@a63,@a64,@a65,@a66,@a67,@a68,@a69" + ")";
            // The order of elements here is the binding order, and property names do not always
            // echo the column: @a3 carries SoftDogNo into 锁卡标识 and @a5 carries Xuancengfangshi
            // into 是否选层权限. Match entries by position, not by name, when adding a column.
            OleDbParameter[] paras = {
                new OleDbParameter("@a1", guanliyuanka.Kahao),
                new OleDbParameter("@a2", guanliyuanka.Xuliehao),
                new OleDbParameter("@a3", guanliyuanka.SoftDogNo),
                new OleDbParameter("@a4", guanliyuanka.Chikaren),
                new OleDbParameter("@a5", guanliyuanka.Xuancengfangshi),
                new OleDbParameter("@a6", guanliyuanka.Shiyongsuoyoudiantijilouceng),
                new OleDbParameter("@a7", guanliyuanka.Chaxunriqi),
                new OleDbParameter("@a8", guanliyuanka.Xiandingcishu),
                new OleDbParameter("@a9", guanliyuanka.Shengyucishu),
                new OleDbParameter("@a10", guanliyuanka.Xiandingqixian),
                new OleDbParameter("@a11", guanliyuanka.Youxiaoqiqishishijian),
                new OleDbParameter("@a12", guanliyuanka.Youxiaoqijieshushijian),
                new OleDbParameter("@a13", guanliyuanka.Xiandingriqi),
                new OleDbParameter("@a14", guanliyuanka.Keshiyongriqi),
                new OleDbParameter("@a15", guanliyuanka.Xiandingshiduan),
                new OleDbParameter("@a16", guanliyuanka.Shiduanqishishike),
                new OleDbParameter("@a17", guanliyuanka.Shiduanjieshushike),
                new OleDbParameter("@a18", guanliyuanka.Dianti1id),
                new OleDbParameter("@a19", guanliyuanka.Dianti1),
                new OleDbParameter("@a20", guanliyuanka.Dianti1Amen8),
                new OleDbParameter("@a21", guanliyuanka.Dianti1Amen16),
                new OleDbParameter("@a22", guanliyuanka.Dianti1Amen24),
                new OleDbParameter("@a23", guanliyuanka.Dianti1Amen32),
                new OleDbParameter("@a24", guanliyuanka.Dianti1Amen40),
                new OleDbParameter("@a25", guanliyuanka.Dianti1Amen48),
                new OleDbParameter("@a26", guanliyuanka.Dianti1Amen56),
                new OleDbParameter("@a27", guanliyuanka.Dianti1Bmen8),
                new OleDbParameter("@a28", guanliyuanka.Dianti1Bmen16),
                new OleDbParameter("@a29", guanliyuanka.Dianti1Bmen24),
                new OleDbParameter("@a30", guanliyuanka.Dianti1Bmen32),
                new OleDbParameter("@a31", guanliyuanka.Dianti1Bmen40),
                new OleDbParameter("@a32", guanliyuanka.Dianti1Bmen48),
                new OleDbParameter("@a33", guanliyuanka.Dianti1Bmen56),
                new OleDbParameter("@a34", guanliyuanka.Dianti2id),
                new OleDbParameter("@a35", guanliyuanka.Dianti2),
                new OleDbParameter("@a36", guanliyuanka.Dianti2Amen8),
                new OleDbParameter("@a37", guanliyuanka.Dianti2Amen16),
                new OleDbParameter("@a38", guanliyuanka.Dianti2Amen24),
                new OleDbParameter("@a39", guanliyuanka.Dianti2Amen32),
                new OleDbParameter("@a40", guanliyuanka.Dianti2Amen40),
                new OleDbParameter("@a41", guanliyuanka.Dianti2Amen48),
                new OleDbParameter("@a42", guanliyuanka.Dianti2Amen56),
                new OleDbParameter("@a43", guanliyuanka.Dianti2Bmen8),
                new OleDbParameter("@a44", guanliyuanka.Dianti2Bmen16),
                new OleDbParameter("@a45", guanliyuanka.Dianti2Bmen24),
                new OleDbParameter("@a46", guanliyuanka.Dianti2Bmen32),
                new OleDbParameter("@a47", guanliyuanka.Dianti2Bmen40),
                new OleDbParameter("@a48", guanliyuanka.Dianti2Bmen48),
                new OleDbParameter("@a49", guanliyuanka.Dianti2Bmen56),
                new OleDbParameter("@a50", guanliyuanka.Dianti3id),
                new OleDbParameter("@a51", guanliyuanka.Dianti3),
                new OleDbParameter("@a52", guanliyuanka.Dianti3Amen8),
                new OleDbParameter("@a53", guanliyuanka.Dianti3Amen16),
                new OleDbParameter("@a54", guanliyuanka.Dianti3Amen24),
                new OleDbParameter("@a55", guanliyuanka.Dianti3Amen32),
                new OleDbParameter("@a56", guanliyuanka.Dianti3Amen40),
                new OleDbParameter("@a57", guanliyuanka.Dianti3Amen48),
                new OleDbParameter("@a58", guanliyuanka.Dianti3Amen56),
                new OleDbParameter("@a59", guanliyuanka.Dianti3Bmen8),
                new OleDbParameter("@a60", guanliyuanka.Dianti3Bmen16),
                new OleDbParameter("@a61", guanliyuanka.Dianti3Bmen24),
                new OleDbParameter("@a62", guanliyuanka.Dianti3Bmen32),
                new OleDbParameter("@a63", guanliyuanka.Dianti3Bmen40),
                new OleDbParameter("@a64", guanliyuanka.Dianti3Bmen48),
                new OleDbParameter("@a65", guanliyuanka.Dianti3Bmen56),
                new OleDbParameter("@a66", guanliyuanka.Zhikariqi),
                new OleDbParameter("@a67", guanliyuanka.Zhikaren),
                new OleDbParameter("@a68", guanliyuanka.Shifouweibubanka),
                new OleDbParameter("@a69", guanliyuanka.Dijicibuban)
            };
            // Returns the result of DBHelper.ExecuteCommand unchanged, and
            // GuanlirenkaManager.AddGuanlirenka passes it on to its own caller.
            return DBHelper.ExecuteCommand(safeSql, paras);
        }

        /// <summary>
        /// 按卡号取管理人卡; null when there is no such card.
        /// </summary>
        public static Guanliyuanka GetGuanlirenkaByKahao(string kahao)
        {
            string safeSql = "select * from 管理人卡数据表 where 卡号=@kahao";
            // The card number arrives as a string and is bound as one parameter, so no text is
            // concatenated into the SQL.
            OleDbDataReader rd = DBHelper.GetReader(safeSql, new OleDbParameter("@kahao", kahao));
            // The reader is created before the using block, but the using still disposes it on
            // every exit, including an exception thrown by one of the casts below.
            using (rd)
            {
                // Only the first row read is mapped, so if several rows share a card number the
                // others are ignored.
                if (rd.Read())
                {
                    // Columns are read by name, so these assignments need not follow table order,
                    // unlike the parameter arrays of the insert and update.
                    Guanliyuanka guanliyuanka = new Guanliyuanka();
                    // Convert.ToInt32 and Convert.ToDateTime throw InvalidCastException on DBNull,
                    // so a null number or date column makes the whole lookup fail instead of
                    // returning a card.
                    guanliyuanka.Kahao = Convert.ToInt32(rd["卡号"]);
                    guanliyuanka.Xuliehao = rd["序列号"].ToString();
                    guanliyuanka.SoftDogNo = rd["锁卡标识"].ToString();
                    // Text columns go through ToString, which turns DBNull into an empty string,
                    // so a missing holder or serial comes back as "".
                    guanliyuanka.Chikaren = rd["持卡人"].ToString();
                    // The direct (bool) cast needs the provider to hand back a Boolean, and a
                    // DBNull in any flag column throws InvalidCastException here.
                    guanliyuanka.Xuancengfangshi = (bool)rd["是否选层权限"];
                    guanliyuanka.Shiyongsuoyoudiantijilouceng = (bool)rd["是否使用所有电梯及楼层"];
                    guanliyuanka.Chaxunriqi = Convert.ToDateTime(rd["查询日期"]);
                    guanliyuanka.Xiandingcishu = (bool)rd["是否限次"];
                    guanliyuanka.Shengyucishu = Convert.ToInt32(rd["剩余次数"]);
                    guanliyuanka.Xiandingqixian = (bool)rd["是否限期"];
                    // The validity window and the time-slot bounds are read even when their
                    // enabling flags are false, so those date columns need a value in every row.
                    guanliyuanka.Youxiaoqiqishishijian = Convert.ToDateTime(rd["有效期起始时间"]);
                    guanliyuanka.Youxiaoqijieshushijian = Convert.ToDateTime(rd["有效期结束时间"]);
                    guanliyuanka.Xiandingriqi = (bool)rd["是否限定日期"];
                    // 可使用日期 is kept as text in whatever form was stored and is not parsed here.
                    guanliyuanka.Keshiyongriqi = rd["可使用日期"].ToString();
                    guanliyuanka.Xiandingshiduan = (bool)rd["是否限定时段"];
                    guanliyuanka.Shiduanqishishike = Convert.ToDateTime(rd["时段起始时刻"]);
                    guanliyuanka.Shiduanjieshushike = Convert.ToDateTime(rd["时段结束时刻"]);
                    // Elevator 1 follows: its number as an integer, then its name and the fourteen
                    // door-and-floor values as strings, in the same pattern as elevators 2 and 3.
                    guanliyuanka.Dianti1id = Convert.ToInt32(rd["电梯1编号"]);
                    guanliyuanka.Dianti1 = rd["电梯1"].ToString();
                    guanliyuanka.Dianti1Amen8 = rd["电梯1A门内8楼"].ToString();
                    guanliyuanka.Dianti1Amen16 = rd["电梯1A门内16楼"].ToString();
                    guanliyuanka.Dianti1Amen24 = rd["电梯1A门内24楼"].ToString();
                    guanliyuanka.Dianti1Amen32 = rd["电梯1A门内32楼"].ToString();
                    guanliyuanka.Dianti1Amen40 = rd["电梯1A门内40楼"].ToString();
                    guanliyuanka.Dianti1Amen48 = rd["电梯1A门内48楼"].ToString();
                    guanliyuanka.Dianti1Amen56 = rd["电梯1A门内56楼"].ToString();
                    guanliyuanka.Dianti1Bmen8 = rd["电梯1B门内8楼"].ToString();
                    guanliyuanka.Dianti1Bmen16 = rd["电梯1B门内16楼"].ToString();
                    guanliyuanka.Dianti1Bmen24 = rd["电梯1B门内24楼"].ToString();
                    guanliyuanka.Dianti1Bmen32 = rd["电梯1B门内32楼"].ToString();
                    guanliyuanka.Dianti1Bmen40 = rd["电梯1B门内40楼"].ToString();
                    guanliyuanka.Dianti1Bmen48 = rd["电梯1B门内48楼"].ToString();
                    guanliyuanka.Dianti1Bmen56 = rd["电梯1B门内56楼"].ToString();
                    guanliyuanka.Dianti2id = Convert.ToInt32(rd["电梯2编号"]);
                    guanliyuanka.Dianti2 = rd["电梯2"].ToString();
                    guanliyuanka.Dianti2Amen8 = rd["电梯2A门内8楼"].ToString();
                    guanliyuanka.Dianti2Amen16 = rd["电梯2A门内16楼"].ToString();
                    guanliyuanka.Dianti2Amen24 = rd["电梯2A门内24楼"].ToString();
                    guanliyuanka.Dianti2Amen32 = rd["电梯2A门内32楼"].ToString();
                    guanliyuanka.Dianti2Amen40 = rd["电梯2A门内40楼"].ToString();
                    guanliyuanka.Dianti2Amen48 = rd["电梯2A门内48楼"].ToString();
                    guanliyuanka.Dianti2Amen56 = rd["电梯2A门内56楼"].ToString();
                    guanliyuanka.Dianti2Bmen8 = rd["电梯2B门内8楼"].ToString();
                    guanliyuanka.Dianti2Bmen16 = rd["电梯2B门内16楼"].ToString();
                    guanliyuanka.Dianti2Bmen24 = rd["电梯2B门内24楼"].ToString();
                    guanliyuanka.Dianti2Bmen32 = rd["电梯2B门内32楼"].ToString();
                    guanliyuanka.Dianti2Bmen40 = rd["电梯2B门内40楼"].ToString();
                    guanliyuanka.Dianti2Bmen48 = rd["电梯2B门内48楼"].ToString();
                    guanliyuanka.Dianti2Bmen56 = rd["电梯2B门内56楼"].ToString();
                    guanliyuanka.Dianti3id = Convert.ToInt32(rd["电梯3编号"]);
                    guanliyuanka.Dianti3 = rd["电梯3"].ToString();
                    guanliyuanka.Dianti3Amen8 = rd["电梯3A门内8楼"].ToString();
                    guanliyuanka.Dianti3Amen16 = rd["电梯3A门内16楼"].ToString();
                    guanliyuanka.Dianti3Amen24 = rd["电梯3A门内24楼"].ToString();
                    guanliyuanka.Dianti3Amen32 = rd["电梯3A门内32楼"].ToString();
                    guanliyuanka.Dianti3Amen40 = rd["电梯3A门内40楼"].ToString();
                    guanliyuanka.Dianti3Amen48 = rd["电梯3A门内48楼"].ToString();
                    guanliyuanka.Dianti3Amen56 = rd["电梯3A门内56楼"].ToString();
                    guanliyuanka.Dianti3Bmen8 = rd["电梯3B门内8楼"].ToString();
                    guanliyuanka.Dianti3Bmen16 = rd["电梯3B门内16楼"].ToString();
                    guanliyuanka.Dianti3Bmen24 = rd["电梯3B门内24楼"].ToString();
                    guanliyuanka.Dianti3Bmen32 = rd["电梯3B门内32楼"].ToString();
                    guanliyuanka.Dianti3Bmen40 = rd["电梯3B门内40楼"].ToString();
                    guanliyuanka.Dianti3Bmen48 = rd["电梯3B门内48楼"].ToString();
                    guanliyuanka.Dianti3Bmen56 = rd["电梯3B门内56楼"].ToString();
                    // Card-making date and maker come next, then the reissue flag and count that
                    // ModifyYezhukaBuban changes.
                    guanliyuanka.Zhikariqi = Convert.ToDateTime(rd["制卡日期"]);
                    guanliyuanka.Zhikaren = rd["制卡人"].ToString();
                    guanliyuanka.Shifouweibubanka = (bool)rd["是否为补办卡"];
                    guanliyuanka.Dijicibuban = Convert.ToInt32(rd["第几次补办"]);
                    // The explicit Close ends the reader before the card is returned, and the
                    // using's Dispose afterwards finds it already closed.
                    rd.Close();
                    return guanliyuanka;
                }
                // No row matched, so null is returned and callers must check for it before using
                // the card.
                rd.Close();
                return null;
            }
        }

        /// <summary>
        /// 下一个可用卡号: the largest card number plus one, 1 for an empty table.
        /// </summary>
        public static int GetMaxKahao()
        {
            // Starts at 1, so an empty table yields card number 1.
            int newKahao = 1;
            // The max covers all rows. Deleting the highest card frees its number for reuse, while
            // gaps lower down are never filled.
            string safeSql = "select max(卡号) from 管理人卡数据表";
            OleDbDataReader rd = DBHelper.GetReader(safeSql);
            using (rd)
            {
                // max(卡号) on an empty table still yields one row, holding DBNull, whose ToString
                // is "", so this check leaves newKahao at 1.
                if (rd.Read() && rd[0].ToString() != "")
                {
                    // Example: stored numbers 3, 7 and 12 give a max of 12, so the next card
                    // number is 13.
                    newKahao = Convert.ToInt32(rd[0].ToString()) + 1;
                }
                rd.Close();
            }
            // The number is only computed, not reserved; it is taken when AddGuanlirenka inserts a
            // row carrying it.
            return newKahao;
        }

        /// <summary>
        /// 按卡号修改管理人卡的全部信息; the reissue flag stays as stored, as in the owner-card update.
        /// </summary>
        public static int ModifyYezhuka(Guanliyuanka guanliyuanka)
        {
            // The card number comes last because it belongs to the WHERE clause.
            string safeSql = "update 管理人卡数据表 set " +
                "序列号=@a1,锁卡标识=@a2,持卡人=@a3,是否选层权限=@a4,是否使用所有电梯及楼层=@a5,查询日期=@a6,是否限次=@a7," +
                "剩余次数=@a8,是否限期=@a9,有效期起始时间=@a10,有效期结束时间=@a11,是否限定日期=@a12,可使用日期=@a13," +
                "是否限定时段=@a14,时段起始时刻=@a15,时段结束时刻=@a16,电梯1编号=@a17,电梯1=@a18,电梯1A门内8楼=@a19," +
                "电梯1A门内16楼=@a20,电梯1A门内24楼=@a21,电梯1A门内32楼=@a22,电梯1A门内40楼=@a23," +
                "电梯1A门内48楼=@a24,电梯1A门内56楼=@a25,电梯1B门内8楼=@a26,电梯1B门内16楼=@a27," +
                "电梯1B门内24楼=@a28,电梯1B门内32楼=@a29,电梯1B门内40楼=@a30,电梯1B门内48楼=@a31," +
                "电梯1B门内56楼=@a32,电梯2编号=@a33,电梯2=@a34,电梯2A门内8楼=@a35,电梯2A门内16楼=@a36," +
                "电梯2A门内24楼=@a37,电梯2A门内32楼=@a38,电梯2A门内40楼=@a39,电梯2A门内48楼=@a40," +
                "电梯2A门内56楼=@a41,电梯2B门内8楼=@a42,电梯2B门内16楼=@a43,电梯2B门内24楼=@a44," +
                "电梯2B门内32楼=@a45,电梯2B门内40楼=@a46,电梯2B门内48楼=@a47,电梯2B门内56楼=@a48," +
                "电梯3编号=@a49,电梯3=@a50,电梯3A门内8楼=@a51,电梯3A门内16楼=@a52,电梯3A门内24楼=@a53," +
                "电梯3A门内32楼=@a54,电梯3A门内40楼=@a55,电梯3A门内48楼=@a56,电梯3A门内56楼=@a57," +
                "电梯3B门内8楼=@a58,电梯3B门内16楼=@a59,电梯3B门内24楼=@a60,电梯3B门内32楼=@a61," +
                "电梯3B门内40楼=@a62,电梯3B门内48楼=@a63,电梯3B门内56楼=@a64,制卡日期=@a65,制卡人=@a66," +
                "第几次补办=@a67" +
                " where 卡号=@a68";
            // @a1..@a67 follow the SET list, with the elevator blocks at @a17..@a32, @a33..@a48
            // and @a49..@a64. Adding or dropping one entry shifts every later value into the wrong
            // column and puts a wrong value in the WHERE match.
            OleDbParameter[] paras = {
                new OleDbParameter("@a1", guanliyuanka.Xuliehao),
                new OleDbParameter("@a2", guanliyuanka.SoftDogNo),
                new OleDbParameter("@a3", guanliyuanka.Chikaren),
                new OleDbParameter("@a4", guanliyuanka.Xuancengfangshi),
                new OleDbParameter("@a5", guanliyuanka.Shiyongsuoyoudiantijilouceng),
                new OleDbParameter("@a6", guanliyuanka.Chaxunriqi),
                new OleDbParameter("@a7", guanliyuanka.Xiandingcishu),
                new OleDbParameter("@a8", guanliyuanka.Shengyucishu),
                new OleDbParameter("@a9", guanliyuanka.Xiandingqixian),
                new OleDbParameter("@a10", guanliyuanka.Youxiaoqiqishishijian),
                new OleDbParameter("@a11", guanliyuanka.Youxiaoqijieshushijian),
                new OleDbParameter("@a12", guanliyuanka.Xiandingriqi),
                new OleDbParameter("@a13", guanliyuanka.Keshiyongriqi),
                new OleDbParameter("@a14", guanliyuanka.Xiandingshiduan),
                new OleDbParameter("@a15", guanliyuanka.Shiduanqishishike),
                new OleDbParameter("@a16", guanliyuanka.Shiduanjieshushike),
                new OleDbParameter("@a17", guanliyuanka.Dianti1id),
                new OleDbParameter("@a18", guanliyuanka.Dianti1),
                new OleDbParameter("@a19", guanliyuanka.Dianti1Amen8),
                new OleDbParameter("@a20", guanliyuanka.Dianti1Amen16),
                new OleDbParameter("@a21", guanliyuanka.Dianti1Amen24),
                new OleDbParameter("@a22", guanliyuanka.Dianti1Amen32),
                new OleDbParameter("@a23", guanliyuanka.Dianti1Amen40),
                new OleDbParameter("@a24", guanliyuanka.Dianti1Amen48),
                new OleDbParameter("@a25", guanliyuanka.Dianti1Amen56),
                new OleDbParameter("@a26", guanliyuanka.Dianti1Bmen8),
                new OleDbParameter("@a27", guanliyuanka.Dianti1Bmen16),
                new OleDbParameter("@a28", guanliyuanka.Dianti1Bmen24),
                new OleDbParameter("@a29", guanliyuanka.Dianti1Bmen32),
                new OleDbParameter("@a30", guanliyuanka.Dianti1Bmen40),
                new OleDbParameter("@a31", guanliyuanka.Dianti1Bmen48),
                new OleDbParameter("@a32", guanliyuanka.Dianti1Bmen56),
                new OleDbParameter("@a33", guanliyuanka.Dianti2id),
                new OleDbParameter("@a34", guanliyuanka.Dianti2),
                new OleDbParameter("@a35", guanliyuanka.Dianti2Amen8),
                new OleDbParameter("@a36", guanliyuanka.Dianti2Amen16),
                new OleDbParameter("@a37", guanliyuanka.Dianti2Amen24),
                new OleDbParameter("@a38", guanliyuanka.Dianti2Amen32),
                new OleDbParameter("@a39", guanliyuanka.Dianti2Amen40),
                new OleDbParameter("@a40", guanliyuanka.Dianti2Amen48),
                new OleDbParameter("@a41", guanliyuanka.Dianti2Amen56),
                new OleDbParameter("@a42", guanliyuanka.Dianti2Bmen8),
                new OleDbParameter("@a43", guanliyuanka.Dianti2Bmen16),
                new OleDbParameter("@a44", guanliyuanka.Dianti2Bmen24),
                new OleDbParameter("@a45", guanliyuanka.Dianti2Bmen32),
                new OleDbParameter("@a46", guanliyuanka.Dianti2Bmen40),
                new OleDbParameter("@a47", guanliyuanka.Dianti2Bmen48),
                new OleDbParameter("@a48", guanliyuanka.Dianti2Bmen56),
                new OleDbParameter("@a49", guanliyuanka.Dianti3id),
                new OleDbParameter("@a50", guanliyuanka.Dianti3),
                new OleDbParameter("@a51", guanliyuanka.Dianti3Amen8),
                new OleDbParameter("@a52", guanliyuanka.Dianti3Amen16),
                new OleDbParameter("@a53", guanliyuanka.Dianti3Amen24),
                new OleDbParameter("@a54", guanliyuanka.Dianti3Amen32),
                new OleDbParameter("@a55", guanliyuanka.Dianti3Amen40),
                new OleDbParameter("@a56", guanliyuanka.Dianti3Amen48),
                new OleDbParameter("@a57", guanliyuanka.Dianti3Amen56),
                new OleDbParameter("@a58", guanliyuanka.Dianti3Bmen8),
                new OleDbParameter("@a59", guanliyuanka.Dianti3Bmen16),
                new OleDbParameter("@a60", guanliyuanka.Dianti3Bmen24),
                new OleDbParameter("@a61", guanliyuanka.Dianti3Bmen32),
                new OleDbParameter("@a62", guanliyuanka.Dianti3Bmen40),
                new OleDbParameter("@a63", guanliyuanka.Dianti3Bmen48),
                new OleDbParameter("@a64", guanliyuanka.Dianti3Bmen56),
                new OleDbParameter("@a65", guanliyuanka.Zhikariqi),
                new OleDbParameter("@a66", guanliyuanka.Zhikaren),
                new OleDbParameter("@a67", guanliyuanka.Dijicibuban),
                new OleDbParameter("@a68", guanliyuanka.Kahao)
            };
            // If no row has that card number the update changes nothing, and ExecuteCommand's
            // result is returned as is.
            return DBHelper.ExecuteCommand(safeSql, paras);
        }

        /// <summary>
        /// 补办: the card serial, the holder, the reissue flag and the reissue count.
        /// </summary>
        public static int ModifyYezhukaBuban(Guanliyuanka guanliyuanka)
        {
            // The card number comes last because it belongs to the WHERE clause.
            string safeSql = "update 管理人卡数据表 set " +
                "序列号=@a1,持卡人=@a2,是否为补办卡=@a3,第几次补办=@a4" +
                " where 卡号=@a5";
            // Five values go in SET order (serial, holder, flag, count), then the card number.
            // Every other column, including all floor permissions, keeps its stored value.
            OleDbParameter[] paras = {
                new OleDbParameter("@a1", guanliyuanka.Xuliehao),
                new OleDbParameter("@a2", guanliyuanka.Chikaren),
                new OleDbParameter("@a3", guanliyuanka.Shifouweibubanka),
                new OleDbParameter("@a4", guanliyuanka.Dijicibuban),
                new OleDbParameter("@a5", guanliyuanka.Kahao)
            };
            // Returns ExecuteCommand's result unchanged for GuanlirenkaManager.ModifyYezhukaBuban
            // to pass on.
            return DBHelper.ExecuteCommand(safeSql, paras);
        }

        /// <summary>
        /// 按卡号删除
        /// </summary>
        public static int DeleteGlrkByKahao(string kahao)
        {
            // Deletes every row with that card number, so duplicates go together, and an unknown
            // number deletes nothing.
            string safeSql = "delete from 管理人卡数据表 where 卡号=@kahao";
            return DBHelper.ExecuteCommand(safeSql, new OleDbParameter("@kahao", kahao));
        }
    }
}

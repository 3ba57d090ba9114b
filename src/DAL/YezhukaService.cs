/*
 * Reads and writes rows of the owner card table through DBHelper, copying each column to or from a
 * Yezhuka property. AddYezhuka inserts a whole card, GetMaxKahao works out the next free card
 * number and GetYezhukaByKahao loads one card back into a Yezhuka. The four Modify methods each
 * rewrite a different group of columns for the row whose 卡号 equals Kahao, so an edit, a top-up, an
 * extension or a reissue leaves the other columns alone. The list methods return DataTables sorted
 * by card number, either unfiltered or filtered on one column named by the caller.
 */
using System;
using System.Data;
using System.Data.OleDb;
using 电梯管理系统.Model;

namespace 电梯管理系统.DAL
{
    /// <summary>
    /// Owner card table (业主卡数据表), columns named as Model.Yezhuka's comments name them. Values
    /// bind by position, so each parameter array follows its SQL.
    /// </summary>
    class YezhukaService
    {
        /// <summary>
        /// 增加业主卡
        /// </summary>
        public static int AddYezhuka(Yezhuka yezhuka)
        {
            // Lists all 93 columns in the same order as the @a1..@a93 placeholders. OleDb matches
            // parameters by position, not by name, so a column added or moved here needs its value
            // at the same index in paras below; otherwise every later value lands in the wrong
            // column.
            string safeSql = "insert into 业主卡数据表 (" +
                "卡号,序列号,业主姓名,房间编号,业主门牌,是否VIP卡,是否选层权限,是否乘梯消费,剩余金额,查询日期,是否限次,剩余次数,是否限期," +
                "有效期起始时间,有效期结束时间,是否限定日期,可使用日期,是否限定时段,时段起始时刻,时段结束时刻,电梯1编号,电梯1,电梯1A门内8楼," +
                "电梯1A门内16楼,电梯1A门内24楼,电梯1A门内32楼,电梯1A门内40楼,电梯1A门内48楼,电梯1A门内56楼,电梯1A门内64楼," +
                "电梯1B门内8楼,电梯1B门内16楼,电梯1B门内24楼,电梯1B门内32楼,电梯1B门内40楼,电梯1B门内48楼,电梯1B门内56楼," +
                "电梯1B门内64楼,电梯2编号,电梯2,电梯2A门内8楼,电梯2A门内16楼,电梯2A门内24楼,电梯2A门内32楼,电梯2A门内40楼," +
                "电梯2A门内48楼,电梯2A门内56楼,电梯2A门内64楼,电梯2B门内8楼,电梯2B门内16楼,电梯2B门内24楼,电梯2B门内32楼," +
                "电梯2B门内40楼,电梯2B门内48楼,电梯2B门内56楼,电梯2B门内64楼,电梯3编号,电梯3,电梯3A门内8楼,电梯3A门内16楼," +
                "电梯3A门内24楼,电梯3A门内32楼,电梯3A门内40楼,电梯3A门内48楼,电梯3A门内56楼,电梯3A门内64楼,电梯3B门内8楼," +
                "电梯3B门内16楼,电梯3B门内24楼,电梯3B门内32楼,电梯3B门内40楼,电梯3B门内48楼,电梯3B门内56楼,电梯3B门内64楼," +
                "制卡日期,制卡人,是否为补办卡,第几次补办,最近一次充值时间,充值金额1,收费人1,最近第二次充值时间,充值金额2,收费人2," +
                "最近第三次充值时间,充值金额3,收费人3,是否开通密码权限,收费楼层,VIP时段1,VIP时段2,电话,锁卡标识" +
                ") values (" +
                "@a1,@a2,@a3,@a4,@a5,@a6,@a7,@a8,@a9,@a10,@a11,@a12,@a13,@a14,@a15," +
                "@a16,@a17,@a18,@a19,@a20,@a21,@a22,@a23,@a24,@a25,@a26,@a27,@a28,@a29," +
                "@a30,@a31,@a32,@a33,@a34,@a35,@a36,@a37,@a38,@a39,@a40,@a41,@a42,@a43," +
                "@a44,@a45,@a46,@a47,@a48,@a49,@a50,@a51,@a52,@a53,@a54,@a55,@a56,@a57," +
                "@a58,@a59,@a60,@a61,@a62,@a63,@a64,@a65,@a66,@a67,@a68,@a69,@a70,@a71," +
                "@a72,@a73,@a74,@a75,@a76,@a77,@a78,@a79,@a80,@a81,@a82,@a83,@a84,@a85," +
                "@a86,@a87,@a88,@a89,@a90,@a91,@a92,@a93" + ")";
            // Each elevator block has the same shape: its number, its name, then the A-door fields
            // for floors 8 to 64 and the B-door fields for floors 8 to 64, 18 values in all.
            // Elevator 1 fills @a21..@a38, elevator 2 fills @a39..@a56 and elevator 3 fills
            // @a57..@a74.
            OleDbParameter[] paras = {
                new OleDbParameter("@a1", yezhuka.Kahao),
                new OleDbParameter("@a2", yezhuka.Xuliehao),
                new OleDbParameter("@a3", yezhuka.Yezhuxingming),
                new OleDbParameter("@a4", yezhuka.Fangjianbianhao),
                new OleDbParameter("@a5", yezhuka.Yezhumenpai),
                new OleDbParameter("@a6", yezhuka.Vipka),
                new OleDbParameter("@a7", yezhuka.Xuancengfangshi),
                new OleDbParameter("@a8", yezhuka.Chengtixiaofei),
                new OleDbParameter("@a9", yezhuka.Shengyujine),
                new OleDbParameter("@a10", yezhuka.Chaxunriqi),
                new OleDbParameter("@a11", yezhuka.Xiandingcishu),
                new OleDbParameter("@a12", yezhuka.Shengyucishu),
                new OleDbParameter("@a13", yezhuka.Xiandingqixian),
                new OleDbParameter("@a14", yezhuka.Youxiaoqiqishishijian),
                new OleDbParameter("@a15", yezhuka.Youxiaoqijieshushijian),
                new OleDbParameter("@a16", yezhuka.Xiandianriqi),
                new OleDbParameter("@a17", yezhuka.Keshiyongriqi),
                new OleDbParameter("@a18", yezhuka.Xiandingshiduan),
                new OleDbParameter("@a19", yezhuka.Shiduanqishishike),
                new OleDbParameter("@a20", yezhuka.Shiduanjieshushike),
                new OleDbParameter("@a21", yezhuka.Dianti1id),
                new OleDbParameter("@a22", yezhuka.Dianti1),
                new OleDbParameter("@a23", yezhuka.Dianti1Amen8),
                new OleDbParameter("@a24", yezhuka.Dianti1Amen16),
                new OleDbParameter("@a25", yezhuka.Dianti1Amen24),
                new OleDbParameter("@a26", yezhuka.Dianti1Amen32),
                new OleDbParameter("@a27", yezhuka.Dianti1Amen40),
                new OleDbParameter("@a28", yezhuka.Dianti1Amen48),
                new OleDbParameter("@a29", yezhuka.Dianti1Amen56),
                new OleDbParameter("@a30", yezhuka.Dianti1Amen64),
                new OleDbParameter("@a31", yezhuka.Dianti1Bmen8),
                new OleDbParameter("@a32", yezhuka.Dianti1Bmen16),
                new OleDbParameter("@a33", yezhuka.Dianti1Bmen24),
                new OleDbParameter("@a34", yezhuka.Dianti1Bmen32),
                new OleDbParameter("@a35", yezhuka.Dianti1Bmen40),
                new OleDbParameter("@a36", yezhuka.Dianti1Bmen48),
                new OleDbParameter("@a37", yezhuka.Dianti1Bmen56),
                new OleDbParameter("@a38", yezhuka.Dianti1Bmen64),
                new OleDbParameter("@a39", yezhuka.Dianti2id),
                new OleDbParameter("@a40", yezhuka.Dianti2),
                new OleDbParameter("@a41", yezhuka.Dianti2Amen8),
                new OleDbParameter("@a42", yezhuka.Dianti2Amen16),
                new OleDbParameter("@a43", yezhuka.Dianti2Amen24),
                new OleDbParameter("@a44", yezhuka.Dianti2Amen32),
                new OleDbParameter("@a45", yezhuka.Dianti2Amen40),
                new OleDbParameter("@a46", yezhuka.Dianti2Amen48),
                new OleDbParameter("@a47", yezhuka.Dianti2Amen56),
                new OleDbParameter("@a48", yezhuka.Dianti2Amen64),
                new OleDbParameter("@a49", yezhuka.Dianti2Bmen8),
                new OleDbParameter("@a50", yezhuka.Dianti2Bmen16),
                new OleDbParameter("@a51", yezhuka.Dianti2Bmen24),
                new OleDbParameter("@a52", yezhuka.Dianti2Bmen32),
                new OleDbParameter("@a53", yezhuka.Dianti2Bmen40),
                new OleDbParameter("@a54", yezhuka.Dianti2Bmen48),
                new OleDbParameter("@a55", yezhuka.Dianti2Bmen56),
                new OleDbParameter("@a56", yezhuka.Dianti2Bmen64),
                new OleDbParameter("@a57", yezhuka.Dianti3id),
                new OleDbParameter("@a58", yezhuka.Dianti3),
                new OleDbParameter("@a59", yezhuka.Dianti3Amen8),
                new OleDbParameter("@a60", yezhuka.Dianti3Amen16),
                new OleDbParameter("@a61", yezhuka.Dianti3Amen24),
                new OleDbParameter("@a62", yezhuka.Dianti3Amen32),
                new OleDbParameter("@a63", yezhuka.Dianti3Amen40),
                new OleDbParameter("@a64", yezhuka.Dianti3Amen48),
                new OleDbParameter("@a65", yezhuka.Dianti3Amen56),
                new OleDbParameter("@a66", yezhuka.Dianti3Amen64),
                new OleDbParameter("@a67", yezhuka.Dianti3Bmen8),
                new OleDbParameter("@a68", yezhuka.Dianti3Bmen16),
                new OleDbParameter("@a69", yezhuka.Dianti3Bmen24),
                new OleDbParameter("@a70", yezhuka.Dianti3Bmen32),
                new OleDbParameter("@a71", yezhuka.Dianti3Bmen40),
                new OleDbParameter("@a72", yezhuka.Dianti3Bmen48),
                new OleDbParameter("@a73", yezhuka.Dianti3Bmen56),
                new OleDbParameter("@a74", yezhuka.Dianti3Bmen64),
                new OleDbParameter("@a75", yezhuka.Zhikariqi),
                new OleDbParameter("@a76", yezhuka.Zhikaren),
                new OleDbParameter("@a77", yezhuka.Shifouweibubanka),
                new OleDbParameter("@a78", yezhuka.Dijicibuban),
                new OleDbParameter("@a79", yezhuka.Zuijin1cichongzhishijian),
                new OleDbParameter("@a80", yezhuka.Chongzhijine1),
                new OleDbParameter("@a81", yezhuka.Shoufeiren1),
                new OleDbParameter("@a82", yezhuka.Zuijin2cichongzhishijian),
                new OleDbParameter("@a83", yezhuka.Chongzhijine2),
                new OleDbParameter("@a84", yezhuka.Shoufeiren2),
                new OleDbParameter("@a85", yezhuka.Zuijin3cichongzhishijian),
                new OleDbParameter("@a86", yezhuka.Chongzhijine3),
                new OleDbParameter("@a87", yezhuka.Shoufeiren3),
                new OleDbParameter("@a88", yezhuka.Shifoukaitongmimaquanxian),
                new OleDbParameter("@a89", yezhuka.Shoufeilouceng),
                new OleDbParameter("@a90", yezhuka.Vipshiduan1),
                new OleDbParameter("@a91", yezhuka.Vipshiduan2),
                new OleDbParameter("@a92", yezhuka.Dianhua),
                new OleDbParameter("@a93", yezhuka.SoftDogNo)
            };
            // The card number stored is whatever Kahao holds, so a new card's number has to be set
            // before this call, for example from GetMaxKahao.
            return DBHelper.ExecuteCommand(safeSql, paras);
        }

        /// <summary>
        /// 按卡号取业主卡; null when there is no such card (also for text that is no card number).
        /// </summary>
        public static Yezhuka GetYezhukaByKahao(string kahao)
        {
            // SELECT * lets the mapping below read each column by name, so the table's column
            // order does not matter here, unlike in AddYezhuka.
            string safeSql = "select * from 业主卡数据表 where 卡号=@kahao";
            OleDbDataReader rd = DBHelper.GetReader(safeSql, new OleDbParameter("@kahao", kahao));
            // The using block disposes the reader even when one of the conversions below throws.
            using (rd)
            {
                // At most one row is mapped, and any further rows with the same number are
                // ignored.
                if (rd.Read())
                {
                    Yezhuka yezhuka = new Yezhuka();
                    // Each column type has its own conversion: Convert.ToInt32 or
                    // Convert.ToDateTime for numbers and dates, a (bool) cast for yes/no columns
                    // and ToString for text. A NULL text column becomes an empty string, but a
                    // NULL in a numeric, date or yes/no column throws InvalidCastException, so
                    // each of those columns needs a value for the card to load.
                    yezhuka.Kahao = Convert.ToInt32(rd["卡号"]);
                    yezhuka.Xuliehao = rd["序列号"].ToString();
                    yezhuka.Yezhuxingming = rd["业主姓名"].ToString();
                    yezhuka.Fangjianbianhao = rd["房间编号"].ToString();
                    yezhuka.Yezhumenpai = rd["业主门牌"].ToString();
                    yezhuka.Vipka = (bool)rd["是否VIP卡"];
                    yezhuka.Xuancengfangshi = (bool)rd["是否选层权限"];
                    yezhuka.Chengtixiaofei = (bool)rd["是否乘梯消费"];
                    // If the stored balance has a fraction, Convert.ToInt32 rounds it to even,
                    // e.g. 2.5 becomes 2 and 3.5 becomes 4.
                    yezhuka.Shengyujine = Convert.ToInt32(rd["剩余金额"]);
                    yezhuka.Chaxunriqi = Convert.ToDateTime(rd["查询日期"]);
                    yezhuka.Xiandingcishu = (bool)rd["是否限次"];
                    yezhuka.Shengyucishu = Convert.ToInt32(rd["剩余次数"]);
                    yezhuka.Xiandingqixian = (bool)rd["是否限期"];
                    yezhuka.Youxiaoqiqishishijian = Convert.ToDateTime(rd["有效期起始时间"]);
                    yezhuka.Youxiaoqijieshushijian = Convert.ToDateTime(rd["有效期结束时间"]);
                    yezhuka.Xiandianriqi = (bool)rd["是否限定日期"];
                    // 可使用日期 is kept as text exactly as stored and is not parsed here.
                    yezhuka.Keshiyongriqi = rd["可使用日期"].ToString();
                    yezhuka.Xiandingshiduan = (bool)rd["是否限定时段"];
                    yezhuka.Shiduanqishishike = Convert.ToDateTime(rd["时段起始时刻"]);
                    yezhuka.Shiduanjieshushike = Convert.ToDateTime(rd["时段结束时刻"]);
                    // The elevator numbers are converted to integers, while the elevator names and
                    // floor fields are copied as text.
                    yezhuka.Dianti1id = Convert.ToInt32(rd["电梯1编号"]);
                    yezhuka.Dianti1 = rd["电梯1"].ToString();
                    yezhuka.Dianti1Amen8 = rd["电梯1A门内8楼"].ToString();
                    yezhuka.Dianti1Amen16 = rd["电梯1A门内16楼"].ToString();
                    yezhuka.Dianti1Amen24 = rd["电梯1A门内24楼"].ToString();
                    yezhuka.Dianti1Amen32 = rd["电梯1A门内32楼"].ToString();
                    yezhuka.Dianti1Amen40 = rd["电梯1A门内40楼"].ToString();
                    yezhuka.Dianti1Amen48 = rd["电梯1A门内48楼"].ToString();
                    yezhuka.Dianti1Amen56 = rd["电梯1A门内56楼"].ToString();
                    yezhuka.Dianti1Amen64 = rd["电梯1A门内64楼"].ToString();
                    yezhuka.Dianti1Bmen8 = rd["电梯1B门内8楼"].ToString();
                    yezhuka.Dianti1Bmen16 = rd["电梯1B门内16楼"].ToString();
                    yezhuka.Dianti1Bmen24 = rd["电梯1B门内24楼"].ToString();
                    yezhuka.Dianti1Bmen32 = rd["电梯1B门内32楼"].ToString();
                    yezhuka.Dianti1Bmen40 = rd["电梯1B门内40楼"].ToString();
                    yezhuka.Dianti1Bmen48 = rd["电梯1B门内48楼"].ToString();
                    yezhuka.Dianti1Bmen56 = rd["电梯1B门内56楼"].ToString();
                    yezhuka.Dianti1Bmen64 = rd["电梯1B门内64楼"].ToString();
                    yezhuka.Dianti2id = Convert.ToInt32(rd["电梯2编号"]);
                    yezhuka.Dianti2 = rd["电梯2"].ToString();
                    yezhuka.Dianti2Amen8 = rd["电梯2A门内8楼"].ToString();
                    yezhuka.Dianti2Amen16 = rd["电梯2A门内16楼"].ToString();
                    yezhuka.Dianti2Amen24 = rd["电梯2A门内24楼"].ToString();
                    yezhuka.Dianti2Amen32 = rd["电梯2A门内32楼"].ToString();
                    yezhuka.Dianti2Amen40 = rd["电梯2A门内40楼"].ToString();
                    yezhuka.Dianti2Amen48 = rd["电梯2A门内48楼"].ToString();
                    yezhuka.Dianti2Amen56 = rd["电梯2A门内56楼"].ToString();
                    yezhuka.Dianti2Amen64 = rd["电梯2A门内64楼"].ToString();
                    yezhuka.Dianti2Bmen8 = rd["电梯2B门内8楼"].ToString();
                    yezhuka.Dianti2Bmen16 = rd["电梯2B门内16楼"].ToString();
                    yezhuka.Dianti2Bmen24 = rd["电梯2B门内24楼"].ToString();
                    yezhuka.Dianti2Bmen32 = rd["电梯2B门内32楼"].ToString();
                    yezhuka.Dianti2Bmen40 = rd["电梯2B门内40楼"].ToString();
                    yezhuka.Dianti2Bmen48 = rd["电梯2B门内48楼"].ToString();
                    yezhuka.Dianti2Bmen56 = rd["电梯2B门内56楼"].ToString();
                    yezhuka.Dianti2Bmen64 = rd["电梯2B门内64楼"].ToString();
                    yezhuka.Dianti3id = Convert.ToInt32(rd["电梯3编号"]);
                    yezhuka.Dianti3 = rd["电梯3"].ToString();
                    yezhuka.Dianti3Amen8 = rd["电梯3A门内8楼"].ToString();
                    yezhuka.Dianti3Amen16 = rd["电梯3A门内16楼"].ToString();
                    yezhuka.Dianti3Amen24 = rd["电梯3A门内24楼"].ToString();
                    yezhuka.Dianti3Amen32 = rd["电梯3A门内32楼"].ToString();
                    yezhuka.Dianti3Amen40 = rd["电梯3A门内40楼"].ToString();
                    yezhuka.Dianti3Amen48 = rd["电梯3A门内48楼"].ToString();
                    yezhuka.Dianti3Amen56 = rd["电梯3A门内56楼"].ToString();
                    yezhuka.Dianti3Amen64 = rd["电梯3A门内64楼"].ToString();
                    yezhuka.Dianti3Bmen8 = rd["电梯3B门内8楼"].ToString();
                    yezhuka.Dianti3Bmen16 = rd["电梯3B门内16楼"].ToString();
                    yezhuka.Dianti3Bmen24 = rd["电梯3B门内24楼"].ToString();
                    yezhuka.Dianti3Bmen32 = rd["电梯3B门内32楼"].ToString();
                    yezhuka.Dianti3Bmen40 = rd["电梯3B门内40楼"].ToString();
                    yezhuka.Dianti3Bmen48 = rd["电梯3B门内48楼"].ToString();
                    yezhuka.Dianti3Bmen56 = rd["电梯3B门内56楼"].ToString();
                    yezhuka.Dianti3Bmen64 = rd["电梯3B门内64楼"].ToString();
                    // The three top-up slots are read as time, amount and collector, in the same
                    // 1, 2, 3 order that ModifyYezhukaCZ writes them.
                    yezhuka.Zhikariqi = Convert.ToDateTime(rd["制卡日期"]);
                    yezhuka.Zhikaren = rd["制卡人"].ToString();
                    yezhuka.Shifouweibubanka = (bool)rd["是否为补办卡"];
                    yezhuka.Dijicibuban = Convert.ToInt32(rd["第几次补办"]);
                    yezhuka.Zuijin1cichongzhishijian = Convert.ToDateTime(rd["最近一次充值时间"]);
                    yezhuka.Chongzhijine1 = Convert.ToInt32(rd["充值金额1"]);
                    yezhuka.Shoufeiren1 = rd["收费人1"].ToString();
                    yezhuka.Zuijin2cichongzhishijian = Convert.ToDateTime(rd["最近第二次充值时间"]);
                    yezhuka.Chongzhijine2 = Convert.ToInt32(rd["充值金额2"]);
                    yezhuka.Shoufeiren2 = rd["收费人2"].ToString();
                    yezhuka.Zuijin3cichongzhishijian = Convert.ToDateTime(rd["最近第三次充值时间"]);
                    yezhuka.Chongzhijine3 = Convert.ToInt32(rd["充值金额3"]);
                    yezhuka.Shoufeiren3 = rd["收费人3"].ToString();
                    yezhuka.Shifoukaitongmimaquanxian = (bool)rd["是否开通密码权限"];
                    yezhuka.Shoufeilouceng = Convert.ToInt32(rd["收费楼层"]);
                    yezhuka.Vipshiduan1 = Convert.ToDateTime(rd["VIP时段1"]);
                    yezhuka.Vipshiduan2 = Convert.ToDateTime(rd["VIP时段2"]);
                    yezhuka.Dianhua = rd["电话"].ToString();
                    yezhuka.SoftDogNo = rd["锁卡标识"].ToString();
                    // Closing here frees the reader before the return, and the using then disposes
                    // a reader that is already closed.
                    rd.Close();
                    return yezhuka;
                }
                // No row matched, so null is returned, and callers must check for it before they
                // use the card.
                rd.Close();
                return null;
            }
        }

        /// <summary>
        /// 下一个可用卡号: the largest card number plus one, 1 for an empty table.
        /// </summary>
        public static int GetMaxKahao()
        {
            // Starting at 1 means an empty table, where MAX gives NULL, still yields a usable
            // first number.
            int newKahao = 1;
            string safeSql = "select max(卡号) from 业主卡数据表";
            OleDbDataReader rd = DBHelper.GetReader(safeSql);
            using (rd)
            {
                // rd[0] is DBNull when the table has no rows, and DBNull.ToString() is an empty
                // string, so this check skips the conversion. Example: with cards 1, 2 and 57
                // stored, MAX is 57 and the method returns 58. Gaps below the maximum are never
                // reused.
                if (rd.Read() && rd[0].ToString() != "")
                {
                    newKahao = Convert.ToInt32(rd[0].ToString()) + 1;
                }
                rd.Close();
            }
            return newKahao;
        }

        /// <summary>
        /// 业主卡信息修改: what the edit page sets (owner, options, limits, elevators and floors,
        /// card maker); the reissue flag and the top-up slots stay.
        /// </summary>
        public static int ModifyYezhuka(Yezhuka yezhuka)
        {
            // The card number comes last because it belongs to the WHERE clause.
            string safeSql = "update 业主卡数据表 set " +
                "序列号=@a1,业主姓名=@a2,房间编号=@a3,业主门牌=@a4,是否VIP卡=@a5,是否选层权限=@a6,是否乘梯消费=@a7," +
                "剩余金额=@a8,查询日期=@a9,是否限次=@a10,剩余次数=@a11,是否限期=@a12,有效期起始时间=@a13," +
                "有效期结束时间=@a14,是否限定日期=@a15,可使用日期=@a16,是否限定时段=@a17,时段起始时刻=@a18," +
                "时段结束时刻=@a19,电梯1编号=@a20,电梯1=@a21,电梯1A门内8楼=@a22,电梯1A门内16楼=@a23," +
                "电梯1A门内24楼=@a24,电梯1A门内32楼=@a25,电梯1A门内40楼=@a26,电梯1A门内48楼=@a27," +
                "电梯1A门内56楼=@a28,电梯1B门内8楼=@a29,电梯1B门内16楼=@a30,电梯1B门内24楼=@a31," +
                "电梯1B门内32楼=@a32,电梯1B门内40楼=@a33,电梯1B门内48楼=@a34,电梯1B门内56楼=@a35," +
                "电梯2编号=@a36,电梯2=@a37,电梯2A门内8楼=@a38,电梯2A门内16楼=@a39,电梯2A门内24楼=@a40," +
                "电梯2A门内32楼=@a41,电梯2A门内40楼=@a42,电梯2A门内48楼=@a43,电梯2A门内56楼=@a44," +
                "电梯2B门内8楼=@a45,电梯2B门内16楼=@a46,电梯2B门内24楼=@a47,电梯2B门内32楼=@a48," +
                "电梯2B门内40楼=@a49,电梯2B门内48楼=@a50,电梯2B门内56楼=@a51,电梯3编号=@a52,电梯3=@a53," +
                "电梯3A门内8楼=@a54,电梯3A门内16楼=@a55,电梯3A门内24楼=@a56,电梯3A门内32楼=@a57," +
                "电梯3A门内40楼=@a58,电梯3A门内48楼=@a59,电梯3A门内56楼=@a60,电梯3B门内8楼=@a61," +
                "电梯3B门内16楼=@a62,电梯3B门内24楼=@a63,电梯3B门内32楼=@a64,电梯3B门内40楼=@a65," +
                "电梯3B门内48楼=@a66,电梯3B门内56楼=@a67,制卡日期=@a68,制卡人=@a69,第几次补办=@a70," +
                "是否开通密码权限=@a71,收费楼层=@a72,VIP时段1=@a73,VIP时段2=@a74,电话=@a75,锁卡标识=@a76" +
                " where 卡号=@a77";
            // These positions must match the SET list: @a1 starts at 序列号 because 卡号 moves to @a77
            // for the WHERE clause. Each elevator block here has seven A and seven B floor fields
            // (8 to 56), 16 values per elevator, so elevator 2 starts at @a36 and elevator 3 at
            // @a52, unlike in AddYezhuka.
            OleDbParameter[] paras = {
                new OleDbParameter("@a1", yezhuka.Xuliehao),
                new OleDbParameter("@a2", yezhuka.Yezhuxingming),
                new OleDbParameter("@a3", yezhuka.Fangjianbianhao),
                new OleDbParameter("@a4", yezhuka.Yezhumenpai),
                new OleDbParameter("@a5", yezhuka.Vipka),
                new OleDbParameter("@a6", yezhuka.Xuancengfangshi),
                new OleDbParameter("@a7", yezhuka.Chengtixiaofei),
                new OleDbParameter("@a8", yezhuka.Shengyujine),
                new OleDbParameter("@a9", yezhuka.Chaxunriqi),
                new OleDbParameter("@a10", yezhuka.Xiandingcishu),
                new OleDbParameter("@a11", yezhuka.Shengyucishu),
                new OleDbParameter("@a12", yezhuka.Xiandingqixian),
                new OleDbParameter("@a13", yezhuka.Youxiaoqiqishishijian),
                new OleDbParameter("@a14", yezhuka.Youxiaoqijieshushijian),
                new OleDbParameter("@a15", yezhuka.Xiandianriqi),
                new OleDbParameter("@a16", yezhuka.Keshiyongriqi),
                new OleDbParameter("@a17", yezhuka.Xiandingshiduan),
                new OleDbParameter("@a18", yezhuka.Shiduanqishishike),
                new OleDbParameter("@a19", yezhuka.Shiduanjieshushike),
                new OleDbParameter("@a20", yezhuka.Dianti1id),
                new OleDbParameter("@a21", yezhuka.Dianti1),
                new OleDbParameter("@a22", yezhuka.Dianti1Amen8),
                new OleDbParameter("@a23", yezhuka.Dianti1Amen16),
                new OleDbParameter("@a24", yezhuka.Dianti1Amen24),
                new OleDbParameter("@a25", yezhuka.Dianti1Amen32),
                new OleDbParameter("@a26", yezhuka.Dianti1Amen40),
                new OleDbParameter("@a27", yezhuka.Dianti1Amen48),
                new OleDbParameter("@a28", yezhuka.Dianti1Amen56),
                new OleDbParameter("@a29", yezhuka.Dianti1Bmen8),
                new OleDbParameter("@a30", yezhuka.Dianti1Bmen16),
                new OleDbParameter("@a31", yezhuka.Dianti1Bmen24),
                new OleDbParameter("@a32", yezhuka.Dianti1Bmen32),
                new OleDbParameter("@a33", yezhuka.Dianti1Bmen40),
                new OleDbParameter("@a34", yezhuka.Dianti1Bmen48),
                new OleDbParameter("@a35", yezhuka.Dianti1Bmen56),
                new OleDbParameter("@a36", yezhuka.Dianti2id),
                new OleDbParameter("@a37", yezhuka.Dianti2),
                new OleDbParameter("@a38", yezhuka.Dianti2Amen8),
                new OleDbParameter("@a39", yezhuka.Dianti2Amen16),
                new OleDbParameter("@a40", yezhuka.Dianti2Amen24),
                new OleDbParameter("@a41", yezhuka.Dianti2Amen32),
                new OleDbParameter("@a42", yezhuka.Dianti2Amen40),
                new OleDbParameter("@a43", yezhuka.Dianti2Amen48),
                new OleDbParameter("@a44", yezhuka.Dianti2Amen56),
                new OleDbParameter("@a45", yezhuka.Dianti2Bmen8),
                new OleDbParameter("@a46", yezhuka.Dianti2Bmen16),
                new OleDbParameter("@a47", yezhuka.Dianti2Bmen24),
                new OleDbParameter("@a48", yezhuka.Dianti2Bmen32),
                new OleDbParameter("@a49", yezhuka.Dianti2Bmen40),
                new OleDbParameter("@a50", yezhuka.Dianti2Bmen48),
                new OleDbParameter("@a51", yezhuka.Dianti2Bmen56),
                new OleDbParameter("@a52", yezhuka.Dianti3id),
                new OleDbParameter("@a53", yezhuka.Dianti3),
                new OleDbParameter("@a54", yezhuka.Dianti3Amen8),
                new OleDbParameter("@a55", yezhuka.Dianti3Amen16),
                new OleDbParameter("@a56", yezhuka.Dianti3Amen24),
                new OleDbParameter("@a57", yezhuka.Dianti3Amen32),
                new OleDbParameter("@a58", yezhuka.Dianti3Amen40),
                new OleDbParameter("@a59", yezhuka.Dianti3Amen48),
                new OleDbParameter("@a60", yezhuka.Dianti3Amen56),
                new OleDbParameter("@a61", yezhuka.Dianti3Bmen8),
                new OleDbParameter("@a62", yezhuka.Dianti3Bmen16),
                new OleDbParameter("@a63", yezhuka.Dianti3Bmen24),
                new OleDbParameter("@a64", yezhuka.Dianti3Bmen32),
                new OleDbParameter("@a65", yezhuka.Dianti3Bmen40),
                new OleDbParameter("@a66", yezhuka.Dianti3Bmen48),
                new OleDbParameter("@a67", yezhuka.Dianti3Bmen56),
                new OleDbParameter("@a68", yezhuka.Zhikariqi),
                new OleDbParameter("@a69", yezhuka.Zhikaren),
                new OleDbParameter("@a70", yezhuka.Dijicibuban),
                new OleDbParameter("@a71", yezhuka.Shifoukaitongmimaquanxian),
                new OleDbParameter("@a72", yezhuka.Shoufeilouceng),
                new OleDbParameter("@a73", yezhuka.Vipshiduan1),
                new OleDbParameter("@a74", yezhuka.Vipshiduan2),
                new OleDbParameter("@a75", yezhuka.Dianhua),
                new OleDbParameter("@a76", yezhuka.SoftDogNo),
                new OleDbParameter("@a77", yezhuka.Kahao)
            };
            // The row is chosen by Kahao alone, so if no card has that number the update changes
            // nothing.
            return DBHelper.ExecuteCommand(safeSql, paras);
        }

        /// <summary>
        /// 充值: the balance, and each top-up slot the caller filled (amount above 0); the other slots
        /// stay as they are.
        /// </summary>
        public static int ModifyYezhukaCZ(Yezhuka yezhuka)
        {
            // The balance is always written and replaces the stored value instead of adding to it,
            // so Shengyujine must already hold the new total.
            string safeSql = "update 业主卡数据表 set 剩余金额=@je";
            // The parameters go in a list because their number depends on which slots are filled.
            // Each one is appended in the same order as its placeholder is appended to safeSql,
            // which positional binding requires.
            System.Collections.Generic.List<OleDbParameter> paras = new System.Collections.Generic.List<OleDbParameter>();
            paras.Add(new OleDbParameter("@je", yezhuka.Shengyujine));
            // A slot is written only when its amount is above 0; with 0 or a negative amount, that
            // slot's time, amount and collector stay as stored.
            if (yezhuka.Chongzhijine1 > 0)
            {
                safeSql += ",最近一次充值时间=@sj1,充值金额1=@je1,收费人1=@sfr1";
                paras.Add(new OleDbParameter("@sj1", yezhuka.Zuijin1cichongzhishijian));
                paras.Add(new OleDbParameter("@je1", yezhuka.Chongzhijine1));
                paras.Add(new OleDbParameter("@sfr1", yezhuka.Shoufeiren1));
            }
            // The slots are checked one by one, so filling slot 2 without slot 1 writes only slot
            // 2.
            if (yezhuka.Chongzhijine2 > 0)
            {
                safeSql += ",最近第二次充值时间=@sj2,充值金额2=@je2,收费人2=@sfr2";
                paras.Add(new OleDbParameter("@sj2", yezhuka.Zuijin2cichongzhishijian));
                paras.Add(new OleDbParameter("@je2", yezhuka.Chongzhijine2));
                paras.Add(new OleDbParameter("@sfr2", yezhuka.Shoufeiren2));
            }
            if (yezhuka.Chongzhijine3 > 0)
            {
                safeSql += ",最近第三次充值时间=@sj3,充值金额3=@je3,收费人3=@sfr3";
                paras.Add(new OleDbParameter("@sj3", yezhuka.Zuijin3cichongzhishijian));
                paras.Add(new OleDbParameter("@je3", yezhuka.Chongzhijine3));
                paras.Add(new OleDbParameter("@sfr3", yezhuka.Shoufeiren3));
            }
            // The WHERE placeholder is appended last to both the SQL and the list, so it always
            // takes the final position. Example: with Chongzhijine1 = 100 and the other two
            // amounts 0, the SQL sets 剩余金额 and the three slot-1 columns where 卡号 matches, and
            // binds five parameters: @je, @sj1, @je1, @sfr1 and @kahao, in that order.
            safeSql += " where 卡号=@kahao";
            paras.Add(new OleDbParameter("@kahao", yezhuka.Kahao));
            return DBHelper.ExecuteCommand(safeSql, paras.ToArray());
        }

        /// <summary>
        /// 延期: the validity dates.
        /// </summary>
        public static int ModifyYezhukaYQ(Yezhuka yezhuka)
        {
            // The card number comes last because it belongs to the WHERE clause.
            string safeSql = "update 业主卡数据表 set " +
                "有效期起始时间=@a1,有效期结束时间=@a2" +
                " where 卡号=@a3";
            // Only the two dates change; the 是否限期 flag itself is not touched here.
            OleDbParameter[] paras = {
                new OleDbParameter("@a1", yezhuka.Youxiaoqiqishishijian),
                new OleDbParameter("@a2", yezhuka.Youxiaoqijieshushijian),
                new OleDbParameter("@a3", yezhuka.Kahao)
            };
            return DBHelper.ExecuteCommand(safeSql, paras);
        }

        /// <summary>
        /// 补办: the card serial, the owner name, the reissue flag and the reissue count.
        /// </summary>
        public static int ModifyYezhukaBuban(Yezhuka yezhuka)
        {
            // The card number comes last because it belongs to the WHERE clause.
            string safeSql = "update 业主卡数据表 set " +
                "序列号=@a1,业主姓名=@a2,是否为补办卡=@a3,第几次补办=@a4" +
                " where 卡号=@a5";
            // The reissue count is whatever the caller put in Dijicibuban, and nothing here
            // increments it. For example, a card reissued for the second time needs the caller to
            // set Dijicibuban = 2.
            OleDbParameter[] paras = {
                new OleDbParameter("@a1", yezhuka.Xuliehao),
                new OleDbParameter("@a2", yezhuka.Yezhuxingming),
                new OleDbParameter("@a3", yezhuka.Shifouweibubanka),
                new OleDbParameter("@a4", yezhuka.Dijicibuban),
                new OleDbParameter("@a5", yezhuka.Kahao)
            };
            return DBHelper.ExecuteCommand(safeSql, paras);
        }

        /// <summary>
        /// 按卡号删除
        /// </summary>
        public static int DeleteYezhukaByKahao(string kahao)
        {
            // As in GetYezhukaByKahao, 卡号 is bound from a string. When no row matches, nothing is
            // deleted.
            string safeSql = "delete from 业主卡数据表 where 卡号=@kahao";
            return DBHelper.ExecuteCommand(safeSql, new OleDbParameter("@kahao", kahao));
        }

        /// <summary>
        /// 所有业主卡: owner, balance, elevators, card maker and reissue.
        /// </summary>
        public static DataTable GetAllYezhuka()
        {
            // IIf turns the yes/no 是否为补办卡 column into the text 是 or 否 under the same column name,
            // so the returned table holds words instead of booleans.
            string safeSql = "select 卡号,序列号,业主姓名,房间编号,业主门牌,电话,剩余金额,剩余次数,电梯1,电梯2,电梯3,制卡日期,制卡人,IIf(是否为补办卡=true,'是','否') as 是否为补办卡,第几次补办 from 业主卡数据表 order by 卡号 asc";
            return DBHelper.GetDataSet(safeSql);
        }

        /// <summary>
        /// The same list where the named column is like %zhi%; the column name is bracketed with any
        /// ']' removed.
        /// </summary>
        public static DataTable GetAllYezhukaByTj(string leixing, string zhi)
        {
            // A column name cannot be bound as a parameter, so it is spliced into the SQL text.
            // Removing ']' stops the supplied name from closing the bracketed identifier and
            // running on into more SQL. A null leixing is treated as an empty string.
            string safeSql = "select 卡号,序列号,业主姓名,房间编号,业主门牌,电话,剩余金额,剩余次数,电梯1,电梯2,电梯3,制卡日期,制卡人,IIf(是否为补办卡=true,'是','否') as 是否为补办卡,第几次补办 from 业主卡数据表 where [" + (leixing ?? "").Replace("]", "") + "] like @zhi order by 卡号 asc";
            // Wrapping zhi in % makes a contains match: zhi '12' matches 业主门牌 values '1203' and
            // '512'. A null zhi concatenates as an empty string, giving '%%', which matches every
            // non-NULL value. A % typed inside zhi also acts as a wildcard.
            return DBHelper.GetDataSet(safeSql, new OleDbParameter("@zhi", "%" + zhi + "%"));
        }

        /// <summary>
        /// 所有业主卡的余额和最近三次充值.
        /// </summary>
        public static DataTable GetAllYezhuka1()
        {
            // Same ordering as GetAllYezhuka, but this list carries the balance and the three
            // top-up slots written by ModifyYezhukaCZ instead of the card details.
            string safeSql = "select 卡号,业主姓名,业主门牌,剩余金额,最近一次充值时间,充值金额1,收费人1,最近第二次充值时间,充值金额2,收费人2,最近第三次充值时间,充值金额3,收费人3 from 业主卡数据表 order by 卡号 asc";
            return DBHelper.GetDataSet(safeSql);
        }

        /// <summary>
        /// The same list where the named column is like %zhi%; the column name is bracketed with any
        /// ']' removed.
        /// </summary>
        public static DataTable GetAllYezhukaByTj1(string leixing, string zhi)
        {
            // The filter is built the same way as in GetAllYezhukaByTj, so the same rules for the
            // column name and for wildcards in zhi apply.
            string safeSql = "select 卡号,业主姓名,业主门牌,剩余金额,最近一次充值时间,充值金额1,收费人1,最近第二次充值时间,充值金额2,收费人2,最近第三次充值时间,充值金额3,收费人3 from 业主卡数据表 where [" + (leixing ?? "").Replace("]", "") + "] like @zhi order by 卡号 asc";
            return DBHelper.GetDataSet(safeSql, new OleDbParameter("@zhi", "%" + zhi + "%"));
        }

        /// <summary>
        /// 按卡号取此卡的三部电梯编号 (0 where none); no row when there is no such card.
        /// </summary>
        public static DataTable GetDiantibyKhyc(string kahao)
        {
            // Only three columns are read and none of them are converted, so NULL values elsewhere
            // in the row do not stop this lookup the way they stop GetYezhukaByKahao.
            string safeSql = "select 电梯1编号,电梯2编号,电梯3编号 from 业主卡数据表 where 卡号=@kahao";
            return DBHelper.GetDataSet(safeSql, new OleDbParameter("@kahao", kahao));
        }
    }
}

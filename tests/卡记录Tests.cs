/*
 * Tests the owner, manager and function card managers against the database that 测试数据库.Reset lays
 * down, by adding cards and reading them back through lookups, next-number queries, partial
 * updates and listings. The constructor resets the database, and xUnit builds a new instance of
 * the class for each test, so each test starts with no cards. Yezhu and Guanli fill most fields
 * with fixed values and leave some unset. That lets the tests check what comes back for unset
 * fields and which columns each update method writes or keeps.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using 电梯管理系统.BLL;
using 电梯管理系统.Model;

namespace 电梯管理系统.Tests
{
    /// <summary>Owner, manager and function cards in the database (issue 3).</summary>
    public class 卡记录Tests
    {
        /// <summary>
        /// One fixed moment with a time of day, used for the date fields, so a read-back that
        /// dropped or shifted the time part fails the exact comparisons.
        /// </summary>
        static readonly DateTime Riqi = new DateTime(2024, 3, 5, 9, 30, 0);

        /// <summary>
        /// xUnit calls this before each test in the class, so cards added by one test are gone in
        /// the next.
        /// </summary>
        public 卡记录Tests()
        {
            测试数据库.Reset();
        }

        static Yezhuka Yezhu(int kahao)
        {
            // Dianti2, Chengtixiaofei, Xiandianriqi, Chaxunriqi and the later recharge slots are
            // left unset here, which the read-back tests below rely on.
            return new Yezhuka
            {
                Kahao = kahao, Xuliehao = "a1b2c3d4e5", Yezhuxingming = "张三", Fangjianbianhao = "101", Yezhumenpai = "1-101",
                Vipka = true, Xuancengfangshi = true, Shengyujine = 50, Xiandingcishu = true, Shengyucishu = 20,
                Xiandingqixian = true, Youxiaoqiqishishijian = Riqi, Youxiaoqijieshushijian = Riqi.AddYears(1),
                Keshiyongriqi = "1 2 3", Dianti1id = 3, Dianti1 = "甲", Dianti1Amen8 = "00000101", Dianti1Bmen56 = "1", Dianti2id = 4,
                Dianti3Bmen64 = "x", Zhikariqi = Riqi, Zhikaren = "admin", Chongzhijine1 = 100, Zuijin1cichongzhishijian = Riqi,
                Shoufeiren1 = "admin", Shoufeilouceng = 7, Dianhua = "123", SoftDogNo = "000001"
            };
        }

        // ---- owner cards

        [Fact]
        public void 业主卡_添加后按卡号取回_未设的日期原样()
        {
            Assert.Equal(1, YezhukaManager.AddYezhuka(Yezhu(12)));
            // The card was added as number 12, so the zero-padded text "00012" still finds it.
            Yezhuka y = YezhukaManager.GetYezhukaByKahao("00012");
            // Chengtixiaofei and Xiandianriqi were never set, so they come back false.
            Assert.Equal(new object[] { 12, "a1b2c3d4e5", "张三", "101", "1-101", true, true, false, 50, true, 20, true, "1 2 3", false },
                new object[] { y.Kahao, y.Xuliehao, y.Yezhuxingming, y.Fangjianbianhao, y.Yezhumenpai, y.Vipka, y.Xuancengfangshi, y.Chengtixiaofei, y.Shengyujine, y.Xiandingcishu, y.Shengyucishu, y.Xiandingqixian, y.Keshiyongriqi, y.Xiandianriqi });
            // Dianti2 was never set and comes back as "" rather than null.
            Assert.Equal(new object[] { 3, "甲", "00000101", "1", 4, "", "x", "admin", 100, "admin", 7, "123", "000001" },
                new object[] { y.Dianti1id, y.Dianti1, y.Dianti1Amen8, y.Dianti1Bmen56, y.Dianti2id, y.Dianti2, y.Dianti3Bmen64, y.Zhikaren, y.Chongzhijine1, y.Shoufeiren1, y.Shoufeilouceng, y.Dianhua, y.SoftDogNo });
            Assert.Equal(new[] { Riqi, Riqi.AddYears(1), Riqi, Riqi }, new[] { y.Youxiaoqiqishishijian, y.Youxiaoqijieshushijian, y.Zhikariqi, y.Zuijin1cichongzhishijian });
            // Date fields that were never set come back as DateTime.MinValue.
            Assert.Equal(new[] { DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue },
                new[] { y.Chaxunriqi, y.Shiduanqishishike, y.Zuijin3cichongzhishijian, y.Vipshiduan2 });
        }

        [Fact]
        public void 没有的卡取回null_输入中的文字也是()
        {
            YezhukaManager.AddYezhuka(Yezhu(12));
            // A number with no card, an empty string and text that is not a number all give null.
            Assert.Null(YezhukaManager.GetYezhukaByKahao("13"));
            Assert.Null(YezhukaManager.GetYezhukaByKahao(""));
            Assert.Null(YezhukaManager.GetYezhukaByKahao("1a"));
            // Card 12 exists only as an owner card, so the manager card and function card lookups
            // do not see it: the three kinds are kept apart.
            Assert.Null(GuanlirenkaManager.GetGuanlirenkaByKahao("12"));
            Assert.Null(XiTongKGKManager.GetGNKByKahao("12"));
        }

        [Fact]
        public void 下一个卡号_两表各自最大加一()
        {
            // On an empty table GetMaxKahao gives 1; after that it gives the highest card number
            // plus one.
            Assert.Equal(1, YezhukaManager.GetMaxKahao());
            Assert.Equal(1, GuanlirenkaManager.GetMaxKahao());
            YezhukaManager.AddYezhuka(Yezhu(37));
            GuanlirenkaManager.AddGuanlirenka(new Guanliyuanka { Kahao = 12 });
            Assert.Equal(38, YezhukaManager.GetMaxKahao());
            Assert.Equal(13, GuanlirenkaManager.GetMaxKahao());
            // Taking the larger of the two gives a number free in both tables: max(38, 13) = 38.
            Assert.Equal(38, Math.Max(YezhukaManager.GetMaxKahao(), GuanlirenkaManager.GetMaxKahao()));
        }

        [Fact]
        public void 业主卡_修改保留补办标志和充值记录()
        {
            Yezhuka y = Yezhu(12);
            y.Shifouweibubanka = true;
            YezhukaManager.AddYezhuka(y);
            // The edit object leaves Youxiaoqiqishishijian, Shifouweibubanka and the first
            // recharge fields unset, so the read-back shows which of them ModifyYezhuka
            // overwrites.
            Yezhuka edit = new Yezhuka { Kahao = 12, Yezhuxingming = "李四", Dianti1id = 5, Dianti1Amen8 = "11", Dijicibuban = 2, Xiandingcishu = false };
            Assert.Equal(1, YezhukaManager.ModifyYezhuka(edit));
            Yezhuka after = YezhukaManager.GetYezhukaByKahao("12");
            // Youxiaoqiqishishijian was not set on the edit and comes back MinValue, so
            // ModifyYezhuka writes that column even when it is unset, and Xiandingcishu goes from
            // true to false the same way.
            Assert.Equal(new object[] { "李四", 5, "11", 2, false, DateTime.MinValue }, new object[] { after.Yezhuxingming, after.Dianti1id, after.Dianti1Amen8, after.Dijicibuban, after.Xiandingcishu, after.Youxiaoqiqishishijian });
            // The reissue flag and the first recharge amount, time and payee keep their stored
            // values, though the edit object set none of them.
            Assert.Equal(new object[] { true, 100, Riqi, "admin" }, new object[] { after.Shifouweibubanka, after.Chongzhijine1, after.Zuijin1cichongzhishijian, after.Shoufeiren1 });
        }

        [Fact]
        public void 业主卡_充值只写填了的充值栏()
        {
            YezhukaManager.AddYezhuka(Yezhu(12));
            DateTime now = new DateTime(2024, 4, 1, 10, 0, 0);
            // Slot 1 is sent with the values it already holds and slot 2 carries the new recharge:
            // the balance goes from 50 to 150 and slot 3 stays empty.
            Yezhuka cz = new Yezhuka { Kahao = 12, Shengyujine = 150, Chongzhijine1 = 100, Zuijin1cichongzhishijian = Riqi, Shoufeiren1 = "admin", Chongzhijine2 = 100, Zuijin2cichongzhishijian = now, Shoufeiren2 = "张" };
            Assert.Equal(1, YezhukaManager.ModifyYezhukaCZ(cz));
            Yezhuka y = YezhukaManager.GetYezhukaByKahao("12");
            Assert.Equal(new object[] { 150, 100, Riqi, 100, now, "张", 0 }, new object[] { y.Shengyujine, y.Chongzhijine1, y.Zuijin1cichongzhishijian, y.Chongzhijine2, y.Zuijin2cichongzhishijian, y.Shoufeiren2, y.Chongzhijine3 });
            // Only the balance is set here, yet slots 1 and 2 keep 100 afterwards, so recharge
            // slots left at zero are not written over.
            YezhukaManager.ModifyYezhukaCZ(new Yezhuka { Kahao = 12, Shengyujine = 250 });
            y = YezhukaManager.GetYezhukaByKahao("12");
            Assert.Equal(new object[] { 250, 100, 100 }, new object[] { y.Shengyujine, y.Chongzhijine1, y.Chongzhijine2 });
        }

        [Fact]
        public void 业主卡_延期改有效期()
        {
            YezhukaManager.AddYezhuka(Yezhu(12));
            Yezhuka y = YezhukaManager.GetYezhukaByKahao("12");
            y.Youxiaoqijieshushijian = new DateTime(2030, 1, 1);
            // ModifyYezhukaYQ saves the new end of the validity period.
            Assert.Equal(1, YezhukaManager.ModifyYezhukaYQ(y));
            Assert.Equal(new DateTime(2030, 1, 1), YezhukaManager.GetYezhukaByKahao("12").Youxiaoqijieshushijian);
        }

        [Fact]
        public void 业主卡_补办只改序列号姓名标志和次数()
        {
            YezhukaManager.AddYezhuka(Yezhu(12));
            // The object sets only the name, the reissue flag, the serial and the reissue count.
            Assert.Equal(1, YezhukaManager.ModifyYezhukaBuban(new Yezhuka { Kahao = 12, Yezhuxingming = "李四", Shifouweibubanka = true, Xuliehao = "ffff", Dijicibuban = 1 }));
            Yezhuka y = YezhukaManager.GetYezhukaByKahao("12");
            // The door number, balance and first elevator id still hold the values from Yezhu, so
            // ModifyYezhukaBuban writes no other columns.
            Assert.Equal(new object[] { "李四", true, "ffff", 1, "1-101", 50, 3 }, new object[] { y.Yezhuxingming, y.Shifouweibubanka, y.Xuliehao, y.Dijicibuban, y.Yezhumenpai, y.Shengyujine, y.Dianti1id });
        }

        [Fact]
        public void 业主卡_删除()
        {
            YezhukaManager.AddYezhuka(Yezhu(12));
            // Delete also takes the zero-padded text and reports one row removed.
            Assert.Equal(1, YezhukaManager.DeleteYezhukaByKahao("00012"));
            Assert.Null(YezhukaManager.GetYezhukaByKahao("12"));
        }

        [Fact]
        public void 业主卡_列表与按列查找()
        {
            YezhukaManager.AddYezhuka(Yezhu(2));
            Yezhuka y = Yezhu(1);
            y.Yezhuxingming = "李四";
            YezhukaManager.AddYezhuka(y);
            // The cards went in as 2 then 1 but the list comes back ordered by card number.
            Assert.Equal(new[] { 1, 2 }, YezhukaManager.GetAllYezhuka().Rows.Cast<DataRow>().Select(r => (int)r["卡号"]));
            // The reissue flag is shown in the list as text, "否" for false, not as a bool.
            Assert.Equal("否", YezhukaManager.GetAllYezhuka().Rows[0]["是否为补办卡"]);
            // The column filter matches part of the value: "张" picks the card named 张三 and not 李四.
            Assert.Equal(2, (int)YezhukaManager.GetAllYezhukaByTj("业主姓名", "张").Rows.Cast<DataRow>().Single()["卡号"]);
            // The second listing includes the recharge amount column; both cards hold 100 from
            // Yezhu.
            Assert.Equal(100, YezhukaManager.GetAllYezhuka1().Rows[1]["充值金额1"]);
            Assert.Equal(1, (int)YezhukaManager.GetAllYezhukaByTj1("业主姓名", "李").Rows.Cast<DataRow>().Single()["卡号"]);
        }

        [Fact]
        public void 业主卡_所属三部电梯_无则为0()
        {
            YezhukaManager.AddYezhuka(Yezhu(12));
            // One row holds the card's three elevator ids; Yezhu sets only the first two, so the
            // third reads 0.
            DataTable dt = YezhukaManager.GetDiantibyKhyc("00012");
            Assert.Equal("3 4 0", string.Join(" ", dt.Rows[0].ItemArray));
            // An unknown card gives an empty table, not null.
            Assert.Equal(0, YezhukaManager.GetDiantibyKhyc("13").Rows.Count);
        }

        // ---- manager cards

        static Guanliyuanka Guanli(int kahao)
        {
            // Leaves Dianti2Bmen8, Dianti3id, the reissue fields and Chaxunriqi unset, which the
            // next test reads back.
            return new Guanliyuanka
            {
                Kahao = kahao, Xuliehao = "0102030405", SoftDogNo = "000001", Chikaren = "王五", Xuancengfangshi = true,
                Shiyongsuoyoudiantijilouceng = true, Xiandingcishu = true, Shengyucishu = 30, Xiandingqixian = true,
                Youxiaoqiqishishijian = Riqi, Youxiaoqijieshushijian = Riqi.AddMonths(6), Xiandingriqi = true, Keshiyongriqi = "6 7",
                Xiandingshiduan = true, Shiduanqishishike = new DateTime(2024, 1, 1, 8, 0, 0), Shiduanjieshushike = new DateTime(2024, 1, 1, 18, 0, 0),
                Dianti1id = 2, Dianti1 = "乙", Dianti1Amen8 = "00000011", Dianti3Bmen56 = "10000000", Zhikariqi = Riqi, Zhikaren = "admin"
            };
        }

        [Fact]
        public void 管理人卡_添加后按卡号取回_未设的日期原样()
        {
            Assert.Equal(1, GuanlirenkaManager.AddGuanlirenka(Guanli(5)));
            Guanliyuanka g = GuanlirenkaManager.GetGuanlirenkaByKahao("00005");
            // Unset fields read back as "" for the door string, 0 for the elevator id and the
            // reissue count, and false for the reissue flag.
            Assert.Equal(new object[] { 5, "0102030405", "000001", "王五", true, true, true, 30, true, true, "6 7", true, 2, "乙", "00000011", "10000000", "", 0, "admin", false, 0 },
                new object[] { g.Kahao, g.Xuliehao, g.SoftDogNo, g.Chikaren, g.Xuancengfangshi, g.Shiyongsuoyoudiantijilouceng, g.Xiandingcishu, g.Shengyucishu, g.Xiandingqixian, g.Xiandingriqi, g.Keshiyongriqi, g.Xiandingshiduan, g.Dianti1id, g.Dianti1, g.Dianti1Amen8, g.Dianti3Bmen56, g.Dianti2Bmen8, g.Dianti3id, g.Zhikaren, g.Shifouweibubanka, g.Dijicibuban });
            // The start and end times of the time window keep their full date and time.
            Assert.Equal(new[] { Riqi, Riqi.AddMonths(6), new DateTime(2024, 1, 1, 8, 0, 0), new DateTime(2024, 1, 1, 18, 0, 0), Riqi, DateTime.MinValue },
                new[] { g.Youxiaoqiqishishijian, g.Youxiaoqijieshushijian, g.Shiduanqishishike, g.Shiduanjieshushike, g.Zhikariqi, g.Chaxunriqi });
        }

        [Fact]
        public void 管理人卡_按卡号全部修改()
        {
            GuanlirenkaManager.AddGuanlirenka(Guanli(5));
            // Only name, second elevator id, one door string and the count are set; the rest is
            // left at defaults on purpose.
            Guanliyuanka g = new Guanliyuanka { Kahao = 5, Chikaren = "赵六", Dianti2id = 9, Dianti2Amen48 = "1", Shengyucishu = 3 };
            Assert.Equal(1, GuanlirenkaManager.ModifyYezhuka(g));
            Guanliyuanka after = GuanlirenkaManager.GetGuanlirenkaByKahao("5");
            // Dianti1, Dianti1id, Xuancengfangshi and Zhikariqi had stored values but come back
            // empty, so this update writes all columns from the object, not just the ones set.
            Assert.Equal(new object[] { "赵六", 9, "1", 3, "", 0, false, DateTime.MinValue },
                new object[] { after.Chikaren, after.Dianti2id, after.Dianti2Amen48, after.Shengyucishu, after.Dianti1, after.Dianti1id, after.Xuancengfangshi, after.Zhikariqi });
        }

        [Fact]
        public void 管理人卡_补办只改序列号持卡人标志和次数()
        {
            GuanlirenkaManager.AddGuanlirenka(Guanli(5));
            Assert.Equal(1, GuanlirenkaManager.ModifyYezhukaBuban(new Guanliyuanka { Kahao = 5, Chikaren = "王五", Xuliehao = "aabb", Shifouweibubanka = true, Dijicibuban = 2 }));
            Guanliyuanka g = GuanlirenkaManager.GetGuanlirenkaByKahao("5");
            // The first elevator, the remaining count and the issue date are kept, so the reissue
            // update writes only its own columns.
            Assert.Equal(new object[] { "aabb", true, 2, "乙", 30, Riqi }, new object[] { g.Xuliehao, g.Shifouweibubanka, g.Dijicibuban, g.Dianti1, g.Shengyucishu, g.Zhikariqi });
        }

        [Fact]
        public void 管理人卡_删除()
        {
            GuanlirenkaManager.AddGuanlirenka(Guanli(5));
            // Delete takes the card number as text, here without padding.
            Assert.Equal(1, GuanlirenkaManager.DeleteGlrkByKahao("5"));
            Assert.Null(GuanlirenkaManager.GetGuanlirenkaByKahao("5"));
        }

        // ---- function cards

        [Fact]
        public void 功能卡_添加后按卡号取回()
        {
            Assert.Equal(1, XiTongKGKManager.AddGNK(new XiTongKGK { Kahao = 3, Xuliehao = "0a0b", Kaleixing = "时间设置卡" }));
            XiTongKGK k = XiTongKGKManager.GetGNKByKahao("3");
            // The reissue flag and count were not set and come back false and 0.
            Assert.Equal(new object[] { 3, "0a0b", "时间设置卡", false, 0 }, new object[] { k.Kahao, k.Xuliehao, k.Kaleixing, k.Shifouweibubanka, k.Dijicibuban });
        }

        [Fact]
        public void 功能卡_列表与按列查找()
        {
            XiTongKGKManager.AddGNK(new XiTongKGK { Kahao = 2, Kaleixing = "时间设置卡" });
            XiTongKGKManager.AddGNK(new XiTongKGK { Kahao = 1, Kaleixing = "开放卡", Shifouweibubanka = true });
            DataTable all = XiTongKGKManager.GetAllGNK();
            // Ordered by card number although card 2 went in first, with the reissue flag shown as
            // "是" or "否".
            Assert.Equal(new[] { "1 开放卡 是", "2 时间设置卡 否" }, all.Rows.Cast<DataRow>().Select(r => r["卡号"] + " " + r["卡类型"] + " " + r["是否为补办卡"]));
            // A partial match on the card type column: "时间" finds only the time setting card.
            Assert.Equal(2, (int)XiTongKGKManager.GetAllGNKByTj("卡类型", "时间").Rows.Cast<DataRow>().Single()["卡号"]);
        }

        [Fact]
        public void 功能卡_补办()
        {
            XiTongKGKManager.AddGNK(new XiTongKGK { Kahao = 3, Xuliehao = "0a0b", Kaleixing = "时间设置卡" });
            // The type is left unset in the update, and the read-back shows it keeps "时间设置卡".
            Assert.Equal(1, XiTongKGKManager.ModifyGNKBuban(new XiTongKGK { Kahao = 3, Xuliehao = "0c0d", Shifouweibubanka = true, Dijicibuban = 1 }));
            XiTongKGK k = XiTongKGKManager.GetGNKByKahao("3");
            Assert.Equal(new object[] { "0c0d", "时间设置卡", true, 1 }, new object[] { k.Xuliehao, k.Kaleixing, k.Shifouweibubanka, k.Dijicibuban });
        }

        [Fact]
        public void 功能卡_下一个卡号()
        {
            // Same rule as the other tables: 1 on an empty table, then the highest number plus
            // one, so 8 gives 9.
            Assert.Equal(1, XiTongKGKManager.GetMaxKahao());
            XiTongKGKManager.AddGNK(new XiTongKGK { Kahao = 8 });
            Assert.Equal(9, XiTongKGKManager.GetMaxKahao());
        }
    }
}

/*
 * Provides the database harness for the test assembly and tests the data layer's managers and
 * services against it. The assembly attribute makes xUnit build 测试数据库 as its test framework once,
 * before any test, and its Reset points DBHelper at a working copy of the built database; each
 * test class then calls Reset again in its constructor. The tests add rows for elevators, fee
 * brackets, users, port and sector settings, charge records and swipe records, read them back, and
 * check ordering, partial-match searches, next-number queries and lookups that find nothing.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;
using 电梯管理系统.BLL;
using 电梯管理系统.DAL;
using 电梯管理系统.Model;

[assembly: Xunit.TestFramework("电梯管理系统.Tests.测试数据库", "电梯管理系统.Tests")]

namespace 电梯管理系统.Tests
{
    /// <summary>
    /// DBHelper opens ICdata.mdb in Application.StartupPath, the folder of the running exe; under
    /// dotnet test that is the test host's folder in the SDK. So before any test runs, DBHelper's
    /// shared connection is handed a working copy of the ICdata.mdb that the build put beside the
    /// tests; Reset lays a fresh copy over it.
    /// </summary>
    public sealed class 测试数据库 : XunitTestFramework
    {
        /// <summary>
        /// The test assembly's folder, where the build puts ICdata.mdb.
        /// </summary>
        static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Tests only write to this copy; the ICdata.mdb beside it is only read, as the source of
        /// each fresh copy.
        /// </summary>
        static readonly string WorkingCopy = Path.Combine(Folder, "ICdata.test.mdb");

        public 测试数据库(IMessageSink messageSink) : base(messageSink)
        {
            // Runs once per test run, before any test class is built, so DBHelper has a connection
            // on the working copy from the start.
            Reset();
        }

        /// <summary>The database as built: the seeded admin, port row and sector row, nothing else.</summary>
        internal static void Reset()
        {
            // DBHelper's private static connection is reached by reflection, since it has to be
            // replaced before DBHelper opens its own.
            FieldInfo field = typeof(DBHelper).GetField("connection", BindingFlags.NonPublic | BindingFlags.Static);
            if (field.GetValue(null) == null)
            {
                // On the first call a connection of the field's declared type is created, with the
                // working copy as its data source.
                field.SetValue(null, Activator.CreateInstance(field.FieldType, "Data Source=" + WorkingCopy));
            }
            else
            {
                // On later calls the connection already exists and is closed before its file is
                // replaced.
                DBHelper.Connection.Close();
            }
            // Overwrites the working copy with the database as built, removing any rows earlier
            // tests added.
            File.Copy(Path.Combine(Folder, "ICdata.mdb"), WorkingCopy, true);
        }
    }

    /// <summary>The data layer of the first commit (issue 2) against the SQLite stand-in.</summary>
    public class 数据层Tests
    {
        public 数据层Tests()
        {
            测试数据库.Reset();
        }

        static Dianti Dianti(int id, string name, bool type, int tongxun)
        {
            // Fills every column, with a floor range starting below ground, so the read-back can
            // compare each field.
            return new Dianti { Id = id, Name = name, Type = type, Zongceng = 30, Qishiceng = -2, Gongyongceng = 1, TongXunDiZhi = tongxun, Memo = "5 6" };
        }

        // ---- elevators

        [Fact]
        public void 电梯_添加后按编号取回全部字段()
        {
            Assert.Equal(1, DiantiManager.AddDianti(Dianti(3, "一号梯", true, 4)));
            Dianti d = DiantiManager.GetDiantiByID("3");
            Assert.Equal(new object[] { 3, "一号梯", true, 30, -2, 1, 4, "5 6" },
                new object[] { d.Id, d.Name, d.Type, d.Zongceng, d.Qishiceng, d.Gongyongceng, d.TongXunDiZhi, d.Memo });
            // An id with no elevator gives null.
            Assert.Null(DiantiManager.GetDiantiByID("4"));
        }

        [Fact]
        public void 电梯_按名称取回()
        {
            DiantiManager.AddDianti(Dianti(2, "二号梯", false, 1));
            Assert.False(DiantiManager.GetDiantiByMc("二号梯").Type);
            Assert.Null(DiantiManager.GetDiantiByMc("三号梯"));
        }

        [Fact]
        public void 电梯_整体修改改通讯地址_按编号修改不改()
        {
            DiantiManager.AddDianti(Dianti(1, "甲", true, 2));
            // The whole-object update changes the communication address from 2 to 5.
            Assert.Equal(1, DiantiManager.ModifyDianti(Dianti(1, "乙", false, 5)));
            Assert.Equal(5, DiantiManager.GetDiantiByID("1").TongXunDiZhi);
            // This overload takes the fields one by one and leaves the communication address
            // alone: it still reads 5.
            Assert.Equal(1, DiantiManager.ModifyDiantiById(1, "丙", true, 20, 1, 3, "备"));
            Dianti d = DiantiManager.GetDiantiByID("1");
            Assert.Equal(new object[] { "丙", true, 20, 1, 3, "备", 5 }, new object[] { d.Name, d.Type, d.Zongceng, d.Qishiceng, d.Gongyongceng, d.Memo, d.TongXunDiZhi });
            d.TongXunDiZhi = 7;
            // The overload that takes a Dianti does write the address, here 7.
            DiantiManager.ModifyDiantiById(d);
            Assert.Equal(7, DiantiManager.GetTxdibyid(1));
        }

        [Fact]
        public void 电梯_删除()
        {
            DiantiManager.AddDianti(Dianti(1, "甲", true, 2));
            Assert.Equal(1, DiantiManager.DeleteDiantiById(1));
            Assert.Null(DiantiManager.GetDiantiByID("1"));
        }

        [Fact]
        public void 电梯_列表按编号排序并标出类型()
        {
            DiantiManager.AddDianti(Dianti(2, "乙", false, 1));
            DiantiManager.AddDianti(Dianti(1, "甲", true, 1));
            DataTable dt = DiantiManager.GetAllDianti();
            // Listed by elevator number although 2 went in first, with the bool Type shown as a
            // type name.
            Assert.Equal(new[] { "1 甲 贯通门电梯 ", "2 乙 普通电梯" }, dt.Rows.Cast<DataRow>().Select(r => r["电梯编号"] + " " + r["电梯名称"] + " " + r["电梯类型"]));
        }

        [Fact]
        public void 电梯_按列模糊查找()
        {
            DiantiManager.AddDianti(Dianti(1, "A座1号", true, 1));
            DiantiManager.AddDianti(Dianti(2, "B座1号", true, 1));
            DiantiManager.AddDianti(Dianti(3, "A座2号", true, 1));
            // A partial match on the name column finds both names containing "A座", in id order.
            DataTable dt = DiantiManager.GetAllDiantiByTj("电梯名称", "A座");
            Assert.Equal(new[] { "A座1号", "A座2号" }, dt.Rows.Cast<DataRow>().Select(r => r["电梯名称"].ToString()));
        }

        [Fact]
        public void 电梯_下一个编号()
        {
            // The next id comes back as text: "1" on an empty table, then the highest id plus one.
            Assert.Equal("1", DiantiManager.GetDiantiMaxID());
            DiantiManager.AddDianti(Dianti(7, "七", true, 1));
            Assert.Equal("8", DiantiManager.GetDiantiMaxID());
        }

        [Fact]
        public void 电梯_控制器数目是通讯地址_无此梯为1()
        {
            DiantiManager.AddDianti(Dianti(1, "甲", true, 6));
            // The count is the elevator's communication address, here 6; for an unknown name it is
            // 1.
            Assert.Equal(6, DiantiManager.GetDianTiShuLiang("甲"));
            Assert.Equal(1, DiantiManager.GetDianTiShuLiang("乙"));
        }

        // ---- fee brackets

        static Shoufeibiaozhun Biaozhun(int xuhao, int xia, int shang, string shoufei)
        {
            // One fee bracket: floors from LoucengXiaxian to LoucengShangxian pay DanciShoufei,
            // kept as text.
            return new Shoufeibiaozhun { Xuhao = xuhao, LoucengXiaxian = xia, LoucengShangxian = shang, DanciShoufei = shoufei };
        }

        [Fact]
        public void 收费标准_添加修改删除与列表()
        {
            Assert.Equal(1, ShoufeibiaozhunManager.AddShoufeibiaozhun(Biaozhun(1, 1, 5, "0.5")));
            ShoufeibiaozhunManager.AddShoufeibiaozhun(Biaozhun(2, 6, 10, "1"));
            // Modify finds the bracket by its Xuhao and changes the fee from 0.5 to 1.5.
            Assert.Equal(1, ShoufeibiaozhunManager.ModifyShouFeiById(Biaozhun(1, 1, 5, "1.5")));
            Assert.Equal(1, ShoufeibiaozhunManager.DeleteShouFeiById(2));
            DataTable dt = ShoufeibiaozhunManager.GetAllShouFei();
            Assert.Equal("1 5 1.5 1", string.Join(" ", dt.Rows[0].ItemArray));
            Assert.Equal(1, dt.Rows.Count);
            // After bracket 2 is deleted the highest left is 1, so the next number is 2.
            Assert.Equal(2, ShoufeibiaozhunManager.GetShoufeiMaxID());
        }

        [Fact]
        public void 收费标准_按楼层取到区间两端都算()
        {
            ShoufeibiaozhunManager.AddShoufeibiaozhun(Biaozhun(1, 1, 5, "0.5"));
            ShoufeibiaozhunManager.AddShoufeibiaozhun(Biaozhun(2, 6, 10, "2"));
            // Both ends of a bracket count: floors 1 and 5 fall in bracket 1, and 6 and 10 in
            // bracket 2.
            Assert.Equal("0.5", ShoufeibiaozhunManager.GetSfByLc(1).DanciShoufei);
            Assert.Equal("0.5", ShoufeibiaozhunManager.GetSfByLc(5).DanciShoufei);
            Assert.Equal(2, ShoufeibiaozhunManager.GetSfByLc(6).Xuhao);
            Assert.Equal(2, ShoufeibiaozhunManager.GetSfByLc(10).Xuhao);
            // Floors outside all brackets give null.
            Assert.Null(ShoufeibiaozhunManager.GetSfByLc(0));
            Assert.Null(ShoufeibiaozhunManager.GetSfByLc(11));
            // A bracket of one floor.
            ShoufeibiaozhunManager.AddShoufeibiaozhun(Biaozhun(3, 12, 12, "3"));
            Assert.Equal(3, ShoufeibiaozhunManager.GetSfByLc(12).Xuhao);
        }

        // ---- users

        [Fact]
        public void 用户_登录()
        {
            User user;
            // The seeded admin carries these permission values and a recharge limit of 10000.
            Assert.True(UserManager.Login("admin", "admin", out user));
            Assert.Equal(new[] { 99, 56, 255, 10000 }, new[] { user.Quanxian1, user.Quanxian2, user.Quanxian7, user.Chongzhishangxian });
            // The password check is case-sensitive, and a failed login sets the out user to null.
            Assert.False(UserManager.Login("admin", "Admin", out user));
            Assert.Null(user);
            Assert.False(UserManager.Login("nobody", "admin", out user));
        }

        static User NewUser(int id, string name)
        {
            // Quanxian3 is left unset and reads back 0.
            return new User { Id = id, Username = name, UserPwd = "pw", Chongzhishangxian = 500, Quanxian1 = 5, Quanxian2 = 15, Quanxian7 = 20, Quanxian8 = 8, Mimahao = 2, Mimadaan = "答" };
        }

        [Fact]
        public void 用户_注册已有的名字不成()
        {
            // Register refuses a name that already exists and returns false instead of adding a
            // row.
            Assert.False(UserManager.Register(NewUser(2, "admin")));
            Assert.True(UserManager.Register(NewUser(2, "张三")));
            Assert.Equal(2, UserManager.GetUserByLoginID("张三").Id);
        }

        [Fact]
        public void 用户_添加后按编号取回()
        {
            Assert.Equal(1, UserManager.AddUser(NewUser(2, "张三")));
            User u = UserManager.GetUserByID("2");
            Assert.Equal(new object[] { "张三", "pw", 500, 5, 15, 0, 20, 8, 2, "答" },
                new object[] { u.Username, u.UserPwd, u.Chongzhishangxian, u.Quanxian1, u.Quanxian2, u.Quanxian3, u.Quanxian7, u.Quanxian8, u.Mimahao, u.Mimadaan });
            Assert.Null(UserManager.GetUserByID("3"));
        }

        [Fact]
        public void 用户_修改()
        {
            UserManager.AddUser(NewUser(2, "张三"));
            User u = NewUser(2, "李四");
            u.Quanxian7 = 255;
            UserManager.ModifyUser(u);
            // The update is found by id: the new name and permission value are saved and the old
            // name no longer finds a user.
            Assert.Equal(255, UserManager.GetUserByID("2").Quanxian7);
            Assert.Null(UserManager.GetUserByLoginID("张三"));
        }

        [Fact]
        public void 用户_七项权限的勾选编码后解码不丢()
        {
            // Every set of the seven boxes that includes the first one.
            for (int set = 1; set < 128; set += 2)
            {
                // Bit i of set ticks box i; stepping from 1 by 2 keeps bit 0 on, giving the 64
                // sets with the first box ticked.
                System.Windows.Forms.CheckBox[] ticked = Enumerable.Range(0, 7).Select(i => new System.Windows.Forms.CheckBox { Checked = (set >> i & 1) == 1 }).ToArray();
                System.Windows.Forms.CheckBox[] shown = Enumerable.Range(0, 7).Select(i => new System.Windows.Forms.CheckBox()).ToArray();
                // Encodes the ticked boxes to one number, then decodes it into fresh unticked
                // boxes, which must match.
                int q = Quanxian.Getquanxian(ticked[0], ticked[1], ticked[2], ticked[3], ticked[4], ticked[5], ticked[6]);
                Quanxian.Getquanxian1(q, shown[0], shown[1], shown[2], shown[3], shown[4], shown[5], shown[6]);
                Assert.Equal(ticked.Select(c => c.Checked), shown.Select(c => c.Checked));
            }
        }

        [Fact]
        public void 用户_改密码()
        {
            // The password is changed by user name, and the new one then logs in.
            Assert.Equal(1, UserManager.ModifyUserByName("admin", "新密码"));
            User user;
            Assert.True(UserManager.Login("admin", "新密码", out user));
        }

        [Fact]
        public void 用户_删除()
        {
            UserManager.AddUser(NewUser(2, "张三"));
            UserManager.DeleteUserByID(2);
            Assert.Null(UserManager.GetUserByID("2"));
        }

        [Fact]
        public void 用户_列表与按登录名取表()
        {
            UserManager.AddUser(NewUser(2, "张三"));
            // The seeded admin lists before the added user with id 2.
            Assert.Equal(new[] { "admin", "张三" }, UserManager.GetAllUsers().Rows.Cast<DataRow>().Select(r => r["用户名"].ToString()));
            DataTable dt = UserManager.GetUserByLoginName("张三");
            Assert.Equal(2, dt.Rows[0]["用户编号"]);
            Assert.Equal("答", dt.Rows[0]["密码问题答案"]);
        }

        [Fact]
        public void 用户_下一个编号()
        {
            // The seeded database holds only admin, so the next user id is 2.
            Assert.Equal(2, UserManager.GetUserMaxID());
        }

        // ---- port and sector settings

        [Fact]
        public void 端口_读出_修改_添加()
        {
            DataTable dt = DuankoushezhiManager.GetAllDuankou();
            // The seeded port row holds 1, 1 and 1.
            Assert.Equal("1 1 1", string.Join(" ", dt.Rows[0].ItemArray));
            // The update changes the seeded row, though the object's Xuhao is left at 0.
            Assert.Equal(1, DuankoushezhiService.ModifyDuankou(new Duankoushezhi { Fakaqiduankou = "3", Yuanchengduankou = "4" }));
            Assert.Equal(2, DuankoushezhiService.GetDuankouMaxID());
            DuankoushezhiService.AddDuankou(new Duankoushezhi { Xuhao = 2, Fakaqiduankou = "5", Yuanchengduankou = "6" });
            Assert.Equal(new[] { "1 3 4", "2 5 6" }, DuankoushezhiManager.GetAllDuankou().Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void 扇区_先插入后分别改扇区和序列号()
        {
            // Emptied so that the first submit below has to insert.
            DBHelper.ExecuteCommand("delete from 使用扇区设置数据表");
            // On an empty table the submit inserts the row and returns 1.
            Assert.Equal(1, SXService.TiJiaoSX(new SX { Xuhao = 1, Shanqu = "2", Xuliehao = "000123" }, 1));
            // With 1 as the second argument only the sector is changed: the row reads 5 with the
            // old serial.
            SXService.TiJiaoSX(new SX { Shanqu = "5", Xuliehao = "999999" }, 1);
            Assert.Equal("1 5 000123", string.Join(" ", SXService.GetSx().Rows[0].ItemArray));
            // With 2 only the serial is changed, and the table still holds one row.
            SXService.TiJiaoSX(new SX { Shanqu = "7", Xuliehao = "000456" }, 2);
            DataTable dt = SXService.GetSx();
            Assert.Equal("1 5 000456", string.Join(" ", dt.Rows[0].ItemArray));
            Assert.Equal(1, dt.Rows.Count);
        }

        // ---- charge records

        static Shoufeijilu Jilu(int xuhao, string xingming, DateTime riqi)
        {
            // Charge record for owner card 12; the caller sets the number, the name and the date.
            return new Shoufeijilu { Shoufeixuhao = xuhao, Yezhukahao = 12, Yezhuxingming = xingming, Yezhumenpai = "1-101", Ickaxuliehao = "a1b2", Chongzhijine = 100, Chongzhiriqi = riqi, Shoufeiren = "admin" };
        }

        [Fact]
        public void 收费记录_添加与列表()
        {
            Assert.Equal(1, ShoufeijiluManager.AddShoufeijilu(Jilu(1, "张三", new DateTime(2024, 3, 5, 9, 30, 0))));
            DataRow r = ShoufeijiluService.GetAllShoufeijilu().Rows[0];
            // The row holds seven columns; the record number is not among them.
            Assert.Equal(new object[] { 12, "张三", "1-101", "a1b2", 100, new DateTime(2024, 3, 5, 9, 30, 0), "admin" }, r.ItemArray);
        }

        [Fact]
        public void 收费记录_按字段和日期区间查找_末日整天都算()
        {
            ShoufeijiluService.AddShoufeijilu(Jilu(1, "张三", new DateTime(2024, 2, 29, 23, 0, 0)));
            ShoufeijiluService.AddShoufeijilu(Jilu(2, "张三丰", new DateTime(2024, 3, 1, 0, 0, 0)));
            ShoufeijiluService.AddShoufeijilu(Jilu(3, "张三", new DateTime(2024, 3, 31, 23, 59, 0)));
            ShoufeijiluService.AddShoufeijilu(Jilu(4, "李四", new DateTime(2024, 3, 10, 8, 0, 0)));
            ShoufeijiluService.AddShoufeijilu(Jilu(5, "张三", new DateTime(2024, 4, 1, 0, 0, 0)));
            // The caller supplies the % wildcards, so "%张三%" also matches 张三丰.
            DataTable dt = ShoufeijiluService.GetShoufeijiluByYezhu("业主姓名", "%张三%", "2024-03-01", "2024-03-31");
            // The date range covers the whole last day: 31 March 23:59 is included, while 29
            // February 23:00 and 1 April 00:00 are not.
            Assert.Equal(new[] { new DateTime(2024, 3, 1), new DateTime(2024, 3, 31, 23, 59, 0) }, dt.Rows.Cast<DataRow>().Select(r => (DateTime)r["充值日期"]));
            // An unrecognised column name such as "x" throws ArgumentException instead of running
            // the query.
            Assert.Throws<ArgumentException>(() => ShoufeijiluService.GetShoufeijiluByYezhu("x", "%", "2024-03-01", "2024-03-31"));
        }

        [Fact]
        public void 收费记录_下一个序号()
        {
            Assert.Equal(1, ShoufeijiluManager.GetShoufeiMaxID());
            ShoufeijiluManager.AddShoufeijilu(Jilu(41, "张三", DateTime.Now));
            // The next record number is the highest plus one: 41 gives 42.
            Assert.Equal(42, ShoufeijiluManager.GetShoufeiMaxID());
        }

        // ---- swipe records

        static ShuaKaJiLu Shuaka(string kahao, string shijian, string dianti)
        {
            // The swipe time is stored as text in the form "24-03-05 08:30:00", not as a DateTime.
            return new ShuaKaJiLu { KaHao = kahao, ShuaKaShiJian = shijian, ShengYuCishu = 9, DianTi = dianti, Xingming = "张三" };
        }

        [Fact]
        public void 刷卡记录_添加与全部列出()
        {
            ShuaKaJiLuManager.AddJiLu(Shuaka("00012", "24-03-05 08:30:00", "甲"));
            DataRow r = ShuaKaJiLuManager.GetJiLu().Rows[0];
            // The row's columns come in this order: card, time, remaining count, elevator, name.
            Assert.Equal(new object[] { "00012", "24-03-05 08:30:00", 9, "甲", "张三" }, r.ItemArray);
        }

        [Fact]
        public void 刷卡记录_按卡号日期姓名电梯查询()
        {
            ShuaKaJiLuManager.AddJiLu(Shuaka("00012", "24-03-05 08:30:00", "甲"));
            ShuaKaJiLuManager.AddJiLu(Shuaka("00012", "24-03-06 08:30:00", "甲"));
            ShuaKaJiLuManager.AddJiLu(Shuaka("00013", "24-03-05 09:00:00", "甲"));
            ShuaKaJiLuManager.AddJiLu(Shuaka("00012", "24-03-05 10:00:00", "乙"));
            // All four filters apply together: card 00012, swiped on 5 March, name containing 张
            // and elevator 甲 leave one record.
            DataTable dt = ShuaKaJiLuManager.GetJiLu("00012", new DateTime(2024, 3, 5), "张", "甲");
            Assert.Equal(new[] { "24-03-05 08:30:00" }, dt.Rows.Cast<DataRow>().Select(r => r["刷卡时间"].ToString()));
            // Empty strings for card, name and elevator drop those filters, leaving the three
            // records of 5 March.
            Assert.Equal(3, ShuaKaJiLuManager.GetJiLu("", new DateTime(2024, 3, 5), "", "").Rows.Count);
        }

        [Fact]
        public void 刷卡记录_删除一条()
        {
            ShuaKaJiLuManager.AddJiLu(Shuaka("00012", "24-03-05 08:30:00", "甲"));
            ShuaKaJiLuManager.AddJiLu(Shuaka("00012", "24-03-05 08:30:00", "乙"));
            // The two records differ only in elevator, so the delete matches on it and removes
            // just the 甲 one.
            Assert.Equal(1, ShuaKaJiLuManager.DeleteJilu(Shuaka("00012", "24-03-05 08:30:00", "甲")));
            Assert.Equal("乙", ShuaKaJiLuManager.GetJiLu().Rows.Cast<DataRow>().Single()["电梯"]);
        }
    }
}

/*
 * Drives the program's forms in process: the start-up path, the login dialog, the main window, the
 * floor picker and the elevator and owner card choosers. Each test starts from the database Reset
 * lays down and reads results back from the static fields of UserHelper and MainFrm. The forms
 * share those fields, so tests clear or set them before acting. Forms are either disposed by a
 * using block or closed in a finally block through CloseAll.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 电梯管理系统.BLL;
using 电梯管理系统.Model;

namespace 电梯管理系统.Tests
{
    /// <summary>The start, login, main window, floor picker and the two choosers.</summary>
    public class 启动Tests
    {
        /// <summary>
        /// Gives each test the seeded database, with the admin user and the sector row the main
        /// window reads.
        /// </summary>
        public 启动Tests()
        {
            测试数据库.Reset();
        }

        static void CloseAll()
        {
            // The open forms are copied to a list first, because disposing a form removes it from
            // Application.OpenForms, and changing that collection while enumerating it would
            // throw.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
        }

        [Fact]
        public void 启动_加密狗拒绝时停在提示()
        {
            // Runs the program's entry point through reflection with no arguments; the dongle
            // check fails here, so the only text expected is the dongle message.
            var texts = Ui.Run(() => typeof(MainFrm).Assembly.EntryPoint.Invoke(null, null));
            Assert.Equal(new[] { "未找到加密狗！请确认加密狗已经正确连接电脑。" }, texts);
            // Start-up stops at the dongle message and never opens the main window.
            Assert.Empty(Application.OpenForms.OfType<MainFrm>());
        }

        [Fact]
        public void 登录_密码错误提示并留在登录框_正确记下用户名()
        {
            // Cleared first so the check after the wrong password shows that a failed login does
            // not set the user name.
            UserHelper.username = "";
            using (登录 dl = new 登录())
            {
                dl.Show();
                dl.textBox1.Text = "admin";
                dl.textBox2.Text = "wrong";
                Assert.Equal(new[] { "用户名或密码错误！" }, Ui.Run(() => dl.button1.PerformClick()));
                // DialogResult stays None, so the dialog does not close after a wrong password.
                Assert.Equal(DialogResult.None, dl.DialogResult);
                Assert.Equal("", UserHelper.username);

                dl.textBox2.Text = "admin";
                // admin/admin is the seeded account, so this click produces no text and closes
                // with OK.
                Assert.Empty(Ui.Run(() => dl.button1.PerformClick()));
                Assert.Equal(DialogResult.OK, dl.DialogResult);
                Assert.Equal("admin", UserHelper.username);
            }
        }

        [Fact]
        public void 主界面_读入扇区和序列号_打开业主卡()
        {
            ICCard.ICWriteDataHead = "a5 ";
            UserHelper.username = "admin";
            // Cleared so the next assertion shows MainFrm filling them while it loads, from the
            // seeded sector row.
            UserHelper.shanqu1 = UserHelper.shanqu2 = UserHelper.xuliehao = "";
            try
            {
                MainFrm m = new MainFrm();
                m.Show();
                Assert.Equal(new[] { "1", "1", "000001" }, new[] { UserHelper.shanqu1, UserHelper.shanqu2, UserHelper.xuliehao });
                Ui.Run(() => m.button1.PerformClick());
                Assert.Single(Application.OpenForms.OfType<业主卡>());
                Assert.Equal("业主卡", MainFrm.nowcaozuojiemian);
            }
            finally
            {
                // Disposes the main window and the card form it opened, so they do not stay open
                // for later tests.
                CloseAll();
            }
        }

        static 楼层选择 Picker(string dianti, int flage, string yixuan = "", bool auto = false)
        {
            // flage picks which UserHelper fields get the result: 1 fills the dianti1 fields, 2
            // the dianti2 fields and 3 the dianti3 fields.
            楼层选择 p = new 楼层选择 { diantimingcheng = dianti, flage = flage, yixuanlouceng = yixuan, FloorSelectAuto = auto };
            p.Show();
            return p;
        }

        [Fact]
        public void 楼层选择_普通电梯选层写入楼层和选层位_再打开显示已选()
        {
            // Ten floors starting at -1; the picker skips 0, so btna1 is -1, btna3 is 2 and btna10
            // is 9.
            DiantiManager.AddDianti(new Dianti { Id = 1, Name = "一号梯", Type = false, Zongceng = 10, Qishiceng = -1, Memo = "" });
            using (楼层选择 p = Picker("一号梯", 2))
            {
                Ui.Get<Button>(p, "btna1").PerformClick();
                Ui.Get<Button>(p, "btna3").PerformClick();
                Ui.Get<Button>(p, "btna10").PerformClick();
                Ui.Get<Button>(p, "button129").PerformClick();
                Assert.Equal(DialogResult.OK, p.DialogResult);
            }
            Assert.Equal(" -1 2 9 ", UserHelper.louceng);
            // One bit per button in groups of eight: buttons 1 and 3 give "10100000"; button 10 is
            // the second of a group that holds only buttons 9 and 10, so it reads "01"; a third
            // group would start at button 17 and there is none, so it is "".
            Assert.Equal(new[] { "10100000", "01", "" }, new[] { UserHelper.dianti2Amen8, UserHelper.dianti2Amen16, UserHelper.dianti2Amen24 });
            // An ordinary elevator has no B door, so its B field is all zeros.
            Assert.Equal("00000000", UserHelper.dianti2Bmen8);

            using (楼层选择 p = Picker("一号梯", 1, UserHelper.louceng))
            {
                // Reopened with the saved floor text, a chosen floor is shown SkyBlue and an
                // unchosen one Yellow.
                Assert.Equal(Color.SkyBlue, Ui.Get<Button>(p, "btna3").BackColor);
                Assert.Equal(Color.Yellow, Ui.Get<Button>(p, "btna2").BackColor);
                Ui.Get<Button>(p, "button129").PerformClick();
            }
            Assert.Equal("10100000", UserHelper.dianti1Amen8);
        }

        [Fact]
        public void 楼层选择_贯通门电梯分A门B门()
        {
            DiantiManager.AddDianti(new Dianti { Id = 1, Name = "贯通梯", Type = true, Zongceng = 8, Qishiceng = 1, Memo = "" });
            using (楼层选择 p = Picker("贯通梯", 3))
            {
                Ui.Get<Button>(p, "btna1").PerformClick();
                Ui.Get<Button>(p, "btnb2").PerformClick();
                Ui.Get<Button>(p, "button129").PerformClick();
            }
            // For a through-door elevator the floor text lists the A door floors and the B door
            // floors apart.
            Assert.Equal("A门: 1 B门: 2 ", UserHelper.louceng);
            // A door 1 and B door 2 each set one bit in their own field, the first and the second.
            Assert.Equal(new[] { "10000000", "01000000" }, new[] { UserHelper.dianti3Amen8, UserHelper.dianti3Bmen8 });

            // In auto mode too, and the doors come back apart when it reopens.
            using (楼层选择 p = Picker("贯通梯", 3, "", true))
            {
                Ui.Get<Button>(p, "btna1").PerformClick();
                Ui.Get<Button>(p, "btnb2").PerformClick();
                Ui.Get<Button>(p, "button129").PerformClick();
            }
            Assert.Equal("A门: 1 B门: 2 ", UserHelper.louceng);
            using (楼层选择 p = Picker("贯通梯", 3, UserHelper.louceng, true))
            {
                // B door 2 was chosen and shows SkyBlue, while A door 2 stays Yellow, so the saved
                // text is read back per door.
                Assert.Equal(Color.SkyBlue, Ui.Get<Button>(p, "btnb2").BackColor);
                Assert.Equal(Color.Yellow, Ui.Get<Button>(p, "btna2").BackColor);
            }
        }

        [Fact]
        public void 楼层选择_自动选层拒绝第三层()
        {
            DiantiManager.AddDianti(new Dianti { Id = 1, Name = "一号梯", Type = false, Zongceng = 8, Qishiceng = 1, Memo = "" });
            using (楼层选择 p = Picker("一号梯", 1, "", true))
            {
                Ui.Get<Button>(p, "btna1").PerformClick();
                Ui.Get<Button>(p, "btna2").PerformClick();
                // In auto mode a third floor is refused with a message.
                Assert.Equal(new[] { "自动选层模式暂时只支持两层直选" }, Ui.Run(() => Ui.Get<Button>(p, "btna3").PerformClick()));
                // After the refusal button 3 stays Yellow, meaning unselected.
                Assert.Equal(Color.Yellow, Ui.Get<Button>(p, "btna3").BackColor);
            }
        }

        [Fact]
        public void 电梯选择和业主卡选择_确定记下所选行()
        {
            DiantiManager.AddDianti(new Dianti { Id = 1, Name = "一号梯", Zongceng = 8, Qishiceng = 1 });
            DiantiManager.AddDianti(new Dianti { Id = 2, Name = "二号梯", Zongceng = 8, Qishiceng = 1 });
            using (电梯选择 d = new 电梯选择())
            {
                d.Show();
                // The second row is made current, and the chosen name is the second elevator's.
                d.dataGridView1.CurrentCell = d.dataGridView1.Rows[1].Cells[0];
                d.button1.PerformClick();
                Assert.Equal(DialogResult.OK, d.DialogResult);
            }
            Assert.Equal("二号梯", UserHelper.xuanzedianti);

            YezhukaManager.AddYezhuka(new Yezhuka { Kahao = 7, Yezhuxingming = "张三" });
            using (业主卡选择 d = new 业主卡选择())
            {
                d.Show();
                // No row is chosen, so confirming records the first row, the only card.
                d.button1.PerformClick();
                Assert.Equal(DialogResult.OK, d.DialogResult);
            }
            Assert.Equal("7", UserHelper.kahao);
        }
    }
}

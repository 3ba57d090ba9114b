using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UsbLibrary;
using Xunit;
using 电梯管理系统.BLL;
using 电梯管理系统.Model;

namespace 电梯管理系统.Tests
{
    // The owner-card window as MainFrm opens it, behind the licence check, with the card reader
    // stand-in and the database: each tab's job, then the card layout and the refusals it rests on.
    public class 业主卡Tests : IDisposable
    {
        static readonly string cardFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "card.txt");
        // Test elevators (a normal one with 16 floors, a through-door one with 10) and fee standard.
        const int Putong = 91, Guantong = 92, Shoufei = 91;
        readonly MainFrm m;
        readonly 业主卡 w;

        public 业主卡Tests()
        {
            // What the start sets after a passed licence check and login.
            ICCard.ICWriteDataHead = "a5 ";
            UserHelper.username = "admin";
            测试数据库.Reset();
            DiantiManager.AddDianti(new Dianti { Id = Putong, Name = "测试普通梯", Type = false, Zongceng = 16, Qishiceng = 1, Memo = "" });
            DiantiManager.AddDianti(new Dianti { Id = Guantong, Name = "测试贯通梯", Type = true, Zongceng = 10, Qishiceng = 1, Memo = "" });
            ShoufeibiaozhunManager.AddShoufeibiaozhun(new Shoufeibiaozhun { Xuhao = Shoufei, LoucengXiaxian = 1, LoucengShangxian = 20, DanciShoufei = "5" });
            foreach (var fi in typeof(UserHelper).GetFields().Where(f => f.Name.StartsWith("dianti")))
            {
                fi.SetValue(null, "");
            }

            m = new MainFrm();
            m.Show();
            m.button1.PerformClick();
            w = Application.OpenForms.OfType<业主卡>().Last();
        }

        public void Dispose()
        {
            w.Close();
            m.Close();
            File.Delete(cardFile);
            测试数据库.Reset();
        }

        static void Card(string id)
        {
            File.WriteAllText(cardFile, id);
        }

        // The reader's answer to one command sent outside the window, as FangfaClass parses it.
        static string Raw(Action<FangfaClass, UsbHidPort> send)
        {
            using (UsbHidPort usb = new UsbHidPort())
            {
                string reply = null;
                usb.OnDataRecieved += (s, a) => reply = new FangfaClass().getCardInfo(a.data);
                usb.CheckDevicePresent();
                send(new FangfaClass(), usb);
                Assert.True(Ui.Pump(() => reply != null), "the reader did not answer");
                return reply;
            }
        }

        // The card's bytes as the reader answers a read: 5-byte ID, then the 48 bytes of the sector.
        static string[] OnCard()
        {
            return Raw((f, usb) => f.ReadCardInfo(usb, UserHelper.shanqu1)).Split(' ');
        }

        void Tab(int index, Button connect, Button enabled)
        {
            w.tabctlyz.SelectedIndex = index;
            connect.PerformClick();
            Assert.True(Ui.Pump(() => enabled.Enabled), "connecting the reader enables the tab");
        }

        // Tab 0: the owner card 901 on the card that lies on the reader, prepaid 100 at fee floor 3,
        // floors 3 and 5 of the normal elevator and, when through, floors A 1 2 / B 2 of the
        // through-door one.
        void Issue(string kahao, bool through = false)
        {
            Tab(0, w.button8, w.button7);
            w.txtyz1.Text = "张三";
            w.txtyz2.Text = "0803";
            w.txtyz3.Text = "8-3";
            w.txtyz4.Text = kahao;
            w.txtyz11.Text = "100";
            UserHelper.shoufeilouceng = 3;
            w.txtyz5.Text = "测试普通梯";
            w.txtyz6.Text = "3 5 ";
            UserHelper.dianti1Amen8 = "00101000";
            UserHelper.dianti1Amen16 = "00000000";
            if (through)
            {
                w.txtyz7.Text = "测试贯通梯";
                w.txtyz8.Text = "A门: 1 2 B门: 2 ";
                UserHelper.dianti2Amen8 = "11000000";
                UserHelper.dianti2Amen16 = "00";
                UserHelper.dianti2Bmen8 = "01000000";
                UserHelper.dianti2Bmen16 = "00";
            }
            Assert.Empty(Ui.Run(() => w.button7.PerformClick()));
            Assert.True(Ui.Pump(() => w.richTextBox1.Text.Contains("=====数据写入成功=====")), w.richTextBox1.Text);
        }

        [Fact]
        public void Issuing_a_new_card_writes_it_and_stores_the_owner_and_the_charge()
        {
            Card("b6 00 00 00 01");
            Issue("901");

            Yezhuka yz = YezhukaManager.GetYezhukaByKahao("901");
            Assert.Equal("b6 0 0 0 1", yz.Xuliehao);
            Assert.Equal("张三", yz.Yezhuxingming);
            Assert.Equal("0803", yz.Fangjianbianhao);
            Assert.True(yz.Chengtixiaofei);
            Assert.Equal(100, yz.Shengyujine);
            Assert.Equal("测试普通梯", yz.Dianti1);
            Assert.Equal("00101000", yz.Dianti1Amen8);
            DataTable jilu = DBHelper.GetDataSet("select 充值金额, 收费人 from 收费记录数据表 where 业主卡号 = 901");
            Assert.Equal(1, jilu.Rows.Count);
            Assert.Equal("100", jilu.Rows[0][0].ToString());
            Assert.Equal("admin", jilu.Rows[0][1].ToString());

            string[] card = OnCard();
            Assert.Equal("b6 0 0 0 1 a5", string.Join(" ", card, 0, 6));
            // Prepaid: 100 at 5 per ride is 20 rides (14 hex) in bytes 21-23.
            Assert.Equal("0 0 14", string.Join(" ", card, 21, 3));
            Assert.Equal("00902", w.txtyz4.Text);
        }

        [Fact]
        public void Reading_a_card_shows_the_owner_card()
        {
            Card("b6 00 00 00 02");
            Issue("902");
            w.richTextBox1.Text = "";
            w.button35.PerformClick();
            Assert.True(Ui.Pump(() => w.richTextBox1.Text.StartsWith("本卡为业主卡！")), w.richTextBox1.Text);
            Assert.Contains("卡号：902\n", w.richTextBox1.Text);
            Assert.Contains("姓名：张三\n", w.richTextBox1.Text);
            Assert.Contains("房间号：0803\n", w.richTextBox1.Text);
            Assert.Contains("可用次数：20\n", w.richTextBox1.Text);
        }

        [Fact]
        public void Initialising_a_card_blanks_it()
        {
            Card("b6 00 00 00 03");
            Issue("903");
            w.txtyz4.Text = "";
            w.button34.PerformClick();
            Assert.True(Ui.Pump(() => w.richTextBox1.Text == "初始化成功！"), w.richTextBox1.Text);
            w.button35.PerformClick();
            Assert.True(Ui.Pump(() => w.richTextBox1.Text == "本卡片为新卡！"), w.richTextBox1.Text);
        }

        [Fact]
        public void Changing_a_card_updates_the_card_and_the_record()
        {
            Card("b6 00 00 00 04");
            Issue("904");
            Tab(1, w.button36, w.button10);
            w.rdbyz48.Checked = true;   // left on by a VIP card loaded before
            w.button10.PerformClick();
            Assert.True(Ui.Pump(() => w.richTextBox3.Text.StartsWith("本卡为业主卡！")), w.richTextBox3.Text);
            Assert.Equal("904", w.txtyz23.Text);
            Assert.Equal("张三", w.txtyz26.Text);
            Assert.Equal("3 5 ", w.txtyz18.Text);
            Assert.True(w.button9.Enabled && w.txtyz26.Enabled);
            Assert.True(w.rdbyz47.Checked);

            w.txtyz26.Text = "李四";
            w.txtyz25.Text = "1203";
            Assert.Empty(Ui.Run(() => w.button9.PerformClick()));
            Assert.True(Ui.Pump(() => w.richTextBox3.Text == "数据更改成功！"), w.richTextBox3.Text);

            Yezhuka yz = YezhukaManager.GetYezhukaByKahao("904");
            Assert.Equal("李四", yz.Yezhuxingming);
            Assert.Equal("1203", yz.Fangjianbianhao);
            // Room 12-03 in bytes 11-12; card number and floors kept.
            string[] card = OnCard();
            Assert.Equal("c 3", card[11] + " " + card[12]);
            Assert.Equal("3 88", card[9] + " " + card[10]);
            Assert.Equal("14", card[20]);
        }

        // Cards 911-913 with one usage limit each (balance 100, 7 rides, a validity period) and 914
        // with none, whose third elevator keeps floors 3 and 9 in masks stored shorter than 8.
        static void Owners()
        {
            YezhukaManager.AddYezhuka(new Yezhuka { Kahao = 911, Chengtixiaofei = true, Shengyujine = 100 });
            YezhukaManager.AddYezhuka(new Yezhuka { Kahao = 912, Xiandingcishu = true, Shengyucishu = 7 });
            YezhukaManager.AddYezhuka(new Yezhuka { Kahao = 913, Xiandingqixian = true, Youxiaoqiqishishijian = new DateTime(2030, 1, 2), Youxiaoqijieshushijian = new DateTime(2031, 3, 4) });
            YezhukaManager.AddYezhuka(new Yezhuka { Kahao = 914, Dianti3 = "测试普通梯", Dianti3id = Putong, Dianti3Amen8 = "001", Dianti3Amen16 = "1" });
        }

        [Fact]
        public void Changing_shows_the_third_elevator_and_no_limits_of_the_card_before()
        {
            Owners();
            Tab(1, w.button36, w.button10);
            foreach (string kahao in new[] { "911", "912", "913" })
            {
                w.txtyz23.Text = kahao;
                w.txtyz23.Text = "914";
                Assert.False(w.rdbyz18.Checked || w.rdbyz17.Checked || w.rdbyz16.Checked, kahao);
                Assert.False(w.txtyz22.Enabled || w.txtyz21.Enabled || w.dateTimePicker4.Enabled, kahao);
                Assert.Equal("0 0", w.txtyz22.Text + " " + w.txtyz21.Text);
                Assert.Equal(DateTime.Today, w.dateTimePicker3.Value.Date);
            }
            Assert.Equal("3 9 ", w.txtyz14.Text);
        }

        [Fact]
        public void Changing_a_card_refuses_an_amount_or_ride_count_that_is_no_whole_number()
        {
            Card("b6 00 00 00 21");
            Issue("921");
            Tab(1, w.button36, w.button10);
            w.button10.PerformClick();
            Assert.True(Ui.Pump(() => w.richTextBox3.Text.StartsWith("本卡为业主卡！")), w.richTextBox3.Text);
            Assert.True(w.rdbyz18.Checked);
            foreach (string jine in new[] { "", "100.5" })
            {
                w.txtyz22.Text = jine;
                Assert.Equal(new[] { "请输入正确储值金额！" }, Ui.Run(() => w.button9.PerformClick()));
            }
            w.rdbyz17.Checked = true;
            w.txtyz21.Text = "";
            Assert.Equal(new[] { "请输入正确乘坐次数！" }, Ui.Run(() => w.button9.PerformClick()));
            Assert.Equal(100, YezhukaManager.GetYezhukaByKahao("921").Shengyujine);
        }

        [Fact]
        public void Changing_a_card_writes_it_without_an_amount_a_first_elevator_or_B_door_floors()
        {
            Card("b6 00 00 00 22");
            Tab(0, w.button8, w.button7);
            w.rdbyz6.Checked = true;
            w.txtyz12.Text = "5";
            Issue("922");
            Tab(1, w.button36, w.button10);
            w.rdbyz17.Checked = true;
            w.button10.PerformClick();
            Assert.True(Ui.Pump(() => w.richTextBox3.Text.StartsWith("本卡为业主卡！")), w.richTextBox3.Text);
            // Each change clears the owner's name, room and doorplate, so they are entered again.
            void Change()
            {
                w.txtyz26.Text = "张三";
                w.txtyz25.Text = "0803";
                w.txtyz24.Text = "8-3";
                Assert.Empty(Ui.Run(() => w.button9.PerformClick()));
                Assert.True(Ui.Pump(() => w.richTextBox3.Text == "数据更改成功！"), w.richTextBox3.Text);
            }

            // A ride-count card with the amount field left empty: changed and its top-up logged.
            w.txtyz22.Text = "";
            Change();
            Assert.Equal(1, DBHelper.GetDataSet("select 充值金额 from 收费记录数据表 where 业主卡号 = 922").Rows.Count);

            // No first elevator: written with elevator 00.
            Ui.Run(() => w.button16.PerformClick(), dialog => dialog.Close());
            Assert.Equal("", w.txtyz19.Text);
            Change();
            Assert.Equal("0", OnCard()[13]);

            // A through-door first elevator with no B-door floor set: its seven floor bytes are
            // written, so the ride count stays in bytes 21-23.
            w.txtyz19.Text = "测试贯通梯";
            UserHelper.dianti1Amen8 = "11000000";
            UserHelper.dianti1Amen16 = "00";
            UserHelper.dianti1Bmen8 = "";
            UserHelper.dianti1Bmen16 = "";
            Change();
            string[] card = OnCard();
            Assert.Equal("5c 0 0 0 0 0 0 5 0 0 5", string.Join(" ", card, 13, 11));
        }

        [Fact]
        public void Topping_up_raises_the_balance_and_records_the_charge()
        {
            Card("b6 00 00 00 05");
            Issue("905");
            Tab(2, w.button37, w.button32);
            w.button32.PerformClick();
            Assert.True(Ui.Pump(() => w.lblyz90.Text == "905"));
            Assert.True(w.button31.Visible && w.txtyz54.Enabled);

            w.txtyz54.Text = "50";
            Assert.Empty(Ui.Run(() => w.button31.PerformClick()));
            Assert.Equal("充值成功！", w.richTextBox4.Text);
            Yezhuka yz = YezhukaManager.GetYezhukaByKahao("905");
            Assert.Equal(150, yz.Shengyujine);
            Assert.Equal(50, yz.Chongzhijine1);
            Assert.Equal(2, DBHelper.GetDataSet("select 充值金额 from 收费记录数据表 where 业主卡号 = 905").Rows.Count);

            // Over the user's top-up limit (10000): refused, nothing recorded.
            w.txtyz54.Text = "20000";
            Assert.Equal(new[] { "充值金额已超过您的充值上限！请重新输入！" }, Ui.Run(() => w.button31.PerformClick()));
            Assert.Equal(150, YezhukaManager.GetYezhukaByKahao("905").Shengyujine);
        }

        [Fact]
        public void Topping_up_refuses_a_floor_without_fee()
        {
            Card("b6 00 19 0b 01");
            Issue("915");
            Tab(2, w.button37, w.button32);
            w.button32.PerformClick();
            Assert.True(Ui.Pump(() => w.lblyz90.Text == "915"));

            // The fee standard of the card's charge floor is gone: refused, the balance stays.
            w.txtyz54.Text = "50";
            ShoufeibiaozhunManager.DeleteShouFeiById(Shoufei);
            Assert.Equal(new[] { "此收费楼层没有收费标准！请先设置收费标准！" }, Ui.Run(() => w.button31.PerformClick()));
            Assert.Equal(100, YezhukaManager.GetYezhukaByKahao("915").Shengyujine);
        }

        [Fact]
        public void Extending_a_card_stores_the_new_validity()
        {
            Card("b6 00 00 00 06");
            Tab(0, w.button8, w.button7);
            w.rdbyz7.Checked = true;
            Issue("906");
            Tab(2, w.button37, w.button32);
            w.button32.PerformClick();
            Assert.True(Ui.Pump(() => w.lblyz90.Text == "906"));
            Assert.True(w.button33.Visible && w.dateTimePicker9.Enabled);

            w.dateTimePicker10.Value = new DateTime(2030, 1, 2);
            w.dateTimePicker9.Value = new DateTime(2031, 3, 4);
            Assert.Empty(Ui.Run(() => w.button33.PerformClick()));
            Assert.Equal("延期成功！", w.richTextBox4.Text);
            Yezhuka yz = YezhukaManager.GetYezhukaByKahao("906");
            Assert.Equal(new DateTime(2030, 1, 2), yz.Youxiaoqiqishishijian);
            Assert.Equal(new DateTime(2031, 3, 4), yz.Youxiaoqijieshushijian);
        }

        [Fact]
        public void Reissuing_a_lost_card_writes_a_new_card_and_counts_the_reissue()
        {
            Card("b6 00 00 00 07");
            Issue("907", through: true);
            Tab(3, w.button38, w.button18);
            Ui.Run(() => w.button18.PerformClick(), dialog =>
            {
                DataGridView grid = Ui.Get<DataGridView>(dialog, "dataGridView1");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["卡号"].Value.ToString() == "907").Cells[0];
                Ui.Get<Button>(dialog, "button1").PerformClick();
            });
            Assert.Equal("907", w.txtyz49.Text);
            Assert.Equal("张三", w.txtyz52.Text);
            Assert.True(w.button17.Enabled);
            // The through-door elevator's B-door floors unset: its seven floor bytes are still written.
            UserHelper.dianti2Bmen8 = "";
            UserHelper.dianti2Bmen16 = "";

            Card("b6 00 00 00 17");
            Assert.Empty(Ui.Run(() => w.button17.PerformClick()));
            Assert.True(Ui.Pump(() => w.richTextBox2.Text.Contains("本卡号为第 1 次补办")), w.richTextBox2.Text);
            Yezhuka yz = YezhukaManager.GetYezhukaByKahao("907");
            Assert.Equal(1, yz.Dijicibuban);
            Assert.True(yz.Shifouweibubanka);
            Assert.Equal("b6 0 0 0 17", yz.Xuliehao);
            string[] card = OnCard();
            Assert.Equal("3 8b", card[9] + " " + card[10]);
            Assert.Equal("1", card[35]);
            Assert.Equal("5c 0 0 0 0 0 0 5", string.Join(" ", card, 37, 8));
        }

        [Fact]
        public void Reissuing_shows_no_limits_of_the_card_before()
        {
            Owners();
            Tab(3, w.button38, w.button18);
            foreach (string kahao in new[] { "911", "912", "913" })
            {
                w.txtyz49.Text = kahao;
                w.txtyz49.Text = "914";
                Assert.False(w.rdbyz40.Checked || w.rdbyz39.Checked || w.rdbyz38.Checked, kahao);
                Assert.False(w.txtyz48.Enabled || w.txtyz47.Enabled || w.dateTimePicker8.Enabled, kahao);
                Assert.Equal("0 0", w.txtyz48.Text + " " + w.txtyz47.Text);
                Assert.Equal(DateTime.Today, w.dateTimePicker7.Value.Date);
            }
        }

        [Fact]
        public void The_card_layout_reads_back_site_type_number_and_floors()
        {
            Card("b6 00 00 00 08");
            Issue("901", through: true);
            string[] card = OnCard();
            Assert.Equal("0 1", card[6] + " " + card[7]);       // site serial 000001
            Assert.Equal("10 3 85", string.Join(" ", card, 8, 3)); // owner card, number 901
            Assert.Equal("5b", card[13]);                        // normal elevator 91
            Assert.Equal("14", card[20]);                        // floors 3 and 5: bits 2 and 4
            Assert.Equal("5c", card[37]);                        // through-door elevator 92
            Assert.Equal("d", card[44]);                         // A1 B1 A2 B2 = 1 0 1 1 from bit 0

            w.button35.PerformClick();
            Assert.True(Ui.Pump(() => w.richTextBox1.Text.StartsWith("本卡为业主卡！")), w.richTextBox1.Text);
            Assert.Contains("可用电梯1：测试普通梯\n可用楼层1：3 5 \n", w.richTextBox1.Text);
            Assert.Contains("可用电梯2：测试贯通梯\n可用楼层2：A门: 1 2 B门: 2 \n", w.richTextBox1.Text);
        }

        [Fact]
        public void The_card_layout_keeps_the_floor_bytes_of_a_through_door_elevator_without_B_door_floors()
        {
            Card("b6 00 00 00 0e");
            Issue("901", through: true);
            Card("b6 00 00 00 0f");
            w.txtyz4.Text = "902";
            UserHelper.dianti2Bmen8 = "";
            UserHelper.dianti2Bmen16 = "";
            w.richTextBox1.Text = "";
            Assert.Empty(Ui.Run(() => w.button7.PerformClick()));
            Assert.True(Ui.Pump(() => w.richTextBox1.Text.Contains("=====数据写入成功=====")), w.richTextBox1.Text);
            // Elevator 92, then A1 B1 A2 B2 = 1 0 1 0 from bit 0 in the last of its seven bytes.
            Assert.Equal("5c 0 0 0 0 0 0 5", string.Join(" ", OnCard(), 37, 8));
        }

        [Fact]
        public void The_reader_states_and_a_card_of_another_site_are_told_apart()
        {
            Tab(0, w.button8, w.button7);
            File.Delete(cardFile);
            w.button35.PerformClick();
            Assert.True(Ui.Pump(() => w.richTextBox1.Text == "无卡！"), w.richTextBox1.Text);

            Card("b6 00 00 00 09");
            w.button35.PerformClick();
            Assert.True(Ui.Pump(() => w.richTextBox1.Text == "本卡片为新卡！"), w.richTextBox1.Text);

            // The same card written for site 000002.
            Raw((f, usb) => f.WriteCard(usb, UserHelper.shanqu1, ICCard.ICWriteDataHead + "00 02 10 03 85 "));
            w.button35.PerformClick();
            Assert.True(Ui.Pump(() => w.richTextBox1.Text == "非本小区卡片！"), w.richTextBox1.Text);

            // A function card (type 30, number 5) of this site.
            Card("b6 00 00 00 19");
            Raw((f, usb) => f.WriteCard(usb, UserHelper.shanqu1, ICCard.ICWriteDataHead + "00 01 30 00 05 "));
            w.button35.PerformClick();
            Assert.True(Ui.Pump(() => w.richTextBox1.Text == "卡片类型：30\n卡号：5\n"), w.richTextBox1.Text);
        }

        [Fact]
        public void Issuing_refuses_a_missing_name_a_bad_room_a_taken_number_and_a_written_card()
        {
            Card("b6 00 00 00 0a");
            Issue("901");
            Card("b6 00 00 00 0b");
            w.txtyz1.Text = "";
            Assert.Equal(new[] { "请输入业主姓名！" }, Ui.Run(() => w.button7.PerformClick()));
            w.txtyz1.Text = "王五";
            w.txtyz2.Text = "803";
            Assert.Equal(new[] { "请输入正确房间编号！" }, Ui.Run(() => w.button7.PerformClick()));
            w.txtyz2.Text = "0803";
            w.txtyz4.Text = "901";
            w.richTextBox1.Text = "";
            Assert.Empty(Ui.Run(() => w.button7.PerformClick()));
            Assert.Equal("已存在此卡号！", w.richTextBox1.Text);
            // Nothing was written to the second card, and 901 still belongs to the first owner.
            w.button35.PerformClick();
            Assert.True(Ui.Pump(() => w.richTextBox1.Text == "本卡片为新卡！"), w.richTextBox1.Text);
            Assert.Equal("张三", YezhukaManager.GetYezhukaByKahao("901").Yezhuxingming);

            // A card already written is no new card: no owner and no charge are stored.
            Card("b6 00 00 00 0a");
            w.txtyz4.Text = "902";
            Assert.Empty(Ui.Run(() => w.button7.PerformClick()));
            Assert.True(Ui.Pump(() => w.richTextBox1.Text == "此卡不是新卡！"), w.richTextBox1.Text);
            Assert.Null(YezhukaManager.GetYezhukaByKahao("902"));
            Assert.Equal(0, DBHelper.GetDataSet("select 充值金额 from 收费记录数据表 where 业主卡号 = 902").Rows.Count);
        }

        [Fact]
        public void Issuing_refuses_a_card_number_amount_or_ride_count_that_is_no_whole_number()
        {
            Card("b6 00 00 00 0c");
            Issue("901");
            Card("b6 00 00 00 0d");
            w.txtyz4.Text = "12345678901";
            Assert.Equal(new[] { "请输入正确卡号！" }, Ui.Run(() => w.button7.PerformClick()));
            w.txtyz4.Text = "902";
            foreach (string jine in new[] { "", "100.5" })
            {
                w.txtyz11.Text = jine;
                Assert.Equal(new[] { "请输入正确储值金额！" }, Ui.Run(() => w.button7.PerformClick()));
            }
            w.rdbyz6.Checked = true;
            w.txtyz12.Text = "";
            Assert.Equal(new[] { "请输入正确乘坐次数！" }, Ui.Run(() => w.button7.PerformClick()));
            Assert.Null(YezhukaManager.GetYezhukaByKahao("902"));
        }

        [Fact]
        public void GetDkxlc_takes_the_first_character_as_the_lowest_bit()
        {
            Assert.Equal("04 ", 业主卡.GetDkxlc("001"));
            Assert.Equal("80000000000001 ", 业主卡.GetDkxlc("1".PadRight(55, '0') + "1"));
            Assert.Equal("00 ", 业主卡.GetDkxlc(""));
        }
    }
}

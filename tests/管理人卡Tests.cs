/*
 * Drives the manager-card window the way a user does. MainFrm opens the window, and a card is laid
 * on the reader by writing its ID to card.txt. Each tab is then selected and connected, and its
 * buttons issue, read, change, reissue or initialise cards. Results are checked in three places:
 * the window's boxes, the reply fields left in UserHelper.kafanhuizhi, and the records
 * GuanlirenkaManager stores. Waits pump the message loop because the reader answers on its own
 * thread. Tests delete the card numbers they use, so records left by a failed run do not break the
 * next run.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 电梯管理系统.BLL;

namespace 电梯管理系统.Tests
{
    /// <summary>
    /// The manager-card window as MainFrm opens it, with the card reader stand-in and the database.
    /// </summary>
    public class 管理人卡Tests : IDisposable
    {
        /// <summary>
        /// The card on the reader: NewCard overwrites it, and Dispose deletes it so the next test
        /// does not find this one.
        /// </summary>
        static readonly string cardFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "card.txt");
        static readonly Random random = new Random();
        readonly MainFrm m;
        readonly 管理人卡 w;

        public 管理人卡Tests()
        {
            // What the start sets after the licence check and the login.
            ICCard.ICWriteDataHead = "a5 ";
            // Stored as the issuer (Zhikaren) of each issued card; it is also the user whose
            // Quanxian2 the tab test changes.
            UserHelper.username = "admin";
            m = new MainFrm();
            m.Show();
            // xUnit builds a new instance for each test, so each test gets its own MainFrm and
            // window.
            w = Open();
        }

        public void Dispose()
        {
            // Closes every manager window, including the ones Quanxian2_limits_the_tabs opens
            // itself, before MainFrm is closed.
            foreach (Form f in Application.OpenForms.OfType<管理人卡>().ToList())
            {
                f.Close();
            }
            m.Close();
            File.Delete(cardFile);
        }

        管理人卡 Open()
        {
            m.button2.PerformClick();
            // Last picks the window just opened when an earlier one is still open.
            return Application.OpenForms.OfType<管理人卡>().Last();
        }

        T C<T>(string name)
        {
            // Reads the window's private control fields by name through reflection.
            return Ui.Get<T>(w, name);
        }

        string Text(string name)
        {
            return C<Control>(name).Text;
        }

        void Click(string button)
        {
            C<Button>(button).PerformClick();
        }

        void Wait(Func<bool> done)
        {
            Assert.True(Ui.Pump(done), "the window did not get there");
        }

        /// <summary>Lays a new blank card on the reader and returns its ID as the reader gives it.</summary>
        static string NewCard()
        {
            byte[] id = new byte[5];
            random.NextBytes(id);
            // Setting bit 4 keeps the first byte at 0x10 or above, so it is never zero and always
            // has two hex digits.
            id[0] |= 0x10;
            File.WriteAllText(cardFile, BitConverter.ToString(id).Replace("-", " "));
            // The file holds upper-case two-digit hex bytes, while the returned form is lower case
            // without leading zeros, as Xuliehao stores it: bytes 1A 05 give "1A 05" in the file
            // and "1a 5" here.
            return string.Join(" ", id.Select(b => b.ToString("x")));
        }

        static void Delete(int kahao)
        {
            // Issue calls this first, so a number left on record by an earlier failed run does not
            // trip the duplicate-number check.
            GuanlirenkaManager.DeleteGlrkByKahao(kahao.ToString());
        }

        /// <summary>Selects the tab and connects the reader there, as the user does.</summary>
        void Tab(int index, string connect)
        {
            C<TabControl>("tabControl1").SelectedIndex = index;
            // Cleared so the wait below sees only the reply to this connect.
            UserHelper.kafanhuizhi = "";
            Click(connect);
            // The window has connected once the reply carrying eb 90 has arrived.
            Wait(() => UserHelper.kafanhuizhi.Contains("eb 90"));
        }

        /// <summary>Runs act, answering OK to every message box it opens.</summary>
        static void AnsweringOk(Action act)
        {
            // Ui.Run closes boxes; this helper clicks OK instead, so a confirmation returns OK and
            // the handler goes on.
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Matches the button text in English or Chinese, whichever the box shows;
                    // First throws when neither is there.
                    f.Controls.OfType<Button>().First(b => b.Text == "OK" || b.Text == "确定").PerformClick();
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Disposed even when act throws, so the timer cannot click boxes during later
                // tests.
                timer.Dispose();
            }
        }

        /// <summary>
        /// Tab 0: connect, fill the holder and number (all elevators unless more chooses), and issue
        /// the card on the reader.
        /// </summary>
        void Issue(int kahao, string chikaren, Action more = null)
        {
            Delete(kahao);
            Tab(0, "button8");
            C<TextBox>("textBox1").Text = chikaren;
            C<TextBox>("textBox4").Text = kahao.ToString();
            // All elevators is set before more runs, so more can override it.
            C<RadioButton>("radioButton4").Checked = true;
            if (more != null)
            {
                more();
            }
            Click("button7");
            // Both conditions are needed: the record shows the store happened, and the text shows
            // the card write succeeded.
            Wait(() => GuanlirenkaManager.GetGuanlirenkaByKahao(kahao.ToString()) != null && Text("richTextBox1").Contains("数据写入成功"));
        }

        /// <summary>Tab 0 read; returns the fields of the reply as the window splits them.</summary>
        string[] Read()
        {
            Tab(0, "button8");
            // Emptied so the wait can tell when the read's text arrives.
            C<RichTextBox>("richTextBox1").Text = "";
            Click("button35");
            Wait(() => Text("richTextBox1") != "");
            // The fields are split after the prefix, so the tests below read index 8 as the card
            // type (20 or 21), 13 as the first elevator, 20 as the lowest floor byte, 26 and 27 as
            // the period end, and 35 as the reissue count.
            return UserHelper.kafanhuizhi.Substring(" 卡信息：".Length).Split(' ');
        }

        [Fact]
        public void Connect_enables_the_inputs_of_each_tab()
        {
            // Before connecting, the inputs and the issue button are off.
            Assert.False(C<GroupBox>("groupBox1").Enabled);
            Assert.False(C<Button>("button7").Enabled);
            Click("button8");
            Assert.True(C<GroupBox>("groupBox1").Enabled && C<GroupBox>("groupBox19").Enabled);
            Assert.True(C<Button>("button7").Enabled && C<Button>("button35").Enabled);

            // Each tab has its own connect button, which enables that tab's read button (button10)
            // or find button (button18).
            Tab(1, "button38");
            Assert.True(C<Button>("button10").Enabled);
            Tab(2, "button25");
            Assert.True(C<Button>("button18").Enabled);
        }

        [Fact]
        public void Issue_stores_the_new_card_and_offers_the_next_number()
        {
            string id = NewCard();
            Issue(61001, "张管理", () =>
            {
                // Chooses limited days, with the two boxes below ticked.
                C<RadioButton>("radioButton8").Checked = true;
                C<CheckBox>("checkBox1").Checked = true;
                C<CheckBox>("checkBox7").Checked = true;
            });

            Model.Guanliyuanka card = GuanlirenkaManager.GetGuanlirenkaByKahao("61001");
            Assert.Equal("张管理", card.Chikaren);
            Assert.Equal(id, card.Xuliehao);
            Assert.Equal("admin", card.Zhikaren);
            Assert.True(card.Shiyongsuoyoudiantijilouceng);
            // Seven day flags, Monday first: Monday and Sunday give 1000001.
            Assert.Equal("1000001", card.Keshiyongriqi);
            Assert.Contains("可用日期： 星期一;星期日", Text("richTextBox1"));
            // After issuing, the number box offers a number above the one just used.
            Assert.True(Convert.ToInt32(Text("textBox4")) > 61001);
            Delete(61001);
        }

        [Fact]
        public void Read_shows_the_manager_card_with_type_20_its_number_and_period()
        {
            NewCard();
            Issue(61002, "王管理", () =>
            {
                // radioButton7 limits the period, from the issue day to the picked end date.
                C<RadioButton>("radioButton7").Checked = true;
                C<DateTimePicker>("dateTimePicker2").Value = new DateTime(2027, 1, 31);
            });
            string[] bt2 = Read();
            // Type 20 marks a manager card whose number fits in 65535.
            Assert.Equal("20", bt2[8]);
            Assert.Equal("61002", UserHelper.Getkahao());
            Assert.StartsWith("本卡为管理人卡\n卡号：61002\n持卡人：王管理", Text("richTextBox1"));
            // The end date 2027-01-31 packs as 0011011 0001 11111.
            Assert.Equal("36 3f", bt2[26] + " " + bt2[27]);
            Assert.Contains("限定期限：" + DateTime.Now.ToString("yyyy-MM-dd") + "至2027-01-31\n", Text("richTextBox1"));
            Delete(61002);
        }

        [Fact]
        public void Initialise_blanks_the_card_and_deletes_its_record()
        {
            NewCard();
            Issue(61003, "赵管理");
            Read();
            // Initialise takes its number from textBox4 and deletes that record.
            C<TextBox>("textBox4").Text = "61003";
            // The confirmation is answered OK.
            AnsweringOk(() => Click("button34"));
            Wait(() => Text("richTextBox1") == "初始化成功！");
            Assert.Null(GuanlirenkaManager.GetGuanlirenkaByKahao("61003"));
            Read();
            // The blanked card reads as new again.
            Assert.Equal("本卡片为新卡！", Text("richTextBox1"));
        }

        [Fact]
        public void Tab1_reads_the_card_then_writes_the_changed_data_to_card_and_record()
        {
            NewCard();
            Issue(61004, "钱管理");
            Tab(1, "button38");
            // Reading on tab 1 fills its fields from the card and unlocks the change button.
            Click("button10");
            Wait(() => Text("textBox19") == "61004" && Text("textBox20") == "钱管理");
            Assert.True(C<Button>("button9").Enabled);

            C<TextBox>("textBox20").Text = "孙管理";
            // radioButton20 with textBox18 sets the count limit, and radioButton15 with the two
            // up-downs sets the hours.
            C<RadioButton>("radioButton20").Checked = true;
            C<TextBox>("textBox18").Text = "30";
            C<RadioButton>("radioButton15").Checked = true;
            C<DomainUpDown>("domainUpDown4").Text = "08:30";
            C<DomainUpDown>("domainUpDown3").Text = "17:00";
            // Cleared so the wait sees aa, the reader's answer to this write.
            UserHelper.kafanhuizhi = "";
            Click("button9");
            Wait(() => UserHelper.kafanhuizhi == "aa" && Text("richTextBox3") == "数据更改成功！");

            Model.Guanliyuanka card = GuanlirenkaManager.GetGuanlirenkaByKahao("61004");
            Assert.Equal("孙管理", card.Chikaren);
            Assert.True(card.Xiandingcishu);
            Assert.Equal(30, card.Shengyucishu);
            Assert.Equal("08:30", card.Shiduanqishishike.ToString("HH:mm"));
            // The count is read back from the card itself.
            Read();
            Assert.Contains("限定次数：30\n", Text("richTextBox1"));
            Assert.Contains("可使用时段：08:30-17:00", Text("richTextBox1"));
            Delete(61004);
        }

        [Fact]
        public void A_card_without_limits_shown_after_one_with_limits_shows_none()
        {
            Delete(61015);
            Delete(61016);
            // Both records are stored directly, with no card, so typing a number on tab 1 or 2
            // fills the fields from the record alone.
            GuanlirenkaManager.AddGuanlirenka(new Model.Guanliyuanka { Kahao = 61015, Chikaren = "甲管理", Shiyongsuoyoudiantijilouceng = true, Xiandingcishu = true, Shengyucishu = 30, Xiandingqixian = true, Youxiaoqiqishishijian = new DateTime(2026, 1, 1), Youxiaoqijieshushijian = new DateTime(2027, 1, 31) });
            GuanlirenkaManager.AddGuanlirenka(new Model.Guanliyuanka { Kahao = 61016, Chikaren = "乙管理", Shiyongsuoyoudiantijilouceng = true });
            try
            {
                C<TabControl>("tabControl1").SelectedIndex = 1;
                C<TextBox>("textBox19").Text = "61015";
                Assert.True(C<RadioButton>("radioButton20").Checked && C<RadioButton>("radioButton13").Checked);
                // The second record has no limits, so the count must drop to 0 and the radios must
                // flip back instead of keeping the first record's values.
                C<TextBox>("textBox19").Text = "61016";
                Assert.True(C<RadioButton>("radioButton21").Checked);
                Assert.Equal("0", Text("textBox18"));
                Assert.True(C<RadioButton>("radioButton12").Checked);

                C<TabControl>("tabControl1").SelectedIndex = 2;
                C<TextBox>("textBox29").Text = "61015";
                Assert.True(C<RadioButton>("radioButton33").Checked && C<RadioButton>("radioButton26").Checked);
                C<TextBox>("textBox29").Text = "61016";
                Assert.True(C<RadioButton>("radioButton34").Checked);
                Assert.Equal("0", Text("textBox28"));
                Assert.True(C<RadioButton>("radioButton25").Checked);
            }
            finally
            {
                Delete(61015);
                Delete(61016);
            }
        }

        [Fact]
        public void Tab2_finds_the_lost_card_and_reissues_it_on_a_new_blank_card()
        {
            NewCard();
            Issue(61005, "周管理");
            Tab(2, "button25");
            // Reissue stays off until a lost card is found.
            Assert.False(C<Button>("button17").Enabled);
            C<TextBox>("textBox29").Text = "61005";
            // Typing a number fills in the holder from the record.
            Assert.Equal("周管理", Text("textBox30"));
            Click("button18");
            Assert.True(C<Button>("button17").Enabled);

            // The replacement is a new blank card, and its ID replaces the stored one.
            string id = NewCard();
            Click("button17");
            Assert.Contains("本卡号为第 1 次补办", Text("richTextBox2"));
            Model.Guanliyuanka card = GuanlirenkaManager.GetGuanlirenkaByKahao("61005");
            Assert.Equal(1, card.Dijicibuban);
            Assert.Equal(id, card.Xuliehao);

            string[] bt2 = Read();
            Assert.Equal("61005", UserHelper.Getkahao());
            // Field 35 carries the reissue count.
            Assert.Equal("1", bt2[35]);
            Assert.Contains("本卡为补办卡：1\n", Text("richTextBox1"));
            Delete(61005);
        }

        [Fact]
        public void Changing_a_reissued_card_keeps_its_reissue_flag()
        {
            NewCard();
            Issue(61012, "吴管理");
            Tab(2, "button25");
            C<TextBox>("textBox29").Text = "61012";
            Click("button18");
            NewCard();
            Click("button17");
            Tab(1, "button38");
            Click("button10");
            Wait(() => Text("textBox19") == "61012");
            C<TextBox>("textBox20").Text = "郑管理";
            Click("button9");
            Wait(() => Text("richTextBox3") == "数据更改成功！");

            // A change on tab 1 rewrites the card and the record but keeps the reissue flag and
            // count.
            Assert.True(GuanlirenkaManager.GetGuanlirenkaByKahao("61012").Shifouweibubanka);
            Read();
            Assert.Contains("本卡为补办卡：1\n", Text("richTextBox1"));
            Delete(61012);
        }

        [Fact]
        public void A_card_is_stored_after_the_owner_window_was_opened_and_closed()
        {
            // Opening and closing the owner-card window leaves the manager window to be activated
            // again.
            m.button1.PerformClick();
            Application.OpenForms.OfType<业主卡>().Single().Close();
            // Going back to the window: under Xvfb no window manager activates it, so the test
            // raises what one would.
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, new object[] { EventArgs.Empty });
            NewCard();
            // Issue fails its wait if the record is not stored.
            Issue(61013, "冯管理");
            Delete(61013);
        }

        [Fact]
        public void Find_refuses_a_number_with_no_manager_card()
        {
            // Makes sure no record with this number exists.
            Delete(61006);
            Tab(2, "button25");
            C<TextBox>("textBox29").Text = "61006";
            Click("button18");
            // A failed find leaves reissue off.
            Assert.False(C<Button>("button17").Enabled);
            Assert.Equal("不存在此卡号信息！", Text("richTextBox2"));
        }

        [Fact]
        public void A_number_above_65535_is_written_with_type_21_and_read_back()
        {
            NewCard();
            // 70000 is above 65535, the largest two-byte number, so the card gets type 21 instead
            // of 20.
            Issue(70000, "吴管理");
            string[] bt2 = Read();
            Assert.Equal("21", bt2[8]);
            Assert.Equal("70000", UserHelper.Getkahao());
            Assert.Contains("卡号：70000\n", Text("richTextBox1"));
            Delete(70000);
        }

        [Fact]
        public void Chosen_elevator_and_floors_go_on_the_card_and_read_back()
        {
            int id = Convert.ToInt32(DiantiManager.GetDiantiMaxID());
            // Ten floors from floor 1 with an empty Memo, so the floors are numbered 1 to 10 with
            // none skipped.
            DiantiManager.AddDianti(new Model.Dianti { Id = id, Name = "管理测试梯", Type = false, Zongceng = 10, Qishiceng = 1, Memo = "" });
            try
            {
                NewCard();
                // Kept so this card can be laid on the reader again further down.
                string first = File.ReadAllText(cardFile);
                Issue(61007, "郑管理", () =>
                {
                    C<RadioButton>("radioButton3").Checked = true;
                    // Each picker opens modally; Ui.Run hands it to the chooser, which confirms
                    // from inside it.
                    Ui.Run(() => Click("button1"), ChooseElevator);
                    Ui.Run(() => Click("button2"), ChooseFloors1And3);
                    Assert.Equal(" 1 3 ", Text("textBox6"));
                });
                string[] bt2 = Read();
                // Field 13 is the elevator id in hex.
                Assert.Equal(id.ToString("x"), bt2[13]);
                // Floors 1 and 3 are bits 0 and 2 of the lowest floor byte.
                Assert.Equal("5", bt2[20]);
                Assert.Contains("可用电梯1：管理测试梯\n使用楼层1：1 3 \n", Text("richTextBox1"));

                Tab(1, "button38");
                Click("button10");
                Wait(() => Text("textBox19") == "61007");
                Assert.Equal("管理测试梯", Text("textBox16"));
                Assert.Equal("1 3 ", Text("textBox15"));
                // Tab 1's floor picker takes the mode chosen on tab 1, not tab 0's.
                C<RadioButton>("radioButton22").Checked = true;
                bool auto = false;
                // The picker is closed without confirming, and only its mode is recorded.
                Ui.Run(() => Click("button15"), f => { auto = ((楼层选择)f).FloorSelectAuto; f.Close(); });
                Assert.True(auto);
                // Cancelling the floor picker keeps the floors chosen before.
                Assert.Equal("1 3 ", Text("textBox15"));

                // Showing the first card between choosing floor 2 and issuing keeps floor 2.
                Issue(61014, "郑管理", () =>
                {
                    C<RadioButton>("radioButton3").Checked = true;
                    Ui.Run(() => Click("button1"), ChooseElevator);
                    Ui.Run(() => Click("button2"), f => { Ui.Get<Button>(f, "btna2").PerformClick(); Ui.Get<Button>(f, "button129").PerformClick(); });
                    // The first card is read between choosing the floors and issuing, which fills
                    // the window from that card; a new blank card is then laid for the issue.
                    File.WriteAllText(cardFile, first);
                    Read();
                    NewCard();
                });
                // Floor 2 alone is bit 1, so the lowest floor byte is 2.
                Assert.Equal("2", Read()[20]);
            }
            finally
            {
                Delete(61007);
                Delete(61014);
                DiantiManager.DeleteDiantiById(id);
            }
        }

        static void ChooseElevator(Form dialog)
        {
            DataGridView grid = Ui.Get<DataGridView>(dialog, "dataGridView1");
            // A cell with no value compares as empty instead of throwing.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (r.Cells["电梯名称"].Value ?? "").ToString() == "管理测试梯");
            // Making the name cell current selects the row that button1 confirms.
            grid.CurrentCell = row.Cells["电梯名称"];
            Ui.Get<Button>(dialog, "button1").PerformClick();
        }

        static void ChooseFloors1And3(Form dialog)
        {
            Ui.Get<Button>(dialog, "btna1").PerformClick();
            Ui.Get<Button>(dialog, "btna3").PerformClick();
            // button129 confirms the chosen floors.
            Ui.Get<Button>(dialog, "button129").PerformClick();
        }

        [Fact]
        public void Issue_is_refused_on_a_written_card_and_for_a_number_on_record()
        {
            NewCard();
            Issue(61008, "冯管理");
            // The same card again, under a new number: the reader refuses, nothing is stored.
            Delete(61009);
            C<TextBox>("textBox4").Text = "61009";
            Click("button7");
            Wait(() => Text("richTextBox1") == "此卡不是新卡！");
            // Pumps a little longer, so a late store would show up before the check that none
            // happened.
            Ui.Pump(() => false, 300);
            Assert.Null(GuanlirenkaManager.GetGuanlirenkaByKahao("61009"));
            // A number already on record stops before anything is written.
            NewCard();
            C<TextBox>("textBox4").Text = "61008";
            // The 300 ms settle keeps pumping after the click, so the box that reports the
            // duplicate is caught.
            Assert.Contains("已存在此卡号！", Ui.Run(() => Click("button7"), null, 300));
            Read();
            // The refused issue wrote nothing to the card.
            Assert.Equal("本卡片为新卡！", Text("richTextBox1"));
            Delete(61008);
        }

        [Fact]
        public void A_number_or_count_that_is_no_number_is_refused_with_a_message()
        {
            NewCard();
            Tab(0, "button8");
            C<TextBox>("textBox1").Text = "何管理";
            C<RadioButton>("radioButton4").Checked = true;
            // A number containing a letter is refused.
            C<TextBox>("textBox4").Text = "61a";
            Assert.Contains("请输入正确卡号！", Ui.Run(() => Click("button7")));
            Delete(61017);
            C<TextBox>("textBox4").Text = "61017";
            // radioButton6 turns the count limit on, here with an empty count.
            C<RadioButton>("radioButton6").Checked = true;
            C<TextBox>("textBox12").Text = "";
            Assert.Contains("请输入正确乘坐次数！", Ui.Run(() => Click("button7")));
            // Neither refusal stores a record.
            Assert.Null(GuanlirenkaManager.GetGuanlirenkaByKahao("61017"));

            // The count limit is turned off again so the issue below succeeds.
            C<RadioButton>("radioButton5").Checked = true;
            Issue(61017, "何管理");
            Tab(1, "button38");
            Click("button10");
            Wait(() => Text("textBox19") == "61017");
            C<RadioButton>("radioButton20").Checked = true;
            C<TextBox>("textBox18").Text = "";
            Assert.Contains("请输入正确剩余次数！", Ui.Run(() => Click("button9")));
            // The refused change leaves the record without a count limit.
            Assert.False(GuanlirenkaManager.GetGuanlirenkaByKahao("61017").Xiandingcishu);
            Delete(61017);
        }

        [Fact]
        public void A_card_of_another_site_is_not_shown()
        {
            NewCard();
            Issue(61010, "陈管理");
            string xuliehao = UserHelper.xuliehao;
            // A different xuliehao from the one the card was written with makes the card read as
            // another site's.
            UserHelper.xuliehao = "000002";
            try
            {
                Read();
                Assert.Equal("非本小区卡片！", Text("richTextBox1"));
            }
            finally
            {
                // Restored so later tests can read cards again.
                UserHelper.xuliehao = xuliehao;
                Delete(61010);
            }
        }

        /// <summary>
        /// first is the tab the window opens on, chosen is the tab then picked, and landed is where
        /// the selection ends up.
        /// </summary>
        [Theory]
        [InlineData(20, 1, 0, 1)]   // 数据变更 only
        [InlineData(25, 2, 1, 2)]   // 遗失补办 only
        [InlineData(23, 0, 1, 2)]   // 新卡发放 and 遗失补办
        [InlineData(33, 1, 0, 1)]   // 数据变更 and 遗失补办
        public void Quanxian2_limits_the_tabs(int quanxian2, int first, int chosen, int landed)
        {
            Model.User u = UserManager.GetUserByLoginID("admin");
            int saved = u.Quanxian2;
            // The rights are changed on the stored admin user and restored in finally, because
            // they outlast the test.
            u.Quanxian2 = quanxian2;
            UserManager.ModifyUser(u);
            try
            {
                // A window opened after the change is the one checked against the new rights.
                管理人卡 v = Open();
                TabControl tabs = Ui.Get<TabControl>(v, "tabControl1");
                Assert.Equal(first, tabs.SelectedIndex);
                tabs.SelectedIndex = chosen;
                // For example, with 25 only tab 2 is allowed, so choosing tab 1 lands on tab 2.
                Assert.Equal(landed, tabs.SelectedIndex);
            }
            finally
            {
                u.Quanxian2 = saved;
                UserManager.ModifyUser(u);
            }
        }
    }
}

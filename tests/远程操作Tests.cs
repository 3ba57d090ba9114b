/*
 * Opens the main window, clicks through to the remote-operation window and drives its tabs against
 * a controllers process started per test. That process links a serial port as COM1 in the working
 * folder, answers for controllers 1 to count of one elevator, and serves swipe records from a
 * temporary file. Each test resets the test database, blanks the static UserHelper elevator
 * selections and adds the elevator; then Open starts the process and selects a tab. Click returns
 * the message-box texts a button press raised, and results are checked in the tab's rich text box
 * and, for swipes, in the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;
using 电梯管理系统.BLL;
using 电梯管理系统.Model;
using 电梯管理系统.UI;

namespace 电梯管理系统.Tests
{
    /// <summary>
    /// The remote window (opened from the main window) against the controller stand-in
    /// (stubs/Controllers) on a pseudo-terminal linked as COM1 in the working folder. The test
    /// process must run with stubs/Controllers/bin/ptyshim.so preloaded (see README).
    /// The elevator's id (0x1A) has a hex letter and the controllers sit at address 10, so the
    /// replies carry upper-case hex.
    /// </summary>
    public class 远程操作Tests : IDisposable
    {
        /// <summary>
        /// Added in the constructor. Its decimal Id prefixes each swipe line, and its Name is typed
        /// into the tabs' elevator boxes.
        /// </summary>
        readonly Dianti dianti;
        /// <summary>
        /// Swipe records read by the controllers process, one line per swipe.
        /// </summary>
        readonly string records = Path.GetTempFileName();
        Process ctl;
        MainFrm main;
        远程操作 w;

        static string Com
        {
            // The port link the controllers process creates; Open treats its appearance as the
            // sign that the process is ready.
            get { return Path.Combine(Environment.CurrentDirectory, "COM1"); }
        }

        /// <summary>
        /// CallerFilePath supplies this source file's path at compile time, so the binaries are
        /// found relative to the source tree rather than the output folder.
        /// </summary>
        static string Bin([CallerFilePath] string file = "")
        {
            return Path.Combine(Path.GetDirectoryName(file), "..", "stubs", "Controllers", "bin");
        }

        public 远程操作Tests()
        {
            // Static state that the reader tests also set; it is set here so this class does not
            // depend on their value.
            ICCard.ICWriteDataHead = "a5 ";
            UserHelper.username = "admin";
            测试数据库.Reset();
            // UserHelper's static dianti fields keep the previous test's selections. Blanking each
            // one through reflection gives every test the same empty start.
            foreach (var f in typeof(UserHelper).GetFields().Where(f => f.Name.StartsWith("dianti")))
            {
                f.SetValue(null, "");
            }
            // Id 0x1A is 26 in decimal, the number written into the swipe file and passed to the
            // process as 26:count.
            dianti = new Dianti { Id = 0x1A, Name = "远程测试梯", Type = false, Zongceng = 16, Qishiceng = 1, TongXunDiZhi = 10, Memo = "" };
            DiantiManager.AddDianti(dianti);
        }

        /// <summary>Starts the stand-in with controllers 1..count of the elevator and opens the window on a tab.</summary>
        void Open(int tab, int count = 10, params string[] swipes)
        {
            // Each line is the elevator id followed by the given text: controller address, card
            // number, date, time and remaining count.
            File.WriteAllLines(records, swipes.Select(s => dianti.Id + " " + s));
            // The process gets the working folder, 1, the records file and elevator:count, so
            // controllers 1 to count answer and higher addresses stay silent.
            ctl = Process.Start(new ProcessStartInfo(Path.Combine(Bin(), "controllers"),
                "\"" + Environment.CurrentDirectory + "\" 1 \"" + records + "\" " + dianti.Id + ":" + count) { UseShellExecute = false });
            // Waits up to 3000 ms for the link before the window tries to open the port.
            Assert.True(Ui.Pump(() => File.Exists(Com), 3000), "stand-in did not link " + Com);
            main = new MainFrm();
            main.Show();
            // button3 on the main window opens the remote window, and the last open form of that
            // type is the one just opened.
            main.button3.PerformClick();
            w = Application.OpenForms.OfType<远程操作>().Last();
            Get<TabControl>("tabControl1").SelectedIndex = tab;
        }

        T Get<T>(string name)
        {
            return Ui.Get<T>(w, name);
        }

        List<string> Click(string button, Action<Form> onDialog = null)
        {
            // Presses the button and returns the message-box texts, so an empty list means no
            // dialog appeared; onDialog handles a form the click opens.
            return Ui.Run(() => Get<Button>(button).PerformClick(), onDialog);
        }

        void Check(string name)
        {
            Get<CheckBox>(name).Checked = true;
        }

        void AddCard()
        {
            YezhukaManager.AddYezhuka(new Yezhuka { Kahao = 12345, Dianti1id = dianti.Id, Dianti1 = dianti.Name });
        }

        List<DataRowView> Stored()
        {
            return ShuaKaJiLuManager.GetJiLu().DefaultView.Cast<DataRowView>().ToList();
        }

        public void Dispose()
        {
            // The windows are closed before the process is killed, and the process is awaited
            // before its port link is deleted.
            if (w != null) w.Close();
            if (main != null) main.Close();
            if (ctl != null && !ctl.HasExited) ctl.Kill();
            if (ctl != null) ctl.WaitForExit();
            File.Delete(Com);
            File.Delete(records);
            测试数据库.Reset();
        }

        [Fact]
        public void 运行时段和日期管理时段写入后读回()
        {
            Open(1);
            // One of the static dianti fields the constructor blanked, set before the elevator
            // selection dialog opens.
            UserHelper.dianti1Amen8 = "10100000";
            // button7 opens a selection dialog. The handler selects this elevator's row and
            // confirms with the dialog's button1, which fills textBox20.
            Click("button7", f =>
            {
                DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["电梯名称"].Value.ToString() == dianti.Name).Cells[0];
                Ui.Get<Button>(f, "button1").PerformClick();
            });
            Assert.Equal(dianti.Name, Get<TextBox>("textBox20").Text);
            // The trailing space matches the floor text that is read back.
            Get<TextBox>("textBox21").Text = "1 3 ";
            Check("chbox10");
            Click("button3");
            Get<DomainUpDown>("domainUpDown1").Text = "08:30";
            Get<DomainUpDown>("domainUpDown2").Text = "18:00";
            // The two checked weekday boxes read back as Monday and Friday.
            Check("checkBox28");
            Check("checkBox24");
            // No message box appears: each result is appended to richTextBox3 with the
            // controller's number.
            Assert.Equal(new string[0], Click("button4"));
            Assert.Contains("电梯10设置电梯运行时段成功！", Get<RichTextBox>("richTextBox3").Text);
            Assert.Equal(new string[0], Click("button17"));
            string s = Get<RichTextBox>("richTextBox3").Text;
            Assert.Contains("电梯10读取电梯运行时段成功！", s);
            Assert.Contains("电梯：" + dianti.Name + "\n楼层：1 3 \n可用时段：08:30至18:00\n可用星期：星期一 星期五 ", s);

            // radioButton29 switches to the date-managed period, and the same two buttons then set
            // and read a date range with its own time period.
            Get<RadioButton>("radioButton29").Checked = true;
            Get<DateTimePicker>("dateTimePicker2").Value = new DateTime(2024, 5, 1);
            Get<DateTimePicker>("dateTimePicker3").Value = new DateTime(2024, 12, 31);
            Get<DomainUpDown>("domainUpDown3").Text = "07:00";
            Get<DomainUpDown>("domainUpDown4").Text = "22:30";
            Assert.Equal(new string[0], Click("button4"));
            Assert.Contains("电梯10设置日期管理时段成功！", Get<RichTextBox>("richTextBox3").Text);
            Assert.Equal(new string[0], Click("button17"));
            s = Get<RichTextBox>("richTextBox3").Text;
            Assert.Contains("楼层：1 3 \n可用日期：2024-05-01至2024-12-31\n可用时段：07:00至22:30", s);
        }

        [Fact]
        public void 读取某张卡最后刷卡记录()
        {
            AddCard();
            // Controller 2 holds two swipes of card 12345 and one of card 7. The later 12345
            // swipe, with 98 remaining, is shown, with a two-digit year.
            Open(2, 10, "2 12345 2024-05-01 08:30:00 99", "2 12345 2024-12-31 23:59:58 98", "2 7 2025-01-01 07:00:00 5");
            Click("button5");
            Get<TextBox>("textBox10").Text = "12345";
            Assert.Equal(new string[0], Click("button18"));
            Assert.Contains("电梯2读取某张卡最后刷卡记录成功！\n\n读取某张卡最后刷卡记录:\n卡号：12345" +
                "\n刷卡时间：24-12-31 23:59:58\n剩余次数：98", Get<RichTextBox>("richTextBox4").Text);
        }

        [Fact]
        public void 全部刷卡记录存入数据库_指针归零后重读()
        {
            // Controller 2 serves two records and controller 10 one.
            Open(2, 10, "2 12345 2024-05-01 08:30:00 99", "2 00042 2024-05-01 09:15:59 7", "10 12345 2024-06-01 10:00:00 97");
            Click("button5");
            Get<TextBox>("textBox7").Text = dianti.Name;
            // radioButton24 reads every record of the checked controllers. Each controller's list
            // is numbered from 1, and card 00042 keeps its leading zeros.
            Get<RadioButton>("radioButton24").Checked = true;
            Check("checkBoxsk2");
            Check("checkBoxsk10");
            Assert.Equal(new string[0], Click("button18"));
            string s = Get<RichTextBox>("richTextBox4").Text;
            Assert.Contains("1     12345   24-05-01 08:30:00    99\n2     00042   24-05-01 09:15:59    7\n", s);
            Assert.Contains("1     12345   24-06-01 10:00:00    97\n", s);
            // All three records are stored in reading order.
            Assert.Equal(new[] { "12345 24-05-01 08:30:00 99", "00042 24-05-01 09:15:59 7", "12345 24-06-01 10:00:00 97" },
                Stored().Select(r => r["卡号"] + " " + r["刷卡时间"] + " " + r["剩余次数"]));

            // With checkBox1 the same click also reports a pointer reset on both controllers.
            // Their three records are read and stored again, so the table holds six rows.
            Check("checkBox1");
            Assert.Equal(new string[0], Click("button18"));
            s = Get<RichTextBox>("richTextBox4").Text;
            Assert.Contains("电梯2指针归零成功！", s);
            Assert.Contains("电梯10指针归零成功！", s);
            Assert.Equal(6, Stored().Count);
        }

        [Fact]
        public void 刷卡记录读到结束标志即停_不存入()
        {
            Open(2, 10, "2 12345 2024-05-01 08:30:00 99");
            Click("button5");
            Get<TextBox>("textBox7").Text = dianti.Name;
            Get<RadioButton>("radioButton24").Checked = true;
            // Controller 1 has no records; only controller 2's single record is stored.
            Check("checkBoxsk1");
            Check("checkBoxsk2");
            Assert.Equal(new string[0], Click("button18"));
            Assert.Single(Stored());
            // Read again without a reset: every controller answers the end mark at once.
            Assert.Equal(new string[0], Click("button18"));
            Assert.Single(Stored());
            // Reaching the end mark is not reported as a failure.
            Assert.DoesNotContain("失败", Get<RichTextBox>("richTextBox4").Text);
        }

        [Fact]
        public void 文本读取刷卡()
        {
            AddCard();
            Open(2, 10, "10 12345 2024-05-01 08:30:00 99");
            Click("button5");
            Get<TextBox>("textBox7").Text = dianti.Name;
            Get<TextBox>("textBox10").Text = "12345";
            Check("checkBoxsk10");
            // The frames go out as bytes, as the controllers (and the stand-in) read them; the
            // replies are shown as byteToHexStr's text.
            Assert.Equal(new[] { "电梯10读取成功！" }, Click("button6"));
            Assert.Equal("EB90EB901A0A0C860030392405010830000063", Get<RichTextBox>("richTextBox4").Text);
            // radioButton24 sends the read-all form of the command, and the reply differs from the
            // single-card read above.
            Get<RadioButton>("radioButton24").Checked = true;
            Assert.Equal(new[] { "电梯10读取成功！" }, Click("button6"));
            Assert.Equal("EB90EB901A0A0C870030392405010830000063", Get<RichTextBox>("richTextBox4").Text);
            // Clearing radioButton24 again gives a third, short reply; only the raw reply text is
            // compared.
            Get<RadioButton>("radioButton24").Checked = false;
            Assert.Equal(new[] { "电梯10读取成功！" }, Click("button6"));
            Assert.Equal("EB90EB901A0A0288AA", Get<RichTextBox>("richTextBox4").Text);
        }

        [Fact]
        public void 户号和楼层命令()
        {
            Open(3);
            Click("button13");
            Get<TextBox>("textBox9").Text = dianti.Name;
            Check("checkBoxqj10");
            Get<TextBox>("textBox3").Text = "1201";
            Get<RadioButton>("radioButton7").Checked = true;
            Assert.Equal(new[] { "电梯10读取成功！" }, Click("button19"));
            // Sent as bytes, answered as bytes (see 文本读取刷卡).
            Assert.Equal("EB90EB901A0A0297AA", Get<RichTextBox>("richTextBox5").Text);
            // radioButton7 sent the household number in textBox3; radioButton4 sends the floor
            // text in textBox4 instead.
            Get<RadioButton>("radioButton4").Checked = true;
            Get<TextBox>("textBox4").Text = "0312";
            Assert.Equal(new[] { "电梯10读取成功！" }, Click("button19"));
            Assert.Equal("EB90EB901A0A0296AA", Get<RichTextBox>("richTextBox5").Text);
        }

        [Fact]
        public void 控制器不应答_通讯失败()
        {
            // Only controllers 1 to 9 run, so address 10 never answers.
            Open(1, 9);
            Get<TextBox>("textBox20").Text = dianti.Name;
            Get<TextBox>("textBox21").Text = "1 ";
            Check("chbox9");
            Check("chbox10");
            Click("button3");
            Assert.Equal(new string[0], Click("button4"));
            // Although controller 9 answers, the tab holds nothing but the communication-failure
            // text, and no message box appears.
            Assert.Equal("通讯失败！", Get<RichTextBox>("richTextBox3").Text);
            Assert.Equal(new string[0], Click("button17"));
            Assert.Equal("通讯失败！", Get<RichTextBox>("richTextBox3").Text);

            Get<TabControl>("tabControl1").SelectedIndex = 3;
            Click("button13");
            Get<TextBox>("textBox9").Text = dianti.Name;
            Check("checkBoxqj9");
            Check("checkBoxqj10");
            // On the household tab each controller gets its own message box, in the order checked:
            // 9 succeeds, 10 fails.
            Assert.Equal(new[] { "电梯9读取成功！", "电梯10读取失败！" }, Click("button19"));
        }

        [Fact]
        public void 未选电梯或通讯地址_不发送()
        {
            // The checks run in a fixed order: elevator, then floors, then address. Each one stops
            // the button before anything is written to richTextBox3.
            Open(1);
            Click("button3");
            Assert.Equal(new[] { "请选择可使用的电梯！" }, Click("button4"));
            Assert.Equal(new[] { "请选择可使用的电梯！" }, Click("button17"));
            Get<TextBox>("textBox20").Text = dianti.Name;
            Assert.Equal(new[] { "请选择可使用的楼层！" }, Click("button4"));
            Get<TextBox>("textBox21").Text = "1 ";
            Assert.Equal(new[] { "请选择通讯地址！" }, Click("button4"));
            Assert.Equal(new[] { "请选择通讯地址！" }, Click("button17"));
            Assert.Equal("", Get<RichTextBox>("richTextBox3").Text);

            Get<TabControl>("tabControl1").SelectedIndex = 2;
            Click("button5");
            // In read-all mode the swipe tab asks for the elevator first and then the address, and
            // the household tab does the same.
            Get<RadioButton>("radioButton24").Checked = true;
            Assert.Equal(new[] { "请选择电梯！" }, Click("button18"));
            Get<TextBox>("textBox7").Text = dianti.Name;
            Assert.Equal(new[] { "请选择通讯地址！" }, Click("button18"));
            Get<TabControl>("tabControl1").SelectedIndex = 3;
            Click("button13");
            Assert.Equal(new[] { "请选择电梯！" }, Click("button19"));
            Get<TextBox>("textBox9").Text = dianti.Name;
            Assert.Equal(new[] { "请选择通讯地址！" }, Click("button19"));
        }
    }
}

/*
 * Keeps the remote-operation form's tab control on the tabs that the logged-in user's Quanxian7
 * value allows, and opens the shared serialPort1 for three of the tabs. On every tab change the
 * user is looked up by UserHelper.username and the selection is moved to a permitted tab. The
 * chosen tab's text box is then cleared and some of its action buttons are disabled. Each of the
 * three open handlers closes serialPort1 first and reopens it on UserHelper.yuanchengchuankou at
 * 9600 baud, 8 data bits and one stop bit, enabling its own tab's buttons only if the open
 * succeeds. A tab switch disables some of those buttons again, so after returning to tab 2, 3 or 4
 * the port has to be reopened before they work.
 */
namespace 电梯管理系统.UI
{
    using BLL;
    using Model;
    using System;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class 远程操作 : Form
    {
        /// <summary>
        /// 标签选择
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Quanxian7 picks one rule from the chain below. A value that is not listed, for
            // example 0, leaves the user's selection unchanged.
            User userByLoginID = UserManager.GetUserByLoginID(UserHelper.username);
            // Levels 15, 20, 25 and 30 each lock the form to one tab, 0 to 3 in that order, and
            // any other selection is pulled back to it.
            if (userByLoginID.Quanxian7 == 15)
            {
                if (this.tabControl1.SelectedIndex != 0)
                {
                    // Assigning SelectedIndex inside its own change handler can raise this event
                    // again. The new index is already permitted, so a repeated call moves nothing
                    // and only runs the reset block.
                    this.tabControl1.SelectedIndex = 0;
                }
            }
            else if (userByLoginID.Quanxian7 == 20)
            {
                if (this.tabControl1.SelectedIndex != 1)
                {
                    this.tabControl1.SelectedIndex = 1;
                }
            }
            else if (userByLoginID.Quanxian7 == 25)
            {
                if (this.tabControl1.SelectedIndex != 2)
                {
                    this.tabControl1.SelectedIndex = 2;
                }
            }
            else if (userByLoginID.Quanxian7 == 30)
            {
                if (this.tabControl1.SelectedIndex != 3)
                {
                    this.tabControl1.SelectedIndex = 3;
                }
            }
            else if (userByLoginID.Quanxian7 == 16)
            {
                // 16 and 18 are separate levels from 15, 20, 25 and 30.
                if (this.tabControl1.SelectedIndex != 4)
                {
                    // Level 16 is locked to tab 4, the last tab.
                    this.tabControl1.SelectedIndex = 4;
                }
            }
            else if (userByLoginID.Quanxian7 == 18)
            {
                // Level 18 may open tabs 0 and 1.
                if (this.tabControl1.SelectedIndex > 1)
                {
                    // Any index above 1, such as 3, drops to 1 rather than 0.
                    this.tabControl1.SelectedIndex = 1;
                }
            }
            else if (userByLoginID.Quanxian7 == 23)
            {
                // Level 23 may open tabs 0, 2 and 4. Each blocked tab moves to its lower
                // neighbour.
                if (this.tabControl1.SelectedIndex == 1)
                {
                    this.tabControl1.SelectedIndex = 0;
                }
                if (this.tabControl1.SelectedIndex == 3)
                {
                    this.tabControl1.SelectedIndex = 2;
                }
            }
            else if (userByLoginID.Quanxian7 == 27)
            {
                // Level 27 may open tabs 0, 3 and 4, and tabs 1 and 2 send the user back to 0.
                if ((this.tabControl1.SelectedIndex == 1) || (this.tabControl1.SelectedIndex == 2))
                {
                    this.tabControl1.SelectedIndex = 0;
                }
            }
            else if (userByLoginID.Quanxian7 == 126)
            {
                // Level 126 may open only tabs 0 and 4, so selecting 1, 2 or 3 returns to 0.
                if (((this.tabControl1.SelectedIndex == 1) || (this.tabControl1.SelectedIndex == 2)) || (this.tabControl1.SelectedIndex == 3))
                {
                    this.tabControl1.SelectedIndex = 0;
                }
            }
            else if (userByLoginID.Quanxian7 == 33)
            {
                // Level 33 may open tabs 1 and 2. These checks run in order, so tab 0 is moved
                // first and the second check sees the new index.
                if (this.tabControl1.SelectedIndex == 0)
                {
                    this.tabControl1.SelectedIndex = 1;
                }
                if (this.tabControl1.SelectedIndex >= 3)
                {
                    this.tabControl1.SelectedIndex = 2;
                }
            }
            else if (userByLoginID.Quanxian7 == 37)
            {
                // Level 37 may open tabs 1 and 3.
                if (this.tabControl1.SelectedIndex == 0)
                {
                    this.tabControl1.SelectedIndex = 1;
                }
                // After the first check an index of 0 has become 1, which matches neither 2 nor 4,
                // so at most one move happens.
                if ((this.tabControl1.SelectedIndex == 2) || (this.tabControl1.SelectedIndex == 4))
                {
                    this.tabControl1.SelectedIndex = 3;
                }
            }
            else if (userByLoginID.Quanxian7 == 44)
            {
                // Level 44 may open tabs 2 and 3.
                if ((this.tabControl1.SelectedIndex == 0) || (this.tabControl1.SelectedIndex == 1))
                {
                    this.tabControl1.SelectedIndex = 2;
                }
                // Tabs 0 and 1 go to 2 and tab 4 goes to 3, so each blocked tab lands on the
                // nearest allowed one.
                if (this.tabControl1.SelectedIndex == 4)
                {
                    this.tabControl1.SelectedIndex = 3;
                }
            }
            else if (userByLoginID.Quanxian7 == 146)
            {
                // Level 146 may open tabs 2 and 4.
                if ((this.tabControl1.SelectedIndex == 0) || (this.tabControl1.SelectedIndex == 1))
                {
                    this.tabControl1.SelectedIndex = 2;
                }
                // Tab 3 moves up to 4 rather than down to 2. The two moves cannot chain, because
                // the first one leaves the index at 2.
                if (this.tabControl1.SelectedIndex == 3)
                {
                    this.tabControl1.SelectedIndex = 4;
                }
            }
            else if (userByLoginID.Quanxian7 == 156)
            {
                // Level 156 may open tabs 3 and 4, and any lower tab goes to 3.
                if (this.tabControl1.SelectedIndex < 3)
                {
                    this.tabControl1.SelectedIndex = 3;
                }
            }
            else if (userByLoginID.Quanxian7 == 56)
            {
                // Level 56 may open tabs 0, 1 and 2, and tab 3 or 4 goes to 2.
                if (this.tabControl1.SelectedIndex >= 3)
                {
                    this.tabControl1.SelectedIndex = 2;
                }
            }
            else if (userByLoginID.Quanxian7 == 63)
            {
                // Level 63 may open tabs 0, 1 and 3. Both blocked tabs fall back to 3.
                if (this.tabControl1.SelectedIndex == 2)
                {
                    this.tabControl1.SelectedIndex = 3;
                }
                if (this.tabControl1.SelectedIndex == 4)
                {
                    this.tabControl1.SelectedIndex = 3;
                }
            }
            else if (userByLoginID.Quanxian7 == 245)
            {
                // Level 245 may open tabs 0, 1 and 4.
                if (this.tabControl1.SelectedIndex == 2)
                {
                    this.tabControl1.SelectedIndex = 4;
                }
                // Once tab 2 has been moved to 4, this check for 3 cannot match. Tab 3 also lands
                // on 4.
                if (this.tabControl1.SelectedIndex == 3)
                {
                    this.tabControl1.SelectedIndex = 4;
                }
            }
            else if (userByLoginID.Quanxian7 == 69)
            {
                // Level 69 may open tabs 0, 2 and 3.
                if (this.tabControl1.SelectedIndex == 1)
                {
                    this.tabControl1.SelectedIndex = 2;
                }
                if (this.tabControl1.SelectedIndex == 4)
                {
                    this.tabControl1.SelectedIndex = 3;
                }
            }
            else if (userByLoginID.Quanxian7 == 246)
            {
                // Level 246 may open tabs 0, 2 and 4.
                if (this.tabControl1.SelectedIndex == 1)
                {
                    this.tabControl1.SelectedIndex = 2;
                }
                if (this.tabControl1.SelectedIndex == 3)
                {
                    this.tabControl1.SelectedIndex = 4;
                }
            }
            else if (userByLoginID.Quanxian7 == 247)
            {
                // Level 247 may open tabs 0, 3 and 4, and tabs 1 and 2 go forward to 3.
                if ((this.tabControl1.SelectedIndex == 1) || (this.tabControl1.SelectedIndex == 2))
                {
                    this.tabControl1.SelectedIndex = 3;
                }
            }
            else if (userByLoginID.Quanxian7 == 75)
            {
                // Level 75 may open tabs 1, 2 and 3.
                if ((this.tabControl1.SelectedIndex == 0) || (this.tabControl1.SelectedIndex == 4))
                {
                    // Tab 0 and tab 4 both fall to 1, even though 3 is the allowed tab next to 4.
                    this.tabControl1.SelectedIndex = 1;
                }
            }
            else if (userByLoginID.Quanxian7 == 248)
            {
                // Level 248 may open tabs 1, 2 and 4.
                if (this.tabControl1.SelectedIndex == 0)
                {
                    this.tabControl1.SelectedIndex = 1;
                }
                if (this.tabControl1.SelectedIndex == 3)
                {
                    this.tabControl1.SelectedIndex = 4;
                }
            }
            else if (userByLoginID.Quanxian7 == 249)
            {
                // Level 249 may open tabs 1, 3 and 4.
                if (this.tabControl1.SelectedIndex == 0)
                {
                    this.tabControl1.SelectedIndex = 1;
                }
                if (this.tabControl1.SelectedIndex == 2)
                {
                    this.tabControl1.SelectedIndex = 3;
                }
            }
            else if (userByLoginID.Quanxian7 == 250)
            {
                // Level 250 may open tabs 2, 3 and 4. The two checks are separate, but both send
                // the user to 2.
                if (this.tabControl1.SelectedIndex == 0)
                {
                    this.tabControl1.SelectedIndex = 2;
                }
                if (this.tabControl1.SelectedIndex == 1)
                {
                    this.tabControl1.SelectedIndex = 2;
                }
            }
            else if (userByLoginID.Quanxian7 == 99)
            {
                // Levels 99, 251, 244, 252 and 253 each block a single tab: 4, 3, 2, 1 and 0
                // respectively. Each blocked tab is sent to an adjacent tab.
                if (this.tabControl1.SelectedIndex == 4)
                {
                    this.tabControl1.SelectedIndex = 3;
                }
            }
            else if (userByLoginID.Quanxian7 == 251)
            {
                if (this.tabControl1.SelectedIndex == 3)
                {
                    this.tabControl1.SelectedIndex = 4;
                }
            }
            else if (userByLoginID.Quanxian7 == 244)
            {
                if (this.tabControl1.SelectedIndex == 2)
                {
                    this.tabControl1.SelectedIndex = 3;
                }
            }
            else if (userByLoginID.Quanxian7 == 252)
            {
                if (this.tabControl1.SelectedIndex == 1)
                {
                    this.tabControl1.SelectedIndex = 2;
                }
            }
            else if ((userByLoginID.Quanxian7 == 253) && (this.tabControl1.SelectedIndex == 0))
            {
                // Level 253 puts its index test into the else-if condition. When the index is not
                // 0, no branch runs, which amounts to allowing tabs 1 to 4.
                this.tabControl1.SelectedIndex = 1;
            }
            // The reset runs for every level, unlisted ones included, after the correction. It
            // therefore applies to the tab the user ends on rather than the tab that was clicked,
            // and only one of the five blocks below matches.
            if (this.tabControl1.SelectedIndex == 0)
            {
                this.richTextBox1.Text = "";
                this.button10.Enabled = false;
                this.button9.Enabled = false;
            }
            if (this.tabControl1.SelectedIndex == 1)
            {
                this.richTextBox3.Text = "";
                this.button17.Enabled = false;
                this.button4.Enabled = false;
                // Selecting item 0 needs comboBox2 to hold at least one item; on an empty list the
                // ComboBox throws ArgumentOutOfRangeException.
                this.comboBox2.SelectedIndex = 0;
            }
            if (this.tabControl1.SelectedIndex == 2)
            {
                this.richTextBox4.Text = "";
                // These are the two buttons that button5_Click enables after a successful open, so
                // returning to tab 2 means opening the port again.
                this.button20.Enabled = false;
                this.button18.Enabled = false;
            }
            if (this.tabControl1.SelectedIndex == 3)
            {
                this.richTextBox5.Text = "";
                // Only button14 is disabled here; button19, which button13_Click also enables,
                // keeps its state.
                this.button14.Enabled = false;
            }
            if (this.tabControl1.SelectedIndex == 4)
            {
                this.richTextBox2.Text = "";
                // Only button2 is disabled here; button11 keeps the state that button1_Click left
                // it in.
                this.button2.Enabled = false;
            }
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // This first try closes a port left open by this handler or another tab's handler.
            // Discarding buffers on a port that is not open throws InvalidOperationException,
            // which the empty catch swallows, so on a closed port the handler goes straight on to
            // the open.
            try
            {
                serialPort1.DiscardOutBuffer();
                serialPort1.DiscardInBuffer();
                serialPort1.Close();
            }
            catch
            {
            }
            try
            {
                // The settings are assigned again before every Open because all three handlers
                // share serialPort1. Parity, handshake and timeouts keep whatever values the
                // component already has.
                serialPort1.PortName = UserHelper.yuanchengchuankou;
                serialPort1.BaudRate = 9600;
                serialPort1.DataBits = 8;
                serialPort1.StopBits = StopBits.One;
                serialPort1.RtsEnable = true;
                serialPort1.Open();
                // The buffers are discarded again right after opening, so bytes queued before this
                // point are not read as a reply.
                serialPort1.DiscardOutBuffer();
                serialPort1.DiscardInBuffer();
                this.richTextBox4.Text = "成功打开通信口！";
                // The tab-2 buttons are enabled only on success. button6 is enabled along with
                // them, but a tab switch does not disable it.
                this.button6.Enabled = true;
                this.button18.Enabled = true;
                this.button20.Enabled = true;
            }
            catch
            {
                // Any failure ends here, such as an empty or unknown port name or a port that is
                // already in use. The buttons are left disabled whichever step threw.
                this.richTextBox4.Text = "建立连接失败！无法打开串口！";
                this.button6.Enabled = false;
                this.button18.Enabled = false;
                this.button20.Enabled = false;
            }
        }

        /// <summary>
        /// 开串口
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            // The sequence is the same as in button5_Click, but for tab 3: close the shared port,
            // reopen it with the same settings and report the result in richTextBox5.
            try
            {
                serialPort1.DiscardOutBuffer();
                serialPort1.DiscardInBuffer();
                serialPort1.Close();
            }
            catch
            {
            }
            try
            {
                serialPort1.PortName = UserHelper.yuanchengchuankou;
                serialPort1.BaudRate = 9600;
                serialPort1.DataBits = 8;
                serialPort1.StopBits = StopBits.One;
                serialPort1.RtsEnable = true;
                serialPort1.Open();
                serialPort1.DiscardOutBuffer();
                serialPort1.DiscardInBuffer();
                this.richTextBox5.Text = "成功打开通信口！";
                // button14 and button19 are the tab-3 actions that depend on the open succeeding.
                this.button14.Enabled = true;
                this.button19.Enabled = true;
            }
            catch
            {
                this.richTextBox5.Text = "建立连接失败！无法打开串口！";
                this.button14.Enabled = false;
                this.button19.Enabled = false;
            }
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The same open sequence for tab 4, which reports in richTextBox2 and gates button2
            // and button11. Opening here closes a port opened from tab 2 or 3 and reopens the same
            // port name, because all three handlers read UserHelper.yuanchengchuankou.
            try
            {
                serialPort1.DiscardOutBuffer();
                serialPort1.DiscardInBuffer();
                serialPort1.Close();
            }
            catch
            {
            }
            try
            {
                serialPort1.PortName = UserHelper.yuanchengchuankou;
                serialPort1.BaudRate = 9600;
                serialPort1.DataBits = 8;
                serialPort1.StopBits = StopBits.One;
                serialPort1.RtsEnable = true;
                serialPort1.Open();
                serialPort1.DiscardOutBuffer();
                serialPort1.DiscardInBuffer();
                this.richTextBox2.Text = "成功打开通信口！";
                this.button2.Enabled = true;
                this.button11.Enabled = true;
            }
            catch
            {
                // After a failure serialPort1 may remain closed from the first step, so any tab
                // that relies on it has to open it again.
                this.richTextBox2.Text = "建立连接失败！无法打开串口！";
                this.button2.Enabled = false;
                this.button11.Enabled = false;
            }
        }
    }
}

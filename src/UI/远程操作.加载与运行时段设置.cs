/*
 * Drives the remote time-period screen of the 远程操作 form. Loading copies two COM port numbers from
 * the first port-settings row into UserHelper and picks a start tab from the user's Quanxian7
 * value. button3 opens serialPort1 on UserHelper.yuanchengchuankou and enables button4 on success.
 * button7 picks an elevator and shows one checkbox per controller, and button8 picks floors into
 * textBox21. button4 packs the door type, control mode, floor masks read from UserHelper, and
 * either times or a date range with times into a byte frame. It writes that frame to each checked
 * controller and judges each one by whether the reply contains the expected echo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using 电梯管理系统;
using 电梯管理系统.BLL;
using 电梯管理系统.Model;

namespace 电梯管理系统.UI
{
    public partial class 远程操作 : Form
    {
        /// <summary>
        /// Only the first row of GetAllDuankou is used. Its column 1 becomes
        /// UserHelper.fakachuankou and its column 2 becomes UserHelper.yuanchengchuankou, each
        /// prefixed with "COM", so a stored 3 gives "COM3". With no rows, both UserHelper values
        /// keep whatever they held before.
        /// </summary>
        private void 远程操作_Load(object sender, EventArgs e)
        {
                    
            DataTable dt = DuankoushezhiManager.GetAllDuankou();
            if (dt.Rows.Count > 0)
            {
                UserHelper.fakachuankou = "COM" + dt.Rows[0][1].ToString();
                UserHelper.yuanchengchuankou = "COM" + dt.Rows[0][2].ToString();
            }
            // The user is looked up by the login name kept in UserHelper.username, and only its
            // Quanxian7 value steers the tab choice below.
            User user = UserManager.GetUserByLoginID(UserHelper.username);

            // The lists are tested in order and the first match returns, so a value in several
            // lists opens the earliest tab. 75, 248, 249 and 253 also appear in later lists but
            // all open tab 1; 250 and 44 open tab 2, 156 opens tab 3, and 16 opens tab 4. A value
            // in no list leaves the tab as designed.
            if (user.Quanxian7 == 15 || user.Quanxian7 == 18 || user.Quanxian7 == 23 || user.Quanxian7 == 27 || user.Quanxian7 == 126 || user.Quanxian7 == 33 ||
              user.Quanxian7 == 56 || user.Quanxian7 == 63 || user.Quanxian7 == 245 || user.Quanxian7 == 69 || user.Quanxian7 == 246 || user.Quanxian7 == 247 ||
              user.Quanxian7 == 99 || user.Quanxian7 == 251 || user.Quanxian7 == 244 || user.Quanxian7 == 252 || user.Quanxian7 == 254 || user.Quanxian7 == 255)
            {
                tabControl1.SelectedIndex = 0;
                return;
            }
            if (user.Quanxian7 == 20 || user.Quanxian7 == 37 || user.Quanxian7 == 136 || user.Quanxian7 == 75 || user.Quanxian7 == 248 || user.Quanxian7 == 249 || user.Quanxian7 == 253)
            {
                tabControl1.SelectedIndex = 1;
                return;
            }
            if (user.Quanxian7 == 25 || user.Quanxian7 == 44 || user.Quanxian7 == 146 || user.Quanxian7 == 75 || user.Quanxian7 == 248 || user.Quanxian7 == 250 || user.Quanxian7 == 253)
            {
                tabControl1.SelectedIndex = 2;
                return;
            }
            if (user.Quanxian7 == 30 || user.Quanxian7 == 37 || user.Quanxian7 == 44 || user.Quanxian7 == 156 || user.Quanxian7 == 75 || user.Quanxian7 == 249 || user.Quanxian7 == 250 || user.Quanxian7 == 253)
            {
                tabControl1.SelectedIndex = 3;
                return;
            }
            if (user.Quanxian7 == 16 || user.Quanxian7 == 136 || user.Quanxian7 == 146 || user.Quanxian7 == 156 || user.Quanxian7 == 248 || user.Quanxian7 == 249 || user.Quanxian7 == 250 || user.Quanxian7 == 253)
            {
                tabControl1.SelectedIndex = 4;
                return;
            }
        }

        /// <summary>
        /// Every box is first unchecked and hidden, then only the first N are shown, where N is
        /// what GetDianTiShuLiang returns for dtmc. A count of 4 shows boxes 0–3 and leaves 4–9
        /// hidden and unchecked. N must not exceed checkboxs.Length. Unchecking matters because
        /// button4 counts checked boxes, so no address ticked for a previous elevator survives.
        /// </summary>
        private void DTSLxs(string dtmc, CheckBox[] checkboxs)
        {
            for (int i = 0; i < checkboxs.Length; i++)
            {
                checkboxs[i].Checked = false;
                checkboxs[i].Visible = false;
            }

            int sl = DiantiManager.GetDianTiShuLiang(dtmc);
            for (int i = 1; i <= sl; i++)
            {
                checkboxs[i - 1].Visible = true;
            }
        }
        /// <summary>
        /// The visible group box follows whichever radio button is now checked: radioButton28 shows
        /// groupBox5, and radioButton29 shows groupBox14. If neither is checked, both boxes keep
        /// their current state.
        /// </summary>
        private void radioButton28_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton28.Checked)
            {
                this.groupBox5.Visible = true;
                this.groupBox14.Visible = false;
            }
            if (radioButton29.Checked)
            {
                this.groupBox5.Visible = false;
                this.groupBox14.Visible = true;
            }
        }

        /// <summary>
        /// Same body as radioButton28_CheckedChanged, so the panels update whichever of the two
        /// buttons raises the event.
        /// </summary>
        private void radioButton29_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton28.Checked)
            {
                this.groupBox5.Visible = true;
                this.groupBox14.Visible = false;
            }
            if (radioButton29.Checked)
            {
                this.groupBox5.Visible = false;
                this.groupBox14.Visible = true;
            }

        }

        /// <summary>
        /// The chosen elevator name comes back through UserHelper.xuanzedianti. The floor text is
        /// cleared because floors chosen for another elevator do not apply. On cancel the name is
        /// cleared, and the checkboxes are then reset against that empty name.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            电梯选择 dtsx = new 电梯选择();
            if (dtsx.ShowDialog() == DialogResult.OK)
            {
                this.textBox20.Text = UserHelper.xuanzedianti;
                this.textBox21.Text = "";
            }
            else
            {
                this.textBox20.Text = "";
            }
            // The array order maps chbox1..chbox10 to positions 0..9, so controller address i in
            // button4 (1-based) is chbox i.
            CheckBox[] chboxs = new CheckBox[] { this.chbox1, this.chbox2, this.chbox3, this.chbox4, this.chbox5, this.chbox6, this.chbox7, this.chbox8, this.chbox9, this.chbox10 };

            DTSLxs(this.textBox20.Text, chboxs);
        }

        /// <summary>
        /// An elevator must be chosen first, because the floor picker is given its name along with
        /// the current floor text.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (this.textBox20.Text.Trim().Length == 0)
            {
                MessageBox.Show("请先选择乘坐的电梯！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // flage = 1 is passed as it stands. On OK the picker's result is read back from
            // UserHelper.louceng, and on cancel the floors are cleared.
            楼层选择 lctx = new 楼层选择();
            lctx.flage = 1;
            lctx.diantimingcheng = this.textBox20.Text;
            lctx.yixuanlouceng = this.textBox21.Text;
            if (lctx.ShowDialog() == DialogResult.OK)
            {
                this.textBox21.Text = UserHelper.louceng;
            }
            else
            {
                this.textBox21.Text = "";
            }
        }

        /// <summary>
        /// Clears the log and checks that an elevator, floors and at least one address are chosen.
        /// It then builds one frame and sends it to each visible, checked controller in turn,
        /// logging a line per address. With radioButton28 checked it sends the time frame
        /// (instruction 14); otherwise it sends the date-and-time frame (instruction 15).
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            this.richTextBox3.Text = "";
            if (textBox20.Text.Trim().Length == 0)
            {
                MessageBox.Show("请选择可使用的电梯！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (this.textBox21.Text.Trim().Length == 0)
            {
                MessageBox.Show("请选择可使用的楼层！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int checkedTongxindizhi = 0;
            for (int i = 1; i <= 10; i++)
            {
                // The string indexer only finds direct children of panel5, so each chbox must sit
                // directly in panel5 under exactly that name.
                CheckBox dz2 = panel5.Controls["chbox" + i] as CheckBox;
                if (dz2.Checked) checkedTongxindizhi++;
            }
            if (checkedTongxindizhi == 0)
            {
                MessageBox.Show("请选择通讯地址！");
                return;
            }

            // Read once, so the frame layout follows the radio state at click time.
            bool yunxingshiduan = radioButton28.Checked;

            try
            {
                string tongxindizhi = "";
                string zhiling = "";
                string chanshupodu = "";
                string menleixing = "";
                // Each field is held as two lowercase hex digits plus a space, as
                // Convert.ToString(x, 16) produces them. Each is trimmed and parsed back with base
                // 16 when the byte array is built.
                string dianti = "00 ";
                if (yunxingshiduan)
                {

                    // chanshupodu becomes "0f ". zhiling is already hex text, so "14" is sent as
                    // byte 0x14.
                    chanshupodu = Convert.ToString(0x0F, 16).PadLeft(2, '0') + " ";
                    zhiling = "14";

                    // An elevator Id of 12 gives "0c ". An Id above 255 produces three digits, and
                    // Convert.ToByte then throws OverflowException inside the per-address try.
                    int did1 = DiantiManager.GetDiantiByMc(this.textBox20.Text).Id;
                    dianti = Convert.ToString(did1, 16).PadLeft(2, '0') + " ";

                    menleixing = "00 ";
                    if ((comboBox2.SelectedIndex) != -1)
                    {
                        // The combo text is padded and then read as hex, so text "1" sends 0x01
                        // and text "10" sends 0x10 rather than ten.
                        menleixing = comboBox2.Text.PadLeft(2, '0') + " ";
                    }

                    string kongzhifangshi = "";
                    if (radioButton44.Checked)
                    {
                        kongzhifangshi = "01 ";
                    }
                    if (radioButton43.Checked)
                    {
                        kongzhifangshi = "00 ";
                    }
                    string lc1 = "";
                    string lc2 = "";
                    string lc3 = "";
                    string lc4 = "";
                    string lc5 = "";
                    string lc6 = "";
                    string lc7 = "";

                    string dianti_type = "普通电梯";
                    // The elevator's Type flag chooses between sending the A-door strings directly
                    // and interleaving the A and B door strings.
                    if (DiantiManager.GetDiantiByMc(this.textBox20.Text).Type)
                    {
                        dianti_type = "贯通门电梯";
                    }
                    // An ordinary elevator sends its seven A-door strings, each passed through
                    // 业主卡.GetDkxlc, from dianti1Amen56 as lc1 down to dianti1Amen8 as lc7.
                    if (dianti_type == "普通电梯")
                    {
                        lc1 = 业主卡.GetDkxlc(UserHelper.dianti1Amen56);
                        lc2 = 业主卡.GetDkxlc(UserHelper.dianti1Amen48);
                        lc3 = 业主卡.GetDkxlc(UserHelper.dianti1Amen40);
                        lc4 = 业主卡.GetDkxlc(UserHelper.dianti1Amen32);
                        lc5 = 业主卡.GetDkxlc(UserHelper.dianti1Amen24);
                        lc6 = 业主卡.GetDkxlc(UserHelper.dianti1Amen16);
                        lc7 = 业主卡.GetDkxlc(UserHelper.dianti1Amen8);
                    }
                    else
                    {

                        #region 贯通门电梯
                        string dt1 = "";
                        string dt2 = "";

                        // Only the first four characters of each 32 string are kept. A string
                        // shorter than four characters contributes nothing.
                        if (UserHelper.dianti1Amen32 != "" && UserHelper.dianti1Amen32.Length >= 4)
                        {
                            dt1 = UserHelper.dianti1Amen32.Substring(0, 4);
                        }
                        if (UserHelper.dianti1Bmen32 != "" && UserHelper.dianti1Bmen32.Length >= 4)
                        {
                            dt2 = UserHelper.dianti1Bmen32.Substring(0, 4);
                        }

                        // fk1 joins the A-door strings 8, 16 and 24 with the four kept characters,
                        // and fk2 does the same for the B door. If their lengths differ, no floor
                        // bytes are set and lc1..lc7 stay empty.
                        string fk1 = UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24 + dt1;
                        string fk2 = UserHelper.dianti1Bmen8 + UserHelper.dianti1Bmen16 + UserHelper.dianti1Bmen24 + dt2;
                        if (fk1.Length == fk2.Length)
                        {
                            // Padding with '0' on the right ensures the loop below can read 28
                            // characters. Characters past position 28 are never read.
                            if (fk1.Length < 28)
                            {
                                fk1 = fk1.PadRight(28, '0');
                                fk2 = fk2.PadRight(28, '0');
                            }
                            string fk3 = "";
                            // Interleaves the two strings one character at a time, A first. fk1
                            // "10…" and fk2 "01…" start fk3 as "1001…", and the result is 56
                            // characters.
                            for (int i = 0; i < 28; i++)
                            {
                                fk3 = fk3 + fk1.Substring(i, 1) + fk2.Substring(i, 1);
                            }

                            // The converted text is left-padded to 14 characters and cut into
                            // seven two-character pieces, with lc1 taken from the left. If the
                            // text is longer than 14 characters, only the first 14 are used.
                            string lcs = 业主卡.GetDkxlc(fk3).Trim().PadLeft(14, '0');
                            lc1 = lcs.Substring(0, 2) + " ";
                            lc2 = lcs.Substring(2, 2) + " ";
                            lc3 = lcs.Substring(4, 2) + " ";
                            lc4 = lcs.Substring(6, 2) + " ";
                            lc5 = lcs.Substring(8, 2) + " ";
                            lc6 = lcs.Substring(10, 2) + " ";
                            lc7 = lcs.Substring(12, 2) + " ";
                        }
                        #endregion
                    }
                    // Both up-down texts are read as "HH:mm": characters 0–1 are the hour and
                    // characters 3–4 are the minute.
                    string time1 = domainUpDown1.Text;
                    string time2 = domainUpDown2.Text;
                    // Each decimal value is written as hex text and parsed back as hex, so the
                    // byte equals the number: "08:30" sends 0x08 and 0x1E.
                    string shi1 = Convert.ToString(Convert.ToInt32(time1.Substring(0, 2)), 16).PadLeft(2, '0') + " ";
                    string fen1 = Convert.ToString(Convert.ToInt32(time1.Substring(3, 2)), 16).PadLeft(2, '0') + " ";

                    string shi2 = Convert.ToString(Convert.ToInt32(time2.Substring(0, 2)), 16).PadLeft(2, '0') + " ";
                    string fen2 = Convert.ToString(Convert.ToInt32(time2.Substring(3, 2)), 16).PadLeft(2, '0') + " ";
                    // checkBox13 zeroes both times, overriding whatever the up-down controls show.
                    if (checkBox13.Checked)
                    {
                        shi1 = "00 ";
                        fen1 = "00 ";
                        shi2 = "00 ";
                        fen2 = "00 ";
                    }

                    // Builds a seven-character bit string from checkBox28 down to checkBox22. With
                    // only 28 and 22 checked, it is "1000001".
                    string weiduan = "";
                    if (checkBox28.Checked)
                    {
                        weiduan += "1";
                    }
                    else
                    {
                        weiduan += "0";
                    }
                    if (checkBox27.Checked)
                    {
                        weiduan += "1";
                    }
                    else
                    {
                        weiduan += "0";
                    }
                    if (checkBox26.Checked)
                    {
                        weiduan += "1";
                    }
                    else
                    {
                        weiduan += "0";
                    }
                    if (checkBox25.Checked)
                    {
                        weiduan += "1";
                    }
                    else
                    {
                        weiduan += "0";
                    }  
                    if (checkBox24.Checked)
                    {
                        weiduan += "1";
                    }
                    else
                    {
                        weiduan += "0";
                    }
                    if (checkBox23.Checked)
                    {
                        weiduan += "1";
                    }
                    else
                    {
                        weiduan += "0";
                    }
                    if (checkBox22.Checked)
                    {
                        weiduan += "1";
                    }
                    else
                    {
                        weiduan += "0";
                    }

                    // 业主卡.Getkxlc turns the bit string into the text sent as the frame's last
                    // byte, parsed as hex.
                    string xys = 业主卡.Getkxlc(weiduan);




                    // Addresses are sent in order from 1 to 10; address 10 is written as "0a".
                    for (int i = 1; i <= 10; i++)
                    {

                        CheckBox dz = panel5.Controls["chbox" + i] as CheckBox;

                        // Only addresses that the chosen elevator has (visible) and that the user
                        // ticked are sent.
                        if (dz.Visible && dz.Checked)
                        {
                            tongxindizhi = Convert.ToString(i, 16).PadLeft(2, '0') + " ";

                            #region 串口通讯
                            try
                            {
                                // Frame layout: two EB 90 pairs, then elevator Id, address,
                                // chanshupodu, instruction, door type, control mode, seven floor
                                // bytes, start hour and minute, end hour and minute, and the xys
                                // byte. That is 22 bytes in all.
                                byte[] SendDataBytes = new byte[] {Convert.ToByte(0xEB), Convert.ToByte(0x90),
                                                                   Convert.ToByte(0xEB), Convert.ToByte(0x90),
                                                                   Convert.ToByte(dianti.Trim(), 16),
                                                                   Convert.ToByte(tongxindizhi.Trim(), 16),
                                                                   Convert.ToByte(chanshupodu.Trim(), 16),
                                                                   Convert.ToByte(zhiling.Trim(), 16),
                                                                   Convert.ToByte(menleixing.Trim(), 16),
                                                                   Convert.ToByte(kongzhifangshi.Trim(), 16),
                                                                   Convert.ToByte(lc1.Trim(), 16),
                                                                   Convert.ToByte(lc2.Trim(), 16),
                                                                   Convert.ToByte(lc3.Trim(), 16),
                                                                   Convert.ToByte(lc4.Trim(), 16),
                                                                   Convert.ToByte(lc5.Trim(), 16),
                                                                   Convert.ToByte(lc6.Trim(), 16),
                                                                   Convert.ToByte(lc7.Trim(), 16),
                                                                   Convert.ToByte(shi1.Trim(), 16),
                                                                   Convert.ToByte(fen1.Trim(), 16),
                                                                   Convert.ToByte(shi2.Trim(), 16),
                                                                   Convert.ToByte(fen2.Trim(), 16),
                                                                   Convert.ToByte(xys.Trim(), 16)
                                                                  };
                                serialPort1.Write(SendDataBytes, 0, SendDataBytes.Length);


                                // The expected confirmation is the header, then elevator Id,
                                // address, 02 and 94, then AA. For Id 12 and controller 3 that is
                                // "EB90EB900C030294AA", in upper case like byteToHexStr's text, with
                                // no separators.
                                string chanshupodu1 = Convert.ToString(0x02, 16).PadLeft(2, '0');
                                string zhiling1 = Convert.ToString(0x94, 16);
                                // NowDiantiDizhi, NowCaoZuo, SendData and ReciveData are form
                                // fields, set here to describe the address currently being
                                // handled.
                                NowDiantiDizhi = i;
                                NowCaoZuo = "设置电梯运行时段";
                                // The Id and address are upper-cased because Convert.ToString
                                // writes lowercase hex, so "0c" becomes "0C" before the text is
                                // compared with the reply.
                                SendData = "EB90EB90" + dianti.Trim().ToUpper() + tongxindizhi.Trim().ToUpper() + chanshupodu1.Trim() + zhiling1 + "AA";

                                //ReciveData接收的数据
                                System.Threading.Thread.Sleep(100);
                                // After a fixed 100 ms wait, only the bytes already buffered are
                                // taken. A reply that arrives later is not seen for this address.
                                int count = serialPort1.BytesToRead;
                                byte[] ReciveDataBytes = new byte[count];
                                // Nothing is read when nothing came: Mono's SerialPort waits on a read of 0 bytes.
                                if (count > 0) serialPort1.Read(ReciveDataBytes, 0, count);

                                // The received bytes become one hex string, and an empty array
                                // yields text that trims to empty.
                                ReciveData = byteToHexStr(ReciveDataBytes);

                                string Recive = ReciveData.Trim();
                                string Send = SendData.Trim();

                                if (Recive != "")
                                {
                                    // A reply counts as success if the expected echo appears
                                    // anywhere in it, so extra bytes before or after the echo are
                                    // tolerated. A non-empty reply without the echo is logged as a
                                    // failure, and the loop continues.
                                    if (Recive != "" && Recive.IndexOf(Send) > -1)
                                    {
                                        richTextBox3.Text += "\n电梯" + i + NowCaoZuo + "成功！\n";
                                    }
                                    else
                                    {
                                        richTextBox3.Text += "\n电梯" + i + NowCaoZuo + "失败！";
                                    }
                                }
                                else
                                {
                                    // An empty reply replaces the whole log, erasing lines for
                                    // addresses already handled, and returns, so later addresses
                                    // are not sent.
                                    richTextBox3.Text = "通讯失败！";
                                    return;
                                }

                                #region 数据交换区

                                ReciveData = "";
                                SendData = "";

                                // Clearing both buffers drops any late reply to this address, so
                                // that reply cannot be matched against the next address's echo.
                                serialPort1.DiscardInBuffer();
                                serialPort1.DiscardOutBuffer();
                                #endregion


                            }
                            catch (Exception ex)
                            {
                                // A failure for one address is shown, and the loop continues with
                                // the next address.
                                MessageBox.Show(ex.Message);
                            }
                            #endregion
                        }

                    }
                }
                else
                {
                    // The date frame uses chanshupodu "14" and instruction 15, and its echo is
                    // expected to carry 95.
                    chanshupodu = Convert.ToString(0x14, 16).PadLeft(2, '0') + " ";
                    zhiling = "15";

                    int did1 = DiantiManager.GetDiantiByMc(this.textBox20.Text).Id;
                    dianti = Convert.ToString(did1, 16).PadLeft(2, '0') + " ";

                    menleixing = "00 ";
                    if ((comboBox2.SelectedIndex) != -1)
                    {
                        menleixing = comboBox2.Text.PadLeft(2, '0') + " ";
                    }

                    string kongzhifangshi = "";
                    if (radioButton44.Checked)
                    {
                        kongzhifangshi = "01 ";
                    }
                    if (radioButton43.Checked)
                    {
                        kongzhifangshi = "00 ";
                    }
                    string lc1 = "";
                    string lc2 = "";
                    string lc3 = "";
                    string lc4 = "";
                    string lc5 = "";
                    string lc6 = "";
                    string lc7 = "";

                    string dianti_type = "普通电梯";
                    if (DiantiManager.GetDiantiByMc(this.textBox20.Text).Type)
                    {
                        dianti_type = "贯通门电梯";
                    }
                    if (dianti_type == "普通电梯")
                    {
                        lc1 = 业主卡.GetDkxlc(UserHelper.dianti1Amen56);
                        lc2 = 业主卡.GetDkxlc(UserHelper.dianti1Amen48);
                        lc3 = 业主卡.GetDkxlc(UserHelper.dianti1Amen40);
                        lc4 = 业主卡.GetDkxlc(UserHelper.dianti1Amen32);
                        lc5 = 业主卡.GetDkxlc(UserHelper.dianti1Amen24);
                        lc6 = 业主卡.GetDkxlc(UserHelper.dianti1Amen16);
                        lc7 = 业主卡.GetDkxlc(UserHelper.dianti1Amen8);
                    }
                    else
                    {

                        #region 贯通门电梯
                        string dt1 = "";
                        string dt2 = "";

                        if (UserHelper.dianti1Amen32 != "" && UserHelper.dianti1Amen32.Length >= 4)
                        {
                            dt1 = UserHelper.dianti1Amen32.Substring(0, 4);
                        }
                        if (UserHelper.dianti1Bmen32 != "" && UserHelper.dianti1Bmen32.Length >= 4)
                        {
                            dt2 = UserHelper.dianti1Bmen32.Substring(0, 4);
                        }

                        string fk1 = UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24 + dt1;
                        string fk2 = UserHelper.dianti1Bmen8 + UserHelper.dianti1Bmen16 + UserHelper.dianti1Bmen24 + dt2;
                        if (fk1.Length == fk2.Length)
                        {
                            if (fk1.Length < 28)
                            {
                                fk1 = fk1.PadRight(28, '0');
                                fk2 = fk2.PadRight(28, '0');
                            }
                            string fk3 = "";
                            for (int i = 0; i < 28; i++)
                            {
                                fk3 = fk3 + fk1.Substring(i, 1) + fk2.Substring(i, 1);
                            }

                            string lcs = 业主卡.GetDkxlc(fk3).Trim().PadLeft(14, '0');
                            lc1 = lcs.Substring(0, 2) + " ";
                            lc2 = lcs.Substring(2, 2) + " ";
                            lc3 = lcs.Substring(4, 2) + " ";
                            lc4 = lcs.Substring(6, 2) + " ";
                            lc5 = lcs.Substring(8, 2) + " ";
                            lc6 = lcs.Substring(10, 2) + " ";
                            lc7 = lcs.Substring(12, 2) + " ";
                        }
                        #endregion
                    }

                    // The fixed "yyyy-MM-dd" layout lets positions be cut out: characters 2–3 are
                    // the two-digit year, 5–6 the month, and 8–9 the day. Each is sent as a byte
                    // equal to its number, so month 12 becomes 0x0C.
                    string weiduan1 = this.dateTimePicker2.Value.ToString("yyyy-MM-dd");
                    string nian1 = Convert.ToString(Convert.ToInt32(weiduan1.Substring(2, 2)), 16).PadLeft(2, '0') + " ";
                    string yue1 = Convert.ToString(Convert.ToInt32(weiduan1.Substring(5, 2)), 16).PadLeft(2, '0') + " ";
                    string ri1 = Convert.ToString(Convert.ToInt32(weiduan1.Substring(8, 2)), 16).PadLeft(2, '0') + " ";


                    string weiduan2 = this.dateTimePicker3.Value.ToString("yyyy-MM-dd");
                    string nian2 = Convert.ToString(Convert.ToInt32(weiduan2.Substring(2, 2)), 16).PadLeft(2, '0') + " ";
                    string yue2 = Convert.ToString(Convert.ToInt32(weiduan2.Substring(5, 2)), 16).PadLeft(2, '0') + " ";
                    string ri2 = Convert.ToString(Convert.ToInt32(weiduan2.Substring(8, 2)), 16).PadLeft(2, '0') + " ";

                    // checkBox13 zeroes both dates here and both times below.
                    if (checkBox13.Checked)
                    {
                        nian1 = "00 ";
                        yue1 = "00 ";
                        ri1 = "00 ";

                        nian2 = "00 ";
                        yue2 = "00 ";
                        ri2 = "00 ";
                    }

                    // This frame takes its times from domainUpDown3 and domainUpDown4, not the
                    // controls used by the first frame, in the same "HH:mm" layout.
                    string time1 = domainUpDown3.Text;
                    string time2 = domainUpDown4.Text;

                    string shi1 = Convert.ToString(Convert.ToInt32(time1.Substring(0, 2)), 16).PadLeft(2, '0') + " ";
                    string fen1 = Convert.ToString(Convert.ToInt32(time1.Substring(3, 2)), 16).PadLeft(2, '0') + " ";

                    string shi2 = Convert.ToString(Convert.ToInt32(time2.Substring(0, 2)), 16).PadLeft(2, '0') + " ";
                    string fen2 = Convert.ToString(Convert.ToInt32(time2.Substring(3, 2)), 16).PadLeft(2, '0') + " ";

                    if (checkBox13.Checked)
                    {
                        shi1 = "00 ";
                        fen1 = "00 ";
                        shi2 = "00 ";
                        fen2 = "00 ";
                    }



                    for (int i = 1; i <= 10; i++)
                    {

                        CheckBox dz = panel5.Controls["chbox" + i] as CheckBox;

                        if (dz.Visible && dz.Checked)
                        {
                            tongxindizhi = Convert.ToString(i, 16).PadLeft(2, '0') + " ";

                            #region 串口通讯
                            try
                            {
                                // Frame layout: header, elevator Id, address, chanshupodu,
                                // instruction, door type, control mode, seven floor bytes, start
                                // year, month and day, end year, month and day, then start and end
                                // hour and minute. That is 27 bytes in all.
                                byte[] SendDataBytes = new byte[] {Convert.ToByte(0xEB), Convert.ToByte(0x90),
                                                                   Convert.ToByte(0xEB), Convert.ToByte(0x90),
                                                                   Convert.ToByte(dianti.Trim(), 16),
                                                                   Convert.ToByte(tongxindizhi.Trim(), 16),
                                                                   Convert.ToByte(chanshupodu.Trim(), 16),
                                                                   Convert.ToByte(zhiling.Trim(), 16),
                                                                   Convert.ToByte(menleixing.Trim(), 16),
                                                                   Convert.ToByte(kongzhifangshi.Trim(), 16),                                                                   
                                                                   Convert.ToByte(lc1.Trim(), 16),
                                                                   Convert.ToByte(lc2.Trim(), 16),
                                                                   Convert.ToByte(lc3.Trim(), 16),
                                                                   Convert.ToByte(lc4.Trim(), 16),
                                                                   Convert.ToByte(lc5.Trim(), 16),
                                                                   Convert.ToByte(lc6.Trim(), 16),
                                                                   Convert.ToByte(lc7.Trim(), 16),
                                                                   Convert.ToByte(nian1.Trim(), 16),
                                                                   Convert.ToByte(yue1.Trim(), 16),
                                                                   Convert.ToByte(ri1.Trim(), 16),
                                                                   Convert.ToByte(nian2.Trim(), 16),
                                                                   Convert.ToByte(yue2.Trim(), 16),
                                                                   Convert.ToByte(ri2.Trim(), 16),
                                                                   Convert.ToByte(shi1.Trim(), 16),
                                                                   Convert.ToByte(fen1.Trim(), 16),
                                                                   Convert.ToByte(shi2.Trim(), 16),
                                                                   Convert.ToByte(fen2.Trim(), 16)
                                                                  };
                                serialPort1.Write(SendDataBytes, 0, SendDataBytes.Length);


                                // This string carries a trailing space that Trim removes. For Id
                                // 12 and address 3, the expected echo is "EB90EB900C030295AA".
                                string chanshupodu1 = Convert.ToString(0x02, 16).PadLeft(2, '0') + " ";
                                string zhiling1 = Convert.ToString(0x95, 16);
                                NowDiantiDizhi = i;
                                NowCaoZuo = "设置日期管理时段";
                                SendData = "EB90EB90" + dianti.Trim().ToUpper() + tongxindizhi.Trim().ToUpper() + chanshupodu1.Trim() + zhiling1 + "AA";

                                //ReciveData接收的数据
                                System.Threading.Thread.Sleep(100);
                                int count = serialPort1.BytesToRead;
                                byte[] ReciveDataBytes = new byte[count];
                                // As in the first frame, a read is attempted only when bytes are
                                // waiting.
                                if (count > 0) serialPort1.Read(ReciveDataBytes, 0, count);

                                ReciveData = byteToHexStr(ReciveDataBytes);

                                string Recive = ReciveData.Trim();
                                string Send = SendData.Trim();

                                if (Recive != "")
                                {
                                    if (Recive != "" && Recive.IndexOf(Send) > -1)
                                    {
                                        richTextBox3.Text += "\n电梯" + i + NowCaoZuo + "成功！\n";
                                    }
                                    else
                                    {
                                        richTextBox3.Text += "\n电梯" + i + NowCaoZuo + "失败！";
                                    }
                                }
                                else
                                {
                                    // An empty reply again overwrites the log and stops the loop,
                                    // so no later address is tried.
                                    richTextBox3.Text = "通讯失败！";
                                    return;
                                }

                                #region 数据交换区

                                ReciveData = "";
                                SendData = "";

                                serialPort1.DiscardInBuffer();
                                serialPort1.DiscardOutBuffer();
                                #endregion


                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            #endregion
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // Errors raised while building either frame, such as hour or minute digits that
                // are not numeric, land here before any frame is written.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reopens serialPort1 on the remote port. PortName cannot be changed while the port is
        /// open, so an open port is first cleared and closed. Errors at that stage, such as
        /// discarding on a port that is not open, are ignored.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                serialPort1.DiscardOutBuffer();
                serialPort1.DiscardInBuffer();
                serialPort1.Close();
            }
            catch
            { }

            try
            {
                // The port name comes from 远程操作_Load. Parity and handshake are not set here and
                // keep the component's current values.
                serialPort1.PortName = UserHelper.yuanchengchuankou;  //电脑的串口名称
                serialPort1.BaudRate = 9600;   //设置波特率：9600
                serialPort1.DataBits = 8;      //设置数据位：8位
                serialPort1.StopBits = StopBits.One; //设置停止位：1位

                serialPort1.RtsEnable = true;    //设置RTS可用
                serialPort1.Open();             //打开串口
                serialPort1.DiscardOutBuffer(); //丢弃缓冲区数据
                serialPort1.DiscardInBuffer();
                this.richTextBox3.Text = "成功打开通信口！";
                // button4 and button17 are enabled only after a successful open and are disabled
                // again if opening fails.
                this.button4.Enabled = true;
                this.button17.Enabled = true;
            }
            catch
            {
                this.richTextBox3.Text = "建立连接失败！无法打开串口！";
                this.button4.Enabled = false;
                this.button17.Enabled = false;
            }
        }
    }
}

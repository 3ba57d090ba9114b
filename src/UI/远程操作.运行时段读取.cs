/*
 * Reads back either an elevator's running-hours setting or its date-period setting over
 * serialPort1 and prints a decoded summary into richTextBox3. After checking that an elevator name
 * and at least one communication-address checkbox are chosen, it builds a ten-byte request for
 * each visible, checked address from 1 to 10. For each one it writes the request, waits 100 ms and
 * reads whatever bytes have arrived. A reply counts as valid only if its hex text contains an
 * expected header built from the same elevator and address bytes plus a fixed length byte and
 * reply command; the status byte then selects either a not-set note (FF) or a decode (AA) of seven
 * floor-mask bytes, times, and weekdays or dates. The form fields NowDiantiDizhi, NowCaoZuo,
 * SendData and ReciveData are set for each address and emptied after each completed exchange, and
 * floor masks become floor text through ICCard.GetUsedFloors using the elevator record fetched
 * from DiantiManager.
 */
namespace 电梯管理系统.UI
{
    using System;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;

    using 电梯管理系统;
    using 电梯管理系统.BLL;
    using 电梯管理系统.Model;


    public partial class 远程操作 : Form
    {
        // Methods
        //读取电梯运行时段或日期管理时段
        private void button17_Click(object sender, EventArgs e)
        {
            // The box is cleared at the start of every click, so it shows only this run's results;
            // later steps append with +=, except the empty-reply path, which overwrites the whole
            // text.
            richTextBox3.Text = "";
            // textBox20 holds the elevator name that each branch later passes to
            // DiantiManager.GetDiantiByMc; whitespace-only text counts as empty, and the click
            // ends with a warning before anything is sent.
            if (textBox20.Text.Trim().Length == 0)
            {
                MessageBox.Show("请选择可使用的电梯！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            //通讯地址
            int checkedTongxindizhi = 0;
            // This count checks only Checked, while the send loops below need both Visible and
            // Checked, so a box that is checked but hidden passes here yet gets no request. Boxes
            // are looked up by the names chbox1 to chbox10 inside panel5, and the cast expects
            // each to be a CheckBox.
            for (int i = 1; i <= 10; i++)
            {
                if (((CheckBox)this.panel5.Controls["chbox" + (i)]).Checked)
                {
                    checkedTongxindizhi++;
                }
            }
            if (checkedTongxindizhi == 0)
            {
                // With no address chosen, nothing is written to the port and the output box stays
                // empty.
                MessageBox.Show("请选择通讯地址！");
                return;
            }
            // This outer try catches failures outside the per-address try, such as the elevator
            // lookup at the top of either branch. Errors for a single address are caught further
            // in, so the loop can go on to the next address.
            try
            {
                //电梯号码，从1开始
                string tongxindizhi = "";
                //字节长度
                string chanshupodu = "";
                //指令
                string zhiling = "";
                // Each hex field carries a trailing space that is trimmed right before
                // Convert.ToByte, so the spaces never reach the bytes that are sent.
                string dianti = "00 ";
                // radioButton28 selects the running-hours read (reply command 84). Otherwise the
                // date-period read is used (reply command 85). Both send the same 10-byte frame
                // except for the command byte, 4 or 5.
                if (radioButton28.Checked == true)
                {
                    // Convert.ToString(3, 16) gives "3", which is padded to "03 " and becomes
                    // send[6]; both branches send this same value.
                    chanshupodu = Convert.ToString(3, 16).PadLeft(2, '0') + " ";
                    zhiling = "4";
                    // The selected elevator's database Id goes into send[4] as hex. An Id of 12
                    // becomes "0c", and an Id above 255 gives three hex digits, which makes
                    // Convert.ToByte below throw an overflow for every address.
                    int id = DiantiManager.GetDiantiByMc(textBox20.Text).Id;
                    dianti = Convert.ToString(id, 16).PadLeft(2, '0') + " ";
                    //电梯数据信息
                    string menleixing = "00 ";  //电梯数据信息-电梯门类型
                    // comboBox2's text is later parsed as hex, not decimal, for send[8]: "1" pads
                    // to "01" and becomes 1, but "10" becomes 16. With no selection the byte is 0.
                    if (this.comboBox2.SelectedIndex != -1)
                    {
                        menleixing = comboBox2.Text.PadLeft(2, '0') + " ";
                    }
                    // radioButton44 gives a data byte of 1 and radioButton43 gives 0; with neither
                    // checked the text stays empty when it reaches the parse into send[9].
                    string kongzhifangshi = "";
                    if (this.radioButton44.Checked == true)
                    {
                        kongzhifangshi = "01 ";
                    }
                    if (this.radioButton43.Checked == true)
                    {
                        kongzhifangshi = "00 ";
                    }
                    // Each visible and checked box from 1 to 10 gets its own request-and-reply
                    // cycle, in order. The loop index i serves both as the address byte and as the
                    // number shown in the result lines.
                    for (int i = 1; i <= 10; i++)
                    {
                        if ((((CheckBox)this.panel5.Controls["chbox" + (i)]).Visible) &&
                            (((CheckBox)this.panel5.Controls["chbox" + (i)]).Checked))
                        {
                            // Address i is written as two hex digits, so box 10 becomes "0a"; the
                            // ToUpper in SendData turns it into "0A" so it is compared as
                            // uppercase hex.
                            tongxindizhi = Convert.ToString(i, 16).PadLeft(2, '0') + " ";

                            // A failure for one address, including a reply too short for one of
                            // the fixed Substring offsets below, is caught at the end of this try
                            // and shown in a message box, and the loop moves on to the next
                            // address.
                            try
                            {
                                // The frame is four sync bytes EB 90 EB 90, then address, elevator
                                // number, length 03, command, and the two data bytes from
                                // comboBox2 and the radio buttons.
                                byte[] send = new byte[] { 0xEB, 0x90, 0xEB, 0x90, 
                                    0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                // Every field was built as hex text with a trailing space, so Trim
                                // must run before the base-16 parse or the space would make it
                                // fail.
                                send[4] = Convert.ToByte(dianti.Trim(), 16);   //设备地址
                                send[5] = Convert.ToByte(tongxindizhi.Trim(), 16);    //设备字号
                                send[6] = Convert.ToByte(chanshupodu.Trim(), 16);   //字节长度
                                send[7] = Convert.ToByte(zhiling.Trim(), 16);   //指令
                                send[8] = Convert.ToByte(menleixing.Trim(), 16);   //电梯数据
                                send[9] = Convert.ToByte(kongzhifangshi.Trim(), 16);   //电梯数据

                                // Late bytes of an earlier reply are dropped, so this reply's
                                // header is read at offset 0.
                                serialPort1.DiscardInBuffer();
                                // The reply is not awaited through an event; it is collected by
                                // polling the port after the fixed sleep below.
                                serialPort1.Write(send, 0, send.Length);

                                // SendData becomes the header the reply must contain: sync bytes,
                                // the same elevator and address bytes that were sent, length byte
                                // 10 and reply command 84. For example, elevator Id 12 and address
                                // 3 give "EB90EB900C031084".
                                string byteTransfer = Convert.ToString(0x10, 16).PadLeft(2, '0');
                                string transferStart = "84";
                                //sendData
                                NowDiantiDizhi = i;
                                NowCaoZuo = "读取电梯运行时段";
                                SendData = "EB90EB90" + dianti.Trim().ToUpper() + tongxindizhi.Trim().ToUpper() +
                                    byteTransfer.Trim() + transferStart;

                                // This blocks the UI thread for 100 ms. Only bytes that have
                                // arrived by then are read, so a slower reply shows up here as
                                // empty or partial.
                                Thread.Sleep(100);
                                //receiveData
                                int n = serialPort1.BytesToRead;        //先记录下来，避免某种原因，人为的原因，操作几次之间时间长，缓存不一致
                                byte[] buf = new byte[n];               //声明一个临时数组存储当前来的串口数据 
                                // Nothing is read when nothing came: Mono's SerialPort waits on a read of 0 bytes.
                                if (n > 0) serialPort1.Read(buf, 0, n);            //读取缓冲数据

                                // byteToHexStr turns the buffer into text that is compared against
                                // hex strings. All later offsets count characters, two per byte,
                                // so byte k of the reply sits at characters 2k and 2k+1.
                                ReciveData = byteToHexStr(buf);
                                string Data1 = ReciveData.Trim();
                                string sendData1 = SendData.Trim();
                                //验证数据
                                if (Data1 != "")
                                {
                                    // Finding the header anywhere in the text is enough to count
                                    // as a success, but every offset used below is fixed and only
                                    // lines up when the header starts at character 0, where it
                                    // fills characters 0–15.
                                    if (Data1 != "" && Data1.IndexOf(sendData1) > -1)
                                    {
                                        // The success line is written before the status byte is
                                        // checked, so an FF reply still shows a success line
                                        // followed by the not-set note.
                                        richTextBox3.Text += "\n电梯" + i + NowCaoZuo + "成功！\n";
                                        
                                        // NowCaoZuo was set to this same text a few lines above,
                                        // so this test holds on every pass through this branch.
                                        if (NowCaoZuo == "读取电梯运行时段")
                                        {
                                            // The status is read three bytes past the first "84"
                                            // found in the text. Any status other than FF or AA
                                            // adds nothing after the success line.
                                            string zt = Data1.Substring(Data1.IndexOf("84") + 6, 2);
                                            if (zt == "FF")
                                            {
                                                richTextBox3.Text += "未设定电梯运行时段！";
                                            }
                                            else if (zt == "AA")
                                            {
                                                richTextBox3.Text += "\n读取电梯运行时段：";

                                                // The seven floor-mask bytes are the 14 hex
                                                // characters right after the status at 20–21: they
                                                // occupy characters 22–35, which is why the time
                                                // fields below start at 36.
                                                string temp = Data1.Substring(22, 14);
                                                string 电梯 = "";
                                                string 楼层 = "";

                                                // The reply's byte 4 (characters 8–9) is read as the
                                                // elevator id and turned into decimal text padded to
                                                // two digits, so "0C" becomes "12". That string is
                                                // what DiantiManager.GetDiantiByID receives.
                                                string 电梯id = Convert.ToInt32(Data1.Substring(8, 2).PadLeft(2, '0'), 16).ToString().PadLeft(2, '0');
                                                // An id of 00 skips both the mask decoding and the
                                                // lookup, so the elevator and floor lines printed
                                                // below come out empty.
                                                if(电梯id != "00")
                                                {
                                                    // Each mask byte becomes an 8-character binary
                                                    // string with the most significant bit first and is
                                                    // then reversed, so bit 0 comes first. For example,
                                                    // "05" gives "00000101", which is reversed to
                                                    // "10100000".
                                                    string 第1楼 = temp.Substring(0, 2).PadLeft(2, '0');
                                                    第1楼 = Convert.ToString(Convert.ToInt32(第1楼, 16), 2).PadLeft(8, '0');
                                                    //反转这组二进制数据
                                                    char[] temp1 = 第1楼.ToCharArray();
                                                    Array.Reverse(temp1);
                                                    // ConvertAll and Join rebuild a string from the
                                                    // reversed characters. The same four steps repeat
                                                    // for each of the seven bytes, which sit at steps of
                                                    // two characters within temp: 0, 2, 4, 6, 8, 10 and
                                                    // 12.
                                                    var result1 = Array.ConvertAll(temp1, new Converter<char, string>(c => c.ToString()));
                                                    第1楼 = String.Join("", result1);

                                                    string 第2楼 = temp.Substring(2, 2).PadLeft(2, '0');
                                                    第2楼 = Convert.ToString(Convert.ToInt32(第2楼, 16), 2).PadLeft(8, '0');
                                                    //反转这组二进制数据
                                                    char[] temp2 = 第2楼.ToCharArray();
                                                    Array.Reverse(temp2);
                                                    var result2 = Array.ConvertAll(temp2, new Converter<char, string>(c => c.ToString()));
                                                    第2楼 = String.Join("", result2);

                                                    string 第3楼 = temp.Substring(4, 2).PadLeft(2, '0');
                                                    第3楼 = Convert.ToString(Convert.ToInt32(第3楼, 16), 2).PadLeft(8, '0');
                                                    //反转这组二进制数据
                                                    char[] temp3 = 第3楼.ToCharArray();
                                                    Array.Reverse(temp3);
                                                    var result3 = Array.ConvertAll(temp3, new Converter<char, string>(c => c.ToString()));
                                                    第3楼 = String.Join("", result3);

                                                    string 第4楼 = temp.Substring(6, 2).PadLeft(2, '0');
                                                    第4楼 = Convert.ToString(Convert.ToInt32(第4楼, 16), 2).PadLeft(8, '0');
                                                    //反转这组二进制数据
                                                    char[] temp4 = 第4楼.ToCharArray();
                                                    Array.Reverse(temp4);
                                                    var result4 = Array.ConvertAll(temp4, new Converter<char, string>(c => c.ToString()));
                                                    第4楼 = String.Join("", result4);

                                                    string 第5楼 = temp.Substring(8, 2).PadLeft(2, '0');
                                                    第5楼 = Convert.ToString(Convert.ToInt32(第5楼, 16), 2).PadLeft(8, '0');
                                                    //反转这组二进制数据
                                                    char[] temp5 = 第5楼.ToCharArray();
                                                    Array.Reverse(temp5);
                                                    var result5 = Array.ConvertAll(temp5, new Converter<char, string>(c => c.ToString()));
                                                    第5楼 = String.Join("", result5);

                                                    string 第6楼 = temp.Substring(10, 2).PadLeft(2, '0');
                                                    第6楼 = Convert.ToString(Convert.ToInt32(第6楼, 16), 2).PadLeft(8, '0');
                                                    //反转这组二进制数据
                                                    char[] temp6 = 第6楼.ToCharArray();
                                                    Array.Reverse(temp6);
                                                    var result6 = Array.ConvertAll(temp6, new Converter<char, string>(c => c.ToString()));
                                                    第6楼 = String.Join("", result6);

                                                    string 第7楼 = temp.Substring(12, 2).PadLeft(2, '0');
                                                    第7楼 = Convert.ToString(Convert.ToInt32(第7楼, 16), 2).PadLeft(8, '0');
                                                    //反转这组二进制数据
                                                    char[] temp7 = 第7楼.ToCharArray();
                                                    Array.Reverse(temp7);
                                                    var result7 = Array.ConvertAll(temp7, new Converter<char, string>(c => c.ToString()));
                                                    第7楼 = String.Join("", result7);

                                                    // The lookup uses the id taken from the reply, not
                                                    // the elevator chosen in textBox20, so the name and
                                                    // floors shown belong to whichever elevator the
                                                    // reply names. If no record comes back, both texts
                                                    // stay empty.
                                                    Dianti diantiTemp = DiantiManager.GetDiantiByID(电梯id);
                                                    if (diantiTemp != null)
                                                    {
                                                        电梯 = diantiTemp.Name;
                                                        // Type true is labeled as a through-door elevator
                                                        // and false as a plain one; the branch then compares
                                                        // that label text instead of the bool.
                                                        string DiantiType = diantiTemp.Type ? "贯通门电梯" : "普通电梯";
                                                        if (DiantiType == "普通电梯")
                                                        {
                                                            // The seven reversed bytes are joined from byte 7
                                                            // down to byte 1, giving 56 characters. This string
                                                            // goes to ICCard.GetUsedFloors together with the
                                                            // elevator's start floor, total floors and Memo, and
                                                            // the result becomes the floor text.
                                                            string str0a7 = 第7楼 + 第6楼 + 第5楼 + 第4楼 + 第3楼 + 第2楼 + 第1楼;
                                                            楼层 = ICCard.GetUsedFloors(diantiTemp.Qishiceng, diantiTemp.Zongceng, str0a7, diantiTemp.Memo);
                                                        }
                                                        else
                                                        {
                                                            // For a through-door elevator, each byte's reversed
                                                            // bits are split by position. Even positions (bits
                                                            // 0, 2, 4, 6) go to dddd for door A and odd
                                                            // positions (bits 1, 3, 5, 7) go to gggg for door B,
                                                            // four per byte, making 28 characters each in the
                                                            // same byte-7-to-byte-1 order.
                                                            string dddd = "";
                                                            string gggg = "";
                                                            // For example, byte "05", reversed to "10100000",
                                                            // adds "1100" to dddd and "0000" to gggg.
                                                            for (int iii = 0; iii < 第7楼.Length; iii++)
                                                            {
                                                                if (iii % 2 == 0)
                                                                {
                                                                    dddd = dddd + 第7楼.Substring(iii, 1);
                                                                }
                                                                else
                                                                {
                                                                    gggg = gggg + 第7楼.Substring(iii, 1);
                                                                }
                                                            }
                                                            for (int iii = 0; iii < 第6楼.Length; iii++)
                                                            {
                                                                if (iii % 2 == 0)
                                                                {
                                                                    dddd = dddd + 第6楼.Substring(iii, 1);
                                                                }
                                                                else
                                                                {
                                                                    gggg = gggg + 第6楼.Substring(iii, 1);
                                                                }
                                                            }
                                                            for (int iii = 0; iii < 第5楼.Length; iii++)
                                                            {
                                                                if (iii % 2 == 0)
                                                                {
                                                                    dddd = dddd + 第5楼.Substring(iii, 1);
                                                                }
                                                                else
                                                                {
                                                                    gggg = gggg + 第5楼.Substring(iii, 1);
                                                                }
                                                            }
                                                            for (int iii = 0; iii < 第4楼.Length; iii++)
                                                            {
                                                                if (iii % 2 == 0)
                                                                {
                                                                    dddd = dddd + 第4楼.Substring(iii, 1);
                                                                }
                                                                else
                                                                {
                                                                    gggg = gggg + 第4楼.Substring(iii, 1);
                                                                }
                                                            }
                                                            for (int iii = 0; iii < 第3楼.Length; iii++)
                                                            {
                                                                if (iii % 2 == 0)
                                                                {
                                                                    dddd = dddd + 第3楼.Substring(iii, 1);
                                                                }
                                                                else
                                                                {
                                                                    gggg = gggg + 第3楼.Substring(iii, 1);
                                                                }
                                                            }
                                                            for (int iii = 0; iii < 第2楼.Length; iii++)
                                                            {
                                                                if (iii % 2 == 0)
                                                                {
                                                                    dddd = dddd + 第2楼.Substring(iii, 1);
                                                                }
                                                                else
                                                                {
                                                                    gggg = gggg + 第2楼.Substring(iii, 1);
                                                                }
                                                            }
                                                            for (int iii = 0; iii < 第1楼.Length; iii++)
                                                            {
                                                                if (iii % 2 == 0)
                                                                {
                                                                    dddd = dddd + 第1楼.Substring(iii, 1);
                                                                }
                                                                else
                                                                {
                                                                    gggg = gggg + 第1楼.Substring(iii, 1);
                                                                }
                                                            }
                                                            // Each door's 28-character string goes through
                                                            // GetUsedFloors separately with the same floor
                                                            // settings, and the two results are joined behind
                                                            // the A门 and B门 labels.
                                                            string str0a7 = dddd;
                                                            楼层 = "A门: " + ICCard.GetUsedFloors(diantiTemp.Qishiceng, diantiTemp.Zongceng, str0a7, diantiTemp.Memo);

                                                            str0a7 = gggg;
                                                            楼层 += "B门: " + ICCard.GetUsedFloors(diantiTemp.Qishiceng, diantiTemp.Zongceng, str0a7, diantiTemp.Memo);
                                                        }
                                                    }
                                                }
                                                
                                                // These lines run even when the id was 00 or no
                                                // record was found, and then they print the labels
                                                // with empty values.
                                                richTextBox3.Text += "\n电梯：" + 电梯;
                                                richTextBox3.Text += "\n楼层：" + 楼层;
                                                
                                                // The four time bytes follow the floor mask: start
                                                // hour, start minute, end hour and end minute. Each
                                                // is read as a binary number and printed as two
                                                // decimal digits, so 08 1E 11 00 gives 08:30至17:00.
                                                string stime1 = Convert.ToInt32(Data1.Substring(36, 2).PadLeft(2, '0'), 16).ToString().PadLeft(2, '0');
                                                string stime2 = Convert.ToInt32(Data1.Substring(38, 2).PadLeft(2, '0'), 16).ToString().PadLeft(2, '0');
                                                string etime1 = Convert.ToInt32(Data1.Substring(40, 2).PadLeft(2, '0'), 16).ToString().PadLeft(2, '0');
                                                string etime2 = Convert.ToInt32(Data1.Substring(42, 2).PadLeft(2, '0'), 16).ToString().PadLeft(2, '0');
                                                richTextBox3.Text += "\n可用时段：" + stime1 + ":" + stime2 + "至" + etime1 + ":" + etime2;

                                                // The weekday byte becomes an 8-character binary
                                                // string with the most significant bit first and is
                                                // not reversed. Characters 1 to 7 map to Monday
                                                // through Sunday, and character 0 (bit 7) is never
                                                // shown.
                                                string 星期 = Data1.Substring(44, 2).PadLeft(2, '0');
                                                星期 = Convert.ToString(Convert.ToInt32(星期, 16), 2).PadLeft(8, '0');
                                                string 星期1 = "";
                                                // For example, 0x41 gives "01000001", which lists
                                                // 星期一 and 星期日; 0x7F lists all seven days, and 0x00
                                                // or 0x80 leaves the list empty.
                                                if (星期.Substring(1, 1) == "1")
                                                {
                                                    星期1 += "星期一 ";
                                                }
                                                if (星期.Substring(2, 1) == "1")
                                                {
                                                    星期1 += "星期二 ";
                                                }
                                                if (星期.Substring(3, 1) == "1")
                                                {
                                                    星期1 += "星期三 ";
                                                }
                                                if (星期.Substring(4, 1) == "1")
                                                {
                                                    星期1 += "星期四 ";
                                                }
                                                if (星期.Substring(5, 1) == "1")
                                                {
                                                    星期1 += "星期五 ";
                                                }
                                                if (星期.Substring(6, 1) == "1")
                                                {
                                                    星期1 += "星期六 ";
                                                }
                                                if (星期.Substring(7, 1) == "1")
                                                {
                                                    星期1 += "星期日 ";
                                                }
                                                richTextBox3.Text += "\n可用星期：" + 星期1;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A non-empty reply without the expected header is
                                        // reported as a failure for this address only, and the
                                        // loop continues with the next one.
                                        richTextBox3.Text += "\n电梯" + i + NowCaoZuo + "失败！";
                                    }
                                }
                                else
                                {
                                    // An empty read replaces everything already written to the box
                                    // and returns from the handler. Addresses after this one are
                                    // not tried, and results printed for earlier addresses are no
                                    // longer shown.
                                    richTextBox3.Text = "通讯失败！";
                                    return;
                                }
                                //清空数据：
                                ReciveData = "";
                                // The fields are emptied only here, on the path that reaches the
                                // end of the try.
                                SendData = "";
                            }
                            catch (Exception ec)
                            {
                                // Messages are shown one address at a time, so a run over several
                                // addresses can open several boxes in turn.
                                MessageBox.Show(ec.Message);
                            }
                        }
                    }
                }
                else
                {
                    // This is the same frame as the running-hours branch except that the command
                    // byte is 5.
                    chanshupodu = Convert.ToString(3, 16).PadLeft(2, '0') + " ";
                    // Only zhiling differs in the request. On the reply side, the expected length
                    // byte and command differ, and the decode reads dates before the times.
                    zhiling = "5";
                    // As in the other branch, the selected elevator's Id becomes send[4] and is
                    // also the elevator part of the expected header.
                    int id = DiantiManager.GetDiantiByMc(textBox20.Text).Id;
                    dianti = Convert.ToString(id, 16).PadLeft(2, '0') + " ";
                    //电梯数据信息
                    string menleixing = "00 ";  //电梯数据信息-电梯门类型
                    if (this.comboBox2.SelectedIndex != -1)
                    {
                        menleixing = comboBox2.Text.PadLeft(2, '0') + " ";
                    }
                    string kongzhifangshi = "";
                    if (this.radioButton44.Checked == true)
                    {
                        kongzhifangshi = "01 ";
                    }
                    if (this.radioButton43.Checked == true)
                    {
                        kongzhifangshi = "00 ";
                    }
                    // This is the same per-address loop as the running-hours branch, over boxes 1
                    // to 10 that are both visible and checked.
                    for (int i = 1; i <= 10; i++)
                    {
                        if ((((CheckBox)this.panel5.Controls["chbox" + (i)]).Visible) &&
                            (((CheckBox)this.panel5.Controls["chbox" + (i)]).Checked))
                        {
                            tongxindizhi = Convert.ToString(i, 16).PadLeft(2, '0') + " ";

                            try
                            {
                                byte[] send = new byte[] { 0xEB, 0x90, 0xEB, 0x90, 
                                    0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                send[4] = Convert.ToByte(dianti.Trim(), 16);   //设备地址
                                send[5] = Convert.ToByte(tongxindizhi.Trim(), 16);    //设备字号
                                send[6] = Convert.ToByte(chanshupodu.Trim(), 16);   //字节长度
                                send[7] = Convert.ToByte(zhiling.Trim(), 16);   //指令
                                send[8] = Convert.ToByte(menleixing.Trim(), 16);   //电梯数据
                                send[9] = Convert.ToByte(kongzhifangshi.Trim(), 16);   //电梯数据

                                // Late bytes of an earlier reply are dropped, so this reply's
                                // header is read at offset 0.
                                serialPort1.DiscardInBuffer();
                                // The shared fields below are assigned only after this write
                                // returns without throwing.
                                serialPort1.Write(send, 0, send.Length);

                                // 0x15 gives "15", so the expected header ends in "1585"; with
                                // elevator Id 12 and address 3 it is "EB90EB900C031585".
                                string byteTransfer = Convert.ToString(0x15, 16).PadLeft(2, '0');
                                string transferStart = "85";
                                //sendData
                                NowDiantiDizhi = i;
                                // NowCaoZuo here holds the date-period text, which also fills the
                                // success and failure messages and is tested right after the
                                // header check.
                                NowCaoZuo = "读取日期管理时段";
                                SendData = "EB90EB90" + dianti.Trim().ToUpper() + tongxindizhi.Trim().ToUpper() +
                                    byteTransfer.Trim() + transferStart;

                                // The date reply is read at offsets up to character 55, so 28
                                // bytes must arrive within this wait; otherwise a Substring below
                                // throws and the inner catch reports it.
                                Thread.Sleep(100);
                                //receiveData
                                int n = serialPort1.BytesToRead;        //先记录下来，避免某种原因，人为的原因，操作几次之间时间长，缓存不一致
                                byte[] buf = new byte[n];               //声明一个临时数组存储当前来的串口数据 
                                if (n > 0) serialPort1.Read(buf, 0, n);            //读取缓冲数据

                                // This is the same conversion as before, and the offsets below
                                // again count two characters per byte.
                                ReciveData = byteToHexStr(buf);
                                string Data1 = ReciveData.Trim();
                                string sendData1 = SendData.Trim();
                                //验证数据
                                if (Data1 != "")
                                {
                                    if (Data1 != "" && Data1.IndexOf(sendData1) > -1)
                                    {
                                        richTextBox3.Text += "\n电梯" + i + NowCaoZuo + "成功！\n";

                                        if (NowCaoZuo == "读取日期管理时段")
                                        {
                                            // The status is read three bytes past the first "85"
                                            // in the text, which lines up with the same status
                                            // position as the running-hours reply when the header
                                            // sits at character 0.
                                            string zt = Data1.Substring(Data1.IndexOf("85") + 6, 2);
                                            if (zt == "FF")
                                            {
                                                richTextBox3.Text += "未设定日期管理时段！";
                                            }
                                            else if (zt == "AA")
                                            {
                                                richTextBox3.Text += "\n读取日期管理时段：";

                                                // The seven floor-mask bytes occupy the same
                                                // characters as in the running-hours reply and are
                                                // decoded in the same way below.
                                                string temp = Data1.Substring(22, 14);
                                                string 电梯 = "";
                                                string 楼层 = "";

                                                // The elevator id comes from reply byte 4 and is
                                                // printed in decimal, so "1F" becomes "31".
                                                string 电梯id = Convert.ToInt32(Data1.Substring(8, 2).PadLeft(2, '0'), 16).ToString().PadLeft(2, '0');
                                                if (电梯id != "00")
                                                {
                                                    // The bit reversal works as before: "80" gives
                                                    // "10000000", reversed to "00000001", so the top bit
                                                    // lands last.
                                                    string 第1楼 = temp.Substring(0, 2).PadLeft(2, '0');
                                                    第1楼 = Convert.ToString(Convert.ToInt32(第1楼, 16), 2).PadLeft(8, '0');
                                                    //反转这组二进制数据
                                                    char[] temp1 = 第1楼.ToCharArray();
                                                    Array.Reverse(temp1);
                                                    var result1 = Array.ConvertAll(temp1, new Converter<char, string>(c => c.ToString()));
                                                    第1楼 = String.Join("", result1);

                                                    string 第2楼 = temp.Substring(2, 2).PadLeft(2, '0');
                                                    第2楼 = Convert.ToString(Convert.ToInt32(第2楼, 16), 2).PadLeft(8, '0');
                                                    //反转这组二进制数据
                                                    char[] temp2 = 第2楼.ToCharArray();
                                                    Array.Reverse(temp2);
                                                    var result2 = Array.ConvertAll(temp2, new Converter<char, string>(c => c.ToString()));
                                                    第2楼 = String.Join("", result2);

                                                    string 第3楼 = temp.Substring(4, 2).PadLeft(2, '0');
                                                    第3楼 = Convert.ToString(Convert.ToInt32(第3楼, 16), 2).PadLeft(8, '0');
                                                    //反转这组二进制数据
                                                    char[] temp3 = 第3楼.ToCharArray();
                                                    Array.Reverse(temp3);
                                                    var result3 = Array.ConvertAll(temp3, new Converter<char, string>(c => c.ToString()));
                                                    第3楼 = String.Join("", result3);

                                                    string 第4楼 = temp.Substring(6, 2).PadLeft(2, '0');
                                                    第4楼 = Convert.ToString(Convert.ToInt32(第4楼, 16), 2).PadLeft(8, '0');
                                                    //反转这组二进制数据
                                                    char[] temp4 = 第4楼.ToCharArray();
                                                    Array.Reverse(temp4);
                                                    var result4 = Array.ConvertAll(temp4, new Converter<char, string>(c => c.ToString()));
                                                    第4楼 = String.Join("", result4);

                                                    string 第5楼 = temp.Substring(8, 2).PadLeft(2, '0');
                                                    第5楼 = Convert.ToString(Convert.ToInt32(第5楼, 16), 2).PadLeft(8, '0');
                                                    //反转这组二进制数据
                                                    char[] temp5 = 第5楼.ToCharArray();
                                                    Array.Reverse(temp5);
                                                    var result5 = Array.ConvertAll(temp5, new Converter<char, string>(c => c.ToString()));
                                                    第5楼 = String.Join("", result5);

                                                    string 第6楼 = temp.Substring(10, 2).PadLeft(2, '0');
                                                    第6楼 = Convert.ToString(Convert.ToInt32(第6楼, 16), 2).PadLeft(8, '0');
                                                    //反转这组二进制数据
                                                    char[] temp6 = 第6楼.ToCharArray();
                                                    Array.Reverse(temp6);
                                                    var result6 = Array.ConvertAll(temp6, new Converter<char, string>(c => c.ToString()));
                                                    第6楼 = String.Join("", result6);

                                                    string 第7楼 = temp.Substring(12, 2).PadLeft(2, '0');
                                                    第7楼 = Convert.ToString(Convert.ToInt32(第7楼, 16), 2).PadLeft(8, '0');
                                                    //反转这组二进制数据
                                                    char[] temp7 = 第7楼.ToCharArray();
                                                    Array.Reverse(temp7);
                                                    var result7 = Array.ConvertAll(temp7, new Converter<char, string>(c => c.ToString()));
                                                    第7楼 = String.Join("", result7);

                                                    // As in the other branch, a missing record leaves
                                                    // both the elevator and floor texts empty.
                                                    Dianti diantiTemp = DiantiManager.GetDiantiByID(电梯id);
                                                    if (diantiTemp != null)
                                                    {
                                                        电梯 = diantiTemp.Name;
                                                        string DiantiType = diantiTemp.Type ? "贯通门电梯" : "普通电梯";
                                                        if (DiantiType == "普通电梯")
                                                        {
                                                            // For a plain elevator, the 56-character string is
                                                            // built with byte 7 first, as in the running-hours
                                                            // branch.
                                                            string str0a7 = 第7楼 + 第6楼 + 第5楼 + 第4楼 + 第3楼 + 第2楼 + 第1楼;
                                                            楼层 = ICCard.GetUsedFloors(diantiTemp.Qishiceng, diantiTemp.Zongceng, str0a7, diantiTemp.Memo);
                                                        }
                                                        else
                                                        {
                                                            // Even positions go to door A and odd positions to
                                                            // door B; a byte of "FF" adds "1111" to each.
                                                            string dddd = "";
                                                            string gggg = "";
                                                            for (int iii = 0; iii < 第7楼.Length; iii++)
                                                            {
                                                                if (iii % 2 == 0)
                                                                {
                                                                    dddd = dddd + 第7楼.Substring(iii, 1);
                                                                }
                                                                else
                                                                {
                                                                    gggg = gggg + 第7楼.Substring(iii, 1);
                                                                }
                                                            }
                                                            for (int iii = 0; iii < 第6楼.Length; iii++)
                                                            {
                                                                if (iii % 2 == 0)
                                                                {
                                                                    dddd = dddd + 第6楼.Substring(iii, 1);
                                                                }
                                                                else
                                                                {
                                                                    gggg = gggg + 第6楼.Substring(iii, 1);
                                                                }
                                                            }
                                                            for (int iii = 0; iii < 第5楼.Length; iii++)
                                                            {
                                                                if (iii % 2 == 0)
                                                                {
                                                                    dddd = dddd + 第5楼.Substring(iii, 1);
                                                                }
                                                                else
                                                                {
                                                                    gggg = gggg + 第5楼.Substring(iii, 1);
                                                                }
                                                            }
                                                            for (int iii = 0; iii < 第4楼.Length; iii++)
                                                            {
                                                                if (iii % 2 == 0)
                                                                {
                                                                    dddd = dddd + 第4楼.Substring(iii, 1);
                                                                }
                                                                else
                                                                {
                                                                    gggg = gggg + 第4楼.Substring(iii, 1);
                                                                }
                                                            }
                                                            for (int iii = 0; iii < 第3楼.Length; iii++)
                                                            {
                                                                if (iii % 2 == 0)
                                                                {
                                                                    dddd = dddd + 第3楼.Substring(iii, 1);
                                                                }
                                                                else
                                                                {
                                                                    gggg = gggg + 第3楼.Substring(iii, 1);
                                                                }
                                                            }
                                                            for (int iii = 0; iii < 第2楼.Length; iii++)
                                                            {
                                                                if (iii % 2 == 0)
                                                                {
                                                                    dddd = dddd + 第2楼.Substring(iii, 1);
                                                                }
                                                                else
                                                                {
                                                                    gggg = gggg + 第2楼.Substring(iii, 1);
                                                                }
                                                            }
                                                            for (int iii = 0; iii < 第1楼.Length; iii++)
                                                            {
                                                                if (iii % 2 == 0)
                                                                {
                                                                    dddd = dddd + 第1楼.Substring(iii, 1);
                                                                }
                                                                else
                                                                {
                                                                    gggg = gggg + 第1楼.Substring(iii, 1);
                                                                }
                                                            }
                                                            string str0a7 = dddd;
                                                            // The floor text is the A-door result followed
                                                            // directly by the B-door result, with the labels as
                                                            // the only separators.
                                                            楼层 = "A门: " + ICCard.GetUsedFloors(diantiTemp.Qishiceng, diantiTemp.Zongceng, str0a7, diantiTemp.Memo);

                                                            str0a7 = gggg;
                                                            楼层 += "B门: " + ICCard.GetUsedFloors(diantiTemp.Qishiceng, diantiTemp.Zongceng, str0a7, diantiTemp.Memo);
                                                        }
                                                    }
                                                }

                                                // These lines print even when nothing was decoded
                                                // for the elevator or floors.
                                                richTextBox3.Text += "\n电梯：" + 电梯;
                                                richTextBox3.Text += "\n楼层：" + 楼层;

                                                string stime1 = "";  //年
                                                // The start and end dates are three bytes each,
                                                // year, month and day, at characters 36–41 and
                                                // 42–47. Each byte is read as a plain binary number
                                                // padded to two digits, so 0x0C gives "12". The
                                                // joined text is parsed by Convert.ToDateTime as
                                                // zh-CN reads yy-MM-dd, whatever the machine's
                                                // culture. A value that does not form a
                                                // valid date throws, and this elevator's output
                                                // stops there through the catch below.
                                                string a1 = Convert.ToString(Convert.ToByte(Data1.Substring(36, 2), 16), 10).PadLeft(2, '0');
                                                string a2 = Convert.ToString(Convert.ToByte(Data1.Substring(38, 2), 16), 10).PadLeft(2, '0');
                                                string a3 = Convert.ToString(Convert.ToByte(Data1.Substring(40, 2), 16), 10).PadLeft(2, '0');
                                                // For example, bytes 18 05 1F become "24", "05" and
                                                // "31", which are joined as "24-05-31" before
                                                // parsing and then written back out in yyyy-MM-dd
                                                // form.
                                                stime1 = Convert.ToDateTime(a1 + "-" + a2 + "-" + a3, new System.Globalization.CultureInfo("zh-CN")).ToString("yyyy-MM-dd");

                                                string etime1 = "";  //年
                                                // The end date uses the next three bytes in the same
                                                // year, month, day order and the same parse.
                                                string b1 = Convert.ToString(Convert.ToByte(Data1.Substring(42, 2), 16), 10).PadLeft(2, '0');
                                                string b2 = Convert.ToString(Convert.ToByte(Data1.Substring(44, 2), 16), 10).PadLeft(2, '0');
                                                string b3 = Convert.ToString(Convert.ToByte(Data1.Substring(46, 2), 16), 10).PadLeft(2, '0');
                                                etime1 = Convert.ToDateTime(b1 + "-" + b2 + "-" + b3, new System.Globalization.CultureInfo("zh-CN")).ToString("yyyy-MM-dd");
                                                // Both dates print in yyyy-MM-dd form, joined by 至.
                                                richTextBox3.Text += "\n可用日期：" + stime1 + "至" + etime1;


                                                // After the six date bytes come four time bytes at
                                                // characters 48–55: start hour, start minute, end
                                                // hour and end minute. For example, 07 00 16 1E
                                                // gives 07:00至22:30.
                                                string stime2 = Convert.ToInt32(Data1.Substring(48, 2).PadLeft(2, '0'), 16).ToString().PadLeft(2, '0');
                                                string stime3 = Convert.ToInt32(Data1.Substring(50, 2).PadLeft(2, '0'), 16).ToString().PadLeft(2, '0');
                                                string etime2 = Convert.ToInt32(Data1.Substring(52, 2).PadLeft(2, '0'), 16).ToString().PadLeft(2, '0');
                                                string etime3 = Convert.ToInt32(Data1.Substring(54, 2).PadLeft(2, '0'), 16).ToString().PadLeft(2, '0');
                                                richTextBox3.Text += "\n可用时段：" + stime2 + ":" + stime3 + "至" + etime2 + ":" + etime3;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A non-empty reply without the expected header is
                                        // reported as a failure for this address only.
                                        richTextBox3.Text += "\n电梯" + i + NowCaoZuo + "失败！";
                                    }
                                }
                                else
                                {
                                    // As in the other branch, an empty read overwrites the whole
                                    // box and ends the handler, skipping the remaining addresses.
                                    richTextBox3.Text = "通讯失败！";
                                    return;
                                }
                                //清空数据：
                                ReciveData = "";
                                // Emptied only when the exchange reaches the end of the try.
                                SendData = "";
                            }
                            catch (Exception ec)
                            {
                                // This also catches date-parse failures from Convert.ToDateTime;
                                // text already appended for this address stays in the box.
                                MessageBox.Show(ec.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception exception1)
            {
                // This is reached by errors raised before the loops, such as a failing elevator
                // lookup in either branch; the message is shown and no request is sent.
                MessageBox.Show(exception1.Message);
            }
        }
    }
}

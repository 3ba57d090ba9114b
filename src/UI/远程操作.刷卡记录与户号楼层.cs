/*
 * Reads card-swipe records from elevator controllers over serialPort1, and sends two setting
 * commands to selected controller addresses and checks their echo. Both handlers build a frame as
 * hex text: EB 90 EB 90, elevator id, controller address, a length byte, a command and its
 * payload. They write it, sleep a fixed time, read whatever bytes are buffered, and turn them into
 * hex text with byteToHexStr for comparison against an expected reply header. Parsed records are
 * appended to richTextBox4 and stored through BLL.ShuaKaJiLuManager. Every exchange runs on the UI
 * thread. The form fields SendData, ReciveData, NowCaoZuo, NowDiantiDizhi and tempzhi carry state
 * between steps.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using UsbLibrary;
using System.Threading;

namespace 电梯管理系统.UI
{
    public partial class 远程操作 : Form
    {
        //读取卡
        private void button18_Click(object sender, EventArgs e)
        {
            // Only this handler checks that the port is open. With a closed port it stops before
            // any input check or database lookup.
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("端口已关闭。请连接电梯！");
                return;
            }
            // The output box is cleared once per click. Later results are appended to it, except a
            // communication failure, which replaces the whole text.
            this.richTextBox4.Text = "";
            // radioButton22 selects the single-card query, which needs only the card number. The
            // other mode needs an elevator name and at least one address box. The card text is
            // checked only for being blank here; non-numeric text makes a later conversion throw
            // into the outer catch.
            if (this.radioButton22.Checked)
            {
                if (this.textBox10.Text.Trim() == "")
                {
                    MessageBox.Show("请填写5位数字卡号！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBox10.Focus();
                    return;
                }
            }
            else
            {
                if (this.textBox7.Text == "")
                {
                    MessageBox.Show("请选择电梯！");
                    return;
                }
                // This count ignores Visible, but the send loops require Visible as well. A box
                // that is checked but hidden passes this check and is then skipped.
                int checkedTongxindizhi = 0;
                for (int j = 1; j <= 10; j++)
                {
                    // panel8 must hold CheckBoxes named checkBoxsk1 to checkBoxsk10. If one is
                    // missing, the as-cast yields null and this line throws outside any try.
                    if ((panel8.Controls["checkBoxsk" + j] as CheckBox).Checked)
                    {
                        checkedTongxindizhi++;
                    }
                }
                if (checkedTongxindizhi == 0)
                {
                    MessageBox.Show("请选择通讯地址！");
                    return;
                }
            }
            try
            {
                // Frame fields are held as two-digit hex text with a trailing space. Each one is
                // trimmed before Convert.ToByte parses it in base 16.
                string zhiling = "";
                string chanshupodu = "";
                string qijiandizhi = "";
                string dianti = "00 ";
                if (this.radioButton22.Checked)
                {
                    // The length byte counts the command byte plus the bytes after it: here 4 is
                    // command 06 plus three card bytes. The same rule holds for every frame and
                    // expected reply in this file.
                    chanshupodu = Convert.ToString(4, 16).PadLeft(2, '0') + " ";
                    zhiling = "06";
                    // The card number is looked up in the database. The first row's first three
                    // columns are used as elevator ids. If no row is found, the user is told and
                    // nothing is sent.
                    System.Data.DataTable dt = BLL.YezhukaManager.GetDiantibyKhyc(this.textBox10.Text);
                    if (dt.Rows.Count <= 0)
                    {
                        MessageBox.Show("无此卡！");
                        this.textBox10.Focus();
                        return;
                    }
                    string tkh1 = dt.Rows[0][0].ToString();
                    string tkh2 = dt.Rows[0][1].ToString();
                    string tkh3 = dt.Rows[0][2].ToString();
                    // Only positive ids are rewritten as two-digit hex with a trailing space; zero
                    // stays as the text "0". A non-numeric cell makes Convert.ToInt32 throw into
                    // the outer catch.
                    if (Convert.ToInt32(tkh1) > 0)
                    {
                        tkh1 = Convert.ToString(Convert.ToInt32(tkh1), 16).PadLeft(2, '0') + " ";
                    }
                    if (Convert.ToInt32(tkh2) > 0)
                    {
                        tkh2 = Convert.ToString(Convert.ToInt32(tkh2), 16).PadLeft(2, '0') + " ";
                    }
                    if (Convert.ToInt32(tkh3) > 0)
                    {
                        tkh3 = Convert.ToString(Convert.ToInt32(tkh3), 16).PadLeft(2, '0') + " ";
                    }
                    // Each pass takes one of the three ids in turn and queries every address of
                    // that elevator with the same card number.
                    for (int i = 0; i < 3; i++)
                    {
                        if (i == 0)
                        {
                            dianti = tkh1;
                        }
                        if (i == 1)
                        {
                            dianti = tkh2;
                        }
                        if (i == 2)
                        {
                            dianti = tkh3;
                        }
                        string kahao1 = "00 ";
                        string kahao2 = "00 ";
                        string kahao3 = "00 ";
                        if (this.textBox10.Text.Trim().Length != 0)
                        {
                            // The card number becomes six hex digits split into three bytes. For
                            // example, 12345 is 0x3039, giving "003039" and the bytes 00 30 39.
                            // Values above 16777215 give seven digits, and only the first six are
                            // used.
                            string zhi1 = Convert.ToString(Convert.ToInt32(this.textBox10.Text), 16).PadLeft(6, '0');
                            kahao1 = zhi1.Substring(0, 2) + " ";
                            kahao2 = zhi1.Substring(2, 2) + " ";
                            kahao3 = zhi1.Substring(4, 2) + " ";
                        }
                        // The address count for this elevator comes from the database, and
                        // addresses 1 through that count are polled. A count of zero or less sends
                        // nothing for this elevator.
                        int txdizhi = BLL.DiantiManager.GetTxdibyid(Convert.ToInt32(dianti.Trim(), 16));
                        for (int j = 1; j <= txdizhi; j++)
                        {
                            qijiandizhi = Convert.ToString(j, 16).PadLeft(2, '0') + " ";
                            try
                            {
                                // 235 and 144 are 0xEB and 0x90, the header written as EB90EB90 in
                                // the expected reply. This 11-byte frame has bytes 4 to 10 filled
                                // as elevator, address, length, command 06, and three card bytes.
                                byte[] data = new byte[] { 235, 144, 235, 144, 0, 0, 0, 0, 0, 0, 0 };
                                data[4] = Convert.ToByte(dianti.Trim(), 16);
                                data[5] = Convert.ToByte(qijiandizhi.Trim(), 16);
                                data[6] = Convert.ToByte(chanshupodu.Trim(), 16);
                                data[7] = Convert.ToByte(zhiling.Trim(), 16);
                                data[8] = Convert.ToByte(kahao1.Trim(), 16);
                                data[9] = Convert.ToByte(kahao2.Trim(), 16);
                                data[10] = Convert.ToByte(kahao3.Trim(), 16);
                                serialPort1.Write(data, 0, data.Length);
                                // The expected reply header uses command 0x86 (0x06 plus 0x80) and
                                // length 0x0C. That 12 is the command plus 3 card bytes, 6 time
                                // bytes and 2 count bytes. For elevator 1, address 2 the header is
                                // EB90EB9001020C86.
                                string chanshupodu1 = Convert.ToString(12, 16).PadLeft(2, '0').ToUpper();
                                string zhiling1 = "86";
                                // These are form-level fields, so the last address, operation name
                                // and frames stay set after the handler returns.
                                NowDiantiDizhi = j;
                                NowCaoZuo = "读取某张卡最后刷卡记录";
                                SendData = "EB90EB90" + dianti.Trim().ToUpper() + qijiandizhi.Trim().ToUpper() + chanshupodu1.Trim() + zhiling1;
                                // Only bytes that arrived within 100 ms are read. A slower or
                                // longer reply is seen as empty or cut short.
                                System.Threading.Thread.Sleep(100);
                                int n = serialPort1.BytesToRead;
                                byte[] spBackData = new byte[n];
                                // Nothing is read when nothing came: Mono's SerialPort waits on a read of 0 bytes.
                                if (n > 0) serialPort1.Read(spBackData, 0, n);
                                ReciveData = byteToHexStr(spBackData);
                                string recivedata = ReciveData.Trim();
                                string senddata = SendData.Trim();
                                // An empty reply replaces all output with the failure text and
                                // returns. The remaining addresses and elevators are not queried.
                                if (recivedata != "")
                                {
                                    // IndexOf accepts the header anywhere in the reply, unlike
                                    // button19, which needs the reply text to be exactly equal.
                                    if (recivedata != "" && recivedata.IndexOf(senddata) > -1)
                                    {
                                        this.richTextBox4.Text = ((richTextBox4.Text + "\n电梯")
                                           + j) + NowCaoZuo + "成功！\n";
                                        if (NowCaoZuo == "读取某张卡最后刷卡记录")
                                        {
                                            richTextBox4.Text = richTextBox4.Text + "\n读取某张卡最后刷卡记录:";
                                            // Offsets count from the start of the reply text, two
                                            // characters per byte. Characters 0–7 are the header,
                                            // 8–9 the elevator, 10–11 the address, 12–13 the
                                            // length and 14–15 the command. Then come 16–21 for
                                            // the card, 22–33 for the time and 34–37 for the
                                            // remaining count.
                                            string kashu = recivedata.Substring(16, 6);
                                            // The three card bytes are parsed as one hex number
                                            // and shown as a five-digit decimal. For example,
                                            // 003039 becomes 12345 and 0001F4 becomes 00500.
                                            kashu = Convert.ToInt32(kashu, 16).ToString().PadLeft(5, '0');
                                            richTextBox4.Text = richTextBox4.Text + "\n卡号：" + kashu;
                                            // The six time bytes are not converted: each pair of
                                            // hex digits is shown as written, so a byte 0x12
                                            // appears as 12. They are joined as aa-bb-cc dd:ee:ff.
                                            string shijian = recivedata.Substring(22, 2) + "-" + recivedata.Substring(24, 2) + "-" + recivedata.Substring(26, 2)
                                            + " " + recivedata.Substring(28, 2) + ":" + recivedata.Substring(30, 2) + ":" + recivedata.Substring(32, 2);
                                            richTextBox4.Text = richTextBox4.Text + "\n刷卡时间：" + shijian;
                                            // The two count bytes are read as one hex number, so
                                            // 0064 shows as 100.
                                            string shengyushu = recivedata.Substring(34, 4);
                                            shengyushu = Convert.ToInt32(shengyushu, 16).ToString();
                                            richTextBox4.Text = richTextBox4.Text + "\n剩余次数：" + shengyushu;
                                        }
                                    }
                                    else
                                    {
                                        // A reply without the expected header adds a failure line,
                                        // and the loop moves on to the next address.
                                        this.richTextBox4.Text = ((richTextBox4.Text + "\n电梯")
                                           + j) + NowCaoZuo + "失败！";
                                    }
                                }
                                else
                                {
                                    richTextBox4.Text = "通讯失败！";
                                    return;
                                }
                                // The shared frame fields are cleared after each exchange.
                                ReciveData = "";
                                SendData = "";
                            }
                            catch (Exception ex1)
                            {
                                // Errors for one address, such as a reply too short for Substring,
                                // are shown, and the loop continues with the next address.
                                MessageBox.Show(ex1.Message);
                            }
                        }
                    }
                }
                else if (this.radioButton24.Checked)
                {
                    // radioButton24 reads the stored records of the chosen elevator. With
                    // checkBox1 clear it starts reading at once; with it checked, a reset command
                    // is sent first.
                    if (checkBox1.Checked == false)
                    {
                        // Length 2 is command 07 plus the single byte 1 that ends the nine-byte
                        // frame.
                        chanshupodu = Convert.ToString(2, 16).PadLeft(2, '0') + " ";
                        zhiling = "07";
                        int dianti1 = BLL.DiantiManager.GetDiantiByMc(this.textBox7.Text).Id;
                        dianti = Convert.ToString(dianti1, 16).PadLeft(2, '0') + " ";
                        for (int j = 1; j <= 10; j++)
                        {
                            // tempzhi is set true again for each address, so an end marker seen at
                            // one address does not stop the next.
                            this.tempzhi = true;
                            if ((panel8.Controls["checkBoxsk" + j] as CheckBox).Visible && (panel8.Controls["checkBoxsk" + j] as CheckBox).Checked)
                            {
                                qijiandizhi = Convert.ToString(j, 16).PadLeft(2, '0') + " ";
                                try
                                {
                                    int k = 1;
                                    // The heading prints dianti with its trailing space and the
                                    // NowCaoZuo value left from the last exchange, since NowCaoZuo
                                    // is set only inside the loop.
                                    this.richTextBox4.Text = richTextBox4.Text + dianti + "电梯"
                                           + j + NowCaoZuo + "\n";
                                    richTextBox4.Text+=("序号    卡号    刷卡时间          剩余次数\n");
                                    // The same request is sent on every pass, and each reply is
                                    // shown as one more record. The loop ends on a card field of
                                    // FFFFFF, returns from the whole handler on an empty reply, or
                                    // stops through the catch when an exception occurs.
                                    while (tempzhi)
                                    {
                                        byte[] data = new byte[] { 235, 144, 235, 144, 0, 0, 0, 0, 1 };
                                        data[4] = Convert.ToByte(dianti.Trim(), 16);
                                        data[5] = Convert.ToByte(qijiandizhi.Trim(), 16);
                                        data[6] = Convert.ToByte(chanshupodu.Trim(), 16);
                                        data[7] = Convert.ToByte(zhiling.Trim(), 16);
                                        serialPort1.Write(data, 0, data.Length);
                                        string chanshupodu1 = Convert.ToString(12, 16).PadLeft(2, '0').ToUpper();
                                        string zhiling1 = "87";
                                        // The expected reply header uses command 0x87 (0x07 plus
                                        // 0x80) and the same 12-byte record length as the
                                        // single-card reply.
                                        SendData = "EB90EB90" + dianti.Trim().ToUpper() + qijiandizhi.Trim().ToUpper() + chanshupodu1.Trim() + zhiling1;
                                        NowDiantiDizhi = j;
                                        NowCaoZuo = "读取刷卡记录";
                                        System.Threading.Thread.Sleep(100);
                                        int n = serialPort1.BytesToRead;
                                        byte[] spBackData = new byte[n];
                                        if (n > 0) serialPort1.Read(spBackData, 0, n);
                                        ReciveData = byteToHexStr(spBackData);
                                        if (ReciveData != "")
                                        {
                                            // The end marker is checked before the header match. A
                                            // non-empty reply shorter than 22 characters makes
                                            // Substring throw, which ends this address's loop
                                            // through the catch.
                                            if (ReciveData.Substring(16, 6).Trim() == "FFFFFF")
                                            {
                                                tempzhi = false;
                                                break;
                                            }
                                        }
                                        string recivedata = ReciveData.Trim();
                                        string senddata = SendData.Trim();
                                        if (recivedata != "")
                                        {
                                            if (recivedata.IndexOf(senddata) > -1)
                                            {
                                                if (NowCaoZuo == "读取刷卡记录")
                                                {
                                                    // The record layout is the same as the single-card
                                                    // reply: card, six time pairs, and a two-byte count.
                                                    string kashu = recivedata.Substring(16, 6);
                                                    kashu = Convert.ToInt32(kashu, 16).ToString().PadLeft(5, '0');
                                                    string shijian = recivedata.Substring(22, 2) + "-" + recivedata.Substring(24, 2) + "-" + recivedata.Substring(26, 2)
                                                    + " " + recivedata.Substring(28, 2) + ":" + recivedata.Substring(30, 2) + ":" + recivedata.Substring(32, 2);

                                                    string shengyushu = recivedata.Substring(34, 4);
                                                    shengyushu = Convert.ToInt32(shengyushu, 16).ToString();

                                                    // Each record is one row, numbered by k from 1.
                                                    this.richTextBox4.Text = richTextBox4.Text + k + "     " + kashu + "   " + shijian
                                                   + "    " + 
                                                        shengyushu + "\n";

                                                    // Each record is stored as soon as it is shown.
                                                    // DianTi is the elevator name typed in textBox7, not
                                                    // its id. If the count does not fit Convert.ToInt32,
                                                    // the exception ends this address's loop.
                                                    BLL.ShuaKaJiLuManager.AddJiLu(new Model.ShuaKaJiLu()
                                                    {
                                                        KaHao = kashu,
                                                        ShuaKaShiJian = shijian,
                                                        ShengYuCishu = Convert.ToInt32(shengyushu),
                                                        DianTi = textBox7.Text
                                                    });
                                                }
                                            }
                                            else
                                            {
                                                // A reply without the expected header adds a failure
                                                // line but does not end the loop. The next pass
                                                // sends the same request again, and k still
                                                // advances.
                                                this.richTextBox4.Text = ((richTextBox4.Text + "\n电梯")
                                               + j) + NowCaoZuo + "失败！";
                                            }
                                        }
                                        else
                                        {
                                            // An empty reply replaces all output and returns from
                                            // the whole handler.
                                            richTextBox4.Text = "通讯失败！";
                                            return;
                                        }
                                        ReciveData = "";
                                        SendData = "";
                                        // Application.DoEvents lets the window repaint and handle
                                        // input between polls, because the loop runs on the UI
                                        // thread.
                                        richTextBox4.ScrollToCaret();
                                        k++;
                                        Application.DoEvents();
                                    }
                                }
                                catch (Exception ex1)
                                {
                                    MessageBox.Show(ex1.Message);
                                }
                            }
                        }
                    }
                    // This is a separate if, not an else, so checkBox1 is read again after the
                    // clear-box branch has run. That branch calls DoEvents, so the box can be
                    // changed while it runs.
                    if (checkBox1.Checked == true)
                    {
                        // This field is set true here before the reset runs. It is not cleared
                        // anywhere in this file.
                        zhizhenguilingshifouduskjl = true;
                        // Length 1 is the 08 command byte alone, so this frame is 8 bytes long.
                        chanshupodu = Convert.ToString(1, 16).PadLeft(2, '0') + " ";
                        zhiling = "08";
                        int dianti1 = BLL.DiantiManager.GetDiantiByMc(this.textBox7.Text).Id;
                        dianti = Convert.ToString(dianti1, 16).PadLeft(2, '0') + " ";
                        for (int j = 1; j <= 10; j++)
                        {
                            if ((panel8.Controls["checkBoxsk" + j] as CheckBox).Visible && (panel8.Controls["checkBoxsk" + j] as CheckBox).Checked)
                            {
                                qijiandizhi = Convert.ToString(j, 16).PadLeft(2, '0') + " ";
                                try
                                {
                                    // Both buffers are emptied so that bytes left from earlier
                                    // polls cannot be taken for the reset reply. The wait that
                                    // follows is 500 ms instead of 100 ms.
                                    serialPort1.DiscardOutBuffer();
                                    serialPort1.DiscardInBuffer();
                                    byte[] data = new byte[] { 235, 144, 235, 144, 0, 0, 0, 0 };
                                    data[4] = Convert.ToByte(dianti.Trim(), 16);
                                    data[5] = Convert.ToByte(qijiandizhi.Trim(), 16);
                                    data[6] = Convert.ToByte(chanshupodu.Trim(), 16);
                                    data[7] = Convert.ToByte(zhiling.Trim(), 16);
                                    serialPort1.Write(data, 0, data.Length);
                                    // The reply to the reset is EB90EB90, elevator, address, 02,
                                    // 88 and AA. Its length 2 covers 0x88 and the AA byte, and
                                    // 0x88 is 0x08 plus 0x80.
                                    string chanshupodu1 = Convert.ToString(2, 16).PadLeft(2, '0');
                                    string zhiling1 = "88";
                                    NowDiantiDizhi = j;
                                    NowCaoZuo = "指针归零";
                                    SendData = "EB90EB90" + dianti.Trim().ToUpper() + qijiandizhi.Trim().ToUpper() + chanshupodu1.Trim() + zhiling1 + "AA";
                                    System.Threading.Thread.Sleep(500);
                                    int n = serialPort1.BytesToRead;
                                    byte[] spBackData = new byte[n];
                                    if (n > 0) serialPort1.Read(spBackData, 0, n);
                                    ReciveData = byteToHexStr(spBackData);
                                    string recivedata = ReciveData.Trim();
                                    string senddata = SendData.Trim();
                                    if (recivedata != "")
                                    {
                                        if (recivedata.IndexOf(senddata) > -1)
                                        {
                                            this.richTextBox4.Text = ((richTextBox4.Text + "\n电梯")
                                               + j) + NowCaoZuo + "成功！\n";
                                        }
                                        else
                                        {
                                            this.richTextBox4.Text = ((richTextBox4.Text + "\n电梯")
                                               + j) + NowCaoZuo + "失败！";
                                        }
                                    }
                                    else
                                    {
                                        // An empty reply returns at once, so the reading stage
                                        // below does not run for any address.
                                        richTextBox4.Text = "通讯失败！";
                                        return;
                                    }
                                    ReciveData = "";
                                    SendData = "";
                                }
                                catch (Exception ex1)
                                {
                                    MessageBox.Show(ex1.Message);
                                }
                            }
                        }

                        //读取归零后的数据
                        chanshupodu = Convert.ToString(2, 16).PadLeft(2, '0') + " ";
                        // After the reset has gone to every selected address, the records are read
                        // again with the same 07 request and the same parsing as the clear-box
                        // branch.
                        zhiling = "07";
                        int dianti11 = BLL.DiantiManager.GetDiantiByMc(this.textBox7.Text).Id;
                        dianti = Convert.ToString(dianti11, 16).PadLeft(2, '0') + " ";
                        for (int j = 1; j <= 10; j++)
                        {
                            this.tempzhi = true;
                            if ((panel8.Controls["checkBoxsk" + j] as CheckBox).Visible && (panel8.Controls["checkBoxsk" + j] as CheckBox).Checked)
                            {
                                qijiandizhi = Convert.ToString(j, 16).PadLeft(2, '0') + " ";
                                try
                                {
                                    int k = 1;
                                    NowDiantiDizhi = j;
                                    // Here the operation name is set before the heading is
                                    // printed, so the heading always shows this read.
                                    NowCaoZuo = "读取刷卡记录";
                                    this.richTextBox4.Text = richTextBox4.Text + dianti + "电梯"
                                           + j + NowCaoZuo + "\n";
                                    richTextBox4.Text+=("序号    卡号    刷卡时间          剩余次数\n");
                                    while (tempzhi)
                                    {
                                        // DoEvents is called at the top and bottom of each pass,
                                        // so input is handled before each request is written.
                                        Application.DoEvents();
                                        byte[] data = new byte[] { 235, 144, 235, 144, 0, 0, 0, 0, 1 };
                                        data[4] = Convert.ToByte(dianti.Trim(), 16);
                                        data[5] = Convert.ToByte(qijiandizhi.Trim(), 16);
                                        data[6] = Convert.ToByte(chanshupodu.Trim(), 16);
                                        data[7] = Convert.ToByte(zhiling.Trim(), 16);
                                        serialPort1.Write(data, 0, data.Length);
                                        string chanshupodu1 = Convert.ToString(12, 16).PadLeft(2, '0').ToUpper();
                                        string zhiling1 = "87";
                                        SendData = "EB90EB90" + dianti.Trim().ToUpper() + qijiandizhi.Trim().ToUpper() + chanshupodu1.Trim() + zhiling1;
                                        System.Threading.Thread.Sleep(100);
                                        int n = serialPort1.BytesToRead;
                                        byte[] spBackData = new byte[n];
                                        if (n > 0) serialPort1.Read(spBackData, 0, n);
                                        ReciveData = byteToHexStr(spBackData);
                                        if (ReciveData != "")
                                        {
                                            // The end-marker check is the same as in the first
                                            // read loop, and a short reply here also goes to the
                                            // catch.
                                            if (ReciveData.Substring(16, 6).Trim() == "FFFFFF")
                                            {
                                                tempzhi = false;
                                                break;
                                            }
                                        }
                                        string recivedata = ReciveData.Trim();
                                        string senddata = SendData.Trim();
                                        if (recivedata != "")
                                        {
                                            if (recivedata.IndexOf(senddata) > -1)
                                            {
                                                if (NowCaoZuo == "读取刷卡记录")
                                                {
                                                    string kashu = recivedata.Substring(16, 6);
                                                    kashu = Convert.ToInt32(kashu, 16).ToString().PadLeft(5, '0');
                                                    string shijian = recivedata.Substring(22, 2) + "-" + recivedata.Substring(24, 2) + "-" + recivedata.Substring(26, 2)
                                                    + " " + recivedata.Substring(28, 2) + ":" + recivedata.Substring(30, 2) + ":" + recivedata.Substring(32, 2);

                                                    string shengyushu = recivedata.Substring(34, 4);
                                                    shengyushu = Convert.ToInt32(shengyushu, 16).ToString();

                                                    this.richTextBox4.Text = (((((((richTextBox4.Text + k) + "     ") + kashu + "   ") + shijian)
                                                   + "    ") + 
                                                        shengyushu ) + "\n");
                                                    // Records read after the reset are stored the same
                                                    // way, under the elevator name from textBox7.
                                                    BLL.ShuaKaJiLuManager.AddJiLu(new Model.ShuaKaJiLu()
                                                    {
                                                        KaHao = kashu,
                                                        ShuaKaShiJian = shijian,
                                                        ShengYuCishu = Convert.ToInt32(shengyushu),
                                                        DianTi = textBox7.Text
                                                    });
                                                }
                                                
                                            }
                                            else
                                            {
                                                this.richTextBox4.Text = ((richTextBox4.Text + "\n电梯")
                                               + j) + NowCaoZuo + "失败！";
                                            }
                                        }
                                        else
                                        {
                                            richTextBox4.Text = "通讯失败！";
                                            return;
                                        }
                                        ReciveData = "";
                                        SendData = "";
                                        richTextBox4.ScrollToCaret();
                                        k++;
                                        Application.DoEvents();
                                    }
                                }
                                catch (Exception ex1)
                                {
                                    MessageBox.Show(ex1.Message);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This catches failures outside the per-address try blocks, such as non-numeric
                // card text or an exception from an elevator lookup. It ends the whole handler.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends command 0x17 with a three-byte value from textBox3, or command 0x16 with two bytes
        /// from textBox4, to each checked address of the elevator named in textBox9. It then
        /// compares the reply with a fixed acknowledgement.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            // richTextBox5 is overwritten for each address, so after the loop it holds only the
            // last reply.
            richTextBox5.Text = "";
            // There is no open-port check here. A closed port makes Write throw, and the
            // per-address catch reports it for each address.
            if (textBox9.Text == "")
            {
                MessageBox.Show("请选择电梯！");
                return;
            }
            // Same check as button18: hidden but checked boxes in panel6 count here but are
            // skipped when sending.
            int checkedTongxindizhi = 0;
            for (int j = 1; j <= 10; j++)
            {
                if ((panel6.Controls["checkBoxqj" + j] as CheckBox).Checked)
                {
                    checkedTongxindizhi++;
                }
            }
            if (checkedTongxindizhi == 0)
            {
                MessageBox.Show("请选择通讯地址！");
                return;
            }
            try
            {
                string zhiling = "";
                string chanshupodu = "";
                string qijiandizhi = "";
                string dianti = "00 ";
                if (this.radioButton5.Checked)
                {
                    // Length 5 is command 0x17, one flag byte and three value bytes, giving a
                    // 12-byte frame.
                    chanshupodu = Convert.ToString(5, 16).PadLeft(2, '0') + " ";
                    zhiling = "17 ";
                    int dianti1 = BLL.DiantiManager.GetDiantiByMc(this.textBox9.Text).Id;
                    dianti = Convert.ToString(dianti1, 16).PadLeft(2, '0') + " ";
                    // With textBox3 blank, the value is 00 00 00 and the flag is 01. radioButton7
                    // is only read when text is present.
                    string huhao = "00 00 00 ";
                    string dudu = "01 ";
                    if (this.textBox3.Text.Trim().Length != 0)
                    {
                        // For example, 1001 is 0x3E9, giving "0003e9" and the fields 00 03 e9.
                        // Lower-case digits still parse in Convert.ToByte.
                        var huhao1 = Convert.ToString(Convert.ToInt32(this.textBox3.Text), 16).PadLeft(6, '0');
                        huhao = huhao1.Substring(0, 2) + " " + huhao1.Substring(2, 2) + " " + huhao1.Substring(4, 2) + " ";
                        if (this.radioButton7.Checked)
                        {
                            dudu = "00" + " ";
                        }
                        else
                        {
                            dudu = "01" + " ";
                        }
                    }
                    for (int j = 1; j <= 10; j++)
                    {
                        if ((panel6.Controls["checkBoxqj" + j] as CheckBox).Visible && (panel6.Controls["checkBoxqj" + j] as CheckBox).Checked)
                        {
                            qijiandizhi = Convert.ToString(j, 16).PadLeft(2, '0') + " ";
                            // The frame is built as text, hex pairs separated by spaces, and sent
                            // as the bytes they name, like the other commands.
                            string sen = "EB 90 EB 90 " + dianti + qijiandizhi + chanshupodu + zhiling + dudu + huhao;
                            try
                            {
                                // The text is split on single spaces, so every field must carry
                                // exactly one trailing space. A double space would give an empty
                                // token and a FormatException.
                                byte[] data = Array.ConvertAll(sen.Trim().Split(' '), h => Convert.ToByte(h, 16));
                                serialPort1.Write(data, 0, data.Length);
                                // The reply is read after the same 100 ms wait as the other
                                // commands, and only what is buffered by then, as byteToHexStr's text.
                                System.Threading.Thread.Sleep(100);
                                int n = serialPort1.BytesToRead;
                                byte[] spBackData = new byte[n];
                                if (n > 0) serialPort1.Read(spBackData, 0, n);
                                this.richTextBox5.Text = byteToHexStr(spBackData);
                                // An empty reply is reported for this address only, and the loop
                                // goes on to the next one.
                                if (this.richTextBox5.Text.Trim() == "")
                                {
                                    MessageBox.Show("电梯" + j + "读取失败！");
                                    continue;
                                }
                                string qedi = Convert.ToString(2, 16).PadLeft(2, '0') + " ";
                                string mingling = "97 ";
                                // The expected text drops its spaces and is upper-cased to match
                                // byteToHexStr's text. Command 0x97 is 0x17 plus 0x80.
                                string lzhis = "EB 90 EB 90 " + dianti + qijiandizhi + qedi + mingling + "aa ";
                                // When the reply does not match, no message is shown; only the raw
                                // reply text remains in richTextBox5.
                                if (this.richTextBox5.Text.Trim() == lzhis.Replace(" ", "").ToUpper())
                                {
                                    MessageBox.Show("电梯" + j + "读取成功！");
                                }
                                continue;
                            }
                            catch (Exception ex1)
                            {
                                // Write and parse errors are reported per address, and the loop
                                // continues.
                                MessageBox.Show(ex1.Message);
                            }
                        }
                    }
                }
                else if (this.radioButton4.Checked)
                {
                    // Length 4 is command 0x16, one flag byte and two value bytes, giving an
                    // 11-byte frame.
                    chanshupodu = Convert.ToString(4, 16).PadLeft(2, '0') + " ";
                    zhiling = "16 ";
                    int dianti1 = BLL.DiantiManager.GetDiantiByMc(this.textBox9.Text).Id;
                    dianti = Convert.ToString(dianti1, 16).PadLeft(2, '0') + " ";
                    // With textBox4 blank, the value is 00 00 and the flag is 01. radioButton13 is
                    // only read when text is present.
                    string huhao = "00 00 ";
                    string dudu = "01 ";
                    if (this.textBox4.Text.Trim().Length != 0)
                    {
                        // textBox4 must have at least four characters. The first two and the next
                        // two are each read as a decimal number and become one byte, so "1203"
                        // gives 0c and 03. Shorter text throws into the outer catch before
                        // anything is sent, and characters after the fourth are ignored.
                        string huhao1 = Convert.ToString(Convert.ToInt32(this.textBox4.Text.Substring(0, 2)), 16).PadLeft(2, '0');
                        string huhao2 = Convert.ToString(Convert.ToInt32(this.textBox4.Text.Substring(2, 2)), 16).PadLeft(2, '0');
                        huhao = huhao1 + " " + huhao2 + " ";
                        if (this.radioButton13.Checked)
                        {
                            dudu = "00" + " ";
                        }
                        else
                        {
                            dudu = "01" + " ";
                        }
                    }
                    for (int j = 1; j <= 10; j++)
                    {
                        if ((panel6.Controls["checkBoxqj" + j] as CheckBox).Visible && (panel6.Controls["checkBoxqj" + j] as CheckBox).Checked)
                        {
                            qijiandizhi = Convert.ToString(j, 16).PadLeft(2, '0') + " ";
                            string sen = "EB 90 EB 90 " + dianti + qijiandizhi + chanshupodu + zhiling + dudu + huhao;
                            try
                            {
                                // The frame is built and sent the same way as for command 0x17,
                                // with two value bytes instead of three.
                                byte[] data = Array.ConvertAll(sen.Trim().Split(' '), h => Convert.ToByte(h, 16));
                                serialPort1.Write(data, 0, data.Length);
                                System.Threading.Thread.Sleep(100);
                                int n = serialPort1.BytesToRead;
                                byte[] spBackData = new byte[n];
                                if (n > 0) serialPort1.Read(spBackData, 0, n);
                                this.richTextBox5.Text = byteToHexStr(spBackData);
                                // An empty reply is reported, and the next address is tried.
                                if (this.richTextBox5.Text.Trim() == "")
                                {
                                    MessageBox.Show("电梯" + j + "读取失败！");
                                    continue;
                                }
                                string qedi = Convert.ToString(2, 16).PadLeft(2, '0') + " ";
                                string mingling = "96 ";
                                // The expected reply for the floor command carries 0x96, which is
                                // 0x16 plus 0x80. It is compared as exact text, in the same form.
                                string lzhis = "EB 90 EB 90 " + dianti + qijiandizhi + qedi + mingling + "aa ";
                                if (this.richTextBox5.Text.Trim() == lzhis.Replace(" ", "").ToUpper())
                                {
                                    MessageBox.Show("电梯" + j + "读取成功！");
                                }
                                continue;
                            }
                            catch (Exception ex1)
                            {
                                MessageBox.Show(ex1.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This catches failures before the send loops, such as an unknown elevator name or
                // short or non-numeric text. It ends the handler.
                MessageBox.Show(ex.Message);
            }

        }
    }
}

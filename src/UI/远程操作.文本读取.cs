/*
 * Handles a button press that sends one of three serial commands to every visible checked address
 * of the chosen elevator and reports each reply. It first checks the form: an elevator name, at
 * least one of ten address check boxes and, in card mode, a card number. The radio buttons choose
 * the command. The elevator id from DiantiManager, the address and any payload are written as hex
 * text, split, converted to bytes and written to serialPort1. After a fixed wait, the buffered
 * reply is shown in richTextBox4 and compared with an expected header or whole frame.
 */
using System;
using System.Windows.Forms;
using 电梯管理系统.BLL;
using UsbLibrary;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace 电梯管理系统.UI
{
    public partial class 远程操作 : Form
    {
        /// <summary>
        /// Addresses are sent and read one after another on the UI thread, so the form is blocked
        /// for at least 100 ms per checked address. A failure on one address shows a message and
        /// the loop moves on to the next.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            richTextBox4.Text = "";
            if (textBox7.Text == "")
            {
                MessageBox.Show("请选择电梯！");
                return;
            }
            // This count includes hidden boxes, but the sending loops skip hidden ones, so a
            // hidden checked box passes this check and still sends nothing.
            int checkedTongxindizhi = 0;
            for (int i = 1; i <= 10; i++)
            {
                // The ten boxes are found in panel8 by name, checkBoxsk1 to checkBoxsk10, and the
                // number in each name becomes the address byte below.
                CheckBox checkBox = panel8.Controls["checkBoxsk" + i] as CheckBox;
                if (checkBox.Checked)
                {
                    checkedTongxindizhi++;
                }
            }
            if (checkedTongxindizhi == 0)
            {
                MessageBox.Show("请选择通讯地址！");
                return;
            }
            
            // Only the card mode needs a number; the other two modes send no value typed by the
            // user.
            if (radioButton22.Checked && textBox10.Text.Trim() == "")
            {
                MessageBox.Show("请填写5位数字卡号！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox10.Focus();
                return;
            }
            // Only one of the three branches runs. Each one repeats the same send, wait, read and
            // check steps with its own command, payload and expected reply.
            try
            {
                String zhiling = "";
                string chanshupodu = "";
                string qijiandizhi = "";
                // Each frame is built as space-separated hex pairs: the EB 90 EB 90 header, the
                // elevator byte, the address byte, chanshupodu, the command and any payload. In
                // every mode chanshupodu equals the number of bytes after it: 04 for command 06
                // plus three card bytes, 02 for 07 plus 01, and 01 for 08 alone.
                string dianti = "00 ";
                if (radioButton22.Checked)
                {
                    chanshupodu = Convert.ToString(4, 16).PadLeft(2, '0') + " ";
                    zhiling = "06 ";
                    int dtid = DiantiManager.GetDiantiByMc(textBox7.Text).Id;
                    // The id becomes two hex digits, so 26 gives "1a". An id above 255 gives three
                    // digits, which Convert.ToByte rejects with an exception that the per-address
                    // catch shows.
                    dianti = Convert.ToString(dtid, 16).PadLeft(2, '0') + " ";
                    string kahao = "00 00 00 ";
                    if (textBox10.Text.Trim().Length > 0)
                    {
                        string ic = textBox10.Text;
                        // The card number becomes three bytes, most significant first. For
                        // example, 12345 is 0x3039, padded to "003039" and split into "00 30 39 ".
                        // A value above 16777215 has seven hex digits, and only the first six are
                        // used.
                        kahao = Convert.ToString(Convert.ToInt32(ic), 16).PadLeft(6, '0');
                        kahao = kahao.Substring(0, 2) + " " + kahao.Substring(2, 2) + " " + kahao.Substring(4, 2) + " ";
                    }
                    // The card bytes are the same for every address; only the address byte changes
                    // from one frame to the next.
                    for (int j = 1; j <= 10; j++)
                    {
                        CheckBox checkBox = panel8.Controls["checkBoxsk" + j] as CheckBox;
                        if (checkBox.Visible && checkBox.Checked)
                        {
                            // Address 10 becomes "0a". Convert.ToByte accepts lowercase hex, and
                            // the reply check upper-cases the expected text.
                            qijiandizhi = Convert.ToString(j, 16).PadLeft(2, '0') + " ";
                            String sen = "EB 90 EB 90 " + dianti + qijiandizhi + chanshupodu + zhiling + kahao;
                            try
                            {
                                // The frame text names the bytes that are sent, like the other
                                // commands.
                                byte[] data = Array.ConvertAll(sen.Trim().Split(' '), h => Convert.ToByte(h, 16));
                                serialPort1.Write(data, 0, data.Length);
                                // The reply is read after the same 100 ms wait as the other
                                // commands; one not buffered by then reads as empty and is
                                // reported as a failure. It is shown as byteToHexStr's text.
                                System.Threading.Thread.Sleep(100);
                                int n1 = serialPort1.BytesToRead;
                                byte[] spBackData = new byte[n1];
                                // Nothing is read when nothing came: Mono's SerialPort waits on a read of 0 bytes.
                                if (n1 > 0) serialPort1.Read(spBackData, 0, n1);
                                // Each address overwrites the box, so after the loop only the last
                                // reply is still shown.
                                richTextBox4.Text = byteToHexStr(spBackData);
                                if (richTextBox4.Text.Trim() == "")
                                {
                                    MessageBox.Show("电梯" + j.ToString() + "读取失败！");
                                }
                                else
                                {
                                    // The expected reply header uses "0c" and "86", without spaces
                                    // and upper-cased like byteToHexStr's text. Contains allows extra
                                    // bytes around it. A non-empty reply without this header shows
                                    // no message at all.
                                    string chanshupodu1 = Convert.ToString(12, 16).PadLeft(2, '0') + " ";
                                    String zhiling1 = "86";
                                    string huifu = "EB 90 EB 90 " + dianti + qijiandizhi + chanshupodu1 + zhiling1;
                                    if (richTextBox4.Text.Trim().Contains(huifu.Replace(" ", "").ToUpper()))
                                    {
                                        MessageBox.Show("电梯" + j.ToString() + "读取成功！");
                                        continue;
                                    }
                                    continue;
                                }
                            }
                            catch (Exception ex)
                            {
                                // An error on one address, such as writing to a closed port, is
                                // shown, and the loop carries on with the next address.
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                }
                else
                {
                    // With radioButton24 checked, command 07 is sent with payload 01, and the
                    // expected reply header carries 87.
                    if (radioButton24.Checked)
                    {
                        chanshupodu = Convert.ToString(2, 16).PadLeft(2, '0') + " ";
                        zhiling = "07 ";
                        int dtid = DiantiManager.GetDiantiByMc(textBox7.Text).Id;
                        dianti = Convert.ToString(dtid, 16).PadLeft(2, '0') + " ";
                        for (int j = 1; j <= 10; j++)
                        {
                            CheckBox checkBox = panel8.Controls["checkBoxsk" + j] as CheckBox;
                            if (checkBox.Visible && checkBox.Checked)
                            {
                                qijiandizhi = Convert.ToString(j, 16).PadLeft(2, '0') + " ";
                                // For elevator id 1 and address 2, this is "EB 90 EB 90 01 02 02
                                // 07 01 ". Trim removes the trailing space before the split,
                                // because an empty last piece would make Convert.ToByte throw.
                                String sen = "EB 90 EB 90 " + dianti + qijiandizhi + chanshupodu + zhiling + "01 ";
                                try
                                {
                                    byte[] data = Array.ConvertAll(sen.Trim().Split(' '), h => Convert.ToByte(h, 16));
                                    serialPort1.Write(data, 0, data.Length);
                                    System.Threading.Thread.Sleep(100);
                                    int n1 = serialPort1.BytesToRead;
                                    byte[] spBackData = new byte[n1];
                                    if (n1 > 0) serialPort1.Read(spBackData, 0, n1);
                                    richTextBox4.Text = byteToHexStr(spBackData);
                                    if (richTextBox4.Text.Trim() == "")
                                    {
                                        MessageBox.Show("电梯" + j.ToString() + "读取失败！");
                                    }
                                    else
                                    {
                                        string chanshupodu1 = Convert.ToString(12, 16).PadLeft(2, '0') + " ";
                                        // Each reply command is the sent one plus 0x80: 06 gives
                                        // 86, 07 gives 87 and 08 gives 88.
                                        String zhiling1 = "87";
                                        string huifu = "EB 90 EB 90 " + dianti + qijiandizhi + chanshupodu1 + zhiling1;
                                        if (richTextBox4.Text.Trim().Contains(huifu.Replace(" ", "").ToUpper()))
                                        {
                                            MessageBox.Show("电梯" + j.ToString() + "读取成功！");
                                            continue;
                                        }
                                        continue;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With neither radio button checked, command 08 is sent with no payload,
                        // so chanshupodu is 01.
                        chanshupodu = Convert.ToString(1, 16).PadLeft(2, '0') + " ";
                        zhiling = "08 ";
                        int dtid = DiantiManager.GetDiantiByMc(textBox7.Text).Id;
                        dianti = Convert.ToString(dtid, 16).PadLeft(2, '0') + " ";
                        for (int j = 1; j <= 10; j++)
                        {
                            CheckBox checkBox = panel8.Controls["checkBoxsk" + j] as CheckBox;
                            if (checkBox.Visible && checkBox.Checked)
                            {
                                qijiandizhi = Convert.ToString(j, 16).PadLeft(2, '0') + " ";
                                // For elevator id 1 and address 3, this is EB 90 EB 90 01 03 01
                                // 08.
                                String sen = "EB 90 EB 90 " + dianti + qijiandizhi + chanshupodu + zhiling;
                                try
                                {
                                    byte[] data = Array.ConvertAll(sen.Trim().Split(' '), h => Convert.ToByte(h, 16));
                                    serialPort1.Write(data, 0, data.Length);
                                    System.Threading.Thread.Sleep(100);
                                    int n1 = serialPort1.BytesToRead;
                                    byte[] spBackData = new byte[n1];
                                    if (n1 > 0) serialPort1.Read(spBackData, 0, n1);
                                    richTextBox4.Text = byteToHexStr(spBackData);
                                    if (richTextBox4.Text.Trim() == "")
                                    {
                                        MessageBox.Show("电梯" + j.ToString() + "读取失败！");
                                    }
                                    else
                                    {
                                        // Unlike the other modes, this reply must match exactly
                                        // after trimming. For elevator id 1 and address 3 it is
                                        // "EB90EB9001030288AA".
                                        string chanshupodu1 = Convert.ToString(2, 16).PadLeft(2, '0') + " ";
                                        String zhiling1 = "88 ";
                                        string huifu = "EB 90 EB 90 " + dianti + qijiandizhi + chanshupodu1 + zhiling1 + "aa ";
                                        if (richTextBox4.Text.Trim() == huifu.Replace(" ", "").ToUpper())
                                        {
                                            MessageBox.Show("电梯" + j.ToString() + "读取成功！");
                                            continue;
                                        }
                                        continue;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions raised before any loop starts, such as from the elevator lookup or
                // from a card number that is not an integer, land here, so no frame is sent to any
                // address.
                MessageBox.Show(ex.Message);
            }
        }
    }
}

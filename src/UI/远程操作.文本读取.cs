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
        /// Validates the selections, then sends one serial frame to each visible, ticked address (1
        /// to 10) of the chosen elevator. Each frame starts with "EB 90 EB 90 ", then the elevator
        /// id, the address, a mode byte and a command. Each address gets its own success or failure
        /// message.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            richTextBox4.Text = "";
            if (textBox7.Text == "")
            {
                MessageBox.Show("请选择电梯！");
                return;
            }
            int n = 0;
            for (int i = 1; i <= 10; i++)
            {
                CheckBox checkBox = panel8.Controls["checkBoxsk" + i] as CheckBox;
                if (checkBox.Checked)
                {
                    n++;
                }
            }
            if (n == 0)
            {
                MessageBox.Show("请选择通讯地址！");
                return;
            }
            
            // Only the card-number mode needs the card box filled; the other two modes ignore it.
            if (radioButton22.Checked && textBox10.Text.Trim() == "")
            {
                MessageBox.Show("请填写5位数字卡号！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox10.Focus();
                return;
            }
            try
            {
                String str = "";
                string str1 = "";
                string str2 = "";
                string str3 = "00 ";
                if (radioButton22.Checked)
                {
                    str1 = Convert.ToString(4, 16).PadLeft(2, '0') + " ";
                    str = "06 ";
                    int dtid = DiantiManager.GetDiantiByMc(textBox7.Text).Id;
                    // Convert.ToString(n, 16) gives lowercase hex, so id 10 becomes "0a ". PadLeft
                    // only pads, so ids above 255 give three digits.
                    str3 = Convert.ToString(dtid, 16).PadLeft(2, '0') + " ";
                    string str4 = "00 00 00 ";
                    if (textBox10.Text.Trim().Length > 0)
                    {
                        string ic = textBox10.Text;
                        // Card 12345 becomes "3039", padded to "003039", then split into "00 30 39
                        // ". Non-numeric text throws here, and the outer catch shows the error
                        // before anything is sent.
                        str4 = Convert.ToString(Convert.ToInt32(ic), 16).PadLeft(6, '0');
                        str4 = str4.Substring(0, 2) + " " + str4.Substring(2, 2) + " " + str4.Substring(4, 2) + " ";
                    }
                    for (int j = 1; j <= 10; j++)
                    {
                        CheckBox checkBox = panel8.Controls["checkBoxsk" + j] as CheckBox;
                        if (checkBox.Visible && checkBox.Checked)
                        {
                            // Addresses 1 to 10 are sent as "01" to "0a".
                            str2 = Convert.ToString(j, 16).PadLeft(2, '0') + " ";
                            String mytable = "EB 90 EB 90 " + str3 + str2 + str1 + str + str4;
                            try
                            {
                                // The frame text names the bytes that are sent, like the other
                                // commands.
                                byte[] data = Array.ConvertAll(mytable.Trim().Split(' '), h => Convert.ToByte(h, 16));
                                serialPort1.Write(data, 0, data.Length);
                                // The reply is read after the same 100 ms wait as the other
                                // commands; one not buffered by then reads as empty and is
                                // reported as a failure. It is shown as byteToHexStr's text.
                                System.Threading.Thread.Sleep(100);
                                int n1 = serialPort1.BytesToRead;
                                byte[] spBackData = new byte[n1];
                                // Nothing is read when nothing came: Mono's SerialPort waits on a read of 0 bytes.
                                if (n1 > 0) serialPort1.Read(spBackData, 0, n1);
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
                                    string str13 = Convert.ToString(12, 16).PadLeft(2, '0') + " ";
                                    String dd = "86";
                                    string str14 = "EB 90 EB 90 " + str3 + str2 + str13 + dd;
                                    if (richTextBox4.Text.Trim().Contains(str14.Replace(" ", "").ToUpper()))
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
                    // With neither of the first two modes selected, the third branch runs by
                    // default.
                    if (radioButton24.Checked)
                    {
                        str1 = Convert.ToString(2, 16).PadLeft(2, '0') + " ";
                        str = "07 ";
                        int dtid = DiantiManager.GetDiantiByMc(textBox7.Text).Id;
                        str3 = Convert.ToString(dtid, 16).PadLeft(2, '0') + " ";
                        for (int j = 1; j <= 10; j++)
                        {
                            CheckBox checkBox = panel8.Controls["checkBoxsk" + j] as CheckBox;
                            if (checkBox.Visible && checkBox.Checked)
                            {
                                str2 = Convert.ToString(j, 16).PadLeft(2, '0') + " ";
                                // This mode always carries a fixed trailing "01 " parameter.
                                String mytable = "EB 90 EB 90 " + str3 + str2 + str1 + str + "01 ";
                                try
                                {
                                    byte[] data = Array.ConvertAll(mytable.Trim().Split(' '), h => Convert.ToByte(h, 16));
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
                                        string str13 = Convert.ToString(12, 16).PadLeft(2, '0') + " ";
                                        String dd = "87";
                                        string str14 = "EB 90 EB 90 " + str3 + str2 + str13 + dd;
                                        if (richTextBox4.Text.Trim().Contains(str14.Replace(" ", "").ToUpper()))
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
                        str1 = Convert.ToString(1, 16).PadLeft(2, '0') + " ";
                        str = "08 ";
                        int dtid = DiantiManager.GetDiantiByMc(textBox7.Text).Id;
                        str3 = Convert.ToString(dtid, 16).PadLeft(2, '0') + " ";
                        for (int j = 1; j <= 10; j++)
                        {
                            CheckBox checkBox = panel8.Controls["checkBoxsk" + j] as CheckBox;
                            if (checkBox.Visible && checkBox.Checked)
                            {
                                str2 = Convert.ToString(j, 16).PadLeft(2, '0') + " ";
                                String mytable = "EB 90 EB 90 " + str3 + str2 + str1 + str;
                                try
                                {
                                    byte[] data = Array.ConvertAll(mytable.Trim().Split(' '), h => Convert.ToByte(h, 16));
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
                                        string str13 = Convert.ToString(2, 16).PadLeft(2, '0') + " ";
                                        String dd = "88 ";
                                        string str14 = "EB 90 EB 90 " + str3 + str2 + str13 + dd + "aa ";
                                        if (richTextBox4.Text.Trim() == str14.Replace(" ", "").ToUpper())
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
                // Catches failures outside the per-address loop, such as the elevator lookup or
                // the card-number conversion.
                MessageBox.Show(ex.Message);
            }
        }
    }
}

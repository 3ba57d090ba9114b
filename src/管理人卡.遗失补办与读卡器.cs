/*
 * Reissues a lost administrator card by packing the form's settings into a space-separated hex
 * byte string and writing it through a USB HID card reader, and handles the reader's device and
 * data events for this form. button17_Click gathers the card number, up to three elevators with
 * their floor masks, a use limit, validity dates, a time window, weekdays and control flags. It
 * sets caozuo to "WriteCard", passes the buffer to f.WriteCard with UserHelper.shanqu2, and on a
 * non-null result raises the stored reissue counter in the database. Reader replies arrive in
 * usbHidPort1_OnDataRecieved, which moves onto the UI thread, picks its branch by the shared
 * caozuo field, decodes args.data with the matching f method and reports into the rich text box of
 * the selected tab. Because caozuo is one shared field, it must name the operation before the
 * command goes out, or the reply is decoded by the wrong branch.
 */
using System;
using UsbLibrary;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

using System.Xml;//XmlDocument,
using System.Drawing;//Point
using System.Runtime.InteropServices;//XmlDocument,XmlNode, XmlElement
namespace 电梯管理系统
{
    public partial class 管理人卡 : Form
    {
        /// <summary>
        /// Builds the reissue buffer in a fixed field order and writes it to the card. The database
        /// is touched only when f.WriteCard returns non-null. Any exception inside the try block
        /// goes to the catch and is shown in a message box, for example a FormatException from
        /// Convert.ToInt32 on empty or non-numeric text. An exception raised before f.WriteCard
        /// means nothing is written at all.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            // The card ID saved as Xuliehao further down comes from _CurrentCardID. In this file
            // that field is assigned only by the ReadCardId branch of usbHidPort1_OnDataRecieved.
            GetCardIdToMemery();
            电梯管理系统.Model.Guanliyuanka guanliyuanka = new 电梯管理系统.Model.Guanliyuanka();
            // The weekday mask is built here into the field tempyongtixingqi. It is read back
            // further down only under the same radioButton29 check in this same handler. A stale
            // value from an earlier click is therefore never written when the option is off.
            if (radioButton29.Checked==true)
            {
                string strtemp = "";
                // Each of the seven check boxes, from checkBox21 down to checkBox15, appends
                // exactly one character. The mask is always seven '0'/'1' characters with
                // checkBox21 first. For example, ticking only checkBox21 and checkBox15 gives
                // "1000001".
                if (checkBox21.Checked == true)
                {
                    strtemp += "1";
                }
                else
                {
                    strtemp += "0";
                }
                if (checkBox20.Checked == true)
                {
                    strtemp += "1";
                }
                else
                {
                    strtemp += "0";
                }
                if (checkBox19.Checked == true)
                {
                    strtemp += "1";
                }
                else
                {
                    strtemp += "0";
                }
                if (checkBox18.Checked == true)
                {
                    strtemp += "1";
                }
                else
                {
                    strtemp += "0";
                }
                if (checkBox17.Checked == true)
                {
                    strtemp += "1";
                }
                else
                {
                    strtemp += "0";
                }
                if (checkBox16.Checked == true)
                {
                    strtemp += "1";
                }
                else
                {
                    strtemp += "0";
                }
                if (checkBox15.Checked == true)
                {
                    strtemp += "1";
                }
                else
                {
                    strtemp += "0";
                }
                tempyongtixingqi = strtemp;
            }

            try
            {
                // Set before anything is sent, so the reader's reply to this write is routed to
                // the WriteCard branch of usbHidPort1_OnDataRecieved. From here on, a late card-ID
                // reply would no longer be handled as ReadCardId.
                caozuo = "WriteCard";
                // The header starts the buffer. Every part appended after it ends with a space, so
                // the fields join into one space-separated list of hex bytes.
                string card80 = ICCard.ICWriteDataHead;

                //卡号
                电梯管理系统.Model.Guanliyuanka gl = 电梯管理系统.BLL.GuanlirenkaManager.GetGuanlirenkaByKahao(textBox29.Text);
                // Numbers up to 65535 get this fixed first byte; larger numbers replace it with
                // "2" plus their top hex digit.
                string s_card = "20 ";
                string temp_kahao = textBox29.Text;
                string kahao = "";
                // Card numbers above 65535 become five hex digits behind a leading "2": 70000 →
                // "11170" → "211170" → "21 11 70 ". Smaller numbers become four hex digits behind
                // "20 ": 1234 → "04d2" → "20 04 d2 ". Either way the field is three bytes, and the
                // hex digits are lowercase as Convert.ToString produces them.
                if (Convert.ToInt32(temp_kahao.Trim()) > 65535)//65535fffff
                {
                    kahao = Convert.ToString(Convert.ToInt32(temp_kahao), 16).PadLeft(5, '0');
                    kahao = "2" + kahao;
                    kahao = kahao.Substring(0, 2) + " " + kahao.Substring(2, 2) + " " + kahao.Substring(4, 2) + " ";
                }
                else
                {
                    kahao = Convert.ToString(Convert.ToInt32(temp_kahao), 16).PadLeft(4, '0');
                    kahao = kahao.Substring(0, 2) + " " + kahao.Substring(2, 2) + " ";
                    kahao = s_card + kahao;
                }
                //层卡人
                string chikaren = Convert.ToString(Convert.ToInt32("0000"), 16).PadLeft(4, '0');
                // The holder field is always "00 00 ". "0000" parses to 0, which prints as "0" and
                // is padded back to "0000" before being split into two bytes.
                chikaren = chikaren.Substring(0, 2) + " " + chikaren.Substring(2) + " ";
                //电梯门禁
                string s_8A1 = "00 00 00 00 00 00 00 ";//电梯门禁
                string s_9A = "";
                // An empty textBox26 gives elevator byte "00" and the zero mask. Otherwise the
                // elevator is looked up by name twice, once for Id and once for Type.
                if (textBox26.Text == "")
                {
                    s_9A = "00 ";
                }
                else
                {
                    int dianti1id = 电梯管理系统.BLL.DiantiManager.GetDiantiByMc(textBox26.Text).Id;
                    // The elevator Id goes in as two hex digits, for example 10 → "0a ".
                    s_9A = Convert.ToString(dianti1id, 16).PadLeft(2, '0') + " ";
                    string dtmc1 = "普通电梯";
                    if (电梯管理系统.BLL.DiantiManager.GetDiantiByMc(textBox26.Text).Type == true)
                    {
                        dtmc1 = "贯通门电梯";
                    }
                    // For an ordinary elevator, the seven strings from UserHelper.dianti1Amen56
                    // down to dianti1Amen8 each pass through 业主卡.GetDkxlc. The results are
                    // concatenated in that order with nothing added between them.
                    if (dtmc1 == "普通电梯")
                    {
                        string zi6 = 业主卡.GetDkxlc(UserHelper.dianti1Amen56);
                        string zi5 = 业主卡.GetDkxlc(UserHelper.dianti1Amen48);
                        string zi4 = 业主卡.GetDkxlc(UserHelper.dianti1Amen40);
                        string zi3 = 业主卡.GetDkxlc(UserHelper.dianti1Amen32);
                        string zi2 = 业主卡.GetDkxlc(UserHelper.dianti1Amen24);
                        string zi1 = 业主卡.GetDkxlc(UserHelper.dianti1Amen16);
                        string zi0 = 业主卡.GetDkxlc(UserHelper.dianti1Amen8);
                        s_8A1 = zi6 + zi5 + zi4 + zi3 + zi2 + zi1 + zi0;
                    }
                    else
                    {
                        // For a through-door elevator, the A side and B side are merged. Each side
                        // is its men8, men16 and men24 strings plus only the first four characters
                        // of its men32 string. That men32 part is empty when the string is empty
                        // or shorter than four characters.
                        string keakeng = "";
                        if (UserHelper.dianti1Amen32 != "" && UserHelper.dianti1Amen32.Length >= 4)
                        {
                            keakeng = UserHelper.dianti1Amen32.Substring(0, 4);
                        }
                        string keakengb = "";
                        if (UserHelper.dianti1Bmen32 != "" && UserHelper.dianti1Bmen32.Length >= 4)
                        {
                            keakengb = UserHelper.dianti1Bmen32.Substring(0, 4);
                        }
                        string tempz = UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24 + keakeng;
                        string tempf = UserHelper.dianti1Bmen8 + UserHelper.dianti1Bmen16 + UserHelper.dianti1Bmen24 + keakengb;
                        // Padding each side to the other's length always leaves them equal, so the
                        // length check below always passes. Sides shorter than 28 characters are
                        // zero-filled to 28. Longer sides are cut to 28 by the loop, which reads
                        // only indexes 0 to 27.
                        tempz = tempz.PadRight(tempf.Length, '0');
                        tempf = tempf.PadRight(tempz.Length, '0');
                        if (tempz.Length == tempf.Length)
                        {
                            if (tempz.Length < 28)
                            {
                                tempz = tempz.PadRight(28, '0');
                                tempf = tempf.PadRight(28, '0');
                            }
                            string xc = "";
                            // Interleaves the two sides character by character into 56 characters,
                            // A side first. For example, tempz "10…" and tempf "01…" give xc
                            // "1001…".
                            for (int i = 0; i < 28; i++)
                            {
                                xc += tempz.Substring(i, 1);
                                xc += tempf.Substring(i, 1);
                            }
                            // The GetDkxlc result is trimmed, left-padded with zeros to 14
                            // characters and split into seven two-character groups. This gives the
                            // same seven-byte width as the default mask.
                            s_8A1 = 业主卡.GetDkxlc(xc).Trim().PadLeft(14, '0');
                            s_8A1 = s_8A1.Substring(0, 2) + " " + s_8A1.Substring(2, 2) + " "
                                + s_8A1.Substring(4, 2) + " " + s_8A1.Substring(6, 2) + " "
                                + s_8A1.Substring(8, 2) + " " + s_8A1.Substring(10, 2) + " "
                                + s_8A1.Substring(12, 2) + " ";
                        }
                    }
                }
                string xiandingcishu = "";
                // radioButton33 turns on the use limit. textBox28 becomes six hex digits, i.e.
                // three bytes: 300 → "12c" → "00012c" → "00 01 2c ". When it is off, three zero
                // bytes are written.
                if (radioButton33.Checked == true)
                {
                    xiandingcishu = Convert.ToString(Convert.ToInt32(textBox28.Text), 16).PadLeft(6, '0');

                    xiandingcishu = xiandingcishu.Substring(0, 2) + " " + xiandingcishu.Substring(2, 2) + " "
                      + xiandingcishu.Substring(4, 2) + " ";
                }
                else
                {
                    xiandingcishu = "00 00 00 ";
                }
                //有效期
                string youxiaoqi = "";//
                // Each picker's text is split on '-' and read as year, month, day. The last two
                // year digits go into 7 bits, the month into 4 bits and the day into 5 bits, 16
                // bits in total. For example, year part "15", month 3 and day 9 give "0001111" +
                // "0011" + "01001".
                if (radioButton26.Checked == true)
                {
                    string[] riqi = dateTimePicker6.Text.Split('-');//有效日期
                    string nian = riqi[0].Substring(2);
                    string yue = riqi[1];
                    string ri = riqi[2];

                    nian = Convert.ToString(Convert.ToInt32(nian), 2).PadLeft(7, '0');
                    yue = Convert.ToString(Convert.ToInt32(yue), 2).PadLeft(4, '0');
                    ri = Convert.ToString(Convert.ToInt32(ri), 2).PadLeft(5, '0');
                    string ksrqstr = nian + yue + ri;

                    riqi = dateTimePicker5.Text.Split('-');//有效日期
                    nian = riqi[0].Substring(2);
                    yue = riqi[1];
                    ri = riqi[2];

                    nian = Convert.ToString(Convert.ToInt32(nian), 2).PadLeft(7, '0');
                    yue = Convert.ToString(Convert.ToInt32(yue), 2).PadLeft(4, '0');
                    ri = Convert.ToString(Convert.ToInt32(ri), 2).PadLeft(5, '0');
                    string jsrqstr = nian + yue + ri;
                    // dateTimePicker6's value comes first, then dateTimePicker5's. Each 16-bit
                    // string goes through 业主卡.Getkxlc and is padded to four characters, so the
                    // pair fills four bytes.
                    ksrqstr = 业主卡.Getkxlc(ksrqstr).PadLeft(4, '0');
                    jsrqstr = 业主卡.Getkxlc(jsrqstr).PadLeft(4, '0');
                    youxiaoqi = ksrqstr.Trim() + jsrqstr.Trim();
                    youxiaoqi = youxiaoqi.Substring(0, 2) + " " + youxiaoqi.Substring(2, 2) + " "
                        + youxiaoqi.Substring(4, 2) + " " + youxiaoqi.Substring(6, 2) + " ";
                }
                else
                {
                    youxiaoqi = "00 00 00 00 ";
                }
                //时间段
                string shijiduan = "";
                // Each "HH:mm" text packs the hour into 5 bits and the minute into 6 bits. For
                // example, "08:30" → "01000" + "011110". The domainUpDown6 value comes first, then
                // domainUpDown5.
                if (radioButton28.Checked == true)
                {
                    string c1jtime = domainUpDown6.Text;
                    string[] StrArray = c1jtime.Split(':');
                    string c1j = StrArray[0];
                    string c1f = StrArray[1];
                    c1j = Convert.ToString(Convert.ToInt32(c1j), 2).PadLeft(5, '0');
                    c1f = Convert.ToString(Convert.ToInt32(c1f), 2).PadLeft(6, '0');
                    string tempc1 = c1j + c1f;


                    string c2jtime = domainUpDown5.Text;
                    StrArray = c2jtime.Split(':');
                    string c2j = StrArray[0];
                    string c2f = StrArray[1];
                    c2j = Convert.ToString(Convert.ToInt32(c2j), 2).PadLeft(5, '0');
                    c2f = Convert.ToString(Convert.ToInt32(c2f), 2).PadLeft(6, '0');
                    string tempc2 = c2j + c2f;
                    shijiduan = tempc1 + tempc2;
                    // The two 11-bit halves make 22 bits. They go through Getkxlc and are trimmed
                    // and left-padded to six characters, giving three bytes.
                    shijiduan = 业主卡.Getkxlc(shijiduan).Trim().PadLeft(6, '0');
                    shijiduan = shijiduan.Substring(0, 2) + " " + shijiduan.Substring(2, 2) + " "
                        + shijiduan.Substring(4, 2) + " ";
                }
                else
                {
                    shijiduan = "00 00 00 ";
                }
                // This three-byte field is always written as zeros.
                string maima = "00 00 00 ";
                //用梯星期
                string yongtixingqi = "";
                // Reuses the seven-character weekday mask built at the top of the handler,
                // converted through Getkxlc. When the option is off, the single byte "00 " is
                // written.
                if (radioButton29.Checked == true)
                {
                    yongtixingqi = tempyongtixingqi;
                    yongtixingqi = 业主卡.Getkxlc(yongtixingqi);
                }
                else
                {
                    yongtixingqi = "00 ";
                }
                //控制字
                string dijicibuban = Convert.ToString(gl.Dijicibuban+1, 16).PadLeft(2, '0') + " ";


                // Four flag characters are padded on the left to eight bits. radioButton26 and
                // radioButton33 give '1' when checked, while radioButton31 and radioButton36 give
                // '0' when checked. For example, 26 checked, 33 unchecked, 31 checked and 36
                // unchecked gives "1001" → "00001001".
                string kongzhizi = "";
                if (radioButton26.Checked == true)
                {
                    kongzhizi += "1";
                }
                else
                {
                    kongzhizi += "0";
                }
                if (radioButton33.Checked == true)
                {
                    kongzhizi += "1";
                }
                else
                {
                    kongzhizi += "0";
                }
                if (radioButton31.Checked == true)
                {
                    kongzhizi += "0";

                }
                else
                {
                    kongzhizi += "1";

                }
                if (radioButton36.Checked == true)
                {
                    kongzhizi += "0";
                }
                else
                {
                    kongzhizi += "1";
                }
                kongzhizi = kongzhizi.PadLeft(8, '0');
                kongzhizi = 业主卡.Getkxlc(kongzhizi);
                // UserHelper.xuliehao is parsed as a decimal number and written as two bytes:
                // "000123" → 123 → "007b" → "00 7b ". The ReadCardInfo branch turns these bytes
                // back into a six-digit decimal string and rejects cards that do not match.
                string card80xuliehao = UserHelper.xuliehao;
                card80xuliehao = Convert.ToString(Convert.ToInt32(card80xuliehao), 16).PadLeft(4, '0');
                card80xuliehao = card80xuliehao.Substring(0, 2) + " " + card80xuliehao.Substring(2, 2) + " ";
                // Field order: header, xuliehao, card number, holder, first elevator Id, its
                // seven-byte mask, use limit, validity, time window, the fixed zero field,
                // weekdays, reissue counter, control byte.
                string writebufer = card80 + card80xuliehao + kahao + chikaren + s_9A + s_8A1 + xiandingcishu
                    + youxiaoqi + shijiduan + maima + yongtixingqi + dijicibuban + kongzhizi;


                // The second elevator is appended only when textBox24 has text. The third is
                // checked only inside this block, so a name in textBox22 is ignored whenever
                // textBox24 is empty.
                if (textBox24.Text.Length > 0)
                {
                    int dianti2id = 电梯管理系统.BLL.DiantiManager.GetDiantiByMc(textBox24.Text).Id;
                    string sz9a1 = Convert.ToString(dianti2id, 16).PadLeft(2, '0') + " ";


                    // Builds the second elevator's mask by the same ordinary or through-door rules
                    // as the first, using the dianti2 strings.
                    string sz8a1 = "";
                    string dtmc2 = "普通电梯";
                    if (电梯管理系统.BLL.DiantiManager.GetDiantiByMc(textBox24.Text).Type == true)
                    {
                        dtmc2 = "贯通门电梯";
                    }
                    if (dtmc2 == "普通电梯")
                    {
                        string zi6 = 业主卡.GetDkxlc(UserHelper.dianti2Amen56);
                        string zi5 = 业主卡.GetDkxlc(UserHelper.dianti2Amen48);
                        string zi4 = 业主卡.GetDkxlc(UserHelper.dianti2Amen40);
                        string zi3 = 业主卡.GetDkxlc(UserHelper.dianti2Amen32);
                        string zi2 = 业主卡.GetDkxlc(UserHelper.dianti2Amen24);
                        string zi1 = 业主卡.GetDkxlc(UserHelper.dianti2Amen16);
                        string zi0 = 业主卡.GetDkxlc(UserHelper.dianti2Amen8);
                        sz8a1 = zi6 + zi5 + zi4 + zi3 + zi2 + zi1 + zi0;
                    }
                    else
                    {
                        string keakeng = "";
                        if (UserHelper.dianti2Amen32 != "" && UserHelper.dianti2Amen32.Length >= 4)
                        {
                            keakeng = UserHelper.dianti2Amen32.Substring(0, 4);
                        }
                        string keakengb = "";
                        if (UserHelper.dianti2Bmen32 != "" && UserHelper.dianti2Bmen32.Length >= 4)
                        {
                            keakengb = UserHelper.dianti2Bmen32.Substring(0, 4);
                        }
                        string tempz = UserHelper.dianti2Amen8 + UserHelper.dianti2Amen16 + UserHelper.dianti2Amen24 + keakeng;
                        string tempf = UserHelper.dianti2Bmen8 + UserHelper.dianti2Bmen16 + UserHelper.dianti2Bmen24 + keakengb;
                        tempz = tempz.PadRight(tempf.Length, '0');
                        tempf = tempf.PadRight(tempz.Length, '0');
                        if (tempz.Length == tempf.Length)
                        {
                            if (tempz.Length < 28)
                            {
                                tempz = tempz.PadRight(28, '0');
                                tempf = tempf.PadRight(28, '0');
                            }
                            string xc = "";
                            for (int i = 0; i < 28; i++)
                            {
                                xc += tempz.Substring(i, 1);
                                xc += tempf.Substring(i, 1);
                            }
                            sz8a1 = 业主卡.GetDkxlc(xc).Trim().PadLeft(14, '0');
                            sz8a1 = sz8a1.Substring(0, 2) + " " + sz8a1.Substring(2, 2) + " "
                                + sz8a1.Substring(4, 2) + " " + sz8a1.Substring(6, 2) + " "
                                + sz8a1.Substring(8, 2) + " " + sz8a1.Substring(10, 2) + " "
                                + sz8a1.Substring(12, 2) + " ";
                        }
                    }
                    // Each extra elevator adds one Id byte and seven mask bytes after the control
                    // byte.
                    writebufer = writebufer + sz9a1 + sz8a1;

                    if (textBox22.Text.Length > 0)
                    {
                        int dianti3id = 电梯管理系统.BLL.DiantiManager.GetDiantiByMc(textBox22.Text).Id;
                        string sz9a2 = Convert.ToString(dianti3id, 16).PadLeft(2, '0') + " ";

                        // Builds the third elevator's mask with the same rules, from the dianti3
                        // strings.
                        string sz8a2 = "";
                        string dtmc3 = "普通电梯";
                        if (电梯管理系统.BLL.DiantiManager.GetDiantiByMc(textBox22.Text).Type == true)
                        {
                            dtmc3 = "贯通门电梯";
                        }
                        if (dtmc3 == "普通电梯")
                        {
                            string zi6 = 业主卡.GetDkxlc(UserHelper.dianti3Amen56);
                            string zi5 = 业主卡.GetDkxlc(UserHelper.dianti3Amen48);
                            string zi4 = 业主卡.GetDkxlc(UserHelper.dianti3Amen40);
                            string zi3 = 业主卡.GetDkxlc(UserHelper.dianti3Amen32);
                            string zi2 = 业主卡.GetDkxlc(UserHelper.dianti3Amen24);
                            string zi1 = 业主卡.GetDkxlc(UserHelper.dianti3Amen16);
                            string zi0 = 业主卡.GetDkxlc(UserHelper.dianti3Amen8);
                            sz8a2 = zi6 + zi5 + zi4 + zi3 + zi2 + zi1 + zi0;
                        }
                        else
                        {
                            string keakeng = "";
                            if (UserHelper.dianti3Amen32 != "" && UserHelper.dianti3Amen32.Length >= 4)
                            {
                                keakeng = UserHelper.dianti3Amen32.Substring(0, 4);
                            }
                            string keakengb = "";
                            if (UserHelper.dianti3Bmen32 != "" && UserHelper.dianti3Bmen32.Length >= 4)
                            {
                                keakengb = UserHelper.dianti3Bmen32.Substring(0, 4);
                            }
                            string tempz = UserHelper.dianti3Amen8 + UserHelper.dianti3Amen16 + UserHelper.dianti3Amen24 + keakeng;
                            string tempf = UserHelper.dianti3Bmen8 + UserHelper.dianti3Bmen16 + UserHelper.dianti3Bmen24 + keakengb;
                            tempz = tempz.PadRight(tempf.Length, '0');
                            tempf = tempf.PadRight(tempz.Length, '0');
                            if (tempz.Length == tempf.Length)
                            {
                                if (tempz.Length < 28)
                                {
                                    tempz = tempz.PadRight(28, '0');
                                    tempf = tempf.PadRight(28, '0');
                                }
                                string xc = "";
                                for (int i = 0; i < 28; i++)
                                {
                                    xc += tempz.Substring(i, 1);
                                    xc += tempf.Substring(i, 1);
                                }
                                sz8a2 = 业主卡.GetDkxlc(xc).Trim().PadLeft(14, '0');
                                sz8a2 = sz8a2.Substring(0, 2) + " " + sz8a2.Substring(2, 2) + " "
                                    + sz8a2.Substring(4, 2) + " " + sz8a2.Substring(6, 2) + " "
                                    + sz8a2.Substring(8, 2) + " " + sz8a2.Substring(10, 2) + " "
                                    + sz8a2.Substring(12, 2) + " ";
                            }
                        }

                        writebufer = writebufer + sz9a2 + sz8a2;
                    }
                }

                // The record is saved only when f.WriteCard returns non-null. The reader's own
                // reply to this write is handled separately, in the WriteCard branch of
                // usbHidPort1_OnDataRecieved.
                if (f.WriteCard(MainFrm.usb, UserHelper.shanqu2, writebufer) != null)
                {
                    // The saved record holds the card number, the holder from textBox30, the
                    // reissue flag, and the card ID read earlier into _CurrentCardID.
                    guanliyuanka.Kahao = Convert.ToInt32(textBox29.Text);
                    guanliyuanka.Chikaren = textBox30.Text;
                    guanliyuanka.Shifouweibubanka = true;
                    guanliyuanka.Xuliehao = _CurrentCardID;
                    // The record is read again after the write, and the saved counter is one above
                    // the value found. This matches the +1 already written to the card from gl.
                    电梯管理系统.Model.Guanliyuanka gl1 = 电梯管理系统.BLL.GuanlirenkaManager.GetGuanlirenkaByKahao(textBox29.Text);
                    guanliyuanka.Dijicibuban = gl1.Dijicibuban + 1;

                    // Only a return value of 1 sets the success text. The check after the try
                    // block depends on that text to decide whether to show the summary.
                    int ii = 电梯管理系统.BLL.GuanlirenkaManager.ModifyYezhukaBuban(guanliyuanka);
                    if (ii == 1)
                    {
                        richTextBox2.Text = "补办成功！";
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            // The reissue summary replaces the success text only; a failed write or save, or an
            // exception, leaves no summary of a reissue that did not happen.
            if (richTextBox2.Text == "补办成功！")
                richTextBox2.Text = GetInfomation("补办", guanliyuanka.Dijicibuban.ToString(), textBox30, textBox29, radioButton36, radioButton33, textBox28, radioButton26, radioButton29, checkBox21, checkBox20, checkBox19, checkBox18, checkBox17, checkBox16, checkBox15, radioButton28, radioButton31, textBox26, textBox25, textBox24, textBox23, textBox22, textBox21, dateTimePicker6, dateTimePicker5, domainUpDown6, domainUpDown5);
        }
        /// <summary>
        /// Like the arrival handlers below, this only overwrites the status strings fanhuizhi and
        /// UserHelper.kafanhuizhi. It reads no data.
        /// </summary>
        private void usbHidPort1_OnDataSend(object sender, EventArgs e)
        {
            fanhuizhi = "部分数据被发送";
            UserHelper.kafanhuizhi = fanhuizhi;
        }

        private void usbHidPort1_OnDeviceArrived(object sender, EventArgs e)
        {
            fanhuizhi = "发现一个设备！";
            UserHelper.kafanhuizhi = fanhuizhi;
        }

        /// <summary>
        /// A removal event can be raised off the UI thread. Invoke re-enters this handler on the UI
        /// thread, and the return stops the first call so the status is set only once.
        /// </summary>
        private void usbHidPort1_OnDeviceRemoved(object sender, EventArgs e)
        {
            // 处理跨线程调用问题  
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(usbHidPort1_OnDeviceRemoved), new object[] { sender, e });
                return;
            }
            fanhuizhi = "设备已移动";
            UserHelper.kafanhuizhi = fanhuizhi;
        }

        private void usbHidPort1_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            fanhuizhi = "设备已找到";
            UserHelper.kafanhuizhi = fanhuizhi;
        }

        private void usbHidPort1_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            // Same thread hand-off as the other removal handler: the body runs only on the UI
            // thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(usbHidPort1_OnSpecifiedDeviceRemoved), new object[] { sender, e });
                return;
            }

            fanhuizhi = "设备已被移除";
            UserHelper.kafanhuizhi = fanhuizhi;
        }

        #region 处理传过来的数据消息


        /// <summary>
        /// A reply raised off the UI thread is re-invoked on it. If Invoke itself throws, the
        /// exception is printed to the console and that reply is dropped. On the UI thread, the
        /// branches below are separate ifs keyed on caozuo, and because caozuo holds one value, at
        /// most one branch runs per reply.
        /// </summary>
        private void usbHidPort1_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new DataRecievedEventHandler(usbHidPort1_OnDataRecieved), new object[] { sender, args });
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
            }
            else
            {
                #region 读卡号
                if (caozuo == "ReadCardId")
                {
                    // Stores the decoded ID in _CurrentCardID. button17_Click later saves it as
                    // the card's Xuliehao.
                    fanhuizhi = f.getCardID(args.data);
                    UserHelper.kafanhuizhi = "卡号：" + fanhuizhi;
                    _CurrentCardID = fanhuizhi;
                }
                #endregion
                #region 连接读卸器
                if (caozuo == "ConnectRead")
                {
                    // The reply is split on ';' and each piece is appended to
                    // UserHelper.kafanhuizhi with a newline. The string is never cleared here, so
                    // repeated connects keep adding to it.
                    fanhuizhi = f.getlianjieDuxieQi(args.data);
                    string[] stemp = fanhuizhi.Split(';');
                    for (int i = 0; i < stemp.Length; i++)
                    {
                        UserHelper.kafanhuizhi += stemp[i] + "\n";
                    }
                }
                #endregion
                #region 读卡
                if (caozuo == "ReadCardInfo")
                {

                    // Status codes are tested before any parsing. Messages go to the selected
                    // tab's box: tab 0 → richTextBox1, tab 1 → richTextBox3, tab 2 → richTextBox2.
                    fanhuizhi = f.getCardInfo(args.data);

                    #region 加密卡
                    if (fanhuizhi == "55")
                    {
                        if (tabControl1.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "本卡片已加密，请与开发商联系！";
                        }
                        if (tabControl1.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "本卡片已加密，请与开发商联系！";
                        }
                        if (tabControl1.SelectedIndex == 2)
                        {
                            richTextBox2.Text = "本卡片已加密，请与开发商联系！";
                        }
                        return;
                    }
                    #endregion
                    #region 新卡
                    if (fanhuizhi == "a5")
                    {
                        if (tabControl1.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "本卡片为新卡！";
                        }
                        if (tabControl1.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "本卡片为新卡！";
                        }
                        if (tabControl1.SelectedIndex == 2)
                        {
                            richTextBox2.Text = "本卡片为新卡！";
                        }
                        return;
                    }
                    #endregion
                    #region 无卡
                    // For "85" each return sits inside a tab check. If the selected tab is not one
                    // of the first three, execution goes on to parse the reply.
                    if (fanhuizhi == "85")
                    {
                        if (tabControl1.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "无卡！"; return;
                        }
                        if (tabControl1.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "无卡！"; return;
                        }
                        if (tabControl1.SelectedIndex == 2)
                        {
                            richTextBox2.Text = "无卡！"; return;
                        }
                    }
                    #endregion
                    #region 是否本小区的卡
                    UserHelper.kafanhuizhi = " 卡信息：" + fanhuizhi;
                    // Any other reply is treated as space-separated hex bytes. Bytes 6 and 7 are
                    // compared with the stored xuliehao.
                    string[] bt2 = fanhuizhi.Split(' ');
                    #endregion
                    #region 判断是否本小区卡卡片
                    // For example, "00" and "7b" → "007b" → 123 → "000123". The compare is on
                    // strings, so it only matches when UserHelper.xuliehao has this six-digit
                    // zero-padded form. PadLeft on each token also copes with single-character
                    // bytes such as "7".
                    string temp_xuliehao = bt2[6].PadLeft(2, '0') + bt2[7].PadLeft(2, '0');
                    temp_xuliehao = Convert.ToInt32(temp_xuliehao, 16).ToString().PadLeft(6, '0');
                    if (temp_xuliehao != UserHelper.xuliehao)
                    {
                        if (tabControl1.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "非本小区卡片！";
                        }
                        if (tabControl1.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "非本小区卡片！";
                        }
                        if (tabControl1.SelectedIndex == 2)
                        {
                            richTextBox2.Text = "非本小区卡片！";
                        }
                        return;
                    }
                    #endregion
                    #region 显示内容
                    // Content is shown only when UserHelper.Getkahao() is non-empty. Byte 8 of the
                    // reply chooses how it is shown.
                    if (UserHelper.Getkahao() != "")
                    {
                        #region 显示业主卡
                        // Codes "10" and "11" are rendered by 业主卡.GetKaXin into all three boxes,
                        // whatever tab is selected.
                        if (bt2[8] == "10" || bt2[8] == "11")
                        {
                            业主卡.GetKaXin(UserHelper.Getkahao(), richTextBox1, bt2);
                            业主卡.GetKaXin(UserHelper.Getkahao(), richTextBox2, bt2);
                            业主卡.GetKaXin(UserHelper.Getkahao(), richTextBox3, bt2);
                        }

                        else if (bt2[8] == "20" || bt2[8] == "21")
                        {
                            // Codes "20" and "21" are rendered by GetKXX into the selected tab's
                            // box only. On tab 1, the card number is also copied into textBox19.
                            if (tabControl1.SelectedIndex == 0)
                            {
                                GetKXX(UserHelper.Getkahao(), richTextBox1, bt2);
                            }
                            if (tabControl1.SelectedIndex == 1)
                            {
                                textBox19.Text = UserHelper.Getkahao();
                                GetKXX(UserHelper.Getkahao(), richTextBox3, bt2);
                            }
                            if (tabControl1.SelectedIndex == 2)
                            {
                                GetKXX(UserHelper.Getkahao(), richTextBox2, bt2);
                            }
                        }
                        else if (bt2[8] == "30" || bt2[8] == "32"
                            || bt2[8] == "70" || bt2[8] == "60"
                            || bt2[8] == "62" || bt2[8] == "40"
                            || bt2[8] == "42" || bt2[8] == "44" || bt2[8] == "46"
                            || bt2[8] == "52" || bt2[8] == "50" || bt2[8] == "86"
                            )//电梯、单元、楼宇、区域、中心出电开卡、补办、挂失、
                        {
                            // Every code in the list above is rendered by MainFrm.GETGNKXX into
                            // all three boxes.
                            MainFrm.GETGNKXX(bt2, richTextBox1);
                            MainFrm.GETGNKXX(bt2, richTextBox2);
                            MainFrm.GETGNKXX(bt2, richTextBox3);
                        }
                        else if (bt2[8] == "72")
                        {
                            // Code "72" only shows a fixed message. Any byte-8 value not listed in
                            // these branches shows nothing.
                            if (tabControl1.SelectedIndex == 0)
                            {
                                richTextBox1.Text = "该卡为读取记录返回卡";
                            }
                            if (tabControl1.SelectedIndex == 1)
                            {
                                richTextBox3.Text = "该卡为读取记录返回卡";
                            }
                            if (tabControl1.SelectedIndex == 2)
                            {
                                richTextBox2.Text = "该卡为读取记录返回卡";
                            }
                        }
                        #endregion

                    }
                    #endregion
                }
                #endregion
                #region 卡初始化
                if (caozuo == "ChuShiHuaCard")
                {
                    // Uses the same "55", "a5" and "85" messages as the read branch, plus "aa" for
                    // success. Here each case returns whatever tab is selected.
                    fanhuizhi = f.getChuShiHuaCard(args.data);
                    UserHelper.kafanhuizhi = fanhuizhi;
                    #region 加密卡
                    if (fanhuizhi == "55")
                    {
                        if (tabControl1.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "本卡片已加密，请与开发商联系！";
                        }
                        if (tabControl1.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "本卡片已加密，请与开发商联系！";
                        }
                        if (tabControl1.SelectedIndex == 2)
                        {
                            richTextBox2.Text = "本卡片已加密，请与开发商联系！";
                        }
                        return;
                    }
                    #endregion
                    #region 新卡
                    if (fanhuizhi == "a5")
                    {
                        if (tabControl1.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "本卡片为新卡！";
                        }
                        if (tabControl1.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "本卡片为新卡！";
                        }
                        if (tabControl1.SelectedIndex == 2)
                        {
                            richTextBox2.Text = "本卡片为新卡！";
                        }
                        return;
                    }
                    #endregion
                    #region 无卡
                    if (fanhuizhi == "85")
                    {
                        if (tabControl1.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "无卡！";
                        }
                        if (tabControl1.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "无卡！";
                        }
                        if (tabControl1.SelectedIndex == 2)
                        {
                            richTextBox2.Text = "无卡！";
                        }
                        return;

                    }
                    #endregion
                    #region 初始化新卡
                    if (fanhuizhi == "aa")
                    {
                        if (tabControl1.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "初始化成功！";
                        }
                        if (tabControl1.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "初始化成功！";
                        }
                        if (tabControl1.SelectedIndex == 2)
                        {
                            richTextBox2.Text = "初始化成功！";
                        }
                        return;
                    }
                    #endregion
                }
                #endregion
                #region 设备上次充值
                if (caozuo == "UserChongZhi")
                {
                    // Like the next branch, this only stores the decoded reply in
                    // UserHelper.kafanhuizhi.
                    fanhuizhi = f.GetUserChongZhi(args.data);
                    UserHelper.kafanhuizhi = fanhuizhi;
                }
                #endregion
                #region 卡延长时间
                if (caozuo == "YanChangTime")
                {
                    fanhuizhi = f.GetYanChangTime(args.data);
                    UserHelper.kafanhuizhi = fanhuizhi;
                }
                #endregion
                #region 写入数据
                if (caozuo == "WriteCard")
                {
                    // In this branch "55" is shown as "此卡不是新卡", a different message from the read
                    // branches, and "85" as no card. Each return again depends on the selected tab
                    // being 0 to 2.
                    fanhuizhi = f.GetWriteCard(args.data);
                    UserHelper.kafanhuizhi = fanhuizhi;
                    if (fanhuizhi == "55")
                    {
                        if (tabControl1.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "此卡不是新卡！"; return;
                        }
                        if (tabControl1.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "此卡不是新卡！"; return;
                        }
                        if (tabControl1.SelectedIndex == 2)
                        {
                            richTextBox2.Text = "此卡不是新卡！"; return;
                        }
                    }
                    if (fanhuizhi == "85")
                    {
                        if (tabControl1.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "无卡！"; return;
                        }
                        if (tabControl1.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "无卡！"; return;
                        }
                        if (tabControl1.SelectedIndex == 2)
                        {
                            richTextBox2.Text = "无卡！"; return;
                        }
                    }

                    // A reply of at least 48 space-separated tokens is acted on only when its
                    // first token is not "0" and MainFrm.nowcaozuojiemian is "管理卡". Even then,
                    // only tab 0 writes to the database, via Xierushujuku. A reissue from tab 2
                    // gets no database step here, because its save happens in button17_Click.
                    if (fanhuizhi.Split(' ').Length >= 48)
                    {

                        if (fanhuizhi.Split(' ')[0] != "0" && MainFrm.nowcaozuojiemian == "管理卡")
                        {
                            if (tabControl1.SelectedIndex == 0)
                            {
                                Xierushujuku();
                                richTextBox1.Text = GetInfomation("数据写入", "", textBox1, textBox4, radioButton1, radioButton6, textBox12, radioButton7, radioButton8, checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7, radioButton11, radioButton4, textBox5, textBox6, textBox7, textBox8, textBox9, textBox10, dateTimePicker1, dateTimePicker2, domainUpDown1, domainUpDown2);
                            }
                            // Suggests the next card number as the larger of the two tables'
                            // maximum card numbers, with ties taking GuanlirenkaManager's value.
                            // It is zero-padded to five digits, for example 812 → "00812".
                            if (tabControl1.SelectedIndex == 0)
                            {
                                string tempkahao2 = "";
                                int a1 = 电梯管理系统.BLL.YezhukaManager.GetMaxKahao();
                                int a2 = 电梯管理系统.BLL.GuanlirenkaManager.GetMaxKahao();
                                if (a1 > a2)
                                {
                                    tempkahao2 = a1.ToString();
                                }
                                else
                                {
                                    tempkahao2 = a2.ToString();
                                }
                                textBox4.Text = tempkahao2.PadLeft(5, '0');
                            }
                        }
                    }
                }
                #endregion
                #region 更改信息
                if (caozuo == "UpdateCardInfo")
                {
                    // "55", "a5" and "85" must match exactly. Success is tested with Contains, so
                    // any reply with "aa" anywhere in it shows the success message.
                    fanhuizhi = f.GetUpdateCardInfo(args.data);
                    UserHelper.kafanhuizhi = fanhuizhi;
                    if (fanhuizhi == "55")
                    {
                        if (tabControl1.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "本卡片已加密，请与开发商联系！！"; return;
                        }
                        if (tabControl1.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "本卡片已加密，请与开发商联系！！"; return;
                        }
                        if (tabControl1.SelectedIndex == 2)
                        {
                            richTextBox2.Text = "本卡片已加密，请与开发商联系！！"; return;
                        }
                    }
                    if (fanhuizhi == "a5")
                    {
                        if (tabControl1.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "本卡片为新卡"; return;
                        }
                        if (tabControl1.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "本卡片为新卡"; return;
                        }
                        if (tabControl1.SelectedIndex == 2)
                        {
                            richTextBox2.Text = "本卡片为新卡"; return;
                        }
                    }
                    if (fanhuizhi == "85")
                    {
                        if (tabControl1.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "无卡"; return;
                        }
                        if (tabControl1.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "无卡"; return;
                        }
                        if (tabControl1.SelectedIndex == 2)
                        {
                            richTextBox2.Text = "无卡"; return;
                        }
                    }
                    if (fanhuizhi.Contains("aa"))
                    {
                        if (tabControl1.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "数据更改成功！";
                        }
                        if (tabControl1.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "数据更改成功！";
                        }
                        if (tabControl1.SelectedIndex == 2)
                        {
                            richTextBox2.Text = "数据更改成功！";
                        }
                    }
                }
                #endregion
            }
        }
        #endregion
    }
}

/*
 * Validates the owner-card form, fills a Yezhuka model from the form and from UserHelper, and
 * builds a space-separated string of lowercase hex bytes. That string goes to MainFrm.f.WriteCard,
 * together with MainFrm.usb and sector UserHelper.shanqu1. The command is built in a fixed order:
 * device serial, card number, room, first lift and its floors, balance, date range, daily time
 * window, VIP window, weekday mask, a count byte and a flag byte. Up to two more lifts follow.
 * Getkxlc and GetDkxlc turn bit strings into hex bytes. The form field tempyongtixingqi carries
 * the weekday mask from the model step to the command step.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using UsbLibrary;
using System.Drawing.Printing;
using 电梯管理系统.BLL;
using 电梯管理系统.Model;

namespace 电梯管理系统
{
    public partial class 业主卡 : System.Windows.Forms.Form
    {
        // 写卡按钮
        private void button7_Click(object sender, System.EventArgs e)
        {
            // This runs on every click, before any check, so it also runs when a check below then
            // rejects the form.
            GetCardIdToMemery();
            // Each check focuses the offending box where there is one and returns at once, so only
            // the first failing field is reported and nothing is saved or written.
            if (this.txtyz1.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入业主姓名！");
                this.txtyz1.Focus();
                return;
            }

            if (this.txtyz2.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入房间编号！");
                this.txtyz2.Focus();
                return;
            }

            // The room number must be exactly four characters, because the command step splits it
            // into two two-character halves. Only the length is checked here, so a non-digit is
            // caught later, inside the try block.
            if (this.txtyz2.Text.Trim().Length != 4)
            {
                MessageBox.Show("请输入正确房间编号！");
                this.txtyz2.Focus();
                return;
            }

            if (this.txtyz3.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入业主门牌！");
                this.txtyz3.Focus();
                return;
            }

            if (this.txtyz4.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入卡号！");
                this.txtyz4.Focus();
                return;
            }

            // The card number is stored and written as a whole number, so anything else is
            // refused here, before anything is saved or written.
            if (!int.TryParse(this.txtyz4.Text.Trim(), out _))
            {
                MessageBox.Show("请输入正确卡号！");
                this.txtyz4.Focus();
                return;
            }

            // Only the lift and floor name boxes are checked for text here; the floor masks
            // themselves are read later from UserHelper.
            if (this.txtyz5.Text.Trim().Length == 0)
            {
                MessageBox.Show("请选择可使用的电梯！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (this.txtyz6.Text.Trim().Length == 0)
            {
                MessageBox.Show("请选择可使用的楼层！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The balance check runs only for the two prepaid modes: rdbyz5 charges money per
            // ride, rdbyz6 sells a fixed number of rides.
            if (rdbyz5.Checked == true || rdbyz6.Checked == true)
            {
                string danciChongzhi_Final = "";//16进制表达的数
                if (rdbyz6.Checked == true)//按次数充值
                {
                    if (!int.TryParse(txtyz12.Text, out _))
                    {
                        MessageBox.Show("请输入正确乘坐次数！");
                        this.txtyz12.Focus();
                        return;
                    }
                    // The ride count is kept as hex so that its length can be compared with the
                    // three-byte field; for example, 500 becomes "1f4".
                    danciChongzhi_Final = Convert.ToString(Convert.ToInt32(txtyz12.Text), 16);

                }
                else //按单次扣费金额充值
                {
                    // The amount is stored and logged as a whole number, so it is checked as one.
                    if (!int.TryParse(this.txtyz11.Text, out _))
                    {
                        MessageBox.Show("请输入正确储值金额！");
                        this.txtyz11.Focus();
                        return;
                    }
                    double money = Convert.ToDouble(this.txtyz11.Text);
                    double dancidikou = 0.0;
                    Shoufeibiaozhun lcsf = ShoufeibiaozhunManager.GetSfByLc(UserHelper.shoufeilouceng);
                    if (lcsf != null)
                    {
                        dancidikou = Convert.ToDouble(lcsf.DanciShoufei);
                        // The amount is converted to a number of rides using the per-ride fee for
                        // the charging floor, rounded down to the rides paid for.
                        // Example: 100 at 3 per ride gives 33, which is 0x21. If no fee is
                        // configured, the value stays empty here and is sent as zero later.
                        double dancichongzhicishu = money / dancidikou;
                        danciChongzhi_Final = Convert.ToString(Convert.ToInt32(Math.Floor(dancichongzhicishu)), 16);
                    }
                }
                // The balance field in the command is three bytes, which is six hex digits, so at
                // most 16777215 (ffffff). For example, 16777216 gives "1000000", which is seven
                // digits and is refused.
                if (danciChongzhi_Final.Length > 6)
                {
                    MessageBox.Show("电子钱包超出最大值");
                    return;
                }
            }
            // The card number is looked up first; if it already exists, the message goes to
            // richTextBox1 and neither the model nor the command is built.
            Yezhuka yaz = YezhukaManager.GetYezhukaByKahao(txtyz4.Text);
            if (yaz != null)
            {
                richTextBox1.Text = "已存在此卡号！";
                this.txtyz4.Focus();
                return;
            }

            if (YezhukaManager.GetYezhukaByKahao(this.txtyz4.Text) != null)
            {
                richTextBox1.Text = "已经存在此卡片，不能重复！";
                return;
            }

            // The model collects everything entered on the form; its Dijicibuban value is the only
            // one read back later, for the count byte.
            Yezhuka model = new Yezhuka();
            model.Kahao = Convert.ToInt32(this.txtyz4.Text);
            model.Xuliehao = _CurrentCardID;
            model.SoftDogNo = UserHelper.xuliehao;
            model.Yezhuxingming = this.txtyz1.Text;
            model.Fangjianbianhao = this.txtyz2.Text;
            model.Yezhumenpai = this.txtyz3.Text;

            // When rdbyz1 is checked, Xuancengfangshi is false; the same choice later sets the
            // lowest flag bit to 0.
            if (this.rdbyz1.Checked == true)
            {
                model.Xuancengfangshi = false;
            }
            else
            {
                model.Xuancengfangshi = true;
            }

            if (this.rdbyz4.Checked == true)
            {
                model.Shifoukaitongmimaquanxian = true;
            }
            else
            {
                model.Shifoukaitongmimaquanxian = false;
            }

            if (this.rdbyz46.Checked == true)
            {
                model.Vipka = true;
                // The domainUpDown text is parsed as a time of day, so these values carry the
                // current date with the entered hour and minute.
                model.Vipshiduan1 = Convert.ToDateTime(this.domainUpDown10.Text);
                model.Vipshiduan2 = Convert.ToDateTime(this.domainUpDown9.Text);
            }
            else
            {
                model.Vipka = false;
            }
            model.Shoufeilouceng = UserHelper.shoufeilouceng;
            if (this.rdbyz5.Checked == true)
            {
                model.Chengtixiaofei = true;
                // For money mode, Shengyujine stores the amount as typed, not the ride count that
                // is written to the card.
                model.Shengyujine = Convert.ToInt32(this.txtyz11.Text);
            }
            else
            {
                model.Chengtixiaofei = false;
                model.Shengyujine = 0;
            }

            // Formatting the date and parsing it back drops the time of day, leaving today at
            // midnight.
            model.Chaxunriqi = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
            if (this.rdbyz6.Checked == true)
            {
                model.Xiandingcishu = true;
                model.Shengyucishu = Convert.ToInt32(this.txtyz12.Text);
            }
            else
            {
                model.Xiandingcishu = false;
                model.Shengyucishu = 0;
            }

            if (this.rdbyz7.Checked == true)
            {
                model.Xiandingqixian = true;
                model.Youxiaoqiqishishijian = Convert.ToDateTime(this.dateTimePicker1.Text);
                model.Youxiaoqijieshushijian = Convert.ToDateTime(this.dateTimePicker2.Text);
            }
            else
            {
                model.Xiandingqixian = false;
            }

            if (this.rdbyz8.Checked == true)
            {
                model.Xiandianriqi = true;

                string tempstr = "";

                // The seven boxes are appended in order, so checkBox1 becomes the first, most
                // significant character. For example, only checkBox1 and checkBox7 checked gives
                // "1000001".
                if (this.checkBox1.Checked == true)
                {
                    tempstr += "1";
                }
                else
                {
                    tempstr += "0";
                }

                if (this.checkBox2.Checked == true)
                {
                    tempstr += "1";
                }
                else
                {
                    tempstr += "0";
                }

                if (this.checkBox3.Checked == true)
                {
                    tempstr += "1";
                }
                else
                {
                    tempstr += "0";
                }

                if (this.checkBox4.Checked == true)
                {
                    tempstr += "1";
                }
                else
                {
                    tempstr += "0";
                }

                if (this.checkBox5.Checked == true)
                {
                    tempstr += "1";
                }
                else
                {
                    tempstr += "0";
                }

                if (this.checkBox6.Checked == true)
                {
                    tempstr += "1";
                }
                else
                {
                    tempstr += "0";
                }

                if (this.checkBox7.Checked == true)
                {
                    tempstr += "1";
                }
                else
                {
                    tempstr += "0";
                }

                model.Keshiyongriqi = tempstr;
                // tempyongtixingqi is set only in this branch; the command step reads it only
                // under the same rdbyz8 test, so it never uses a mask left over from an earlier
                // click.
                tempyongtixingqi = tempstr;
            }
            else
            {
                model.Xiandianriqi = false;
            }

            if (this.rdbyz11.Checked == true)
            {
                model.Xiandingshiduan = true;
                model.Shiduanqishishike = Convert.ToDateTime(this.domainUpDown1.Text);
                model.Shiduanjieshushike = Convert.ToDateTime(this.domainUpDown2.Text);
            }
            else
            {
                model.Xiandingshiduan = false;
            }


            if (this.txtyz5.Text.Trim().Length > 0)
            {
                model.Dianti1 = this.txtyz5.Text;
                // GetDiantiByMc finds the lift by its displayed name, and only its Id is kept in
                // the model.
                model.Dianti1id = DiantiManager.GetDiantiByMc(this.txtyz5.Text).Id;
            }

            if (this.txtyz6.Text.Trim().Length > 0)
            {
                // The floor masks are copied as they stand from UserHelper. There is one string
                // per floor group (8 through 56) for the A side and one for the B side.
                model.Dianti1Amen8 = UserHelper.dianti1Amen8;
                model.Dianti1Amen16 = UserHelper.dianti1Amen16;
                model.Dianti1Amen24 = UserHelper.dianti1Amen24;
                model.Dianti1Amen32 = UserHelper.dianti1Amen32;
                model.Dianti1Amen40 = UserHelper.dianti1Amen40;
                model.Dianti1Amen48 = UserHelper.dianti1Amen48;
                model.Dianti1Amen56 = UserHelper.dianti1Amen56;
                model.Dianti1Bmen8 = UserHelper.dianti1Bmen8;
                model.Dianti1Bmen16 = UserHelper.dianti1Bmen16;
                model.Dianti1Bmen24 = UserHelper.dianti1Bmen24;
                model.Dianti1Bmen32 = UserHelper.dianti1Bmen32;
                model.Dianti1Bmen40 = UserHelper.dianti1Bmen40;
                model.Dianti1Bmen48 = UserHelper.dianti1Bmen48;
                model.Dianti1Bmen56 = UserHelper.dianti1Bmen56;
            }

            if (this.txtyz7.Text.Trim().Length > 0)
            {
                // The second lift is stored only if its name box has text, and its floor masks
                // only if txtyz8 has text.
                model.Dianti2 = this.txtyz7.Text;
                model.Dianti2id = DiantiManager.GetDiantiByMc(this.txtyz7.Text).Id;
            }

            if (this.txtyz8.Text.Trim().Length > 0)
            {
                model.Dianti2Amen8 = UserHelper.dianti2Amen8;
                model.Dianti2Amen16 = UserHelper.dianti2Amen16;
                model.Dianti2Amen24 = UserHelper.dianti2Amen24;
                model.Dianti2Amen32 = UserHelper.dianti2Amen32;
                model.Dianti2Amen40 = UserHelper.dianti2Amen40;
                model.Dianti2Amen48 = UserHelper.dianti2Amen48;
                model.Dianti2Amen56 = UserHelper.dianti2Amen56;
                model.Dianti2Bmen8 = UserHelper.dianti2Bmen8;
                model.Dianti2Bmen16 = UserHelper.dianti2Bmen16;
                model.Dianti2Bmen24 = UserHelper.dianti2Bmen24;
                model.Dianti2Bmen32 = UserHelper.dianti2Bmen32;
                model.Dianti2Bmen40 = UserHelper.dianti2Bmen40;
                model.Dianti2Bmen48 = UserHelper.dianti2Bmen48;
                model.Dianti2Bmen56 = UserHelper.dianti2Bmen56;
            }

            if (this.txtyz9.Text.Trim().Length > 0)
            {
                // The third lift follows the same rule, using txtyz9 for the name and txtyz10 for
                // the floors.
                model.Dianti3 = this.txtyz9.Text;
                model.Dianti3id = DiantiManager.GetDiantiByMc(this.txtyz9.Text).Id;
            }

            if (this.txtyz10.Text.Trim().Length > 0)
            {
                model.Dianti3Amen8 = UserHelper.dianti3Amen8;
                model.Dianti3Amen16 = UserHelper.dianti3Amen16;
                model.Dianti3Amen24 = UserHelper.dianti3Amen24;
                model.Dianti3Amen32 = UserHelper.dianti3Amen32;
                model.Dianti3Amen40 = UserHelper.dianti3Amen40;
                model.Dianti3Amen48 = UserHelper.dianti3Amen48;
                model.Dianti3Amen56 = UserHelper.dianti3Amen56;
                model.Dianti3Bmen8 = UserHelper.dianti3Bmen8;
                model.Dianti3Bmen16 = UserHelper.dianti3Bmen16;
                model.Dianti3Bmen24 = UserHelper.dianti3Bmen24;
                model.Dianti3Bmen32 = UserHelper.dianti3Bmen32;
                model.Dianti3Bmen40 = UserHelper.dianti3Bmen40;
                model.Dianti3Bmen48 = UserHelper.dianti3Bmen48;
                model.Dianti3Bmen56 = UserHelper.dianti3Bmen56;
            }

            // The card-issue time is kept to the minute, through the same format-and-parse round
            // trip as the query date.
            model.Zhikariqi = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
            model.Zhikaren = UserHelper.username;
            model.Shoufeilouceng = UserHelper.shoufeilouceng;

            // dianhua is a form field, so the phone number is set before the write is started and
            // stays after this handler returns.
            dianhua = this.textBox1.Text;
            try
            {
                // From here on, any failed parse or failed lookup throws into the catch below, so
                // a partly built command is never sent.
                caozuo = "WriteCard";
                // A card number of 65535 or less is sent as the byte 10 followed by two bytes; a
                // larger number is sent as three bytes starting with a 1 digit.
                string qianzhui = "10 ";
                string kahaoic = this.txtyz4.Text;
                string kahaoshiliu = "";
                kahaoic = kahaoic.Trim();
                if (Convert.ToInt32(kahaoic) > 65535)
                {
                    // Example: 70000 is 11170 in hex, which becomes "111170" and then "11 11 70 ".
                    kahaoshiliu = Convert.ToString(Convert.ToInt32(kahaoic), 16).PadLeft(5, '0');
                    kahaoshiliu = "1" + kahaoshiliu;
                    kahaoshiliu = kahaoshiliu.Substring(0, 2) + " " + kahaoshiliu.Substring(2, 2) + " " + kahaoshiliu.Substring(4, 2) + " ";
                }
                else
                {
                    // Example: 1234 is 4d2 in hex, padded to "04d2", which becomes "10 04 d2 ".
                    kahaoshiliu = Convert.ToString(Convert.ToInt32(kahaoic), 16).PadLeft(4, '0');
                    kahaoshiliu = kahaoshiliu.Substring(0, 2) + " " + kahaoshiliu.Substring(2, 2) + " ";
                    kahaoshiliu = qianzhui + kahaoshiliu;
                }
                // Each two-digit half of the room number is read as a decimal number and sent as
                // one byte. For example, "1203" gives "0c 03 ".
                string xuancengd1sl = Convert.ToString(Convert.ToInt32(this.txtyz2.Text.Substring(0, 2)), 16).PadLeft(2, '0');
                string xuancengd1c = Convert.ToString(Convert.ToInt32(this.txtyz2.Text.Substring(2, 2)), 16).PadLeft(2, '0');
                string xuanceng = xuancengd1sl + " " + xuancengd1c + " ";
                string dianti1 = "";
                if (this.txtyz5.Text == "")
                {
                    dianti1 = "00 ";
                }
                else
                {
                    int temp_dianti1id = DiantiManager.GetDiantiByMc(txtyz5.Text).Id;
                    // The lift Id is sent as one byte, taken from its hex form padded to two
                    // digits.
                    dianti1 = Convert.ToString(temp_dianti1id, 16).PadLeft(2, '0') + " ";
                }
                string temp1 = "";
                string dianti1type = "普通电梯";
                // A Type of true selects the through-door layout, which interleaves the A-side and
                // B-side floors; otherwise only the A-side masks are written.
                if (DiantiManager.GetDiantiByMc(this.txtyz5.Text).Type == true)
                {
                    dianti1type = "贯通门电梯";
                }
                if (dianti1type == "普通电梯")
                {
                    // The groups are sent highest first (56 down to 8). GetDkxlc reverses each
                    // group, so the first character of a group becomes its lowest bit, and an
                    // empty group becomes "00 ".
                    string d1f1 = GetDkxlc(UserHelper.dianti1Amen56);
                    string d1f2 = GetDkxlc(UserHelper.dianti1Amen48);
                    string d1f3 = GetDkxlc(UserHelper.dianti1Amen40);
                    string d1f4 = GetDkxlc(UserHelper.dianti1Amen32);
                    string d1f5 = GetDkxlc(UserHelper.dianti1Amen24);
                    string d1f6 = GetDkxlc(UserHelper.dianti1Amen16);
                    string d1f7 = GetDkxlc(UserHelper.dianti1Amen8);

                    temp1 = d1f1 + d1f2 + d1f3 + d1f4 + d1f5 + d1f6 + d1f7;
                }
                else
                {
                    //a,b区的每层
                    string a_1 = "";
                    // Only the first four characters of the 32 group are kept, so with three
                    // eight-character groups before it, each side has 28 floors.
                    if (UserHelper.dianti1Amen32 != "" && UserHelper.dianti1Amen32.Length >= 4)
                    {
                        a_1 = UserHelper.dianti1Amen32.Substring(0, 4);
                    }
                    string b_1 = "";
                    if (UserHelper.dianti1Bmen32 != "" && UserHelper.dianti1Bmen32.Length >= 4)
                    {
                        b_1 = UserHelper.dianti1Bmen32.Substring(0, 4);
                    }
                    string a_All = UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24 + a_1;
                    string b_All = UserHelper.dianti1Bmen8 + UserHelper.dianti1Bmen16 + UserHelper.dianti1Bmen24 + b_1;
                    // The two sides are padded to each other's length, and then to 28, with '0'
                    // (closed), so the loop below can take 28 characters from each side.
                    a_All = a_All.PadRight(b_All.Length, '0');
                    b_All = b_All.PadRight(a_All.Length, '0');
                    if (a_All.Length == b_All.Length)
                    {
                        if (a_All.Length < 28)
                        {
                            a_All = a_All.PadRight(28, '0');
                            b_All = b_All.PadRight(28, '0');
                        }

                        // For a through-door lift, the A-side and B-side floor bits are
                        // interleaved as A1 B1 A2 B2 and so on. This gives 56 bits, which GetDkxlc
                        // turns into seven bytes. A side whose masks are shorter or unset was padded
                        // above with closed floors, so the command always gets these seven bytes.
                        string t = "";
                        // Only the first 28 characters of each side are used, so any longer input
                        // is cut at 28.
                        for (int i = 0; i < 28; i++)
                        {
                            t += a_All.Substring(i, 1) + b_All.Substring(i, 1);
                        }

                        //开放楼层
                        temp1 = GetDkxlc(t).Trim().PadLeft(14, '0');
                        // Trim removes GetDkxlc's trailing space, and PadLeft restores the leading
                        // zero bytes. For example, a string starting "10" with all other bits 0
                        // has the value 1, giving "00 00 00 00 00 00 01 ".
                        temp1 = temp1.Substring(0, 2) + " " + temp1.Substring(2, 2) + " " + temp1.Substring(4, 2) + " " +
                                temp1.Substring(6, 2) + " " + temp1.Substring(8, 2) + " " + temp1.Substring(10, 2) + " " + temp1.Substring(12, 2) + " ";
                    }
                }

                // The balance field is always three bytes, whichever mode is chosen.
                string chengtidikouMoney = "";
                if (this.rdbyz5.Checked == true || this.rdbyz6.Checked == true)
                {
                    if (rdbyz6.Checked == true)//按次数充值
                    {
                        // Example: 500 rides is 1f4 in hex, padded to "0001f4", giving "00 01 f4
                        // ".
                        chengtidikouMoney = Convert.ToString(Convert.ToInt32(txtyz12.Text), 16).PadLeft(6, '0');
                        chengtidikouMoney = chengtidikouMoney.Substring(0, 2) + " " + chengtidikouMoney.Substring(2, 2) + " " + chengtidikouMoney.Substring(4, 2) + " ";
                    }
                    else //按单次扣费金额充值
                    {
                        double money = Convert.ToDouble(this.txtyz11.Text);
                        double dancidikou = 0.0;
                        // This is the same fee lookup and rounding down as in the check above, so
                        // the value written is the one that was checked to fit in six digits.
                        Shoufeibiaozhun lcsf = ShoufeibiaozhunManager.GetSfByLc(UserHelper.shoufeilouceng);
                        if (lcsf != null)
                        {
                            dancidikou = Convert.ToDouble(lcsf.DanciShoufei);
                            double dancichongzhicishu = money / dancidikou;
                            chengtidikouMoney = Convert.ToString(Convert.ToInt32(Math.Floor(dancichongzhicishu)), 16).PadLeft(6, '0');
                            chengtidikouMoney = chengtidikouMoney.Substring(0, 2) + " " + chengtidikouMoney.Substring(2, 2) + " " + chengtidikouMoney.Substring(4, 2) + " ";
                        }
                        else
                        {
                            // If no fee is configured for the charging floor, the card gets a zero
                            // balance.
                            chengtidikouMoney = "00 00 00 ";
                        }
                    }
                }
                else
                {
                    // If the card is not prepaid, the balance field is zero.
                    chengtidikouMoney = "00 00 00 ";
                }

                string yongtishiduan = "";
                if (this.rdbyz7.Checked == true)
                {
                    // The picker text is split on '-' as year, month and day. The year keeps its
                    // last two digits, and each date packs into 16 bits: 7 bits for the year, 4
                    // for the month and 5 for the day.
                    string[] time1 = this.dateTimePicker1.Text.Split('-');
                    string t1y = time1[0].Substring(2);
                    string t1m = time1[1];
                    string t1d = time1[2];
                    t1y = Convert.ToString(Convert.ToInt32(t1y), 2).PadLeft(7, '0');
                    t1m = Convert.ToString(Convert.ToInt32(t1m), 2).PadLeft(4, '0');
                    t1d = Convert.ToString(Convert.ToInt32(t1d), 2).PadLeft(5, '0');
                    string t1 = t1y + t1m + t1d;

                    string[] time2 = this.dateTimePicker2.Text.Split('-');
                    string t2y = time2[0].Substring(2);
                    string t2m = time2[1];
                    string t2d = time2[2];
                    t2y = Convert.ToString(Convert.ToInt32(t2y), 2).PadLeft(7, '0');
                    t2m = Convert.ToString(Convert.ToInt32(t2m), 2).PadLeft(4, '0');
                    t2d = Convert.ToString(Convert.ToInt32(t2d), 2).PadLeft(5, '0');
                    string t2 = t2y + t2m + t2d;
                    // Getkxlc reads all 16 bits at once, giving up to four hex digits for each
                    // date, and the two dates together are split into four bytes.
                    t1 = Getkxlc(t1).PadLeft(4, '0');
                    t2 = Getkxlc(t2).PadLeft(4, '0');
                    yongtishiduan = t1.Trim() + t2.Trim();
                    yongtishiduan = yongtishiduan.Substring(0, 2) + " " + yongtishiduan.Substring(2, 2) + " " + yongtishiduan.Substring(4, 2) + " " + yongtishiduan.Substring(6, 2) + " ";
                }
                else
                {
                    // With no date limit, the four date-range bytes are zero.
                    yongtishiduan = "00 00 00 00 ";
                }

                string shiduankongzhi = "";
                if (this.rdbyz11.Checked == true)
                {
                    // The start and end times are split on ':' and each packed as a 5-bit hour and
                    // a 6-bit minute. The two times make 22 bits, which fit in three bytes.
                    string[] time1 = this.domainUpDown1.Text.Split(':');
                    string qishihour = time1[0];
                    string qishimin = time1[1];
                    qishihour = Convert.ToString(Convert.ToInt32(qishihour), 2).PadLeft(5, '0');
                    qishimin = Convert.ToString(Convert.ToInt32(qishimin), 2).PadLeft(6, '0');
                    string qishi = qishihour + qishimin;

                    string[] time2 = this.domainUpDown2.Text.Split(':');
                    string jieshuhour = time2[0];
                    string jieshumin = time2[1];
                    jieshuhour = Convert.ToString(Convert.ToInt32(jieshuhour), 2).PadLeft(5, '0');
                    jieshumin = Convert.ToString(Convert.ToInt32(jieshumin), 2).PadLeft(6, '0');
                    string jieshu = jieshuhour + jieshumin;

                    shiduankongzhi = qishi + jieshu;
                    // Example: 08:30 to 17:45 gives 01000 011110 10001 101101, which is 10f46d in
                    // hex, so the field is "10 f4 6d ".
                    shiduankongzhi = Getkxlc(shiduankongzhi).Trim().PadLeft(6, '0');
                    shiduankongzhi = shiduankongzhi.Substring(0, 2) + " " + shiduankongzhi.Substring(2, 2) + " " + shiduankongzhi.Substring(4, 2) + " ";
                }
                else
                {
                    shiduankongzhi = "00 00 00 ";
                }
                // The VIP window uses the same 22-bit packing as the time window and stays zero
                // when the card is not VIP.
                string vipShiduan = "00 00 00 ";
                if (rdbyz46.Checked == true)
                {
                    string[] time1 = this.domainUpDown10.Text.Split(':');
                    string qishihour = time1[0];
                    string qishimin = time1[1];
                    qishihour = Convert.ToString(Convert.ToInt32(qishihour), 2).PadLeft(5, '0');
                    qishimin = Convert.ToString(Convert.ToInt32(qishimin), 2).PadLeft(6, '0');
                    string qishi = qishihour + qishimin;

                    string[] time2 = this.domainUpDown9.Text.Split(':');
                    string jieshuhour = time2[0];
                    string jieshumin = time2[1];
                    jieshuhour = Convert.ToString(Convert.ToInt32(jieshuhour), 2).PadLeft(5, '0');
                    jieshumin = Convert.ToString(Convert.ToInt32(jieshumin), 2).PadLeft(6, '0');
                    string jieshu = jieshuhour + jieshumin;

                    vipShiduan = qishi + jieshu;
                    vipShiduan = Getkxlc(vipShiduan).Trim().PadLeft(6, '0');
                    vipShiduan = vipShiduan.Substring(0, 2) + " " + vipShiduan.Substring(2, 2) + " " + vipShiduan.Substring(4, 2) + " ";
                }

                string shujiyongfa = "";
                if (this.rdbyz8.Checked)
                {
                    // Getkxlc does not reverse the string, so checkBox1 is the highest of the
                    // seven bits. For example, "1000001" is sent as "41 ".
                    shujiyongfa = tempyongtixingqi;
                    shujiyongfa = Getkxlc(shujiyongfa);
                }
                else
                {
                    shujiyongfa = "00 ";
                }
                // The count byte comes from the model's Dijicibuban, as two hex digits.
                string bubancishu = Convert.ToString(model.Dijicibuban, 16).PadLeft(2, '0') + " ";
                string biaozhiwei = "";
                // The flag bits are appended in this order: VIP, date range, prepaid (either
                // mode), second lift present, and floor-selection mode (1 when rdbyz1 is not
                // checked).
                if (rdbyz46.Checked == true)
                {
                    biaozhiwei += "1";
                }
                else
                {
                    biaozhiwei += "0";
                }
                if (rdbyz7.Checked == true)
                {
                    biaozhiwei += "1";
                }
                else
                {
                    biaozhiwei += "0";
                }
                if (rdbyz6.Checked == true || rdbyz5.Checked == true)
                {
                    biaozhiwei += "1";
                }
                else
                {
                    biaozhiwei += "0";
                }
                if (this.txtyz7.Text.Length == 0)
                {
                    biaozhiwei += "0";
                }
                else
                {
                    biaozhiwei += "1";
                }
                if (this.rdbyz1.Checked)
                {
                    biaozhiwei += "0";
                }
                else
                {
                    biaozhiwei += "1";
                }
                // Padding on the left puts the five flags in the low bits. For example, VIP only
                // with rdbyz1 checked gives "10000", then "00010000", which is "10 ".
                biaozhiwei = biaozhiwei.PadLeft(8, '0');
                biaozhiwei = Getkxlc(biaozhiwei);

                string xuliehao = UserHelper.xuliehao;
                // UserHelper.xuliehao is read as a decimal number and sent as two bytes. For
                // example, 300 gives "01 2c ".
                xuliehao = Convert.ToString(Convert.ToInt32(xuliehao), 16).PadLeft(4, '0');
                xuliehao = xuliehao.Substring(0, 2) + " " + xuliehao.Substring(2, 2) + " ";

                // Every piece ends with a space, so they can be joined directly; the order here is
                // the byte layout the card receives after the header.
                string command = ICCard.ICWriteDataHead + xuliehao + kahaoshiliu + xuanceng + dianti1 + temp1 +
                                        chengtidikouMoney + yongtishiduan + shiduankongzhi + vipShiduan + shujiyongfa +
                                        bubancishu + biaozhiwei;
                // A second lift block (one Id byte and seven floor bytes) is added only when its
                // name box has text, which matches the fourth flag bit.
                if (this.txtyz7.Text.Length > 0)
                {
                    string dianti2 = "";
                    int temp_dianti2id = DiantiManager.GetDiantiByMc(this.txtyz7.Text).Id;
                    dianti2 = Convert.ToString(temp_dianti2id, 16).PadLeft(2, '0') + " ";
                    string temp2 = "";
                    string dianti2type = "普通电梯";
                    if (DiantiManager.GetDiantiByMc(this.txtyz7.Text).Type == true)
                    {
                        dianti2type = "贯通门电梯";
                    }
                    if (dianti2type == "普通电梯")
                    {
                        string d2f1 = GetDkxlc(UserHelper.dianti2Amen56);
                        string d2f2 = GetDkxlc(UserHelper.dianti2Amen48);
                        string d2f3 = GetDkxlc(UserHelper.dianti2Amen40);
                        string d2f4 = GetDkxlc(UserHelper.dianti2Amen32);
                        string d2f5 = GetDkxlc(UserHelper.dianti2Amen24);
                        string d2f6 = GetDkxlc(UserHelper.dianti2Amen16);
                        string d2f7 = GetDkxlc(UserHelper.dianti2Amen8);

                        temp2 = d2f1 + d2f2 + d2f3 + d2f4 + d2f5 + d2f6 + d2f7;
                    }
                    else
                    {
                        //a,b区的每层
                        string a_1 = "";
                        if (UserHelper.dianti2Amen32 != "" && UserHelper.dianti2Amen32.Length >= 4)
                        {
                            a_1 = UserHelper.dianti2Amen32.Substring(0, 4);
                        }
                        string b_1 = "";
                        if (UserHelper.dianti2Bmen32 != "" && UserHelper.dianti2Bmen32.Length >= 4)
                        {
                            b_1 = UserHelper.dianti2Bmen32.Substring(0, 4);
                        }
                        string a_All = UserHelper.dianti2Amen8 + UserHelper.dianti2Amen16 + UserHelper.dianti2Amen24 + a_1;
                        string b_All = UserHelper.dianti2Bmen8 + UserHelper.dianti2Bmen16 + UserHelper.dianti2Bmen24 + b_1;
                        a_All = a_All.PadRight(b_All.Length, '0');
                        b_All = b_All.PadRight(a_All.Length, '0');
                        if (a_All.Length == b_All.Length)
                        {
                            if (a_All.Length < 28)
                            {
                                a_All = a_All.PadRight(28, '0');
                                b_All = b_All.PadRight(28, '0');
                            }

                            string t = "";
                            for (int i = 0; i < 28; i++)
                            {
                                t += a_All.Substring(i, 1) + b_All.Substring(i, 1);
                            }

                            //开放楼层
                            temp2 = GetDkxlc(t).Trim().PadLeft(14, '0');
                            temp2 = temp2.Substring(0, 2) + " " + temp2.Substring(2, 2) + " " + temp2.Substring(4, 2) + " " +
                                    temp2.Substring(6, 2) + " " + temp2.Substring(8, 2) + " " + temp2.Substring(10, 2) + " " + temp2.Substring(12, 2) + " ";
                        }
                    }
                    command = command + dianti2 + temp2;

                    // A third lift can follow only inside the second-lift branch, so it is never
                    // written without the second.
                    if (this.txtyz9.Text.Length > 0)
                    {
                        string dianti3 = "";
                        int temp_dianti3id = DiantiManager.GetDiantiByMc(this.txtyz9.Text).Id;
                        dianti3 = Convert.ToString(temp_dianti3id, 16).PadLeft(2, '0') + " ";

                        string temp3 = "";
                        string dianti3type = "普通电梯";
                        if (DiantiManager.GetDiantiByMc(this.txtyz9.Text).Type == true)
                        {
                            dianti3type = "贯通门电梯";
                        }
                        if (dianti3type == "普通电梯")
                        {
                            string d3f1 = GetDkxlc(UserHelper.dianti3Amen56);
                            string d3f2 = GetDkxlc(UserHelper.dianti3Amen48);
                            string d3f3 = GetDkxlc(UserHelper.dianti3Amen40);
                            string d3f4 = GetDkxlc(UserHelper.dianti3Amen32);
                            string d3f5 = GetDkxlc(UserHelper.dianti3Amen24);
                            string d3f6 = GetDkxlc(UserHelper.dianti3Amen16);
                            string d3f7 = GetDkxlc(UserHelper.dianti3Amen8);

                            temp3 = d3f1 + d3f2 + d3f3 + d3f4 + d3f5 + d3f6 + d3f7;
                        }
                        else
                        {
                            //a,b区的每层
                            string a_1 = "";
                            if (UserHelper.dianti3Amen32 != "" && UserHelper.dianti3Amen32.Length >= 4)
                            {
                                a_1 = UserHelper.dianti3Amen32.Substring(0, 4);
                            }
                            string b_1 = "";
                            if (UserHelper.dianti3Bmen32 != "" && UserHelper.dianti3Bmen32.Length >= 4)
                            {
                                b_1 = UserHelper.dianti3Bmen32.Substring(0, 4);
                            }
                            string a_All = UserHelper.dianti3Amen8 + UserHelper.dianti3Amen16 + UserHelper.dianti3Amen24 + a_1;
                            string b_All = UserHelper.dianti3Bmen8 + UserHelper.dianti3Bmen16 + UserHelper.dianti3Bmen24 + b_1;
                            a_All = a_All.PadRight(b_All.Length, '0');
                            b_All = b_All.PadRight(a_All.Length, '0');
                            if (a_All.Length == b_All.Length)
                            {
                                if (a_All.Length < 28)
                                {
                                    a_All = a_All.PadRight(28, '0');
                                    b_All = b_All.PadRight(28, '0');
                                }

                                string t = "";
                                for (int i = 0; i < 28; i++)
                                {
                                    t += a_All.Substring(i, 1) + b_All.Substring(i, 1);
                                }

                                //开放楼层
                                temp3 = GetDkxlc(t).Trim().PadLeft(14, '0');
                                temp3 = temp3.Substring(0, 2) + " " + temp3.Substring(2, 2) + " " + temp3.Substring(4, 2) + " " +
                                        temp3.Substring(6, 2) + " " + temp3.Substring(8, 2) + " " + temp3.Substring(10, 2) + " " + temp3.Substring(12, 2) + " ";
                            }
                        }
                        // The third lift uses the same Id byte and seven-byte floor encoding as
                        // the first two.
                        command = command + dianti3 + temp3;
                    }
                }
                // The charge for a prepaid card is logged by Xierushujuku once the reader reports
                // the card written.
                MainFrm.f.WriteCard(MainFrm.usb, UserHelper.shanqu1, command);
            }
            catch (Exception exc)
            {
                // Shows the exception text; in this case WriteCard is not called and nothing is
                // sent to the reader.
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Reads str as binary with its first character most significant, through Int32, so it
        /// handles up to 31 bits. It returns the hex digits with no separators, at least two of
        /// them, followed by one space; an empty string gives "00 ". Callers that pass more than
        /// eight bits trim the result and split it into pairs themselves.
        /// </summary>
        public static string Getkxlc(string str)
        {
            string hex = "";
            if (str.Length == 0)
            {
                hex = "00 ";
            }
            else
            {
                hex = Convert.ToString(Convert.ToInt32(str, 2), 16);
                hex = hex.PadLeft(2, '0') + " ";
            }

            return hex;
        }

        /// <summary>
        /// 选层位串转16进制：第一个字符为最低位（先倒序再转换），经Int64可转56位串，后跟一个空格；空串为"00 "。
        /// 例："10000000"（第1层）为"01 "。读卡时每个字节倒序，第0位即最低楼层。
        /// </summary>
        public static string GetDkxlc(string bits)
        {
            string hex = "";
            if (bits.Length == 0)
            {
                hex = "00 ";
            }
            else
            {
                char[] arr = bits.ToCharArray();
                Array.Reverse(arr);
                // Int64 lets a 56-bit through-door floor string convert in one call; the result is
                // a single run of up to 14 digits, which callers pad and split into bytes.
                hex = Convert.ToString(Convert.ToInt64(new string(arr), 2), 16);
                hex = hex.PadLeft(2, '0') + " ";
            }

            return hex;
        }
    }
}

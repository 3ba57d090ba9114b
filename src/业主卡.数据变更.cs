/*
 * Updates an existing owner card from the form, writing it to the physical card first and then to
 * the database. The click handler checks the text fields and builds a Yezhuka record from the form
 * controls and from per-elevator floor masks in UserHelper's static fields. It then builds a write
 * string of space-separated two-character fields in a fixed order, with optional second and third
 * elevator blocks. That string goes to MainFrm.f.UpdateCArdInfo. The database record is changed
 * only when that call returns non-null. A charge record is added only when the change reports one
 * row.
 */
using System;
using System.Windows.Forms;
using 电梯管理系统.Model;
using 电梯管理系统.BLL;

namespace 电梯管理系统
{
    public partial class 业主卡 : Form
    {

        /// <summary>
        /// Validation failures return before anything is written, and they leave the form as it is.
        /// Exceptions raised inside the try block are shown in a message box, and the name, room,
        /// door plate and phone fields are still cleared afterwards. Conversions and lookups that
        /// run before the try block are not covered by that handler.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            // Runs before _CurrentCardID is copied into the record's Xuliehao, so the record gets
            // the value held after this call.
            GetCardIdToMemery();

            // Loads the stored card's charge floor into the shared UserHelper.shoufeilouceng,
            // which the fee-standard lookups below read. If the card number is unknown, the shared
            // value keeps whatever it held before, but the existence check further down then stops
            // the update.
            Yezhuka yezhuka = YezhukaManager.GetYezhukaByKahao(txtyz23.Text);
            if (yezhuka != null)
            {
                UserHelper.shoufeilouceng = yezhuka.Shoufeilouceng;
            }
            // Checks run in this order: owner name, room number, door plate. The first empty (or
            // whitespace-only) field gets focus, and the handler returns.
            if (txtyz26.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入业主姓名！");
                txtyz26.Focus();
                return;
            }
            if (txtyz25.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入房间编号！");
                txtyz25.Focus();
                return;
            }

            if (txtyz24.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入业主门牌！");
                txtyz24.Focus();
                return;
            }

            // Only the ride-count mode (rdbyz17) or the stored-value mode (rdbyz18) needs a range
            // check. The ride total is turned into hex and must fit in six hex digits, because the
            // card carries it in three bytes.
            if (rdbyz18.Checked || rdbyz17.Checked)
            {
                string xhlc = "";
                if (rdbyz17.Checked)
                {
                    // TryParse rejects decimals such as "12.5" and values outside the int range,
                    // so the Convert.ToInt32 calls on txtyz21 further down cannot fail for this
                    // mode.
                    if (!int.TryParse(txtyz21.Text, out _))
                    {
                        MessageBox.Show("请输入正确乘坐次数！");
                        txtyz21.Focus();
                        return;
                    }
                    // Converts the ride count to hex for the length check only. For example, 300
                    // becomes "12c".
                    xhlc = Convert.ToString(Convert.ToInt32(txtyz21.Text), 16);
                }
                else
                {
                    // The amount is stored and logged as a whole number, so it is checked as one.
                    if (!int.TryParse(txtyz22.Text, out _))
                    {
                        MessageBox.Show("请输入正确储值金额！");
                        txtyz22.Focus();
                        return;
                    }
                    // The amount is converted to a ride count by dividing by the per-ride fee,
                    // rounded down to the rides paid for, so 100 / 3 = 33.33 gives 33. When no
                    // fee standard exists, xhlc stays empty and the check below passes.
                    double jine = Convert.ToDouble(txtyz22.Text);
                    double xishu = 0;
                    Shoufeibiaozhun sfbz = ShoufeibiaozhunManager.GetSfByLc(UserHelper.shoufeilouceng);
                    if (sfbz != null)
                    {
                        xishu = Convert.ToDouble(sfbz.DanciShoufei);
                        double lx = jine / xishu;
                        xhlc = Convert.ToString(Convert.ToInt32(Math.Floor(lx)), 16);
                    }
                }
                // More than six hex digits means the value is above 0xFFFFFF (16777215). For
                // example, 16777216 gives "1000000", which is seven digits, so it is rejected.
                if (xhlc.Length > 6)
                {
                    MessageBox.Show("电子钱包超出最大值");
                    return;
                }
            }

            // This repeats the earlier lookup with the same card number. An unknown number is
            // reported in richTextBox3, not in a message box, and it is checked only after the
            // text fields pass.
            Yezhuka ykahao = YezhukaManager.GetYezhukaByKahao(txtyz23.Text);//判断输入的卡号是否已经存在
            if (ykahao == null)
            {
                richTextBox3.Text = "不存在此卡号！";
                txtyz23.Focus();
                return;
            }


            // A fresh record is filled in from the form. Only Dijicibuban is carried over from the
            // stored card, and the card bytes reuse it as the base level. Properties that are set
            // only inside a checked branch, such as the VIP times, are not assigned when their
            // option is off.
            Yezhuka yzk = new Yezhuka();
            yzk.Dijicibuban = ykahao.Dijicibuban;
            // This parse happens before the try block.
            yzk.Kahao = Convert.ToInt32(txtyz23.Text);
            yzk.Xuliehao = _CurrentCardID;
            yzk.SoftDogNo = UserHelper.xuliehao;
            yzk.Yezhuxingming = txtyz26.Text;
            yzk.Fangjianbianhao = txtyz25.Text;
            yzk.Yezhumenpai = txtyz24.Text;

            // The same radio button also sets the last bit of the flag byte: 0 when rdbyz22 is
            // checked, 1 otherwise.
            if (rdbyz22.Checked)
            {
                yzk.Xuancengfangshi = false;
            }
            else
            {
                yzk.Xuancengfangshi = true;
            }

            if (rdbyz19.Checked)
            {
                yzk.Shifoukaitongmimaquanxian = true;
            }
            else
            {
                yzk.Shifoukaitongmimaquanxian = false;
            }

            // The VIP window is parsed here as DateTime values. The same domainUpDown texts are
            // later split on ':' into hour and minute for the card.
            if (rdbyz48.Checked)
            {
                yzk.Vipka = true;
                yzk.Vipshiduan1 = Convert.ToDateTime(domainUpDown12.Text);
                yzk.Vipshiduan2 = Convert.ToDateTime(domainUpDown11.Text);
            }
            else
            {
                yzk.Vipka = false;
            }

            // In stored-value mode the entered amount is saved as the balance. In every other mode
            // the balance is 0, and that balance is what the charge record logs as the top-up
            // amount.
            if (rdbyz18.Checked)
            {
                yzk.Chengtixiaofei = true;
                yzk.Shengyujine = Convert.ToInt32(txtyz22.Text);
            }
            else
            {
                yzk.Chengtixiaofei = false;
                yzk.Shengyujine = 0;
            }
            // Formatting to "yyyy-MM-dd" and parsing back keeps only the date part of the current
            // time.
            yzk.Chaxunriqi = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
            // In ride-count mode the entered rides are saved as Shengyucishu. The card field below
            // carries the same number.
            if (rdbyz17.Checked)
            {
                yzk.Xiandingcishu = true;
                yzk.Shengyucishu = Convert.ToInt32(txtyz21.Text);
            }
            else
            {
                yzk.Xiandingcishu = false;
                yzk.Shengyucishu = 0;
            }

            if (rdbyz16.Checked)
            {
                yzk.Xiandingqixian = true;
                yzk.Youxiaoqiqishishijian = Convert.ToDateTime(dateTimePicker4.Text);
                yzk.Youxiaoqijieshushijian = Convert.ToDateTime(dateTimePicker3.Text);
            }
            else
            {
                yzk.Xiandingqixian = false;
            }

            // Builds a seven-character weekday mask in control order, checkBox14 first and
            // checkBox8 last. For example, only checkBox14 and checkBox8 checked gives "1000001".
            if (rdbyz14.Checked)
            {
                yzk.Xiandianriqi = true;
                string lst = "";
                if (checkBox14.Checked)
                {
                    lst += "1";
                }
                else
                {
                    lst += "0";
                }
                if (checkBox13.Checked)
                {
                    lst += "1";
                }
                else
                {
                    lst += "0";
                }
                if (checkBox12.Checked)
                {
                    lst += "1";
                }
                else
                {
                    lst += "0";
                }
                if (checkBox11.Checked)
                {
                    lst += "1";
                }
                else
                {
                    lst += "0";
                }
                if (checkBox10.Checked)
                {
                    lst += "1";
                }
                else
                {
                    lst += "0";
                }
                if (checkBox9.Checked)
                {
                    lst += "1";
                }
                else
                {
                    lst += "0";
                }
                if (checkBox8.Checked)
                {
                    lst += "1";
                }
                else
                {
                    lst += "0";
                }

                yzk.Keshiyongriqi = lst;//星期有没有选中
                // Kept in a form field because the weekday block of the card string reads it from
                // there. It is only read when rdbyz14 is checked, which is the same case in which
                // it is set here.
                tempyongtixingqi = lst;
            }
            else
            {
                yzk.Xiandianriqi = false;
            }


            if (rdbyz13.Checked)
            {
                yzk.Xiandingshiduan = true;
                yzk.Shiduanqishishike = Convert.ToDateTime(domainUpDown4.Text);//开始时间
                yzk.Shiduanjieshushike = Convert.ToDateTime(domainUpDown3.Text);//结束时间
            }
            else
            {
                yzk.Xiandingshiduan = false;
            }

            //1号梯
            if (txtyz19.Text.Trim().Length > 0)
            {
                yzk.Dianti1 = txtyz19.Text;
                // The elevator is looked up by the name typed in the box, and its Id is stored
                // next to the name.
                yzk.Dianti1id = DiantiManager.GetDiantiByMc(txtyz19.Text).Id;
            }

            // The floor masks come from UserHelper's shared fields, not from this text box. The
            // box only decides whether they are copied, and it does so independently of the
            // elevator name box above.
            if (txtyz18.Text.Trim().Length > 0)
            {
                yzk.Dianti1Amen8 = UserHelper.dianti1Amen8;
                yzk.Dianti1Amen16 = UserHelper.dianti1Amen16;
                yzk.Dianti1Amen24 = UserHelper.dianti1Amen24;
                yzk.Dianti1Amen32 = UserHelper.dianti1Amen32;
                yzk.Dianti1Amen40 = UserHelper.dianti1Amen40;
                yzk.Dianti1Amen48 = UserHelper.dianti1Amen48;
                yzk.Dianti1Amen56 = UserHelper.dianti1Amen56;
                yzk.Dianti1Bmen8 = UserHelper.dianti1Bmen8;
                yzk.Dianti1Bmen16 = UserHelper.dianti1Bmen16;
                yzk.Dianti1Bmen24 = UserHelper.dianti1Bmen24;
                yzk.Dianti1Bmen32 = UserHelper.dianti1Bmen32;
                yzk.Dianti1Bmen40 = UserHelper.dianti1Bmen40;
                yzk.Dianti1Bmen48 = UserHelper.dianti1Bmen48;
                yzk.Dianti1Bmen56 = UserHelper.dianti1Bmen56;
            }


            //2号梯
            if (txtyz17.Text.Trim().Length > 0)
            {
                yzk.Dianti2 = txtyz17.Text;
                yzk.Dianti2id = DiantiManager.GetDiantiByMc(txtyz17.Text).Id;
            }

            // Same as elevator 1, using the dianti2 masks, gated by txtyz16.
            if (txtyz16.Text.Trim().Length > 0)
            {
                yzk.Dianti2Amen8 = UserHelper.dianti2Amen8;
                yzk.Dianti2Amen16 = UserHelper.dianti2Amen16;
                yzk.Dianti2Amen24 = UserHelper.dianti2Amen24;
                yzk.Dianti2Amen32 = UserHelper.dianti2Amen32;
                yzk.Dianti2Amen40 = UserHelper.dianti2Amen40;
                yzk.Dianti2Amen48 = UserHelper.dianti2Amen48;
                yzk.Dianti2Amen56 = UserHelper.dianti2Amen56;
                yzk.Dianti2Bmen8 = UserHelper.dianti2Bmen8;
                yzk.Dianti2Bmen16 = UserHelper.dianti2Bmen16;
                yzk.Dianti2Bmen24 = UserHelper.dianti2Bmen24;
                yzk.Dianti2Bmen32 = UserHelper.dianti2Bmen32;
                yzk.Dianti2Bmen40 = UserHelper.dianti2Bmen40;
                yzk.Dianti2Bmen48 = UserHelper.dianti2Bmen48;
                yzk.Dianti2Bmen56 = UserHelper.dianti2Bmen56;
            }

            //3号梯
            if (txtyz15.Text.Trim().Length > 0)
            {
                yzk.Dianti3 = txtyz15.Text;
                yzk.Dianti3id = DiantiManager.GetDiantiByMc(txtyz15.Text).Id;
            }

            // Same as elevator 1, using the dianti3 masks, gated by txtyz14.
            if (txtyz14.Text.Trim().Length > 0)
            {
                yzk.Dianti3Amen8 = UserHelper.dianti3Amen8;
                yzk.Dianti3Amen16 = UserHelper.dianti3Amen16;
                yzk.Dianti3Amen24 = UserHelper.dianti3Amen24;
                yzk.Dianti3Amen32 = UserHelper.dianti3Amen32;
                yzk.Dianti3Amen40 = UserHelper.dianti3Amen40;
                yzk.Dianti3Amen48 = UserHelper.dianti3Amen48;
                yzk.Dianti3Amen56 = UserHelper.dianti3Amen56;
                yzk.Dianti3Bmen8 = UserHelper.dianti3Bmen8;
                yzk.Dianti3Bmen16 = UserHelper.dianti3Bmen16;
                yzk.Dianti3Bmen24 = UserHelper.dianti3Bmen24;
                yzk.Dianti3Bmen32 = UserHelper.dianti3Bmen32;
                yzk.Dianti3Bmen40 = UserHelper.dianti3Bmen40;
                yzk.Dianti3Bmen48 = UserHelper.dianti3Bmen48;
                yzk.Dianti3Bmen56 = UserHelper.dianti3Bmen56;
            }

            // The card-making time is kept to the minute. Formatting and reparsing drops the
            // seconds.
            yzk.Zhikariqi = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
            yzk.Zhikaren = UserHelper.username;
            // The card is known to exist by now, so this is the stored card's own charge floor,
            // loaded at the top of the handler.
            yzk.Shoufeilouceng = UserHelper.shoufeilouceng;

            // The phone number is kept in the form's dianhua field as well as in the record.
            dianhua = textBox2.Text;
            yzk.Dianhua = textBox2.Text;
            try
            {
                caozuo = "UpdateCardInfo";
                // Prefix used only for card numbers up to 65535, to make a three-byte card-number
                // field.
                string hdstr = "10 ";

                string kahao = txtyz23.Text;
                string strKH = "";
                // Card numbers above 65535 get five hex digits with a leading "1". For example,
                // 70000 = 0x11170 becomes "111170", then "11 11 70 ". Smaller numbers get four
                // digits after "10 ". For example, 1234 becomes "10 04 d2 ". The hex letters are
                // lowercase because Convert.ToString produces them that way.
                if (Convert.ToInt32(kahao.Trim()) > 65535)
                {
                    strKH = Convert.ToString(Convert.ToInt32(kahao), 16).PadLeft(5, '0');
                    strKH = "1" + strKH;
                    strKH = strKH.Substring(0, 2) + " " + strKH.Substring(2, 2) + " " + strKH.Substring(4, 2) + " ";
                }
                else
                {
                    strKH = Convert.ToString(Convert.ToInt32(kahao), 16).PadLeft(4, '0');
                    strKH = strKH.Substring(0, 2) + " " + strKH.Substring(2, 2) + " ";
                    strKH = hdstr + strKH;
                }

                // The room number must start with four decimal digits: two for the floor and two
                // for the room, each written as one hex byte. For example, "1203" gives "0c 03 ".
                // Shorter text throws inside the try block, and the exception message is shown.
                string louceng = Convert.ToString(Convert.ToInt32(txtyz25.Text.Substring(0, 2)), 16).PadLeft(2, '0');
                string fanghao = Convert.ToString(Convert.ToInt32(txtyz25.Text.Substring(2, 2)), 16).PadLeft(2, '0');
                string loucengfanghao = louceng + " " + fanghao + " ";

                string diti = "";
                // "00 " marks that no first elevator is set; its floors are then written as for
                // a normal elevator.
                if (txtyz19.Text == "")
                {
                    diti = "00 ";
                }
                else
                {
                    // The elevator id becomes one byte. For example, id 5 gives "05 ".
                    int id = DiantiManager.GetDiantiByMc(txtyz19.Text).Id;
                    diti = Convert.ToString(id, 16).PadLeft(2, '0') + " ";
                }

                //各层是否可用

                string dkxlc = "";
                string pt = "普通电梯";
                // Type is looked up only when a name is present, because && stops at an empty
                // name. True selects the through-door layout.
                if (txtyz19.Text != "" && DiantiManager.GetDiantiByMc(txtyz19.Text).Type)
                {
                    pt = "贯通门电梯";
                }
                // Normal elevator: only the A-door masks are used, joined from the 56 group down
                // to the 8 group, highest floors first. The B-door masks are ignored here.
                if (pt == "普通电梯")
                {
                    string lc56 = GetDkxlc(UserHelper.dianti1Amen56);
                    string lc48 = GetDkxlc(UserHelper.dianti1Amen48);
                    string lc40 = GetDkxlc(UserHelper.dianti1Amen40);
                    string lc32 = GetDkxlc(UserHelper.dianti1Amen32);
                    string lc24 = GetDkxlc(UserHelper.dianti1Amen24);
                    string lc16 = GetDkxlc(UserHelper.dianti1Amen16);
                    string lc8 = GetDkxlc(UserHelper.dianti1Amen8);

                    dkxlc = lc56 + lc48 + lc40 + lc32 + lc24 + lc16 + lc8;
                }
                else
                {
                    // A through-door elevator uses 28 floors per side: three 8-floor groups plus
                    // the first 4 of the 32 group. A and B bits are interleaved into 56 bits,
                    // which gives 14 hex digits, or 7 bytes. A side whose masks are shorter or
                    // unset is first padded with closed floors, so the frame always gets 7 bytes.
                    string str32a = "";
                    // Only the first four characters of the 32 group are used, and only if the
                    // mask has at least four. Otherwise that group adds nothing and is made up by
                    // the padding below.
                    if (UserHelper.dianti1Amen32 != "" && UserHelper.dianti1Amen32.Length >= 4)
                    {
                        str32a = UserHelper.dianti1Amen32.Substring(0, 4);
                    }
                    string str32b = "";
                    if (UserHelper.dianti1Bmen32 != "" && UserHelper.dianti1Bmen32.Length >= 4)
                    {
                        str32b = UserHelper.dianti1Bmen32.Substring(0, 4);
                    }
                    string stra = UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24 + str32a;
                    string strb = UserHelper.dianti1Bmen8 + UserHelper.dianti1Bmen16 + UserHelper.dianti1Bmen24 + str32b;
                    // These two calls bring both sides to the longer length. For example, if A is
                    // 20 characters and B is 24, A is padded with '0' to 24 and B stays as it is.
                    stra = stra.PadRight(strb.Length, '0');
                    strb = strb.PadRight(stra.Length, '0');
                    //必须是两个都为28位
                    if (stra.Length == strb.Length)
                    {
                        // If a side is longer than 28 characters, only its first 28 are read by
                        // the loop.
                        if (stra.Length < 28)
                        {
                            stra = stra.PadRight(28, '0');
                            strb = strb.PadRight(28, '0');
                        }
                        string sts = "";
                        // Alternates one A character and one B character. For example, A "10…" and
                        // B "01…" give "1001…", 56 characters in all.
                        for (int i = 0; i < 28; i++)
                        {
                            sts = sts + stra.Substring(i, 1) + strb.Substring(i, 1);
                        }
                        dkxlc = GetDkxlc(sts).Trim().PadLeft(14, '0');
                        // Splits the 14 characters into seven space-separated pairs.
                        dkxlc = dkxlc.Substring(0, 2) + " " + dkxlc.Substring(2, 2) + " " + dkxlc.Substring(4, 2) + " " + dkxlc.Substring(6, 2) + " " + dkxlc.Substring(8, 2) + " " + dkxlc.Substring(10, 2) + " " + dkxlc.Substring(12, 2) + " ";
                    }
                }



                #region        添加默认充值
                // The three-byte prepaid-rides field. In ride-count mode it holds the rides
                // directly: 300 gives "00012c", then "00 01 2c ". In stored-value mode it uses the
                // same floor division as the check above: 100 at a fee of 3 gives 33, which is "00
                // 00 21 ". With no fee standard, or in any other mode, it is "00 00 00 ".
                string chongzhicishu = "";
                if (rdbyz18.Checked || rdbyz17.Checked)
                {
                    if (rdbyz17.Checked)
                    {
                        chongzhicishu = Convert.ToString(Convert.ToInt32(txtyz21.Text), 16).PadLeft(6, '0');
                        chongzhicishu = chongzhicishu.Substring(0, 2) + " " + chongzhicishu.Substring(2, 2) + " " + chongzhicishu.Substring(4, 2) + " ";
                    }
                    else
                    {
                        double jine = Convert.ToDouble(txtyz22.Text);
                        double xishu = 0;
                        Shoufeibiaozhun sfbz = ShoufeibiaozhunManager.GetSfByLc(UserHelper.shoufeilouceng);
                        if (sfbz != null)
                        {
                            xishu = Convert.ToDouble(sfbz.DanciShoufei);
                            double lx = jine / xishu;
                            chongzhicishu = Convert.ToString(Convert.ToInt32(Math.Floor(lx)), 16).PadLeft(6, '0');
                            chongzhicishu = chongzhicishu.Substring(0, 2) + " " + chongzhicishu.Substring(2, 2) + " " + chongzhicishu.Substring(4, 2) + " ";
                        }
                        else
                        {
                            chongzhicishu = "00 00 00 ";
                        }
                    }

                }
                else
                {
                    chongzhicishu = "00 00 00 ";
                }
                #endregion
                #region        添加预付费日期
                // Each validity date is packed into 16 bits: a 7-bit year taken from the last two
                // digits of the year, then a 4-bit month, then a 5-bit day. The picker text must
                // be year-month-day separated by '-'. Any other format throws inside the try
                // block.
                string fdjs = "";
                if (rdbyz16.Checked)
                {
                    string[] ksrq = dateTimePicker4.Text.Split(Convert.ToChar("-"));
                    string ksrqn = ksrq[0].Substring(2);
                    string ksrqy = ksrq[1];
                    string ksrqr = ksrq[2];
                    ksrqn = Convert.ToString(Convert.ToInt32(ksrqn), 2).PadLeft(7, '0');
                    ksrqy = Convert.ToString(Convert.ToInt32(ksrqy), 2).PadLeft(4, '0');
                    ksrqr = Convert.ToString(Convert.ToInt32(ksrqr), 2).PadLeft(5, '0');
                    string ksrqstr = ksrqn + ksrqy + ksrqr;

                    string[] jsrq = dateTimePicker3.Text.Split(Convert.ToChar("-"));
                    string jsrqn = jsrq[0].Substring(2);
                    string jsrqy = jsrq[1];
                    string jsrqr = jsrq[2];
                    jsrqn = Convert.ToString(Convert.ToInt32(jsrqn), 2).PadLeft(7, '0');
                    jsrqy = Convert.ToString(Convert.ToInt32(jsrqy), 2).PadLeft(4, '0');
                    jsrqr = Convert.ToString(Convert.ToInt32(jsrqr), 2).PadLeft(5, '0');
                    string jsrqstr = jsrqn + jsrqy + jsrqr;

                    // Each 16-bit string is passed to Getkxlc and padded to four characters. The
                    // start and end dates together make eight characters, which are split into
                    // four pairs.
                    ksrqstr = Getkxlc(ksrqstr).PadLeft(4, '0');
                    jsrqstr = Getkxlc(jsrqstr).PadLeft(4, '0');

                    fdjs = ksrqstr.Trim() + jsrqstr.Trim();
                    fdjs = fdjs.Substring(0, 2) + " " + fdjs.Substring(2, 2) + " " + fdjs.Substring(4, 2) + " " + fdjs.Substring(6, 2) + " ";
                }
                else
                {
                    fdjs = "00 00 00 00 ";
                }
                #endregion

                #region 时段控制

                // Each time is packed as a 5-bit hour and a 6-bit minute, 11 bits per time and 22
                // bits for start plus end. For example, 8:30 becomes 01000 011110. The result is
                // padded to six characters, which makes three pairs.
                string ykf = "";
                if (rdbyz13.Checked)
                {
                    string qshhs = domainUpDown4.Text.Split(Convert.ToChar(":"))[0];
                    string qshfs = domainUpDown4.Text.Split(Convert.ToChar(":"))[1];

                    qshhs = Convert.ToString(Convert.ToInt32(qshhs), 2).PadLeft(5, '0');
                    qshfs = Convert.ToString(Convert.ToInt32(qshfs), 2).PadLeft(6, '0');

                    string qshh = qshhs + qshfs;

                    string jshhs = domainUpDown3.Text.Split(Convert.ToChar(":"))[0];
                    string jshfs = domainUpDown3.Text.Split(Convert.ToChar(":"))[1];

                    jshhs = Convert.ToString(Convert.ToInt32(jshhs), 2).PadLeft(5, '0');
                    jshfs = Convert.ToString(Convert.ToInt32(jshfs), 2).PadLeft(6, '0');

                    string jshh = jshhs + jshfs;

                    ykf = qshh + jshh;
                    ykf = Getkxlc(ykf).Trim().PadLeft(6, '0');
                    ykf = ykf.Substring(0, 2) + " " + ykf.Substring(2, 2) + " " + ykf.Substring(4, 2) + " ";
                }
                else
                {
                    ykf = "00 00 00 ";
                }

                #endregion

                #region VIP

                // The VIP window uses the same 22-bit hour and minute layout as the time control.
                // When VIP is off, the field stays at zero.
                string vip = "00 00 00 ";
                if (rdbyz48.Checked)
                {
                    string qshhs = domainUpDown12.Text.Split(Convert.ToChar(":"))[0];
                    string qshfs = domainUpDown12.Text.Split(Convert.ToChar(":"))[1];

                    qshhs = Convert.ToString(Convert.ToInt32(qshhs), 2).PadLeft(5, '0');
                    qshfs = Convert.ToString(Convert.ToInt32(qshfs), 2).PadLeft(6, '0');

                    string qshh = qshhs + qshfs;

                    string jshhs = domainUpDown11.Text.Split(Convert.ToChar(":"))[0];
                    string jshfs = domainUpDown11.Text.Split(Convert.ToChar(":"))[1];

                    jshhs = Convert.ToString(Convert.ToInt32(jshhs), 2).PadLeft(5, '0');
                    jshfs = Convert.ToString(Convert.ToInt32(jshfs), 2).PadLeft(6, '0');

                    string jshh = jshhs + jshfs;

                    vip = qshh + jshh;
                    vip = Getkxlc(vip).Trim().PadLeft(6, '0');
                    vip = vip.Substring(0, 2) + " " + vip.Substring(2, 2) + " " + vip.Substring(4, 2) + " ";
                }



                #endregion

                #region 可用星期

                // The weekday mask goes through Getkxlc as it is. Unlike the other fields, no
                // padding or spacing is added here, so the result is appended unchanged.
                string lcxs = "";
                if (rdbyz14.Checked)
                {
                    lcxs = tempyongtixingqi;
                    lcxs = Getkxlc(lcxs);
                }
                else
                {
                    lcxs = "00 ";
                }

                #endregion


                // The base level comes from the stored card's Dijicibuban and is written as one
                // hex byte.
                string jizhunlevel = Convert.ToString(yzk.Dijicibuban, 16).PadLeft(2, '0') + " ";

                // Five flag bits, in this order: VIP, validity period, prepaid (rides or stored
                // value), second elevator named, and floor-selection mode. Three zeros are added
                // in front to make eight bits. For example, VIP off, validity on, rides on,
                // elevator 2 named and rdbyz22 unchecked give "00001111".
                string biaozhiwei = "";
                if (rdbyz48.Checked)
                {
                    biaozhiwei += "1";
                }
                else
                {
                    biaozhiwei += "0";
                }

                if (rdbyz16.Checked)
                {
                    biaozhiwei += "1";
                }
                else
                {
                    biaozhiwei += "0";
                }

                if (rdbyz17.Checked || rdbyz18.Checked)
                {
                    biaozhiwei += "1";
                }
                else
                {
                    biaozhiwei += "0";
                }

                if (txtyz17.Text.Length == 0)
                {
                    biaozhiwei += "0";
                }
                else
                {
                    biaozhiwei += "1";
                }

                if (rdbyz22.Checked)
                {
                    biaozhiwei += "0";
                }
                else
                {
                    biaozhiwei += "1";
                }

                biaozhiwei = biaozhiwei.PadLeft(8, '0');
                biaozhiwei = Getkxlc(biaozhiwei);

                //序列号
                string xuliehao = UserHelper.xuliehao;
                // UserHelper.xuliehao must be a decimal string. It is written as four hex digits
                // in two pairs, and the same value is stored in the record as SoftDogNo.
                xuliehao = Convert.ToString(Convert.ToInt32(xuliehao), 16).PadLeft(4, '0');
                xuliehao = xuliehao.Substring(0, 2) + " " + xuliehao.Substring(2, 2) + " ";

                // Field order in the string: header, serial, card number, floor and room, elevator
                // 1 id, elevator 1 floors, prepaid rides, validity dates, time window, VIP window,
                // weekdays, base level, flags.
                string w = ICCard.ICWriteDataHead + xuliehao + strKH + loucengfanghao + diti + dkxlc + chongzhicishu + fdjs + ykf + vip + lcxs + jizhunlevel + biaozhiwei;

                // The second elevator block is appended only when its name box is non-empty. The
                // third block is checked only inside this branch, so elevator 3 is left off the
                // card whenever elevator 2 is blank.
                if (txtyz17.Text.Length > 0)
                {
                    int id = DiantiManager.GetDiantiByMc(txtyz17.Text).Id;
                    string diti2 = Convert.ToString(id, 16).PadLeft(2, '0') + " ";
                    string dkxlc2 = "";
                    string pt2 = "普通电梯";
                    if (DiantiManager.GetDiantiByMc(txtyz17.Text).Type)
                    {
                        pt2 = "贯通门电梯";
                    }
                    // Same floor layout as elevator 1, using the dianti2 masks.
                    if (pt2 == "普通电梯")
                    {
                        string lc56 = GetDkxlc(UserHelper.dianti2Amen56);
                        string lc48 = GetDkxlc(UserHelper.dianti2Amen48);
                        string lc40 = GetDkxlc(UserHelper.dianti2Amen40);
                        string lc32 = GetDkxlc(UserHelper.dianti2Amen32);
                        string lc24 = GetDkxlc(UserHelper.dianti2Amen24);
                        string lc16 = GetDkxlc(UserHelper.dianti2Amen16);
                        string lc8 = GetDkxlc(UserHelper.dianti2Amen8);

                        dkxlc2 = lc56 + lc48 + lc40 + lc32 + lc24 + lc16 + lc8;
                    }
                    else
                    {

                        string str32a = "";
                        if (UserHelper.dianti2Amen32 != "" && UserHelper.dianti2Amen32.Length >= 4)
                        {
                            str32a = UserHelper.dianti2Amen32.Substring(0, 4);
                        }
                        string str32b = "";
                        if (UserHelper.dianti2Bmen32 != "" && UserHelper.dianti2Bmen32.Length >= 4)
                        {
                            str32b = UserHelper.dianti2Bmen32.Substring(0, 4);
                        }
                        string stra = UserHelper.dianti2Amen8 + UserHelper.dianti2Amen16 + UserHelper.dianti2Amen24 + str32a;
                        string strb = UserHelper.dianti2Bmen8 + UserHelper.dianti2Bmen16 + UserHelper.dianti2Bmen24 + str32b;
                        stra = stra.PadRight(strb.Length, '0');
                        strb = strb.PadRight(stra.Length, '0');
                        //必须是两个都为28位
                        if (stra.Length == strb.Length)
                        {
                            if (stra.Length < 28)
                            {
                                stra = stra.PadRight(28, '0');
                                strb = strb.PadRight(28, '0');
                            }
                            string sts = "";
                            for (int i = 0; i < 28; i++)
                            {
                                sts = sts + stra.Substring(i, 1) + strb.Substring(i, 1);
                            }
                            dkxlc2 = GetDkxlc(sts).Trim().PadLeft(14, '0');
                            dkxlc2 = dkxlc2.Substring(0, 2) + " " + dkxlc2.Substring(2, 2) + " " + dkxlc2.Substring(4, 2) + " " + dkxlc2.Substring(6, 2) + " " + dkxlc2.Substring(8, 2) + " " + dkxlc2.Substring(10, 2) + " " + dkxlc2.Substring(12, 2) + " ";
                        }

                    }
                    w = w + diti2 + dkxlc2;

                    #region 三号梯
                    // Same id and floor layout again, using the dianti3 masks, appended after the
                    // elevator 2 block.
                    if (txtyz15.Text.Length > 0)
                    {
                        int id3 = DiantiManager.GetDiantiByMc(txtyz15.Text).Id;
                        string diti3 = Convert.ToString(id3, 16).PadLeft(2, '0') + " ";
                        string dkxlc3 = "";
                        string pt3 = "普通电梯";
                        if (DiantiManager.GetDiantiByMc(txtyz15.Text).Type)
                        {
                            pt3 = "贯通门电梯";
                        }
                        if (pt3 == "普通电梯")
                        {
                            string lc56 = GetDkxlc(UserHelper.dianti3Amen56);
                            string lc48 = GetDkxlc(UserHelper.dianti3Amen48);
                            string lc40 = GetDkxlc(UserHelper.dianti3Amen40);
                            string lc32 = GetDkxlc(UserHelper.dianti3Amen32);
                            string lc24 = GetDkxlc(UserHelper.dianti3Amen24);
                            string lc16 = GetDkxlc(UserHelper.dianti3Amen16);
                            string lc8 = GetDkxlc(UserHelper.dianti3Amen8);
                            dkxlc3 = lc56 + lc48 + lc40 + lc32 + lc24 + lc16 + lc8;
                        }
                        else
                        {
                            string str32a = "";
                            if (UserHelper.dianti3Amen32 != "" && UserHelper.dianti3Amen32.Length >= 4)
                            {
                                str32a = UserHelper.dianti3Amen32.Substring(0, 4);
                            }
                            string str32b = "";
                            if (UserHelper.dianti3Bmen32 != "" && UserHelper.dianti3Bmen32.Length >= 4)
                            {
                                str32b = UserHelper.dianti3Bmen32.Substring(0, 4);
                            }
                            string stra = UserHelper.dianti3Amen8 + UserHelper.dianti3Amen16 + UserHelper.dianti3Amen24 + str32a;
                            string strb = UserHelper.dianti3Bmen8 + UserHelper.dianti3Bmen16 + UserHelper.dianti3Bmen24 + str32b;
                            stra = stra.PadRight(strb.Length, '0');
                            strb = strb.PadRight(stra.Length, '0');
                            //必须是两个都为28位
                            if (stra.Length == strb.Length)
                            {
                                if (stra.Length < 28)
                                {
                                    stra = stra.PadRight(28, '0');
                                    strb = strb.PadRight(28, '0');
                                }
                                string sts = "";
                                for (int i = 0; i < 28; i++)
                                {
                                    sts = sts + stra.Substring(i, 1) + strb.Substring(i, 1);
                                }
                                dkxlc3 = GetDkxlc(sts).Trim().PadLeft(14, '0');
                                dkxlc3 = dkxlc3.Substring(0, 2) + " " + dkxlc3.Substring(2, 2) + " " + dkxlc3.Substring(4, 2) + " " + dkxlc3.Substring(6, 2) + " " + dkxlc3.Substring(8, 2) + " " + dkxlc3.Substring(10, 2) + " " + dkxlc3.Substring(12, 2) + " ";
                            }
                        }
                        w = w + diti3 + dkxlc3;
                    }
                    #endregion
                }

                // The card write happens before any database change. A null result skips the
                // database update and the charge record, but the form fields are still cleared
                // below.
                if (MainFrm.f.UpdateCArdInfo(MainFrm.usb, UserHelper.shanqu1, w) != null)
                {
                    // One changed row counts as success. Any other result returns at once, which
                    // skips the clearing below so the operator's input stays on screen.
                    int i= YezhukaManager.ModifyYezhuka(yzk);

                    if (i == 1)
                    {
                        //shoufeijilu
                        ShoufeijiluManager.AddShoufeijilu(new Shoufeijilu
                        {
                            Shoufeixuhao = ShoufeijiluManager.GetShoufeiMaxID(),

                            Yezhukahao = yzk.Kahao,
                            Yezhuxingming = yzk.Yezhuxingming,
                            Yezhumenpai = yzk.Yezhumenpai,
                            Ickaxuliehao = yzk.Xuliehao,
                            Chongzhijine = yzk.Shengyujine,
                            Chongzhiriqi = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm")),
                            Shoufeiren = UserHelper.username
                        });
                    }
                    else
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // After the message is shown, execution continues to the clearing below.
                MessageBox.Show(ex.Message);
            }



            // Only the name, room, door plate, message and phone fields are cleared. The card
            // number, elevator names and option controls keep their values.
            txtyz26.Clear();
            txtyz25.Clear();           
            txtyz24.Clear();
            richTextBox3.Clear();
            textBox2.Clear();


        }
    }
}

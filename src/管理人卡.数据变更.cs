/*
 * Saves edits to an existing manager card and re-reads a card on the 管理人卡 form. The save handler
 * checks the holder name and card number and looks up the stored record. It builds a new
 * Guanliyuanka from the form controls and from floor strings held in UserHelper, then saves it
 * through GuanlirenkaManager. It then encodes the same settings as a space-separated string of
 * two-character hex groups, with up to two more elevator blocks, and hands it to f.UpdateCArdInfo
 * with UserHelper.shanqu2. The reread handler re-enables the edit group boxes, and the save button
 * is enabled only when f.ReadCardInfo returns non-null.
 */
using System;
using System.Windows.Forms;
using UsbLibrary;
using 电梯管理系统.BLL;
using 电梯管理系统.Model;
namespace 电梯管理系统
{
    /// <summary>
    /// 管理者卡修改类
    /// </summary>
    public partial class 管理人卡 : Form
    {
        /// <summary>
        /// 保存卡修改
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            //写入卡号到内存
            GetCardIdToMemery();
            // GetCardIdToMemery runs before any check, so it runs even when a check below returns
            // early. _CurrentCardID is read after this call and stored as Xuliehao.
            if (this.textBox20.Text.Trim().Length == 0)
            {
                // On an empty or whitespace-only name, nothing is saved or written, and the text
                // boxes are not cleared, unlike the normal end of the method.
                MessageBox.Show("请输入持卡人姓名！");
                this.textBox20.Focus();
                return;
            }
            if (this.textBox19.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入卡号！");
                this.textBox19.Focus();
                return;
            }
            // The card number must already have a stored record. Dijicibuban is not edited on this
            // form, so it is copied from that record rather than read from a control.
            Guanliyuanka gly = GuanlirenkaManager.GetGuanlirenkaByKahao(this.textBox19.Text);
            if (gly == null)
            {
                // This failure is shown in richTextBox3 instead of a message box, and the method
                // stops before anything is saved.
                this.richTextBox3.Text = "不已存在此卡号！";
                this.textBox19.Focus();
                return;
            }
            Guanliyuanka guanliyuanka = new Guanliyuanka();
            guanliyuanka.Dijicibuban = gly.Dijicibuban;
            guanliyuanka.Kahao = Convert.ToInt32(this.textBox19.Text);
            guanliyuanka.Chikaren = this.textBox20.Text;
            // _CurrentCardID goes into Xuliehao, while the UserHelper.xuliehao value goes into
            // SoftDogNo and is also encoded into the card bytes further down.
            guanliyuanka.Xuliehao = _CurrentCardID;
            guanliyuanka.SoftDogNo = UserHelper.xuliehao;

            //选层方式
            if (this.radioButton24.Checked)
            {
                // radioButton24 checked maps to false and any other choice to true. The same radio
                // button later supplies the last flag bit on the card, '0' when checked.
                guanliyuanka.Xuancengfangshi = false;

            }
            else
            {
                guanliyuanka.Xuancengfangshi = true;
            }
            //使用所有电梯楼层
            if (this.radioButton18.Checked)
            {
                // When radioButton18 is checked, no per-elevator name, id or door strings are
                // copied into the record.
                guanliyuanka.Shiyongsuoyoudiantijilouceng = true;
            }
            else
            {
                guanliyuanka.Shiyongsuoyoudiantijilouceng = false;
                //电梯1
                if (this.textBox16.Text.Trim().Length > 0)
                {
                    // Name and id are filled only when textBox16 has non-blank text. The id comes
                    // from the elevator looked up by that name.
                    guanliyuanka.Dianti1 = this.textBox16.Text;
                    guanliyuanka.Dianti1id = DiantiManager.GetDiantiByMc(this.textBox16.Text).Id;
                }
                if (this.textBox15.Text.Trim().Length > 0)
                {
                    // The door strings are not read from the form: they are the values already
                    // held in UserHelper. They are copied only when textBox15 has text,
                    // independently of whether an elevator name was given.
                    guanliyuanka.Dianti1Amen8 = UserHelper.dianti1Amen8;
                    guanliyuanka.Dianti1Amen16 = UserHelper.dianti1Amen16;
                    guanliyuanka.Dianti1Amen24 = UserHelper.dianti1Amen24;
                    guanliyuanka.Dianti1Amen32 = UserHelper.dianti1Amen32;
                    guanliyuanka.Dianti1Amen40 = UserHelper.dianti1Amen40;
                    guanliyuanka.Dianti1Amen48 = UserHelper.dianti1Amen48;
                    guanliyuanka.Dianti1Amen56 = UserHelper.dianti1Amen56;
                    guanliyuanka.Dianti1Bmen8 = UserHelper.dianti1Bmen8;
                    guanliyuanka.Dianti1Bmen16 = UserHelper.dianti1Bmen16;
                    guanliyuanka.Dianti1Bmen24 = UserHelper.dianti1Bmen24;
                    guanliyuanka.Dianti1Bmen32 = UserHelper.dianti1Bmen32;
                    guanliyuanka.Dianti1Bmen40 = UserHelper.dianti1Bmen40;
                    guanliyuanka.Dianti1Bmen48 = UserHelper.dianti1Bmen48;
                    guanliyuanka.Dianti1Bmen56 = UserHelper.dianti1Bmen56;
                }
                if (this.textBox14.Text.Trim().Length > 0)
                {
                    // The second elevator follows the same pattern, using textBox14 for the name
                    // and textBox11 to gate the UserHelper door strings.
                    guanliyuanka.Dianti2 = this.textBox14.Text;
                    guanliyuanka.Dianti2id = DiantiManager.GetDiantiByMc(this.textBox14.Text).Id;
                }
                if (this.textBox11.Text.Trim().Length > 0)
                {
                    guanliyuanka.Dianti2Amen8 = UserHelper.dianti2Amen8;
                    guanliyuanka.Dianti2Amen16 = UserHelper.dianti2Amen16;
                    guanliyuanka.Dianti2Amen24 = UserHelper.dianti2Amen24;
                    guanliyuanka.Dianti2Amen32 = UserHelper.dianti2Amen32;
                    guanliyuanka.Dianti2Amen40 = UserHelper.dianti2Amen40;
                    guanliyuanka.Dianti2Amen48 = UserHelper.dianti2Amen48;
                    guanliyuanka.Dianti2Amen56 = UserHelper.dianti2Amen56;
                    guanliyuanka.Dianti2Bmen8 = UserHelper.dianti2Bmen8;
                    guanliyuanka.Dianti2Bmen16 = UserHelper.dianti2Bmen16;
                    guanliyuanka.Dianti2Bmen24 = UserHelper.dianti2Bmen24;
                    guanliyuanka.Dianti2Bmen32 = UserHelper.dianti2Bmen32;
                    guanliyuanka.Dianti2Bmen40 = UserHelper.dianti2Bmen40;
                    guanliyuanka.Dianti2Bmen48 = UserHelper.dianti2Bmen48;
                    guanliyuanka.Dianti2Bmen56 = UserHelper.dianti2Bmen56;
                }
                if (this.textBox3.Text.Trim().Length > 0)
                {
                    // The third elevator uses textBox3 for the name and textBox2 to gate the door
                    // strings. In the record it does not depend on the second elevator being set.
                    guanliyuanka.Dianti3 = this.textBox3.Text;
                    guanliyuanka.Dianti3id = DiantiManager.GetDiantiByMc(this.textBox3.Text).Id;
                }
                if (this.textBox2.Text.Trim().Length > 0)
                {
                    guanliyuanka.Dianti3Amen8 = UserHelper.dianti3Amen8;
                    guanliyuanka.Dianti3Amen16 = UserHelper.dianti3Amen16;
                    guanliyuanka.Dianti3Amen24 = UserHelper.dianti3Amen24;
                    guanliyuanka.Dianti3Amen32 = UserHelper.dianti3Amen32;
                    guanliyuanka.Dianti3Amen40 = UserHelper.dianti3Amen40;
                    guanliyuanka.Dianti3Amen48 = UserHelper.dianti3Amen48;
                    guanliyuanka.Dianti3Amen56 = UserHelper.dianti3Amen56;
                    guanliyuanka.Dianti3Bmen8 = UserHelper.dianti3Bmen8;
                    guanliyuanka.Dianti3Bmen16 = UserHelper.dianti3Bmen16;
                    guanliyuanka.Dianti3Bmen24 = UserHelper.dianti3Bmen24;
                    guanliyuanka.Dianti3Bmen32 = UserHelper.dianti3Bmen32;
                    guanliyuanka.Dianti3Bmen40 = UserHelper.dianti3Bmen40;
                    guanliyuanka.Dianti3Bmen48 = UserHelper.dianti3Bmen48;
                    guanliyuanka.Dianti3Bmen56 = UserHelper.dianti3Bmen56;
                }
            }
            // Formatting today as yyyy-MM-dd and parsing it back gives today's date at midnight,
            // dropping the time of day. Zhikariqi below is built the same way.
            guanliyuanka.Chaxunriqi = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
            //限定次数
            if (this.radioButton20.Checked)
            {
                guanliyuanka.Xiandingcishu = true;
                // The count is checked here, before the record is saved. The card encoding later
                // converts textBox18 again without a check, relying on this validation having
                // passed.
                if (!int.TryParse(this.textBox18.Text, out int shengyucishu))
                {
                    MessageBox.Show("请输入正确剩余次数！");
                    this.textBox18.Focus();
                    return;
                }
                guanliyuanka.Shengyucishu = shengyucishu;
            }
            else
            {
                guanliyuanka.Xiandingcishu = false;
                // With no count limit, the stored remaining count is forced to 0 rather than
                // keeping the old value.
                guanliyuanka.Shengyucishu = 0;
            }
            //限定期限
            if (this.radioButton13.Checked)
            {
                guanliyuanka.Xiandingqixian = true;
                // Start comes from dateTimePicker4 and end from dateTimePicker3. The card encoding
                // later splits the same two Text values on '-'.
                guanliyuanka.Youxiaoqiqishishijian = Convert.ToDateTime(this.dateTimePicker4.Text);
                guanliyuanka.Youxiaoqijieshushijian = Convert.ToDateTime(this.dateTimePicker3.Text);
            }
            else
            {
                guanliyuanka.Xiandingqixian = false;
            }
            //限定日期
            if (this.radioButton16.Checked)
            {
                guanliyuanka.Xiandingriqi = true;
                // Builds one character per check box, checkBox14 first down to checkBox8, '1' when
                // checked. For example, only checkBox14 and checkBox8 checked gives "1000001".
                string t = "";
                if (this.checkBox14.Checked)
                {
                    t += "1";
                }
                else
                {
                    t += "0";
                }
                if (this.checkBox13.Checked)
                {
                    t += "1";
                }
                else
                {
                    t += "0";
                }
                if (this.checkBox12.Checked)
                {
                    t += "1";
                }
                else
                {
                    t += "0";
                }
                if (this.checkBox11.Checked)
                {
                    t += "1";
                }
                else
                {
                    t += "0";
                }
                if (this.checkBox10.Checked)
                {
                    t += "1";
                }
                else
                {
                    t += "0";
                }
                if (this.checkBox9.Checked)
                {
                    t += "1";
                }
                else
                {
                    t += "0";
                }
                if (this.checkBox8.Checked)
                {
                    t += "1";
                }
                else
                {
                    t += "0";
                }
                guanliyuanka.Keshiyongriqi = t;

                // The same string is kept in the tempyongtixingqi field for the card encoding
                // below. Both places test radioButton16, so in this call it has just been set
                // whenever it is used.
                tempyongtixingqi = t;
            }
            else
            {
                guanliyuanka.Xiandingriqi = false;
            }
            //限定时段
            if (this.radioButton15.Checked)
            {
                guanliyuanka.Xiandingshiduan = true;
                // Start time comes from domainUpDown4 and end time from domainUpDown3. The card
                // encoding later splits the same texts on ':'.
                guanliyuanka.Shiduanqishishike = Convert.ToDateTime(this.domainUpDown4.Text);
                guanliyuanka.Shiduanjieshushike = Convert.ToDateTime(this.domainUpDown3.Text);
            }
            else
            {
                guanliyuanka.Xiandingshiduan = false;
            }
            //取得管理员信息
            guanliyuanka.Zhikariqi = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
            guanliyuanka.Zhikaren = UserHelper.username;


            // The record is saved here, before any card bytes are built. An exception in the try
            // block below does not undo this save, and the returned count is not checked.
            int result = GuanlirenkaManager.ModifyYezhuka(guanliyuanka);
            //写入IC卡
            try
            {
                // caozuo is set to the operation name before the device call.
                caozuo = "UpdateCardInfo";
                // This prefix is used only on the short-number branch. The long branch starts its
                // own group with the digit "2" instead.
                string data = "20 ";
                string _id = this.textBox19.Text;
                string _zqid = "";
                // Card numbers above 65535 are written as three groups: the hex value padded to
                // five digits with "2" in front. For example, 70000 is 11170 in hex, which becomes
                // "21 11 70 ".
                if (Convert.ToInt32(_id.Trim()) > 65535)
                {
                    _zqid = Convert.ToString(Convert.ToInt32(_id), 16).PadLeft(5, '0');
                    _zqid = "2" + _zqid;
                    _zqid = _zqid.Substring(0, 2) + " " + _zqid.Substring(2, 2) + " " + _zqid.Substring(4, 2) + " ";
                }
                else
                {
                    // Card numbers up to 65535 are written as two groups after "20 ". For example,
                    // 1000 becomes "03e8", so this yields "20 03 e8 ". Convert.ToString gives
                    // lowercase hex digits.
                    _zqid = Convert.ToString(Convert.ToInt32(_id), 16).PadLeft(4, '0');
                    _zqid = _zqid.Substring(0, 2) + " " + _zqid.Substring(2, 2) + " ";
                    _zqid = data + _zqid;
                }
                // Converting "0000" always gives 0, so this field is always "00 00 ".
                string _buchangzhuanyequan = Convert.ToString(Convert.ToInt32("0000"), 16).PadLeft(4, '0');
                _buchangzhuanyequan = _buchangzhuanyequan.Substring(0, 2) + " " + _buchangzhuanyequan.Substring(2) + " ";
                // This default of seven zero groups is kept when textBox16 is empty. It is also
                // kept when an elevator's door strings lead to no assignment below.
                string _kexuanlouceng = "00 00 00 00 00 00 00 ";
                string _dianti1id = "";
                // Unlike the record, this tests the raw text without Trim, so a name made only of
                // spaces is still looked up here.
                if (this.textBox16.Text == "")
                {
                    _dianti1id = "00 ";
                }
                else
                {
                    int _id1 = DiantiManager.GetDiantiByMc(this.textBox16.Text).Id;
                    // The elevator id goes in as one group of at least two hex digits. For
                    // example, id 10 gives "0a ".
                    _dianti1id = Convert.ToString(_id1, 16).PadLeft(2, '0') + " ";
                    string sd = "普通电梯";
                    // An elevator whose Type is true takes the interleaved A/B branch. Any other
                    // elevator uses only its A-door strings.
                    if (DiantiManager.GetDiantiByMc(this.textBox16.Text).Type == true)
                    {
                        sd = "贯通门电梯";
                    }
                    if (sd == "普通电梯")
                    {
                        // For this branch, each of the seven A-door strings is passed through
                        // 业主卡.GetDkxlc from the 56 field down to the 8 field. The results are
                        // joined in that order, with no extra spacing added here.
                        string strnan1 = 业主卡.GetDkxlc(UserHelper.dianti1Amen56);
                        string strnan2 = 业主卡.GetDkxlc(UserHelper.dianti1Amen48);
                        string strnan3 = 业主卡.GetDkxlc(UserHelper.dianti1Amen40);
                        string strnan4 = 业主卡.GetDkxlc(UserHelper.dianti1Amen32);
                        string strnan5 = 业主卡.GetDkxlc(UserHelper.dianti1Amen24);
                        string strnan6 = 业主卡.GetDkxlc(UserHelper.dianti1Amen16);
                        string strnan7 = 业主卡.GetDkxlc(UserHelper.dianti1Amen8);
                        _kexuanlouceng = strnan1 + strnan2 + strnan3 + strnan4 + strnan5 + strnan6 + strnan7;
                    }
                    else
                    {
                        string tempA32 = "";
                        // Only the first four characters of the 32 field are used, and only when
                        // it has at least four. Otherwise that part is empty.
                        if (UserHelper.dianti1Amen32 != "" && UserHelper.dianti1Amen32.Length >= 4)
                        {
                            tempA32 = UserHelper.dianti1Amen32.Substring(0, 4);
                        }
                        string tempB32 = "";
                        if (UserHelper.dianti1Bmen32 != "" && UserHelper.dianti1Bmen32.Length >= 4)
                        {
                            tempB32 = UserHelper.dianti1Bmen32.Substring(0, 4);
                        }
                        string ya = UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24
                        + tempA32;
                        string yb = UserHelper.dianti1Bmen8 + UserHelper.dianti1Bmen16 + UserHelper.dianti1Bmen24
                        + tempB32;
                        // A shorter or unset side is first padded with '0' to the other's length.
                        // Shorter strings are right-padded with '0' to 28 characters, and longer
                        // ones contribute only their first 28.
                        ya = ya.PadRight(yb.Length, '0');
                        yb = yb.PadRight(ya.Length, '0');
                        // After the two PadRight calls, both strings have the same length, so this
                        // test always passes.
                        if (ya.Length == yb.Length)
                        {
                            if (ya.Length < 28)
                            {
                                ya = ya.PadRight(28, '0');
                                yb = yb.PadRight(28, '0');
                            }

                            string yan = "";
                            // Alternates one character from the A side and one from the B side for
                            // 28 positions, giving 56 characters. For example, ya "10..." and yb
                            // "01..." start yan as "1001...".
                            for (int yn = 0; yn < 28; yn++)
                            {
                                yan = yan + ya.Substring(yn, 1) + yb.Substring(yn, 1);
                            }
                            // The 业主卡.GetDkxlc result is trimmed, left-padded with '0' to 14
                            // characters and cut into seven two-character groups, each followed by
                            // a space.
                            _kexuanlouceng = 业主卡.GetDkxlc(yan).Trim().PadLeft(14, '0');
                            _kexuanlouceng = _kexuanlouceng.Substring(0, 2) + " " + _kexuanlouceng.Substring(2, 2) + " " +
                        _kexuanlouceng.Substring(4, 2) + " " + _kexuanlouceng.Substring(6, 2) + " " +
                        _kexuanlouceng.Substring(8, 2) + " " + _kexuanlouceng.Substring(10, 2) + " " +
                        _kexuanlouceng.Substring(12, 2) + " ";
                        }
                    }
                }
                //限定次数
                string _xiandingcishu = "";
                if (this.radioButton20.Checked)
                {
                    // The count becomes three hex groups. For example, 300 is 12c in hex, padded
                    // to "00012c", giving "00 01 2c ".
                    string cishu = Convert.ToString(Convert.ToInt32(this.textBox18.Text), 16).PadLeft(6, '0');
                    _xiandingcishu = cishu.Substring(0, 2) + " " + cishu.Substring(2, 2) + " " + cishu.Substring(4, 2) + " ";
                }
                else
                {
                    _xiandingcishu = "00 00 00 ";
                }
                //限定期限
                string _xiandingqixian = "";
                if (this.radioButton13.Checked)
                {
                    // The picker text must split on '-' into at least three numeric parts. If it
                    // does not, the exception goes to the catch below and the card is not written.
                    string[] ksrq = dateTimePicker4.Text.Split('-');
                    string ksrqn = ksrq[0].Substring(2);
                    string ksrqy = ksrq[1];
                    string ksrqr = ksrq[2];
                    // Only the last two digits of the year are kept, as 7 bits, followed by the
                    // month as 4 bits and the day as 5 bits. That packs each date into 16 bits.
                    ksrqn = Convert.ToString(Convert.ToInt32(ksrqn), 2).PadLeft(7, '0');
                    ksrqy = Convert.ToString(Convert.ToInt32(ksrqy), 2).PadLeft(4, '0');
                    ksrqr = Convert.ToString(Convert.ToInt32(ksrqr), 2).PadLeft(5, '0');
                    string ksrqstr = ksrqn + ksrqy + ksrqr;
                    string[] jsrq = dateTimePicker3.Text.Split('-');
                    string jsrqn = jsrq[0].Substring(2);
                    string jsrqy = jsrq[1];
                    string jsrqr = jsrq[2];
                    jsrqn = Convert.ToString(Convert.ToInt32(jsrqn), 2).PadLeft(7, '0');
                    jsrqy = Convert.ToString(Convert.ToInt32(jsrqy), 2).PadLeft(4, '0');
                    jsrqr = Convert.ToString(Convert.ToInt32(jsrqr), 2).PadLeft(5, '0');
                    string jsrqstr = jsrqn + jsrqy + jsrqr;
                    // Each 16-bit string goes through 业主卡.Getkxlc and is left-padded to four
                    // characters. Start and end together are then split into four groups.
                    ksrqstr = 业主卡.Getkxlc(ksrqstr).PadLeft(4, '0');
                    jsrqstr = 业主卡.Getkxlc(jsrqstr).PadLeft(4, '0');
                    _xiandingqixian = ksrqstr.Trim() + jsrqstr.Trim();
                    _xiandingqixian = _xiandingqixian.Substring(0, 2) + " " + _xiandingqixian.Substring(2, 2) +
                                        " " + _xiandingqixian.Substring(4, 2) + " " + _xiandingqixian.Substring(6, 2) + " ";
                }
                else
                {
                    _xiandingqixian = "00 00 00 00 ";
                }
                //限定时段
                string _xiandingshiduan = "";
                if (this.radioButton15.Checked)
                {
                    // The time text must contain ':' with numeric hour and minute. The hour takes
                    // 5 bits and the minute 6 bits. For example, 08:30 gives 01000 and 011110.
                    string Sttsk = domainUpDown4.Text.Split(':')[0];
                    string Sttsl = domainUpDown4.Text.Split(':')[1];
                    Sttsk = Convert.ToString(Convert.ToInt32(Sttsk), 2).PadLeft(5, '0');
                    Sttsl = Convert.ToString(Convert.ToInt32(Sttsl), 2).PadLeft(6, '0');
                    string kssjstr = Sttsk + Sttsl;
                    string Sjssk = domainUpDown3.Text.Split(':')[0];
                    string Sjssl = domainUpDown3.Text.Split(':')[1];
                    Sjssk = Convert.ToString(Convert.ToInt32(Sjssk), 2).PadLeft(5, '0');
                    Sjssl = Convert.ToString(Convert.ToInt32(Sjssl), 2).PadLeft(6, '0');
                    string jssjstr = Sjssk + Sjssl;
                    _xiandingshiduan = kssjstr + jssjstr;
                    // The two 11-bit times make a 22-bit string. The 业主卡.Getkxlc result is
                    // trimmed, left-padded to six characters and split into three groups.
                    _xiandingshiduan = 业主卡.Getkxlc(_xiandingshiduan).Trim().PadLeft(6, '0');
                    _xiandingshiduan = _xiandingshiduan.Substring(0, 2) + " " + _xiandingshiduan.Substring(2, 2) + " " +
                                         _xiandingshiduan.Substring(4, 2) + " ";
                }
                else
                {
                    _xiandingshiduan = "00 00 00 ";
                }

                // This field is always three zero groups.
                string _kaicizongshu = "00 00 00 ";
                //可用日期
                string _keyongriqi = "";
                if (this.radioButton16.Checked)
                {
                    // Reuses the seven-character check-box string built above rather than reading
                    // the check boxes again.
                    _keyongriqi = tempyongtixingqi;
                    _keyongriqi = 业主卡.Getkxlc(_keyongriqi);
                }
                else
                {
                    _keyongriqi = "00 ";
                }
                // Dijicibuban comes from the stored record, written as hex. For example, 10 gives
                // "0a ".
                string _dijiceng = Convert.ToString(guanliyuanka.Dijicibuban, 16).PadLeft(2, '0') + " ";
                //辅助信息
                string _fuzhuxinxi = "";
                // Four flag characters are built in this order: radioButton13, radioButton20,
                // radioButton18 inverted, and radioButton24 inverted.
                if (this.radioButton13.Checked)
                {
                    _fuzhuxinxi = _fuzhuxinxi + "1";
                }
                else
                {
                    _fuzhuxinxi = _fuzhuxinxi + "0";
                }
                if (this.radioButton20.Checked)
                {
                    _fuzhuxinxi = _fuzhuxinxi + "1";
                }
                else
                {
                    _fuzhuxinxi = _fuzhuxinxi + "0";
                }
                if (this.radioButton18.Checked)
                {
                    _fuzhuxinxi = _fuzhuxinxi + "0";
                }
                else
                {
                    _fuzhuxinxi = _fuzhuxinxi + "1";
                }
                if (this.radioButton24.Checked)
                {
                    _fuzhuxinxi = _fuzhuxinxi + "0";
                }
                else
                {
                    _fuzhuxinxi = _fuzhuxinxi + "1";
                }
                // The four flags are left-padded to eight characters before 业主卡.Getkxlc. For
                // example, with radioButton13 and radioButton24 checked and the other two not,
                // this gives "00001010".
                _fuzhuxinxi = _fuzhuxinxi.PadLeft(8, '0');
                _fuzhuxinxi = 业主卡.Getkxlc(_fuzhuxinxi);
                string _Xuliehao = UserHelper.xuliehao;
                // UserHelper.xuliehao must parse as an int. It is written as two hex groups.
                _Xuliehao = Convert.ToString(Convert.ToInt32(_Xuliehao), 16).PadLeft(4, '0');
                _Xuliehao = _Xuliehao.Substring(0, 2) + " " + _Xuliehao.Substring(2, 2) + " ";
                // The card data is assembled in a fixed order: the ICCard.ICWriteDataHead header,
                // xuliehao, card number, the zero field, the first elevator id and floors, count,
                // period, time span, the zero count, days, Dijicibuban and flags.
                string icjuan = ICCard.ICWriteDataHead + _Xuliehao + _zqid + _buchangzhuanyequan + _dianti1id +
                _kexuanlouceng + _xiandingcishu + _xiandingqixian + _xiandingshiduan + _kaicizongshu + _keyongriqi +
                _dijiceng + _fuzhuxinxi;

                // A second elevator block (id followed by floors) is appended only when textBox14
                // has text. Its floors are built exactly like the first elevator's, from the
                // dianti2 strings.
                if (textBox14.Text.Length > 0)
                {
                    int _id2 = DiantiManager.GetDiantiByMc(this.textBox14.Text).Id;
                    string _dianti2nian = Convert.ToString(_id2, 16).PadLeft(2, '0') + " ";
                    string _2kexuanlouceng = "";
                    string sd = "普通电梯";
                    if (DiantiManager.GetDiantiByMc(this.textBox14.Text).Type == true)
                    {
                        sd = "贯通门电梯";
                    }
                    if (sd == "普通电梯")
                    {
                        string strnan21 = 业主卡.GetDkxlc(UserHelper.dianti2Amen56);
                        string strnan22 = 业主卡.GetDkxlc(UserHelper.dianti2Amen48);
                        string strnan23 = 业主卡.GetDkxlc(UserHelper.dianti2Amen40);
                        string strnan24 = 业主卡.GetDkxlc(UserHelper.dianti2Amen32);
                        string strnan25 = 业主卡.GetDkxlc(UserHelper.dianti2Amen24);
                        string strnan26 = 业主卡.GetDkxlc(UserHelper.dianti2Amen16);
                        string strnan27 = 业主卡.GetDkxlc(UserHelper.dianti2Amen8);
                        _2kexuanlouceng = strnan21 + strnan22 + strnan23 + strnan24 + strnan25 + strnan26 + strnan27;
                    }
                    else
                    {
                        string tempA32 = "";
                        if (UserHelper.dianti2Amen32 != "" && UserHelper.dianti2Amen32.Length >= 4)
                        {
                            tempA32 = UserHelper.dianti2Amen32.Substring(0, 4);
                        }
                        string tempB32 = "";
                        if (UserHelper.dianti2Bmen32 != "" && UserHelper.dianti2Bmen32.Length >= 4)
                        {
                            tempB32 = UserHelper.dianti2Bmen32.Substring(0, 4);
                        }
                        string ya = UserHelper.dianti2Amen8 + UserHelper.dianti2Amen16 + UserHelper.dianti2Amen24
                        + tempA32;
                        string yb = UserHelper.dianti2Bmen8 + UserHelper.dianti2Bmen16 + UserHelper.dianti2Bmen24
                        + tempB32;
                        ya = ya.PadRight(yb.Length, '0');
                        yb = yb.PadRight(ya.Length, '0');
                        if (ya.Length == yb.Length)
                        {
                            if (ya.Length < 28)
                            {
                                ya = ya.PadRight(28, '0');
                                yb = yb.PadRight(28, '0');
                            }

                            string yan = "";
                            for (int yn = 0; yn < 28; yn++)
                            {
                                yan = yan + ya.Substring(yn, 1) + yb.Substring(yn, 1);
                            }
                            _2kexuanlouceng = 业主卡.GetDkxlc(yan).Trim().PadLeft(14, '0');
                            _2kexuanlouceng = _2kexuanlouceng.Substring(0, 2) + " " + _2kexuanlouceng.Substring(2, 2) + " " +
                 _2kexuanlouceng.Substring(4, 2) + " " + _2kexuanlouceng.Substring(6, 2) + " " +
                 _2kexuanlouceng.Substring(8, 2) + " " + _2kexuanlouceng.Substring(10, 2) + " " +
                 _2kexuanlouceng.Substring(12, 2) + " ";
                        }

                    }
                    icjuan = icjuan + _dianti2nian + _2kexuanlouceng;
                    // This test sits inside the second-elevator block. So the third elevator is
                    // appended only when the second one is also present, even if textBox3 has
                    // text.
                    if (this.textBox3.Text.Length > 0)
                    {
                        int _id3 = DiantiManager.GetDiantiByMc(this.textBox3.Text).Id;
                        string _dianti3nian = Convert.ToString(_id3, 16).PadLeft(2, '0') + " ";
                        string _3kexuanlouceng = "";
                        string ssd = "普通电梯";
                        if (DiantiManager.GetDiantiByMc(this.textBox3.Text).Type == true)
                        {
                            ssd = "贯通门电梯";
                        }
                        if (ssd == "普通电梯")
                        {

                            string strnan215 = 业主卡.GetDkxlc(UserHelper.dianti3Amen56);
                            string strnan225 = 业主卡.GetDkxlc(UserHelper.dianti3Amen48);
                            string strnan235 = 业主卡.GetDkxlc(UserHelper.dianti3Amen40);
                            string strnan245 = 业主卡.GetDkxlc(UserHelper.dianti3Amen32);
                            string strnan255 = 业主卡.GetDkxlc(UserHelper.dianti3Amen24);
                            string strnan265 = 业主卡.GetDkxlc(UserHelper.dianti3Amen16);
                            string strnan275 = 业主卡.GetDkxlc(UserHelper.dianti3Amen8);
                            _3kexuanlouceng = strnan215 + strnan225 + strnan235 + strnan245 + strnan255 + strnan265 + strnan275;
                        }
                        else
                        {

                            string tempA32 = "";
                            if (UserHelper.dianti3Amen32 != "" && UserHelper.dianti3Amen32.Length >= 4)
                            {
                                tempA32 = UserHelper.dianti3Amen32.Substring(0, 4);
                            }
                            string tempB32 = "";
                            if (UserHelper.dianti3Bmen32 != "" && UserHelper.dianti3Bmen32.Length >= 4)
                            {
                                tempB32 = UserHelper.dianti3Bmen32.Substring(0, 4);
                            }
                            string ya = UserHelper.dianti3Amen8 + UserHelper.dianti3Amen16 + UserHelper.dianti3Amen24
                            + tempA32;
                            string yb = UserHelper.dianti3Bmen8 + UserHelper.dianti3Bmen16 + UserHelper.dianti3Bmen24
                            + tempB32;
                            ya = ya.PadRight(yb.Length, '0');
                            yb = yb.PadRight(ya.Length, '0');
                            if (ya.Length == yb.Length)
                            {
                                if (ya.Length < 28)
                                {
                                    ya = ya.PadRight(28, '0');
                                    yb = yb.PadRight(28, '0');
                                }

                                string yan = "";
                                for (int yn = 0; yn < 28; yn++)
                                {
                                    yan = yan + ya.Substring(yn, 1) + yb.Substring(yn, 1);
                                }
                                _3kexuanlouceng = 业主卡.GetDkxlc(yan).Trim().PadLeft(14, '0');
                                _3kexuanlouceng = _3kexuanlouceng.Substring(0, 2) + " " + _3kexuanlouceng.Substring(2, 2) + " " +
                     _3kexuanlouceng.Substring(4, 2) + " " + _3kexuanlouceng.Substring(6, 2) + " " +
                     _3kexuanlouceng.Substring(8, 2) + " " + _3kexuanlouceng.Substring(10, 2) + " " +
                     _3kexuanlouceng.Substring(12, 2) + " ";
                            }

                        }
                        // The third elevator block is built from the dianti3 strings in the same
                        // way as the first and second.
                        icjuan = icjuan + _dianti3nian + _3kexuanlouceng;
                    }
                }
                // Success is shown only when UpdateCArdInfo returns non-null. A null result leaves
                // richTextBox3 unchanged and shows no message.
                if (f.UpdateCArdInfo(MainFrm.usb, UserHelper.shanqu2, icjuan) != null)
                {

                    this.richTextBox3.Text = "数据更改成功！";

                }

            }
            catch (Exception err)
            {
                // Any exception from building the data or from the device call ends up here. The
                // record saved above stays saved.
                MessageBox.Show(err.Message);
            }
            // Both boxes are cleared after every attempt that reaches the write step, whether the
            // write succeeded or failed.
            textBox19.Clear();
            textBox20.Clear();
        }
        /// <summary>
        /// 重新读卡
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {

            // Clears the card number and re-enables the six edit group boxes before reading, so
            // the form can be edited again whether or not the read succeeds.
            textBox19.Clear();
            groupBox10.Enabled = true;
            groupBox13.Enabled = true;
            groupBox12.Enabled = true;
            groupBox7.Enabled = true;
            groupBox8.Enabled = true;
            groupBox9.Enabled = true;
            //调用IC卡读卡程序
            try
            {
                // caozuo is set to the read operation before calling the device. It uses the same
                // shanqu2 value as the save handler.
                caozuo = "ReadCardInfo";
                if (f.ReadCardInfo(MainFrm.usb, UserHelper.shanqu2) != null)
                {
                    // The save button is enabled only after a read returns non-null. A failed read
                    // or an exception leaves it as it was.
                    button9.Enabled = true;
                }
            }
            catch (Exception err) { MessageBox.Show(err.Message); }
        }
    }
}

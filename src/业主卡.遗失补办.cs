/*
 * Builds and writes an owner card from the card record and the form's controls when button17 is
 * clicked. Each setting is turned into space-separated two-character groups. The groups are joined
 * in a fixed order after ICCard.ICWriteDataHead, and the result goes to MainFrm.f.WriteCard. Floor
 * masks, serial, sector and fee floor come from static UserHelper fields filled elsewhere. The
 * form fields caozuo and tempyongtixingqi carry state: the weekday mask is built before the try
 * block and read inside it. Up to two more elevator blocks are appended when their name boxes are
 * filled.
 */
using System;
using System.Windows.Forms;
using 电梯管理系统.Model;
using 电梯管理系统.BLL;

namespace 电梯管理系统
{
    public partial class 业主卡 : Form
    {
        private void button17_Click(object sender, EventArgs e)
        {
            // These steps run outside the try block, so an exception here is not caught by the
            // handler at the end of this method.
            this.GetCardIdToMemery();
            // The fee floor is copied only when a record exists for the number in txtyz49.
            // Otherwise UserHelper.shoufeilouceng keeps its previous value, and the fee lookup
            // further down uses that value.
            Yezhuka yz = BLL.YezhukaManager.GetYezhukaByKahao(txtyz49.Text);
            if (yz != null)
            {
                UserHelper.shoufeilouceng = yz.Shoufeilouceng;
            }

            // Builds one character per weekday box, checkBox28 first and checkBox22 last. For
            // example, only checkBox28 and checkBox22 checked gives "1000001". The string is
            // stored in the tempyongtixingqi field and read back only under the same rdbyz36
            // condition.
            if (rdbyz36.Checked)
            {
                string temp2 = "";
                if (checkBox28.Checked)
                {
                    temp2 += "1";
                }
                else
                {
                    temp2 += "0";
                }
                if (checkBox27.Checked)
                {
                    temp2 += "1";
                }
                else
                {
                    temp2 += "0";

                }
                if (checkBox26.Checked)
                {
                    temp2 += "1";
                }
                else
                {
                    temp2 += "0";
                }
                if (checkBox25.Checked)
                {
                    temp2 += "1";
                }
                else
                {
                    temp2 += "0";

                }
                if (checkBox24.Checked)
                {
                    temp2 += "1";
                }
                else
                {
                    temp2 += "0";

                }
                if (checkBox23.Checked)
                {
                    temp2 += "1";
                }
                else
                {
                    temp2 += "0";

                }
                if (checkBox22.Checked)
                {
                    temp2 += "1";
                }
                else
                {
                    temp2 += "0";

                }
                tempyongtixingqi = temp2;
            }
            try
            {
                // Sets the shared caozuo field before the write is attempted.
                caozuo = "WriteCard";

                Yezhuka yezhuka = BLL.YezhukaManager.GetYezhukaByKahao(txtyz49.Text);

                string qianzhui = "10 ";
                string kahao = txtyz49.Text;
                string kahaoshiliu = "";
                // Numbers above 65535 take five hex digits behind a leading "1". For example,
                // 70000 is 0x11170, which becomes "111170" and then "11 11 70 ". Smaller numbers
                // take four digits behind the fixed "10 " prefix, so 1234 gives "10 04 d2 ".
                // Either way the card number fills three groups. Convert.ToString with base 16
                // gives lowercase letters.
                if (Convert.ToInt32(kahao.Trim()) > 65535)
                {
                    kahaoshiliu = Convert.ToString(Convert.ToInt32(kahao), 16).PadLeft(5, '0');
                    kahaoshiliu = "1" + kahaoshiliu;
                    kahaoshiliu = kahaoshiliu.Substring(0, 2) + " " + kahaoshiliu.Substring(2, 2) + " " + kahaoshiliu.Substring(4, 2) + " ";
                }
                else
                {
                    kahaoshiliu = Convert.ToString(Convert.ToInt32(kahao), 16).PadLeft(4, '0');
                    kahaoshiliu = kahaoshiliu.Substring(0, 2) + " " + kahaoshiliu.Substring(2, 2) + " ";
                    kahaoshiliu = qianzhui + kahaoshiliu;
                }

                // The first four characters of txtyz51 are read as a two-digit floor and a
                // two-digit room. Each is written as one hex byte, so "1203" gives "0c 03 ".
                string louceng = Convert.ToString(Convert.ToInt32(txtyz51.Text.Substring(0, 2)), 16).PadLeft(2, '0');
                string fanghao = Convert.ToString(Convert.ToInt32(txtyz51.Text.Substring(2, 2)), 16).PadLeft(2, '0');

                string loucengfanghao = louceng + " " + fanghao + " ";

                // The elevator named in txtyz45 is looked up twice: once for its Id, written as
                // two hex characters, and once for its Type. A Type of true selects the
                // through-door layout; any other value keeps the ordinary one.
                int dianti0 = BLL.DiantiManager.GetDiantiByMc(txtyz45.Text).Id;
                string dianti1Hao = Convert.ToString(dianti0, 16).PadLeft(2, '0') + " ";

                string dianti1Louceng = "";
                string type0 = "普通电梯";
                if (BLL.DiantiManager.GetDiantiByMc(txtyz45.Text).Type == true) { type0 = "贯通门电梯"; }
                if (type0 == "普通电梯")
                {
                    // For an ordinary elevator, the seven A-door masks from UserHelper are
                    // converted one by one. They are joined from the 56 segment down to the 8
                    // segment.
                    string lc56 = GetDkxlc(UserHelper.dianti1Amen56);
                    string lc48 = GetDkxlc(UserHelper.dianti1Amen48);
                    string lc40 = GetDkxlc(UserHelper.dianti1Amen40);
                    string lc32 = GetDkxlc(UserHelper.dianti1Amen32);
                    string lc24 = GetDkxlc(UserHelper.dianti1Amen24);
                    string lc16 = GetDkxlc(UserHelper.dianti1Amen16);
                    string lc8 = GetDkxlc(UserHelper.dianti1Amen8);
                    dianti1Louceng = lc56 + lc48 + lc40 + lc32 + lc24 + lc16 + lc8;
                }
                else
                {
                    string a32 = "";
                    // Only the first four characters of the 32 segment are used for each door. An
                    // empty or shorter value adds nothing.
                    if (UserHelper.dianti1Amen32 != "" && UserHelper.dianti1Amen32.Length >= 4) { a32 = UserHelper.dianti1Amen32.Substring(0, 4); }
                    string b32 = "";
                    if (UserHelper.dianti1Bmen32 != "" && UserHelper.dianti1Bmen32.Length >= 4) { b32 = UserHelper.dianti1Bmen32.Substring(0, 4); }
                    string amen = UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24 + a32;
                    string bmen = UserHelper.dianti1Bmen8 + UserHelper.dianti1Bmen16 + UserHelper.dianti1Bmen24 + b32;
                    // A door whose masks are shorter or unset is padded with closed floors to the
                    // other's length, so this elevator always sends its floor bytes.
                    amen = amen.PadRight(bmen.Length, '0');
                    // After both PadRight calls the two strings have equal length, so the block
                    // below runs. Strings shorter than 28 are filled with '0'. Only the first 28
                    // characters of each door are interleaved.
                    bmen = bmen.PadRight(amen.Length, '0');
                    if (amen.Length == bmen.Length)
                    {
                        if (amen.Length < 28) { amen = amen.PadRight(28, '0'); bmen = bmen.PadRight(28, '0'); }
                        string jiaocuo = "";
                        for (int ii = 0; ii < 28; ii++)
                        {
                            // Interleaving takes the A character, then the B character, for each
                            // position. A = "10..." and B = "01..." give "1001...", 56 characters
                            // in all.
                            jiaocuo = jiaocuo + amen.Substring(ii, 1) + bmen.Substring(ii, 1);
                        }
                        // The result of GetDkxlc is trimmed and padded on the left to 14
                        // characters, then split into seven groups. This gives the same
                        // seven-group width as the ordinary layout.
                        dianti1Louceng = GetDkxlc(jiaocuo).Trim().PadLeft(14, '0');
                        dianti1Louceng = dianti1Louceng.Substring(0, 2) + " " + dianti1Louceng.Substring(2, 2) + " " + dianti1Louceng.Substring(4, 2) + " " + dianti1Louceng.Substring(6, 2) + " " + dianti1Louceng.Substring(8, 2) + " " + dianti1Louceng.Substring(10, 2) + " " + dianti1Louceng.Substring(12, 2) + " ";
                    }
                }

                string chongzhicishu = "";
                // With rdbyz39, the count in txtyz47 is written directly as six hex digits. For
                // example, 100 gives "000064", which becomes "00 00 64 ". With rdbyz40, the amount
                // in txtyz48 is converted to a count using the fee standard for the fee floor.
                // When no fee standard is found, or neither option is chosen, the field is all
                // zeros.
                if (rdbyz40.Checked || rdbyz39.Checked)
                {
                    if (rdbyz39.Checked)
                    {
                        string cishuShiliu = Convert.ToString(Convert.ToInt32(txtyz47.Text), 16).PadLeft(6, '0');
                        chongzhicishu = cishuShiliu.Substring(0, 2) + " " + cishuShiliu.Substring(2, 2) + " " + cishuShiliu.Substring(4, 2) + " ";
                    }
                    else
                    {
                        double shoufei = Convert.ToDouble(txtyz48.Text);
                        double danciShF = 0;
                        Shoufeibiaozhun sf = BLL.ShoufeibiaozhunManager.GetSfByLc(UserHelper.shoufeilouceng);
                        if (sf != null)
                        {
                            danciShF = Convert.ToDouble(sf.DanciShoufei);

                            // Math.Floor rounds down to the rides paid for. For example, 50 / 3 =
                            // 16.67 gives 16, and 2.5 gives 2. A fee standard of zero gives an
                            // infinite count, which throws OverflowException.
                            double cishu = shoufei / danciShF;
                            chongzhicishu = Convert.ToString(Convert.ToInt32(Math.Floor(cishu)), 16).PadLeft(6, '0');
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

                string youxiaoqi = "";
                // Each date is read from the picker text as year-month-day. Only the last two
                // digits of the year are kept. The date is packed into 16 bits: 7 for the year, 4
                // for the month, 5 for the day. For example, 2024-03-15 becomes 0011000 + 0011 +
                // 01111. A text that does not split into three parts by '-' throws, and the
                // handler at the end reports it.
                if (rdbyz38.Checked)
                {
                    string[] riqi1 = dateTimePicker8.Text.Split('-');
                    string qishiNian = riqi1[0].Substring(2);
                    string qishiYue = riqi1[1];
                    string qishiRi = riqi1[2];
                    qishiNian = Convert.ToString(Convert.ToInt32(qishiNian), 2).PadLeft(7, '0');
                    qishiYue = Convert.ToString(Convert.ToInt32(qishiYue), 2).PadLeft(4, '0');
                    qishiRi = Convert.ToString(Convert.ToInt32(qishiRi), 2).PadLeft(5, '0');
                    string qishi = qishiNian + qishiYue + qishiRi;

                    string[] riqi2 = dateTimePicker7.Text.Split('-');
                    string jieshuNian = riqi2[0].Substring(2);
                    string jieshuYue = riqi2[1];
                    string jieshuRi = riqi2[2];
                    jieshuNian = Convert.ToString(Convert.ToInt32(jieshuNian), 2).PadLeft(7, '0');
                    jieshuYue = Convert.ToString(Convert.ToInt32(jieshuYue), 2).PadLeft(4, '0');
                    jieshuRi = Convert.ToString(Convert.ToInt32(jieshuRi), 2).PadLeft(5, '0');
                    string jieshu = jieshuNian + jieshuYue + jieshuRi;

                    // Each packed date passes through Getkxlc and is padded to four characters.
                    // Start and end together give eight characters, split into four groups.
                    qishi = Getkxlc(qishi).PadLeft(4, '0');
                    jieshu = Getkxlc(jieshu).PadLeft(4, '0');
                    youxiaoqi = qishi.Trim() + jieshu.Trim();
                    youxiaoqi = youxiaoqi.Substring(0, 2) + " " + youxiaoqi.Substring(2, 2) + " " + youxiaoqi.Substring(4, 2) + " " + youxiaoqi.Substring(6, 2) + " ";

                }
                else
                {
                    youxiaoqi = "00 00 00 00 ";
                }

                string shiduan = "";
                // Each time is read as hour:minute and packed into 11 bits: 5 for the hour, 6 for
                // the minute. For example, 08:30 becomes 01000 + 011110. The start and end times
                // together make 22 bits. The result of Getkxlc is padded to six characters and
                // split into three groups.
                if (rdbyz35.Checked)
                {
                    string[] time1 = domainUpDown8.Text.Split(':');
                    string qishihour = time1[0];
                    string qishimin = time1[1];
                    qishihour = Convert.ToString(Convert.ToInt32(qishihour), 2).PadLeft(5, '0');
                    qishimin = Convert.ToString(Convert.ToInt32(qishimin), 2).PadLeft(6, '0');
                    string qishi = qishihour + qishimin;

                    string[] time2 = domainUpDown7.Text.Split(':');
                    string jieshuhour = time2[0];
                    string jieshumin = time2[1];
                    jieshuhour = Convert.ToString(Convert.ToInt32(jieshuhour), 2).PadLeft(5, '0');
                    jieshumin = Convert.ToString(Convert.ToInt32(jieshumin), 2).PadLeft(6, '0');
                    string jieshu = jieshuhour + jieshumin;

                    shiduan = qishi + jieshu;
                    shiduan = Getkxlc(shiduan).Trim().PadLeft(6, '0');
                    shiduan = shiduan.Substring(0, 2) + " " + shiduan.Substring(2, 2) + " " + shiduan.Substring(4, 2) + " ";
                }
                else
                {
                    shiduan = "00 00 00 ";
                }

                // The second time window starts as zeros and is replaced only when rdbyz50 is
                // checked. It is packed the same way as the first window, from domainUpDown14 and
                // domainUpDown13.
                string vipShiduan = "00 00 00 ";
                if (rdbyz50.Checked)
                {
                    string[] time1 = domainUpDown14.Text.Split(':');
                    string qishihour = time1[0];
                    string qishimin = time1[1];
                    qishihour = Convert.ToString(Convert.ToInt32(qishihour), 2).PadLeft(5, '0');
                    qishimin = Convert.ToString(Convert.ToInt32(qishimin), 2).PadLeft(6, '0');
                    string qishi = qishihour + qishimin;

                    string[] time2 = domainUpDown13.Text.Split(':');
                    string jieshuhour = time2[0];
                    string jieshumin = time2[1];
                    jieshuhour = Convert.ToString(Convert.ToInt32(jieshuhour), 2).PadLeft(5, '0');
                    jieshumin = Convert.ToString(Convert.ToInt32(jieshumin), 2).PadLeft(6, '0');
                    string jieshu = jieshuhour + jieshumin;

                    vipShiduan = qishi + jieshu;
                    vipShiduan = Getkxlc(vipShiduan).Trim().PadLeft(6, '0');
                    vipShiduan = vipShiduan.Substring(0, 2) + " " + vipShiduan.Substring(2, 2) + " " + vipShiduan.Substring(4, 2) + " ";
                }

                string xingqi = "";
                if (rdbyz36.Checked)
                {
                    // Reads the mask stored by the weekday step at the top of this method. The
                    // same rdbyz36 check guards both places, so the mask is always set when it is
                    // used here.
                    xingqi = tempyongtixingqi;
                    xingqi = Getkxlc(xingqi);
                }
                else
                {
                    xingqi = "00 ";
                }

                // The record's Dijicibuban count is incremented by one and written as two hex
                // characters. For example, a stored 0 gives "01 ".
                int dijicibuban = yezhuka.Dijicibuban + 1;
                string bubancishu = Convert.ToString(dijicibuban, 16).PadLeft(2, '0') + " ";

                // There are five flag bits, in this order: window 2 (rdbyz50), dates (rdbyz38),
                // balance (rdbyz39 or rdbyz40), a second elevator named in txtyz43, and rdbyz44
                // inverted. They are left-padded to eight bits. For example, dates and balance on,
                // with no second elevator and rdbyz44 checked, gives "00001100".
                string biaozhiwei = "";
                if (rdbyz50.Checked)
                {
                    biaozhiwei += "1";
                }
                else
                {
                    biaozhiwei += "0";
                }
                if (rdbyz38.Checked)
                {
                    biaozhiwei += "1";
                }
                else
                {
                    biaozhiwei += "0";
                }
                if (rdbyz39.Checked || rdbyz40.Checked)
                {
                    biaozhiwei += "1";
                }
                else
                {
                    biaozhiwei += "0";
                }
                if (txtyz43.Text.Length == 0)
                {
                    biaozhiwei += "0";
                }
                else
                {
                    biaozhiwei += "1";
                }
                // This bit is 0 when rdbyz44 is checked and 1 otherwise, which is the opposite of
                // the other flags.
                if (rdbyz44.Checked)
                {
                    biaozhiwei += "0";
                }
                else
                {
                    biaozhiwei += "1";
                }
                biaozhiwei = biaozhiwei.PadLeft(8, '0');
                biaozhiwei = Getkxlc(biaozhiwei);

                string xuliehao = UserHelper.xuliehao;
                // The serial in UserHelper.xuliehao is read as a decimal integer and written as
                // four hex digits in two groups.
                xuliehao = Convert.ToString(Convert.ToInt32(xuliehao), 16).PadLeft(4, '0');
                xuliehao = xuliehao.Substring(0, 2) + " " + xuliehao.Substring(2, 2) + " ";

                // The segment order is the card layout and must stay as it is. After the header
                // come the serial, card number, the two room bytes, the main elevator id and floors,
                // then balance, dates, window 1, window 2, weekdays, count and flags.
                string command = ICCard.ICWriteDataHead + xuliehao + kahaoshiliu + loucengfanghao + dianti1Hao + dianti1Louceng + chongzhicishu + youxiaoqi + shiduan + vipShiduan + xingqi + bubancishu + biaozhiwei;

                //////////副电梯
                if (txtyz43.Text.Length > 0)
                {
                    // A second elevator block is built only when txtyz43 has text. It uses the
                    // same ordinary and through-door encoding as the main elevator, with the
                    // dianti2 masks. The block is appended after the flags.
                    int dianti2 = BLL.DiantiManager.GetDiantiByMc(txtyz43.Text).Id;
                    string dianti2Hao = Convert.ToString(dianti2, 16).PadLeft(2, '0') + " ";
                    string dianti2Louceng = "";
                    string stype0 = "普通电梯";
                    if (BLL.DiantiManager.GetDiantiByMc(txtyz43.Text).Type == true) { stype0 = "贯通门电梯"; }
                    if (stype0 == "普通电梯")
                    {
                        string lc56 = GetDkxlc(UserHelper.dianti2Amen56);
                        string lc48 = GetDkxlc(UserHelper.dianti2Amen48);
                        string lc40 = GetDkxlc(UserHelper.dianti2Amen40);
                        string lc32 = GetDkxlc(UserHelper.dianti2Amen32);
                        string lc24 = GetDkxlc(UserHelper.dianti2Amen24);
                        string lc16 = GetDkxlc(UserHelper.dianti2Amen16);
                        string lc8 = GetDkxlc(UserHelper.dianti2Amen8);
                        dianti2Louceng = lc56 + lc48 + lc40 + lc32 + lc24 + lc16 + lc8;
                    }
                    else
                    {
                        string a32 = "";
                        if (UserHelper.dianti2Amen32 != "" && UserHelper.dianti2Amen32.Length >= 4) { a32 = UserHelper.dianti2Amen32.Substring(0, 4); }
                        string b32 = "";
                        if (UserHelper.dianti2Bmen32 != "" && UserHelper.dianti2Bmen32.Length >= 4) { b32 = UserHelper.dianti2Bmen32.Substring(0, 4); }
                        string amen = UserHelper.dianti2Amen8 + UserHelper.dianti2Amen16 + UserHelper.dianti2Amen24 + a32;
                        string bmen = UserHelper.dianti2Bmen8 + UserHelper.dianti2Bmen16 + UserHelper.dianti2Bmen24 + b32;
                        amen = amen.PadRight(bmen.Length, '0');
                        bmen = bmen.PadRight(amen.Length, '0');
                        if (amen.Length == bmen.Length)
                        {
                            if (amen.Length < 28) { amen = amen.PadRight(28, '0'); bmen = bmen.PadRight(28, '0'); }
                            string jiaocuo = "";
                            for (int ii = 0; ii < 28; ii++)
                            {
                                jiaocuo = jiaocuo + amen.Substring(ii, 1) + bmen.Substring(ii, 1);
                            }
                            dianti2Louceng = GetDkxlc(jiaocuo).Trim().PadLeft(14, '0');
                            dianti2Louceng = dianti2Louceng.Substring(0, 2) + " " + dianti2Louceng.Substring(2, 2) + " " + dianti2Louceng.Substring(4, 2) + " " + dianti2Louceng.Substring(6, 2) + " " + dianti2Louceng.Substring(8, 2) + " " + dianti2Louceng.Substring(10, 2) + " " + dianti2Louceng.Substring(12, 2) + " ";
                        }
                    }

                    command = command + dianti2Hao + dianti2Louceng;
                    // A third elevator is checked only inside the second-elevator branch. A name
                    // in txtyz41 is therefore ignored when txtyz43 is empty, and the flags bit
                    // above does not depend on it.
                    if (txtyz41.Text.Length > 0)
                    {
                        int dianti3 = BLL.DiantiManager.GetDiantiByMc(txtyz41.Text).Id;
                        string dianti3Hao = Convert.ToString(dianti3, 16).PadLeft(2, '0') + " ";
                        string dianti3Louceng = "";
                        string sstype0 = "普通电梯";
                        if (BLL.DiantiManager.GetDiantiByMc(txtyz41.Text).Type == true) { sstype0 = "贯通门电梯"; }
                        if (sstype0 == "普通电梯")
                        {
                            string lc56 = GetDkxlc(UserHelper.dianti3Amen56);
                            string lc48 = GetDkxlc(UserHelper.dianti3Amen48);
                            string lc40 = GetDkxlc(UserHelper.dianti3Amen40);
                            string lc32 = GetDkxlc(UserHelper.dianti3Amen32);
                            string lc24 = GetDkxlc(UserHelper.dianti3Amen24);
                            string lc16 = GetDkxlc(UserHelper.dianti3Amen16);
                            string lc8 = GetDkxlc(UserHelper.dianti3Amen8);
                            dianti3Louceng = lc56 + lc48 + lc40 + lc32 + lc24 + lc16 + lc8;
                        }
                        else
                        {
                            string a32 = "";
                            if (UserHelper.dianti3Amen32 != "" && UserHelper.dianti3Amen32.Length >= 4) { a32 = UserHelper.dianti3Amen32.Substring(0, 4); }
                            string b32 = "";
                            if (UserHelper.dianti3Bmen32 != "" && UserHelper.dianti3Bmen32.Length >= 4) { b32 = UserHelper.dianti3Bmen32.Substring(0, 4); }
                            string amen = UserHelper.dianti3Amen8 + UserHelper.dianti3Amen16 + UserHelper.dianti3Amen24 + a32;
                            string bmen = UserHelper.dianti3Bmen8 + UserHelper.dianti3Bmen16 + UserHelper.dianti3Bmen24 + b32;
                            amen = amen.PadRight(bmen.Length, '0');
                            bmen = bmen.PadRight(amen.Length, '0');
                            if (amen.Length == bmen.Length)
                            {
                                if (amen.Length < 28) { amen = amen.PadRight(28, '0'); bmen = bmen.PadRight(28, '0'); }
                                string jiaocuo = "";
                                for (int ii = 0; ii < 28; ii++)
                                {
                                    jiaocuo = jiaocuo + amen.Substring(ii, 1) + bmen.Substring(ii, 1);
                                }
                                dianti3Louceng = GetDkxlc(jiaocuo).Trim().PadLeft(14, '0');
                                dianti3Louceng = dianti3Louceng.Substring(0, 2) + " " + dianti3Louceng.Substring(2, 2) + " " + dianti3Louceng.Substring(4, 2) + " " + dianti3Louceng.Substring(6, 2) + " " + dianti3Louceng.Substring(8, 2) + " " + dianti3Louceng.Substring(10, 2) + " " + dianti3Louceng.Substring(12, 2) + " ";
                            }
                        }

                        command = command + dianti3Hao + dianti3Louceng;
                    }
                }



                // The command is written only if every step above succeeded. Any parse error,
                // failed lookup or bad substring inside the try block jumps to the handler, so
                // nothing is written.
                MainFrm.f.WriteCard(MainFrm.usb, UserHelper.shanqu1, command);


            }
            catch (Exception err)
            {
                // The exception message is shown to the user, and the method then returns without
                // retrying.
                MessageBox.Show(err.Message);
            }

        }
    }
}

/*
 * Decodes the raw data of an owner's elevator IC card into readable text for the 业主卡 form, and
 * manages the related controls. GetKaXin takes a card number plus an array of hex byte strings
 * read from the card, and looks the card up through YezhukaManager. It then decodes fixed byte
 * positions: serial, room, call mode, weekday, count, date-period and time-window limits, and up
 * to three elevator slots with floor bitmaps. It writes the result into the given RichTextBox.
 * label90_TextChanged loads the same record when lblyz90 changes, enables either the ride-count or
 * the validity-date controls, and shows details built by GetInfoQita;
 * dateTimePicker10_EnabledChanged then swaps which of button33 and button31 is visible.
 * GetCardIdToMemery clears the shared static _CurrentCardID, starts a card-ID read and waits in a
 * DoEvents loop until that field is non-empty.
 */
using System;
using System.Windows.Forms;
using 电梯管理系统.Model;
using 电梯管理系统.BLL;

namespace 电梯管理系统
{
    public partial class 业主卡 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so it is shared by every instance of this form. GetCardIdToMemery clears it and
        /// then waits until it is non-empty, so whatever sets it after a read is what ends that
        /// wait.
        /// </summary>
        static string _CurrentCardID = "";

        static int tempbiaoji = 0;



        /// <summary>
        /// Builds the details block for richTextBox4: a header line starting with ';', then serial,
        /// door plate, reissue, issuer and issue date, each ending in a newline. Values are
        /// inserted exactly as given, with no formatting or null handling beyond string
        /// concatenation.
        /// </summary>
        string GetInfoQita(string xuliehao, string menpai, string bubanka, string jicibuban, string fakaren, string fakariqi)
        {
            string qita = ";=====卡其他信息=====\n";
            qita = qita + "卡序列号： " + xuliehao + "\n";
            qita = qita + "业主门牌： " + menpai + "\n";
            // The reissue count is shown only when bubanka is exactly "补办卡", which
            // label90_TextChanged passes when Dijicibuban is non-zero; any other text prints
            // without a count.
            if (bubanka == "补办卡")
            {
                qita = qita + "补办信息： " + bubanka + " 第" + jicibuban + "次补办\n";
            }
            else
            {
                qita = qita + "补办信息： " + bubanka + "\n";
            }
            qita = qita + "发卡人  ： " + fakaren + "\n";
            qita = qita + "发卡日期： " + fakariqi + "\n";
            return qita;
        }

        //第36 呼梯方式及是否启用贯通门
        //第34 00-ff 是否启用日期限定
        //第21,22,23 000000-ffffff 按次卡可乘的次数
        //第24,25,26,27 是否启用限定期限，开始日期和结束日期
        //第28,29,30 是否启用限定时段

        public static void GetKaXin(string kahao, 
            RichTextBox rtb1, string[] kaxx)
        {
            // Looks up the card record by kahao for the owner's name and door plate, then decodes
            // kaxx into local strings and writes them all to rtb1 at the end. kaxx holds hex text
            // where index n is byte n of the card data. Each entry is left-padded to two
            // characters before use, so "5" and "05" read the same.
            Yezhuka yyk = YezhukaManager.GetYezhukaByKahao(kahao);
            if (yyk == null)
            {
                // With no record only this message is shown and kaxx is never read, so a short or
                // malformed array cannot throw on this path.
                rtb1.Text = "不存在此卡号信息！";
                return;
            }            
            string kahuzhuxingming = yyk.Yezhuxingming;
            string kahumenpai = yyk.Yezhumenpai;
            //初始化数据
            //卡片序列号和房号
            string xule = kaxx[0].PadLeft(2, '0');
            // The serial number is bytes 0-4 kept as hex text, not converted.
            // "A","1B","0","FF","3" becomes "0A1B00FF03". PadLeft never trims, so an entry longer
            // than two characters lengthens the result.
            xule += kaxx[1].PadLeft(2, '0');
            xule += kaxx[2].PadLeft(2, '0');
            xule += kaxx[3].PadLeft(2, '0');
            xule += kaxx[4].PadLeft(2, '0');
            string kaxuliehao = xule;
            string nid;
            string kaxiaoqu;
            string kalouhao;
            // Bytes 11 and 12 are parsed as hex and printed as two-digit decimals, then joined.
            // "0C" and "05" give "12" and "05", so the room number reads "1205". A byte of 100 or
            // more yields three digits and a longer room string.
            nid = kaxx[11].PadLeft(2, '0');
            nid = Convert.ToInt32(nid, 16).ToString().PadLeft(2, '0');
            kaxiaoqu = nid;
            nid = kaxx[12].PadLeft(2, '0');
            nid = Convert.ToInt32(nid, 16).ToString().PadLeft(2, '0');
            kalouhao = nid;
            string kafanghao = kaxiaoqu + kalouhao;
            //是否有贯通门-是否有"呼梯": -按钮-手动-自动
            string kahutidiao = "";     // --> "呼梯方式："
            string kaxinxi = kaxx[36].PadLeft(2, '0');
            // Byte 36 becomes an 8-character binary string, most significant bit first, so
            // Substring(7,1) tests bit 0 and Substring(3,1) tests bit 4. Example: "11" is
            // 00010001, which selects 自动选层 and turns on the through-door flag.
            kaxinxi = Convert.ToString(Convert.ToInt32(kaxinxi, 16), 2).PadLeft(8, '0');
            if (kaxinxi.Substring(7, 1) == "0")
            {
                kahutidiao = "手动选层";
            }
            else
            {
                kahutidiao = "自动选层";
            }
            bool guotongzi = false;//是否有贯通门
            // Bit 4 of byte 36 decides whether the VIP time window in bytes 31-33 is decoded and
            // printed at the very end of the output.
            if (kaxinxi.Substring(3, 1) == "1")
            {
                guotongzi = true;
            }
            string kaxinxi2;
            //日期限定
            //第34（启用限定） 00-ff
            kaxinxi2 = kaxx[34].PadLeft(2, '0');
            kaxinxi2 = Convert.ToString(Convert.ToInt32(kaxinxi2, 16), 2).PadLeft(8, '0');
            string kariqixianding = "否";       // --> "可使用日期："
            string kariqixiandingjilu = "";
            // Byte 34 counts as a weekday limit whenever any bit is set. Bits 6 down to 0 map to
            // Monday through Sunday, so "41" (01000001) lists 星期一 and 星期日. Bit 7 is not mapped to
            // a day, so 0x80 alone prints the limit as enabled with an empty day list.
            if (kaxinxi2 != "00000000")
            {
                kariqixianding = "是";
                if (kaxinxi2.Substring(1, 1) == "1")
                {
                    kariqixiandingjilu += "星期一 ";
                }
                if (kaxinxi2.Substring(2, 1) == "1")
                {
                    kariqixiandingjilu += "星期二 ";
                }
                if (kaxinxi2.Substring(3, 1) == "1")
                {
                    kariqixiandingjilu += "星期三 ";
                }
                if (kaxinxi2.Substring(4, 1) == "1")
                {
                    kariqixiandingjilu += "星期四 ";
                }
                if (kaxinxi2.Substring(5, 1) == "1")
                {
                    kariqixiandingjilu += "星期五 ";
                }
                if (kaxinxi2.Substring(6, 1) == "1")
                {
                    kariqixiandingjilu += "星期六 ";
                }
                if (kaxinxi2.Substring(7, 1) == "1")
                {
                    kariqixiandingjilu += "星期日 ";
                }
            }
            //次数3个字节
            string kacishuxianding = "否";  // --> "可用次数："
            string kacishuxiandingjilu = "0";
            // Bytes 21-23 form one 24-bit big-endian count. "00","01","2C" gives "00012C", which
            // parses to 300. All zeros means no count limit, and the printed count stays "0". The
            // largest value, FFFFFF, is 16777215 and fits in Int32.
            string kacishu = kaxx[21].PadLeft(2, '0') +
                kaxx[22].PadLeft(2, '0') +
                kaxx[23].PadLeft(2, '0');
            if (kacishu != "000000")
            {
                kacishuxianding = "是";
                kacishuxiandingjilu = Convert.ToInt32(kacishu,16).ToString();
            }
            //限定期限
            string kaqixianding = "否";       // --> "至"
            string qishiriqi = "";
            string jieshuriqi = "";
            // Bytes 24-25 hold the start word and 26-27 the end word, 16 bits each. An all-zero
            // block means no validity period; any non-zero byte makes both words decoded.
            string qxkaxinxi = kaxx[24].PadLeft(2, '0') +
                kaxx[25].PadLeft(2, '0') +
                kaxx[26].PadLeft(2, '0') +
                kaxx[27].PadLeft(2, '0');
            if (qxkaxinxi != "00000000")
            {
                kaqixianding = "是";
                string qxkaxinxi1 = qxkaxinxi.Substring(0, 4);//开始时间
                string qxkaxinxi2 = qxkaxinxi.Substring(4, 4);//结束时间
                // Four hex digits always give at most 16 bits, so after padding the string is
                // exactly 16 characters. It is cut into 7 bits of year, 4 of month and 5 of day.
                // Each part is printed as a decimal of at least two digits with no range check:
                // year 0-127, month 0-15, day 0-31.
                qxkaxinxi1 = Convert.ToString(Convert.ToInt32(qxkaxinxi1, 16), 2).PadLeft(16, '0');
                string qxkaxinxi11, qxkaxinxi12, qxkaxinxi13;
                qxkaxinxi11 = qxkaxinxi1.Substring(0, 7);
                qxkaxinxi12 = qxkaxinxi1.Substring(7, 4);
                qxkaxinxi13 = qxkaxinxi1.Substring(11, 5);
                qxkaxinxi11 = Convert.ToString(Convert.ToInt32(qxkaxinxi11, 2), 10).PadLeft(2, '0');
                qxkaxinxi12 = Convert.ToString(Convert.ToInt32(qxkaxinxi12, 2), 10).PadLeft(2, '0');
                qxkaxinxi13 = Convert.ToString(Convert.ToInt32(qxkaxinxi13, 2), 10).PadLeft(2, '0');
                // The year field is an offset after "20". A year field of 100 or more yields a
                // three-digit tail.
                qishiriqi = "20" + qxkaxinxi11 + "-" + qxkaxinxi12 + "-" + qxkaxinxi13;

                // The end word uses the same 7/4/5 split and "20" prefix as the start word.
                qxkaxinxi2 = Convert.ToString(Convert.ToInt32(qxkaxinxi2, 16), 2).PadLeft(16, '0');
                string qxkaxinxi21, qxkaxinxi22, qxkaxinxi23;
                qxkaxinxi21 = qxkaxinxi2.Substring(0, 7);
                qxkaxinxi22 = qxkaxinxi2.Substring(7, 4);
                qxkaxinxi23 = qxkaxinxi2.Substring(11, 5);
                qxkaxinxi21 = Convert.ToString(Convert.ToInt32(qxkaxinxi21, 2), 10).PadLeft(2, '0');
                qxkaxinxi22 = Convert.ToString(Convert.ToInt32(qxkaxinxi22, 2), 10).PadLeft(2, '0');
                qxkaxinxi23 = Convert.ToString(Convert.ToInt32(qxkaxinxi23, 2), 10).PadLeft(2, '0');
                jieshuriqi = "20" + qxkaxinxi21 + "-" + qxkaxinxi22 + "-" + qxkaxinxi23;
            }
            //限定时段
            string kashiduanxianding = "否";
            string kashiduanxian = "";
            string kashiduanxiandingjilu = "";
            string kashiduanxianshijilu = kaxx[28].PadLeft(2, '0') +
                kaxx[29].PadLeft(2, '0') +
                kaxx[30].PadLeft(2, '0');
            if (kashiduanxianshijilu != "000000")
            {
                kashiduanxianding = "是";
                // Bytes 28-30 are written as 22 binary digits: the first 11 are the start time and
                // the last 11 the end time, each 5 bits of hour then 6 of minute. Example:
                // "10","F4","6D" gives 01000 011110 and 10001 101101, printed 08:30-17:45. The
                // split expects the top two bits of byte 28 to be zero, since PadLeft does not
                // trim a longer string.
                kashiduanxianshijilu = Convert.ToString(Convert.ToInt32(kashiduanxianshijilu, 16), 2).PadLeft(22, '0');
                string jtime1 = kashiduanxianshijilu.Substring(0, 11);
                string jtime11 = jtime1.Substring(0, 5);
                string jtime12 = jtime1.Substring(5, 6);
                kashiduanxian = Convert.ToInt32(jtime11, 2).ToString().PadLeft(2, '0') + ":" +
                            Convert.ToInt32(jtime12, 2).ToString().PadLeft(2, '0');
                string jtime2 = kashiduanxianshijilu.Substring(11, 11);
                string jtime21 = jtime2.Substring(0, 5);
                string jtime22 = jtime2.Substring(5, 6);
                kashiduanxiandingjilu = Convert.ToInt32(jtime21, 2).ToString().PadLeft(2, '0') + ":" +
                            Convert.ToInt32(jtime22, 2).ToString().PadLeft(2, '0');
            }
            //电梯一楼层和可用电梯
            string kedongdiaoxuan11 = "";     // --> "可用电梯1："
            string kedongloushu11 = "";         // --> "可用楼层1："
            string diantiid1 = kaxx[13].PadLeft(2, '0');
            // Slot 1 uses byte 13 as the elevator ID. It is converted from hex to a two-digit
            // decimal string ("0A" becomes "10"), and that string is what
            // DiantiManager.GetDiantiByID receives. An ID of zero skips the slot, leaving its name
            // and floors empty.
            diantiid1 = Convert.ToInt32(diantiid1, 16).ToString().PadLeft(2, '0');
            if (diantiid1 != "00")
            {
                // Bytes 14-20 are the floor bitmap. Each byte is written as 8 binary digits and
                // reversed so that character 0 is bit 0: "05" is 00000101 and becomes 10100000.
                // The same reversal is applied to all seven bytes below.
                string diantik1 = kaxx[14].PadLeft(2, '0');
                diantik1 = Convert.ToString(Convert.ToInt32(diantik1, 16), 2).PadLeft(8, '0');
                char[] arr = diantik1.ToCharArray();
                Array.Reverse(arr);
                string[] strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik1 = String.Join("", strArr);

                string diantik2 = kaxx[15].PadLeft(2, '0');
                diantik2 = Convert.ToString(Convert.ToInt32(diantik2, 16), 2).PadLeft(8, '0');
                //对调过来
                arr = diantik2.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik2 = String.Join("", strArr);


                string diantik3 = kaxx[16].PadLeft(2, '0');
                diantik3 = Convert.ToString(Convert.ToInt32(diantik3, 16), 2).PadLeft(8, '0');
                arr = diantik3.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik3 = String.Join("", strArr);

                string diantik4 = kaxx[17].PadLeft(2, '0');
                diantik4 = Convert.ToString(Convert.ToInt32(diantik4, 16), 2).PadLeft(8, '0');
                arr = diantik4.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik4 = String.Join("", strArr);

                string diantik5 = kaxx[18].PadLeft(2, '0');
                diantik5 = Convert.ToString(Convert.ToInt32(diantik5, 16), 2).PadLeft(8, '0');
                //对调过来
                arr = diantik5.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik5 = String.Join("", strArr);

                string diantik6 = kaxx[19].PadLeft(2, '0');
                diantik6 = Convert.ToString(Convert.ToInt32(diantik6, 16), 2).PadLeft(8, '0');
                arr = diantik6.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik6 = String.Join("", strArr);

                string diantik7 = kaxx[20].PadLeft(2, '0');
                diantik7 = Convert.ToString(Convert.ToInt32(diantik7, 16), 2).PadLeft(8, '0');
                arr = diantik7.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik7 = String.Join("", strArr);

                // If the ID has no elevator record, the decoded bitmaps are dropped and the slot
                // prints an empty name and empty floors.
                Dianti dyhs1 = DiantiManager.GetDiantiByID(diantiid1);
                if (dyhs1 != null)
                {
                    kedongdiaoxuan11 +=dyhs1.Name;
                    string guotongzi1 = "普通电梯";
                    // Type true marks a through-door elevator, whose bitmap is shared between two
                    // doors; otherwise one bitmap covers every floor.
                    if (dyhs1.Type == true)
                    {
                        guotongzi1 = "贯通门电梯";
                    }
                    if (guotongzi1 == "普通电梯")
                    {
                        // Ordinary elevators get all 56 bits, taking the bytes from 20 back to 14,
                        // each already reversed. They go to ICCard.GetUsedFloors with the
                        // elevator's Qishiceng, Zongceng and Memo.
                        string kc1 = diantik7 + 
                            diantik6 + diantik5 + 
                            diantik4 + diantik3 + 
                            diantik2 + diantik1;
                        kedongloushu11 += ICCard.GetUsedFloors(dyhs1.Qishiceng, dyhs1.Zongceng, 
                            kc1, dyhs1.Memo);
                    }
                    else
                    {
                        // For through-door elevators the bytes are walked in the same 20-to-14
                        // order. Even positions of each reversed byte go to door A and odd
                        // positions to door B, giving 28 bits each. Example: reversed 10100000
                        // adds 1100 to kc1 and 0000 to kc2.
                        string kc1 = "";
                        string kc2 = "";
                        //侧门也启用
                        for (int i = 0; i < diantik7.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik7.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik7.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik6.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik6.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik6.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik5.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik5.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik5.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik4.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik4.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik4.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik3.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik3.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik3.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik2.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik2.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik2.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik1.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik1.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik1.Substring(i, 1);
                            }
                        }
                        // The door A text is assigned with = and door B is appended, so the floors
                        // string always starts with the A part.
                        kedongloushu11 = "A门: " + ICCard.GetUsedFloors(dyhs1.Qishiceng, dyhs1.Zongceng, 
                            kc1, dyhs1.Memo);

                        kedongloushu11 += "B门: " + ICCard.GetUsedFloors(dyhs1.Qishiceng, dyhs1.Zongceng, 
                            kc2, dyhs1.Memo);
                    }
                }
            }
            //电梯二楼层和可用电梯
            string kedongdiaoxuan22 = "";     // --> "可用电梯2："
            string kedongloushu22 = "";         // --> "可用楼层2："
            // Slot 2 repeats the slot 1 decoding with byte 37 as the ID and bytes 38-44 as the
            // bitmap, so kaxx needs at least 45 entries once the code reaches here.
            string diantiid2 = kaxx[37].PadLeft(2, '0');
            diantiid2 = Convert.ToInt32(diantiid2, 16).ToString().PadLeft(2, '0');
            if (diantiid2 != "00")
            {
                string diantik1 = kaxx[38].PadLeft(2, '0');
                diantik1 = Convert.ToString(Convert.ToInt32(diantik1, 16), 2).PadLeft(8, '0');
                char[] arr = diantik1.ToCharArray();
                Array.Reverse(arr);
                string[] strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik1 = String.Join("", strArr);

                string diantik2 = kaxx[39].PadLeft(2, '0');
                diantik2 = Convert.ToString(Convert.ToInt32(diantik2, 16), 2).PadLeft(8, '0');
                //对调过来
                arr = diantik2.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik2 = String.Join("", strArr);

                string diantik3 = kaxx[40].PadLeft(2, '0');
                diantik3 = Convert.ToString(Convert.ToInt32(diantik3, 16), 2).PadLeft(8, '0');
                //对调过来
                arr = diantik3.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik3 = String.Join("", strArr);

                string diantik4 = kaxx[41].PadLeft(2, '0');
                diantik4 = Convert.ToString(Convert.ToInt32(diantik4, 16), 2).PadLeft(8, '0');
                //对调过来
                arr = diantik4.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik4 = String.Join("", strArr);

                string diantik5 = kaxx[42].PadLeft(2, '0');
                diantik5 = Convert.ToString(Convert.ToInt32(diantik5, 16), 2).PadLeft(8, '0');
                //对调过来
                arr = diantik5.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik5 = String.Join("", strArr);

                string diantik6 = kaxx[43].PadLeft(2, '0');
                diantik6 = Convert.ToString(Convert.ToInt32(diantik6, 16), 2).PadLeft(8, '0');
                //对调过来
                arr = diantik6.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik6 = String.Join("", strArr);

                string diantik7 = kaxx[44].PadLeft(2, '0');
                diantik7 = Convert.ToString(Convert.ToInt32(diantik7, 16), 2).PadLeft(8, '0');
                //对调过来
                arr = diantik7.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik7 = String.Join("", strArr);

                Dianti dyhs1 = DiantiManager.GetDiantiByID(diantiid2);
                if (dyhs1 != null)
                {
                    kedongdiaoxuan22 += dyhs1.Name;
                    string guotongzi1 = "普通电梯";
                    if (dyhs1.Type == true)
                    {
                        guotongzi1 = "贯通门电梯";
                    }
                    if (guotongzi1 == "普通电梯")
                    {
                        string kc1 = diantik7 + 
                            diantik6 + diantik5 + 
                            diantik4 + diantik3 + 
                            diantik2 + diantik1;
                        kedongloushu22 += ICCard.GetUsedFloors(dyhs1.Qishiceng, dyhs1.Zongceng, 
                            kc1, dyhs1.Memo);
                    }
                    else
                    {
                        string kc1 = "";
                        string kc2 = "";
                        //侧门也启用
                        for (int i = 0; i < diantik7.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik7.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik7.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik6.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik6.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik6.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik5.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik5.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik5.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik4.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik4.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik4.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik3.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik3.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik3.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik2.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik2.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik2.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik1.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik1.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik1.Substring(i, 1);
                            }
                        }
                        kedongloushu22 = "A门: " + ICCard.GetUsedFloors(dyhs1.Qishiceng, dyhs1.Zongceng, 
                            kc1, dyhs1.Memo);

                        kedongloushu22 +=  "B门: " + ICCard.GetUsedFloors(dyhs1.Qishiceng, dyhs1.Zongceng, 
                            kc2, dyhs1.Memo);
                    }
                }
            }
            //电梯三楼层和可用电梯
            string kedongdiaoxuan33 = "";     // --> "可用电梯3："
            string kedongloushu33 = "";         // --> "可用楼层3："
            // Slot 3 uses byte 45 as the ID and bytes 46-52 as the bitmap, so kaxx needs at least
            // 53 entries. A missing index or non-hex entry throws before any card text is written,
            // leaving rtb1 unchanged.
            string diantiid3 = kaxx[45].PadLeft(2, '0');
            diantiid3 = Convert.ToInt32(diantiid3, 16).ToString().PadLeft(2, '0');
            if (diantiid3 != "00")
            {
                string diantik1 = kaxx[46].PadLeft(2, '0');
                diantik1 = Convert.ToString(Convert.ToInt32(diantik1, 16), 2).PadLeft(8, '0');
                //对调过来
                char[] arr = diantik1.ToCharArray();
                Array.Reverse(arr);
                string[] strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik1 = String.Join("", strArr);

                string diantik2 = kaxx[47].PadLeft(2, '0');
                diantik2 = Convert.ToString(Convert.ToInt32(diantik2, 16), 2).PadLeft(8, '0');
                //对调过来
                arr = diantik2.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik2 = String.Join("", strArr);

                string diantik3 = kaxx[48].PadLeft(2, '0');
                diantik3 = Convert.ToString(Convert.ToInt32(diantik3, 16), 2).PadLeft(8, '0');
                //对调过来
                arr = diantik3.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik3 = String.Join("", strArr);

                string diantik4 = kaxx[49].PadLeft(2, '0');
                diantik4 = Convert.ToString(Convert.ToInt32(diantik4, 16), 2).PadLeft(8, '0');
                arr = diantik4.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik4 = String.Join("", strArr);

                string diantik5 = kaxx[50].PadLeft(2, '0');
                diantik5 = Convert.ToString(Convert.ToInt32(diantik5, 16), 2).PadLeft(8, '0');
                arr = diantik5.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik5 = String.Join("", strArr);

                string diantik6 = kaxx[51].PadLeft(2, '0');
                diantik6 = Convert.ToString(Convert.ToInt32(diantik6, 16), 2).PadLeft(8, '0');
                arr = diantik6.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik6 = String.Join("", strArr);

                string diantik7 = kaxx[52].PadLeft(2, '0');
                diantik7 = Convert.ToString(Convert.ToInt32(diantik7, 16), 2).PadLeft(8, '0');
                arr = diantik7.ToCharArray();
                Array.Reverse(arr);
                strArr = Array.ConvertAll<char, string>(arr,
                    new Converter<char, string>(delegate(char c) { return Char.ToString(c); }));
                diantik7 = String.Join("", strArr);

                Dianti dyhs1 = DiantiManager.GetDiantiByID(diantiid3);
                if (dyhs1 != null)
                {
                    // Assigning rather than appending gives the same result as in slots 1 and 2
                    // because the strings start empty.
                    kedongdiaoxuan33 = dyhs1.Name;
                    string guotongzi1 = "普通电梯";
                    if (dyhs1.Type == true)
                    {
                        guotongzi1 = "贯通门电梯";
                    }
                    if (guotongzi1 == "普通电梯")
                    {
                        string kc1 = diantik7 + 
                            diantik6 + diantik5 + 
                            diantik4 + diantik3 + 
                            diantik2 + diantik1;
                        kedongloushu33 = ICCard.GetUsedFloors(dyhs1.Qishiceng, dyhs1.Zongceng, 
                            kc1, dyhs1.Memo);
                    }
                    else
                    {
                        string kc1 = "";
                        string kc2 = "";
                        //侧门也启用
                        for (int i = 0; i < diantik7.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik7.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik7.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik6.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik6.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik6.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik5.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik5.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik5.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik4.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik4.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik4.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik3.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik3.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik3.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik2.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik2.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik2.Substring(i, 1);
                            }
                        }
                        for (int i = 0; i < diantik1.Length; i++)
                        {
                            if (i % 2 == 0)
                            {
                                kc1 = kc1 + diantik1.Substring(i, 1);
                            }
                            else
                            {
                                kc2 = kc2 + diantik1.Substring(i, 1);
                            }
                        }
                        kedongloushu33 =  "A门: " + ICCard.GetUsedFloors(dyhs1.Qishiceng, dyhs1.Zongceng, 
                            kc1, dyhs1.Memo);

                        kedongloushu33 += "B门: " + ICCard.GetUsedFloors(dyhs1.Qishiceng, dyhs1.Zongceng, 
                            kc2, dyhs1.Memo);
                    }
                }
            }
            
            // Output is assembled only after every field is decoded, and this assignment replaces
            // whatever the box held. The fixed order is: kind, card number, serial, owner, door
            // plate, room, call mode, three elevator slots, then the limits.
            rtb1.Text = "本卡为业主卡！\n";
            if (yyk.Shifouweibubanka == true)
            {
                // The reissue line depends on the record's Shifouweibubanka flag and prints
                // Dijicibuban, not anything read from kaxx.
                rtb1.Text += "本卡为补办卡：" + yyk.Dijicibuban + "\n";
            }
            // The count type and the period type are checked independently, so a card with both
            // limits prints both type lines.
            if (kacishuxianding == "是")
            {
                rtb1.Text += "卡片类型：按次收费卡\n";
            }
            if (kaqixianding == "是")
            {
                rtb1.Text += "卡片类型：时段卡\n";
            }
            rtb1.Text = rtb1.Text + "卡号：" + kahao + "\n";
            rtb1.Text = rtb1.Text + "序列号：" + kaxuliehao + "\n";
            rtb1.Text = rtb1.Text + "姓名：" + kahuzhuxingming + "\n";
            rtb1.Text = rtb1.Text + "门牌号：" + kahumenpai + "\n";
            rtb1.Text = rtb1.Text + "房间号：" + kafanghao + "\n";
            rtb1.Text = rtb1.Text + "呼梯方式：" + kahutidiao + "\n";
            rtb1.Text = rtb1.Text + "可用电梯1：" + kedongdiaoxuan11 + "\n";
            rtb1.Text = rtb1.Text + "可用楼层1：" + kedongloushu11 + "\n";
            rtb1.Text = rtb1.Text + "可用电梯2：" + kedongdiaoxuan22 + "\n";
            rtb1.Text = rtb1.Text + "可用楼层2：" + kedongloushu22 + "\n";
            rtb1.Text = rtb1.Text + "可用电梯3：" + kedongdiaoxuan33 + "\n";
            rtb1.Text = rtb1.Text + "可用楼层3：" + kedongloushu33 + "\n";
            // This line is printed for every card; without a count limit it shows 0.
            rtb1.Text = rtb1.Text + "可用次数：" + kacishuxiandingjilu + "\n";
            if (kaqixianding == "是")
            {
                // The period line appears only when bytes 24-27 were non-zero, and shows the start
                // and end dates joined by 至.
                rtb1.Text = rtb1.Text + "限定期限：" + qishiriqi + "至" + jieshuriqi + "\n";
            }
            if (kariqixianding == "是")
            {
                rtb1.Text = rtb1.Text + "可使用日期：" + kariqixiandingjilu + "\n";
            }
            if (kashiduanxianding == "是")
            {
                // When bytes 28-30 are all zero, the else branch prints 否 instead of a time range.
                rtb1.Text = rtb1.Text + "可使用时段：" + kashiduanxian + "-" + kashiduanxiandingjilu + "\n";
            }
            else
            {
                rtb1.Text += "可使用时段：否\n";
            }
            //是否启用vip贯通门
            if (guotongzi == true)
            {
                // The VIP window in bytes 31-33 uses the same 22-bit, 5+6 hour-minute split as the
                // ordinary window. It is decoded even when all zero, which prints 00:00至00:00.
                rtb1.Text += "VIP可使用时段：是\n";
                string vipguantongyongshi = kaxx[31].PadLeft(2, '0') +
                    kaxx[32].PadLeft(2, '0') +
                    kaxx[33].PadLeft(2, '0');
                vipguantongyongshi = Convert.ToString(Convert.ToInt32(vipguantongyongshi, 16), 2).PadLeft(22, '0');
                string jtime1 = vipguantongyongshi.Substring(0, 11);
                string jtime11 = jtime1.Substring(0, 5);
                string jtime12 = jtime1.Substring(5, 6);
                string kaqishishijian = Convert.ToInt32(jtime11, 2).ToString().PadLeft(2, '0') + ":" +
                            Convert.ToInt32(jtime12, 2).ToString().PadLeft(2, '0');
                string jtime2 = vipguantongyongshi.Substring(11, 11);
                string jtime21 = jtime2.Substring(0, 5);
                string jtime22 = jtime2.Substring(5, 6);
                string kajiezhishijian = Convert.ToInt32(jtime21, 2).ToString().PadLeft(2, '0') + ":" +
                            Convert.ToInt32(jtime22, 2).ToString().PadLeft(2, '0');
                // This text ends without a newline, unlike every other line in the output.
                rtb1.Text += kaqishishijian + "至" + kajiezhishijian;
            }
            else
            {
                rtb1.Text += "VIP可使用时段：否\n";
            }
        }


        private void label90_TextChanged(object sender, EventArgs e)
        {
            // Runs whenever lblyz90's text changes and uses that text as the card number. On an
            // unknown card only richTextBox4 is changed, so the control states left by the
            // previous card stay as they were.
            Yezhuka yyk = YezhukaManager.GetYezhukaByKahao(lblyz90.Text);
            if (yyk == null)
            {
                richTextBox4.Text = "不存在此卡号信息！";
                return;
            }
            
            // The count controls (lblyz86, txtyz54, lblyz85, button31) and the period controls
            // (lblyz92, lblyz91, both pickers, button33) are switched against each other.
            // Xiandingqixian is checked second, so it wins when both flags are true; when neither
            // is true, enabled states are not touched.
            if (yyk.Chengtixiaofei == true)
            {
                lblyz86.Enabled = true;
                txtyz54.Enabled = true;
                lblyz85.Enabled = true;
                button31.Enabled = true;
                lblyz92.Enabled = false;
                lblyz91.Enabled = false;
                dateTimePicker10.Enabled = false;
                dateTimePicker9.Enabled = false;
                button33.Enabled = false;
            }
            if (yyk.Xiandingqixian == true)
            {
                lblyz86.Enabled = false;
                txtyz54.Enabled = false;
                lblyz85.Enabled = false;
                button31.Enabled = false;
                lblyz92.Enabled = true;
                lblyz91.Enabled = true;
                dateTimePicker10.Enabled = true;
                dateTimePicker9.Enabled = true;
                button33.Enabled = true;
                // The pickers are loaded only in this branch, so for other cards they keep the
                // values from the last period card.
                dateTimePicker10.Value = yyk.Youxiaoqiqishishijian;
                dateTimePicker9.Value = yyk.Youxiaoqijieshushijian;
            }
            string bubanka = "";
            int buban = yyk.Dijicibuban;
            // A Dijicibuban of 0 is the only non-reissue case; any other value is labelled 补办卡,
            // and its number is passed on for GetInfoQita to print.
            if (buban == 0)
            {
                bubanka = "非补办卡";
            }
            else
            {
                bubanka = "补办卡";
            }
            // The issue date is formatted with minutes but no seconds, e.g. "yyyy-MM-dd HH:mm".
            richTextBox4.Text = GetInfoQita(yyk.Xuliehao, yyk.Yezhumenpai, bubanka, yyk.Dijicibuban.ToString(), 
                yyk.Zhikaren, yyk.Zhikariqi.ToString("yyyy-MM-dd HH:mm"));
        }


        private void dateTimePicker10_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps button33 and button31 mutually exclusive. button33 shows while
            // dateTimePicker10 is enabled, which label90_TextChanged does for period cards;
            // button31 shows otherwise.
            if (dateTimePicker10.Enabled == true)
            {
                button33.Visible = true;
                button31.Visible = false;
            }
            else
            {
                button33.Visible = false;
                button31.Visible = true;
            }
        }


        private void GetCardIdToMemery()
        {
            try
            {
                // The field is cleared before the read starts so that a value from an earlier read
                // cannot end the wait at once. caozuo is set to "ReadCardId" before the request
                // goes out through MainFrm.f.ReadCardID with MainFrm.usb.
                _CurrentCardID = "";
                caozuo = "ReadCardId";
                MainFrm.f.ReadCardID(MainFrm.usb);
                // Spins on the calling thread, calling Application.DoEvents so queued window
                // messages keep being processed while it waits. There is no timeout: the loop ends
                // only when _CurrentCardID becomes non-empty or an exception leaves the try block.
                while (_CurrentCardID == "")
                {
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // An exception raised inside the try block is shown in a message box and the
                // method returns normally, so callers cannot tell a failed read from a finished
                // one.
                MessageBox.Show(ex.Message);
            }
        }
    }
}

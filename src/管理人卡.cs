/*
 * Drives a three-tab card form that talks to the reader shared as MainFrm.usb and stores
 * Guanliyuanka records through GuanlirenkaManager. The logged-in user's Quanxian2 decides which
 * tabs may be shown. Each tab change clears that tab's fields and disables its action buttons, and
 * button8 re-enables some of them once the reader connects. Every reader call first sets the
 * caozuo field to name the operation. GetCardIdToMemery waits for _CurrentCardID to be filled, and
 * Xierushujuku combines it with the form fields and the floor masks held in UserHelper to save a
 * record. GetKXX goes the other way, turning a stored record and the string array kaxx into
 * readable text, while GetInfomation and GetInfoQita build summary strings from whatever controls
 * and values callers pass.
 */
#region 命名空间
using System;
using System.Windows.Forms;
using UsbLibrary;
using 电梯管理系统.BLL;
#endregion

namespace 电梯管理系统
{
    public partial class 管理人卡 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds one Guanliyuanka from the tab-0 controls and shared UserHelper values, then saves
        /// it with a single AddGuanlirenka call. Reported success only changes richTextBox1.
        /// </summary>
        public void Xierushujuku()
        {
            电梯管理系统.Model.Guanliyuanka glrk = new 电梯管理系统.Model.Guanliyuanka();

            // The card number is parsed from textBox4, which the tab change fills with a
            // zero-padded number; "00120" parses to 120. Empty or non-numeric text throws
            // FormatException here, before anything is saved.
            glrk.Kahao = Convert.ToInt32(this.textBox4.Text);
            // The serial is whatever the last card-ID read left in _CurrentCardID.
            // GetCardIdToMemery clears it and waits for a new value.
            glrk.Xuliehao = this._CurrentCardID;
            glrk.SoftDogNo =UserHelper.xuliehao;
            glrk.Chikaren = this.textBox1.Text;
            // radioButton1 stores false, which GetKXX and GetInfomation both show as 手动选层. Any
            // other choice stores true.
            if (this.radioButton1.Checked)
                glrk.Xuancengfangshi = false;
            else
                glrk.Xuancengfangshi = true;//下面是电梯权限
            // With radioButton4 checked, none of the Dianti fields are set, so the record keeps
            // whatever defaults the model gives them.
            if (this.radioButton4.Checked)
                glrk.Shiyongsuoyoudiantijilouceng = true;
            else
            {
                glrk.Shiyongsuoyoudiantijilouceng = false;
                // The emptiness test trims the text, but the stored name and the GetDiantiByMc
                // lookup use the text exactly as typed.
                if (this.textBox5.Text.Trim().Length > 0)
                {
                    glrk.Dianti1 = this.textBox5.Text;
                    glrk.Dianti1id = DiantiManager.GetDiantiByMc(this.textBox5.Text).Id;
                }
                // The floor masks are copied from the shared UserHelper fields, and this text box
                // only decides whether they are copied at all. Those fields must hold this
                // elevator's masks at save time; showing a card's details with GetKXX leaves them
                // as the floor dialog set them.
                if (this.textBox6.Text.Trim().Length > 0)
                {
                    glrk.Dianti1Amen8 = UserHelper.dianti1Amen8;
                    glrk.Dianti1Amen16 = UserHelper.dianti1Amen16;
                    glrk.Dianti1Amen24 = UserHelper.dianti1Amen24;
                    glrk.Dianti1Amen32 = UserHelper.dianti1Amen32;
                    glrk.Dianti1Amen40 = UserHelper.dianti1Amen40;
                    glrk.Dianti1Amen48 = UserHelper.dianti1Amen48;
                    glrk.Dianti1Amen56 = UserHelper.dianti1Amen56;
                    glrk.Dianti1Bmen8 = UserHelper.dianti1Bmen8;
                    glrk.Dianti1Bmen16 = UserHelper.dianti1Bmen16;
                    glrk.Dianti1Bmen24 = UserHelper.dianti1Bmen24;
                    glrk.Dianti1Bmen32 = UserHelper.dianti1Bmen32;
                    glrk.Dianti1Bmen40 = UserHelper.dianti1Bmen40;
                    glrk.Dianti1Bmen48 = UserHelper.dianti1Bmen48;
                    glrk.Dianti1Bmen56 = UserHelper.dianti1Bmen56;
                }
                // Elevator 2 follows the same pattern as elevator 1: textBox7 gates the name and
                // id, and textBox8 gates copying the dianti2 masks.
                if (this.textBox7.Text.Trim().Length > 0)

                {
                    glrk.Dianti2 = this.textBox7.Text;
                    glrk.Dianti2id = DiantiManager.GetDiantiByMc(this.textBox7.Text).Id;
                }
                if (this.textBox8.Text.Trim().Length > 0)
                {
                    glrk.Dianti2Amen8 = UserHelper.dianti2Amen8;
                    glrk.Dianti2Amen16 = UserHelper.dianti2Amen16;
                    glrk.Dianti2Amen24 = UserHelper.dianti2Amen24;
                    glrk.Dianti2Amen32 = UserHelper.dianti2Amen32;
                    glrk.Dianti2Amen40 = UserHelper.dianti2Amen40;
                    glrk.Dianti2Amen48 = UserHelper.dianti2Amen48;
                    glrk.Dianti2Amen56 = UserHelper.dianti2Amen56;
                    glrk.Dianti2Bmen8 = UserHelper.dianti2Bmen8;
                    glrk.Dianti2Bmen16 = UserHelper.dianti2Bmen16;
                    glrk.Dianti2Bmen24 = UserHelper.dianti2Bmen24;
                    glrk.Dianti2Bmen32 = UserHelper.dianti2Bmen32;
                    glrk.Dianti2Bmen40 = UserHelper.dianti2Bmen40;
                    glrk.Dianti2Bmen48 = UserHelper.dianti2Bmen48;
                    glrk.Dianti2Bmen56 = UserHelper.dianti2Bmen56;
                }
                // Elevator 3 follows the same pattern: textBox9 gates the name and id, and
                // textBox10 gates copying the dianti3 masks.
                if (this.textBox9.Text.Trim().Length > 0)

                {
                    glrk.Dianti3 = this.textBox9.Text;
                    glrk.Dianti3id = DiantiManager.GetDiantiByMc(this.textBox9.Text).Id;
                }
                if (this.textBox10.Text.Trim().Length > 0)
                {
                    glrk.Dianti3Amen8 = UserHelper.dianti3Amen8;
                    glrk.Dianti3Amen16 = UserHelper.dianti3Amen16;
                    glrk.Dianti3Amen24 = UserHelper.dianti3Amen24;
                    glrk.Dianti3Amen32 = UserHelper.dianti3Amen32;
                    glrk.Dianti3Amen40 = UserHelper.dianti3Amen40;
                    glrk.Dianti3Amen48 = UserHelper.dianti3Amen48;
                    glrk.Dianti3Amen56 = UserHelper.dianti3Amen56;
                    glrk.Dianti3Bmen8 = UserHelper.dianti3Bmen8;
                    glrk.Dianti3Bmen16 = UserHelper.dianti3Bmen16;
                    glrk.Dianti3Bmen24 = UserHelper.dianti3Bmen24;
                    glrk.Dianti3Bmen32 = UserHelper.dianti3Bmen32;
                    glrk.Dianti3Bmen40 = UserHelper.dianti3Bmen40;
                    glrk.Dianti3Bmen48 = UserHelper.dianti3Bmen48;
                    glrk.Dianti3Bmen56 = UserHelper.dianti3Bmen56;
                }
            }
            // Formatting to "yyyy-MM-dd" and parsing back drops the time of day, so a save at
            // 14:35 stores midnight of that day.
            glrk.Chaxunriqi = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd")); //持卡日期，此处就是当前日期
            // The remaining count comes from textBox12, which each entry to tab 0 resets to "0".
            // With no limit chosen, the count is forced to 0.
            if (this.radioButton6.Checked)
            {
                glrk.Xiandingcishu = true;
                glrk.Shengyucishu = Convert.ToInt32(this.textBox12.Text);
            }
            else
            {
                glrk.Xiandingcishu = false;
                glrk.Shengyucishu = 0;
            }//限定次数
            // The period is parsed back from the pickers' displayed text. Without radioButton7,
            // the start and end fields are left unset.
            if (this.radioButton7.Checked)
            {
                glrk.Xiandingqixian = true;
                glrk.Youxiaoqiqishishijian = Convert.ToDateTime(this.dateTimePicker1.Text);
                glrk.Youxiaoqijieshushijian = Convert.ToDateTime(this.dateTimePicker2.Text);
            }
            else
                glrk.Xiandingqixian = false;
            // Builds a seven-character flag string, one '1' or '0' per checkBox1 to checkBox7 in
            // that order. GetKXX reads positions 0 to 6 as Monday to Sunday, so checking boxes 1
            // to 5 gives "1111100" and shows 星期一 through 星期五.
            if (this.radioButton8.Checked)
            {
                glrk.Xiandingriqi = true;
                string strtemp = "";
                if (this.checkBox1.Checked)
                    strtemp = strtemp + "1";
                else
                    strtemp = strtemp + "0";
                if (this.checkBox2.Checked)
                    strtemp = strtemp + "1";
                else
                    strtemp = strtemp + "0";
                if (this.checkBox3.Checked)
                    strtemp = strtemp + "1";
                else
                    strtemp = strtemp + "0";
                if (this.checkBox4.Checked)
                    strtemp = strtemp + "1";
                else
                    strtemp = strtemp + "0";
                if (this.checkBox5.Checked)
                    strtemp = strtemp + "1";
                else
                    strtemp = strtemp + "0";
                if (this.checkBox6.Checked)
                    strtemp = strtemp + "1";
                else
                    strtemp = strtemp + "0";
                if (this.checkBox7.Checked)
                    strtemp = strtemp + "1";
                else
                    strtemp = strtemp + "0";
                glrk.Keshiyongriqi = strtemp;
                // The same flag string is also kept in the form's tempyongtixingqi field.
                tempyongtixingqi = strtemp;
            }
            else
                glrk.Xiandingriqi = false;//用梯星期可用于卡的限制，用梯星期可用于呼梯卡（当卡种类与启用哪类卡相同才可用）
            // The two spinner texts are parsed as DateTime. A text holding only a time, such as
            // "08:00", parses to today's date at that time, and GetKXX later shows just HH:mm.
            if (this.radioButton11.Checked)
            {
                glrk.Xiandingshiduan = true;
                glrk.Shiduanqishishike = Convert.ToDateTime(this.domainUpDown1.Text);
                glrk.Shiduanjieshushike = Convert.ToDateTime(this.domainUpDown2.Text);
            }
            else
                glrk.Xiandingshiduan = false;
            // The issue date uses the same midnight trim as Chaxunriqi, and the issuer is the
            // logged-in user name.
            glrk.Zhikariqi = System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));
            glrk.Zhikaren = UserHelper.username;
            // Only a return value of 1 writes the success text. Any other value leaves
            // richTextBox1 as it was, with no message.
            int iRee = GuanlirenkaManager.AddGuanlirenka(glrk);
            if (iRee == 1)
                richTextBox1.Text = "数据写入成功！";
        }
        private void textBox17_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Changing SelectedIndex inside this handler raises the event again, so the nested call
        /// sees the allowed tab. Each branch's target must pass its own test or the handler keeps
        /// re-entering. Allowed tabs: Benji only 0, Shengji only 1, Chexiao only 2, BenjiShengji 0
        /// and 1, BenjiChexiao 0 and 2, ShengjiChexiao 1 and 2. Any other Quanxian2 value leaves
        /// every tab open.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The user record is fetched again on every tab change, so a change to Quanxian2 takes
            // effect on the next switch.
            电梯管理系统.Model.User u = UserManager.GetUserByLoginID(UserHelper.username);
            if (u.Quanxian2 == (int)UserManage.GuanliyuankaBenji)//管理卡权限的设置
            {
                if (tabControl1.SelectedIndex != 0)
                    tabControl1.SelectedIndex = 0;
            }
            else if (u.Quanxian2 == (int)UserManage.GuanliyuankaShengji)
            {
                if (tabControl1.SelectedIndex != 1)
                    tabControl1.SelectedIndex = 1;
            }
            else if (u.Quanxian2 == (int)UserManage.GuanliyuankaChexiao)
            {
                if (tabControl1.SelectedIndex != 2)
                    tabControl1.SelectedIndex = 2;
            }
            else if (u.Quanxian2 == (int)UserManage.GuanliyuankaBenjiShengji)
            {
                if (tabControl1.SelectedIndex > 1)
                    tabControl1.SelectedIndex = 1;
            }
            else if (u.Quanxian2 == (int)UserManage.GuanliyuankaBenjiChexiao)
            {
                if (tabControl1.SelectedIndex == 1)
                    tabControl1.SelectedIndex = 2;
            }
            else if (u.Quanxian2 == (int)UserManage.GuanliyuankaShengjiChexiao)
            {
                if (tabControl1.SelectedIndex == 0)
                    tabControl1.SelectedIndex = 1;
            }
            // Shows the larger of the two GetMaxKahao results, taken from the resident-card and
            // administrator-card tables, padded to five digits. For example, 37 and 120 give
            // "00120". PadLeft never truncates, so a six-digit value stays six characters long.
            if (tabControl1.SelectedIndex == 0)//本机发卡时就把卡号显示处理好了
            {
                string glrkmax = "";
                int yezhukamax = Convert.ToInt32(YezhukaManager.GetMaxKahao());
                int guanliyuankamax = Convert.ToInt32(GuanlirenkaManager.GetMaxKahao());
                if (yezhukamax > guanliyuankamax)
                    glrkmax = yezhukamax.ToString();
                else
                    glrkmax = guanliyuankamax.ToString();
                this.textBox4.Text = glrkmax.PadLeft(5, '0');
            }
            if (tabControl1.SelectedIndex == 0)//当跳转到本机发卡页面时
            {//限定次数，期限和日期等
                // Every time tab 0 is entered, its option radio buttons return to these defaults,
                // so choices from an earlier card do not carry over.
                this.radioButton1.Checked = true;
                this.radioButton3.Checked = true;
                this.radioButton5.Checked = true;
                this.radioButton23.Checked = true;
                this.radioButton10.Checked = true;
                this.radioButton9.Checked = true;
            }
            if (tabControl1.SelectedIndex == 1)//升级豪华卡时就点读卡后升级按钮变成灰色(此按钮在label上)
            {
                this.button9.Enabled = false;
            }
            if (tabControl1.SelectedIndex == 2)//下载权限卡时就点读卡后写卡按钮变成灰色
            {
                this.button17.Enabled = false;
            }
            // Tab 0 reset: the three action buttons and the option groups stay disabled until
            // button8 connects the reader. button8 re-enables button7, button35 and the groups,
            // while button34 waits for a successful read in button35_Click.
            if (tabControl1.SelectedIndex == 0)
            {
                this.button7.Enabled = false;
                this.button34.Enabled = false;
                this.button35.Enabled = false;
                this.textBox1.Text = "";
                this.textBox5.Text = "";
                this.textBox6.Text = "";
                this.textBox7.Text = "";
                this.textBox8.Text = "";
                this.textBox9.Text = "";
                this.textBox10.Text = "";
                this.textBox12.Text = "0";
                this.groupBox1.Enabled = false;
                this.groupBox2.Enabled = false;
                this.groupBox4.Enabled = false;
                this.groupBox5.Enabled = false;
                this.groupBox6.Enabled = false;
                this.groupBox19.Enabled = false;
            }
            // Tab 1 reset: connecting the reader re-enables only button10, so button9 stays
            // disabled after button8 runs.
            if (tabControl1.SelectedIndex == 1)
            {
                this.button9.Enabled = false;
                this.button10.Enabled = false;
                this.textBox19.Text = "";
                this.textBox20.Text = "";
                this.textBox2.Text = "";
                this.textBox3.Text = "";
                this.textBox11.Text = "";
                this.textBox14.Text = "";
                this.textBox15.Text = "";
                this.textBox16.Text = "";
                this.textBox18.Text = "0";
                this.groupBox10.Enabled = false;
                this.groupBox13.Enabled = false;
                this.groupBox12.Enabled = false;
                this.groupBox7.Enabled = false;
                this.groupBox8.Enabled = false;
                this.groupBox9.Enabled = false;
            }
            // Tab 2 reset: connecting the reader re-enables button18, and button17 is enabled only
            // after button18_Click finds the typed card number.
            if (tabControl1.SelectedIndex == 2)
            {
                this.button17.Enabled = false;
                this.button18.Enabled = false;
                this.textBox29.Text = "";
                this.textBox30.Text = "";
                this.textBox21.Text = "";
                this.textBox22.Text = "";
                this.textBox23.Text = "";
                this.textBox24.Text = "";
                this.textBox25.Text = "";
                this.textBox26.Text = "";
                this.textBox28.Text = "0";
            }
            // Calling these handlers directly makes them run on every tab change. Setting Checked
            // to the value it already has raises no CheckedChanged event, so the resets above
            // would not always trigger them.
            this.radioButton18_CheckedChanged(sender, new EventArgs());
            this.radioButton8_CheckedChanged(sender, new EventArgs());
        }

        /// <summary>
        /// Builds a multi-line summary purely from the arguments. The meaning comes from position:
        /// rb2 checked means manual floor selection, and rb3, rb4, rb5, rb7 and rb8 switch on the
        /// count, period, weekday, time-window and all-elevator lines. Only caozuo equal to "补办"
        /// adds the reissue-count line.
        /// </summary>
        public string GetInfomation(string caozuo, string jicibuban,
            TextBox tb1, TextBox tb2, RadioButton rb2, RadioButton rb3, TextBox tb5, RadioButton rb4, RadioButton rb5,
            CheckBox cb1, CheckBox cb2, CheckBox cb3, CheckBox cb4, CheckBox cb5, CheckBox cb6, CheckBox cb7,
            RadioButton rb7, RadioButton rb8,
            TextBox tb6, TextBox tb7, TextBox tb8, TextBox tb9, TextBox tb10, TextBox tb11,
            DateTimePicker dtp1, DateTimePicker dtp2, DomainUpDown dud1, DomainUpDown dud2)
        {
            // The header and the closing line both begin with ';', framing the block.
            string s = ";=====" + caozuo + "成功=====\n";
            if (caozuo == "补办")
                s += "本卡号为第 " + jicibuban + " 次补办\n";
            s += "IC卡的信息如下： \n";
            s += "持卡人姓名： " + tb1.Text + "\n";
            s += "卡    号： " + tb2.Text + "\n";
            if (rb2.Checked)
                s += "选层方式： 手动选层\n";
            else
                s += "选层方式： 自动选层\n";
            if (rb3.Checked)
            {
                s += "次数限制： 是\n";
                s += "剩余次数： " + tb5.Text + "\n";
            }
            else
                s += "次数限制： 否\n";
            if (rb4.Checked)
            {
                s += "期限限制： 是\n";
                s += "期限起止： " + dtp1.Text + "\n           至\n           " + dtp2.Text + "\n";
            }
            else
                s += "期限限制： 否\n";
            // Each checked weekday box adds its Text followed by ';', except cb7, which adds none.
            // So boxes 1 and 3 leave a trailing ';', while 1 and 7 do not.
            if (rb5.Checked)
            {
                s += "日期限制： 是\n";
                string strTemp = "";
                if (cb1.Checked) strTemp += cb1.Text + ";";
                if (cb2.Checked) strTemp += cb2.Text + ";";
                if (cb3.Checked) strTemp += cb3.Text + ";";
                if (cb4.Checked) strTemp += cb4.Text + ";";
                if (cb5.Checked) strTemp += cb5.Text + ";";
                if (cb6.Checked) strTemp += cb6.Text + ";";
                if (cb7.Checked) strTemp += cb7.Text;
                s += "可用日期： " + strTemp + "\n";
            }
            else
                s += "日期限制： 否\n";
            if (rb7.Checked)
            {
                s += "时段限制： 是\n";
                s += "时段起止： " + dud1.Text + "至" + dud2.Text + "\n";
            }
            else
                s += "时段限制： 否\n";
            // Without rb8, all three elevator and floor pairs are printed even when their text
            // boxes are empty.
            if (rb8.Checked)
                s += "用梯权限： 所有电梯及楼层\n";
            else
            {
                s += "用梯权限： 指定电梯及楼层\n";
                s += "使用电梯1： " + tb6.Text + "\n";
                s += "可用楼层1： " + tb7.Text + "\n";
                s += "使用电梯2： " + tb8.Text + "\n";
                s += "可用楼层2： " + tb9.Text + "\n";
                s += "使用电梯3： " + tb10.Text + "\n";
                s += "可用楼层3： " + tb11.Text + "\n";
            }
            s += ";======================";
            return s;
        }

        /// <summary>
        /// Builds the second information block. Only an exact bubanka of "补办卡" appends the reissue
        /// count from jicibuban. Unlike GetInfomation, it ends without a closing separator line.
        /// </summary>
        private string GetInfoQita(string xuliehao, string bubanka, string jicibuban, string fakaren, string fakariqi)
        {
            string s = ";=====卡其他信息=====\n";
            s += "卡序列号： " + xuliehao + "\n";
            if (bubanka == "补办卡")
                s += "补办信息： " + bubanka + " 第" + jicibuban + "次补办\n";
            else
                s += "补办信息： " + bubanka + "\n";
            s += "发卡人  ： " + fakaren + "\n";
            s += "发卡日期： " + fakariqi + "\n";
            return s;
        }

        /// <summary>
        /// Static, so it reads only its arguments and shared state. It rewrites rtb1 from scratch
        /// and decodes this card's floor masks into locals, leaving the UserHelper floor masks
        /// that a window is filling for a new card as they were.
        /// </summary>
        static public void GetKXX(string kahao, RichTextBox rtb1, string[] kaxx)
        {
            rtb1.Text = "本卡为管理人卡\n";
            // The record is looked up by the card number as a string, exactly as passed in.
            电梯管理系统.Model.Guanliyuanka glrk = GuanlirenkaManager.GetGuanlirenkaByKahao(kahao);
            // An unknown card number replaces the text entirely and stops here.
            if (glrk == null)
            {
                rtb1.Text = "不存在此卡号信息！";
                return;
            }
            rtb1.Text = rtb1.Text + "卡号：" + kahao + "\n";
            // Reissued cards get an extra line with Dijicibuban.
            if (glrk.Shifouweibubanka)
                rtb1.Text = rtb1.Text + "本卡为补办卡：" + glrk.Dijicibuban.ToString() + "\n";
            rtb1.Text = rtb1.Text + "持卡人：" + glrk.Chikaren + "\n";
            if (!glrk.Xuancengfangshi)
                rtb1.Text = rtb1.Text + "呼梯方式：手动选层\n";
            else
                rtb1.Text = rtb1.Text + "呼梯方式：自动选层\n";//下面是权限
            // dengjilou is cleared before each elevator, so when GetDiantiByID returns null the
            // floor line is left empty instead of repeating the previous elevator's floors.
            string dengjilou = "";
            if (glrk.Shiyongsuoyoudiantijilouceng)
                rtb1.Text = rtb1.Text + "用梯权限：所有电梯及楼层\n";
            else
            {
                rtb1.Text = rtb1.Text + "用梯权限：指定电梯及楼层\n";
                rtb1.Text = rtb1.Text + "可用电梯1：" + glrk.Dianti1 + "\n";
                dengjilou = "";
                // Each elevator's mask parts are right-padded to eight characters with '0'. For
                // example "101" becomes "10100000", so seven parts join into 56 characters before
                // GetUsedFloors reads them.
                string a8 = glrk.Dianti1Amen8.PadRight(8, '0');
                string a16 = glrk.Dianti1Amen16.PadRight(8, '0');
                string a24 = glrk.Dianti1Amen24.PadRight(8, '0');
                string a32 = glrk.Dianti1Amen32.PadRight(8, '0');
                string a40 = glrk.Dianti1Amen40.PadRight(8, '0');
                string a48 = glrk.Dianti1Amen48.PadRight(8, '0');
                string a56 = glrk.Dianti1Amen56.PadRight(8, '0');
                string b8 = glrk.Dianti1Bmen8.PadRight(8, '0');
                string b16 = glrk.Dianti1Bmen16.PadRight(8, '0');
                string b24 = glrk.Dianti1Bmen24.PadRight(8, '0');
                string b32 = glrk.Dianti1Bmen32.PadRight(8, '0');
                string b40 = glrk.Dianti1Bmen40.PadRight(8, '0');
                string b48 = glrk.Dianti1Bmen48.PadRight(8, '0');
                string b56 = glrk.Dianti1Bmen56.PadRight(8, '0');
                int dianti1id = glrk.Dianti1id;
                // The stored id is converted to text for the lookup. Type true selects the
                // two-door branch, which lists A-door and B-door floors; otherwise only the A
                // masks are used. The B masks are padded either way.
                电梯管理系统.Model.Dianti dianti = DiantiManager.GetDiantiByID(dianti1id.ToString());
                if (dianti != null)
                {
                    int zongceng = dianti.Zongceng;
                    string dtlb = "普通电梯";
                    if (dianti.Type)//贯通门类型的可再加额外的特别类型的类别，可相应加一些按钮控制
                        dtlb = "贯通门电梯";
                    if (dtlb == "普通电梯")
                    {
                        int qishiceng = dianti.Qishiceng;
                        string s = a8 + a16 + a24 + a32 + a40 + a48 + a56;
                        // GetUsedFloors receives the elevator's start floor, total floor count,
                        // the 56-character A mask and the elevator's Memo.
                        dengjilou = ICCard.GetUsedFloors(qishiceng, zongceng, s, dianti.Memo);
                    }
                    else
                    {
                        int qishiceng = dianti.Qishiceng;
                        string s = a8 + a16 + a24 + a32 + a40 + a48 + a56;
                        // The B-door text is appended straight after the A-door result with
                        // nothing added between them.
                        dengjilou = "A门: " + ICCard.GetUsedFloors(qishiceng, zongceng, s, dianti.Memo);
                        qishiceng= dianti.Qishiceng;
                         s = b8 + b16 + b24 + b32 + b40 + b48 + b56;
                        dengjilou = dengjilou + "B门: " + ICCard.GetUsedFloors(qishiceng, zongceng, s, dianti.Memo);
                    }
                }
                rtb1.Text = rtb1.Text + "使用楼层1：" + dengjilou + "\n";
                rtb1.Text = rtb1.Text + "可用电梯2：" + glrk.Dianti2 + "\n";
                dengjilou = "";
                a8 = glrk.Dianti2Amen8.PadRight(8, '0');
                a16 = glrk.Dianti2Amen16.PadRight(8, '0');
                a24 = glrk.Dianti2Amen24.PadRight(8, '0');
                a32 = glrk.Dianti2Amen32.PadRight(8, '0');
                a40 = glrk.Dianti2Amen40.PadRight(8, '0');
                a48 = glrk.Dianti2Amen48.PadRight(8, '0');
                a56 = glrk.Dianti2Amen56.PadRight(8, '0');
                b8 = glrk.Dianti2Bmen8.PadRight(8, '0');
                b16 = glrk.Dianti2Bmen16.PadRight(8, '0');
                b24 = glrk.Dianti2Bmen24.PadRight(8, '0');
                b32 = glrk.Dianti2Bmen32.PadRight(8, '0');
                b40 = glrk.Dianti2Bmen40.PadRight(8, '0');
                b48 = glrk.Dianti2Bmen48.PadRight(8, '0');
                b56 = glrk.Dianti2Bmen56.PadRight(8, '0');
                int dianti2id = glrk.Dianti2id;
                // Elevator 2 repeats elevator 1's decoding with its own masks and id.
                dianti = DiantiManager.GetDiantiByID(dianti2id.ToString());
                if (dianti != null)
                {
                    int zongceng = dianti.Zongceng;
                    string dtlb = "普通电梯";
                    if (dianti.Type)//贯通门类型的可再加额外的特别类型的类别，可相应加一些按钮控制
                        dtlb = "贯通门电梯";
                    if (dtlb == "普通电梯")
                    {
                        int qishiceng = dianti.Qishiceng;
                        string s = a8 + a16 + a24 + a32 + a40 + a48 + a56;
                        dengjilou = ICCard.GetUsedFloors(qishiceng, zongceng, s, dianti.Memo);
                    }
                    else
                    {
                        int qishiceng = dianti.Qishiceng;
                        string s = a8 + a16 + a24 + a32 + a40 + a48 + a56;
                        dengjilou = "A门: " + ICCard.GetUsedFloors(qishiceng, zongceng, s, dianti.Memo);
                        qishiceng = dianti.Qishiceng;
                        s = b8 + b16 + b24 + b32 + b40 + b48 + b56;
                        dengjilou = dengjilou + "B门: " + ICCard.GetUsedFloors(qishiceng, zongceng, s, dianti.Memo);
                    }
                }
                rtb1.Text = rtb1.Text + "使用楼层2：" + dengjilou + "\n";
                rtb1.Text = rtb1.Text + "可用电梯3：" + glrk.Dianti3 + "\n";
                dengjilou = "";
                a8 = glrk.Dianti3Amen8.PadRight(8, '0');
                a16 = glrk.Dianti3Amen16.PadRight(8, '0');
                a24 = glrk.Dianti3Amen24.PadRight(8, '0');
                a32 = glrk.Dianti3Amen32.PadRight(8, '0');
                a40 = glrk.Dianti3Amen40.PadRight(8, '0');
                a48 = glrk.Dianti3Amen48.PadRight(8, '0');
                a56 = glrk.Dianti3Amen56.PadRight(8, '0');
                b8 = glrk.Dianti3Bmen8.PadRight(8, '0');
                b16 = glrk.Dianti3Bmen16.PadRight(8, '0');
                b24 = glrk.Dianti3Bmen24.PadRight(8, '0');
                b32 = glrk.Dianti3Bmen32.PadRight(8, '0');
                b40 = glrk.Dianti3Bmen40.PadRight(8, '0');
                b48 = glrk.Dianti3Bmen48.PadRight(8, '0');
                b56 = glrk.Dianti3Bmen56.PadRight(8, '0');
                int dianti3id = glrk.Dianti3id;
                // Elevator 3 repeats the same decoding with its own masks and id.
                dianti = DiantiManager.GetDiantiByID(dianti3id.ToString());
                if (dianti != null)
                {
                    int zongceng = dianti.Zongceng;
                    string dtlb = "普通电梯";
                    if (dianti.Type)//贯通门类型的可再加额外的特别类型的类别，可相应加一些按钮控制
                        dtlb = "贯通门电梯";
                    if (dtlb == "普通电梯")
                    {
                        int qishiceng = dianti.Qishiceng;
                        string s = a8 + a16 + a24 + a32 + a40 + a48 + a56;
                        dengjilou = ICCard.GetUsedFloors(qishiceng, zongceng, s, dianti.Memo);
                    }
                    else
                    {
                        int qishiceng = dianti.Qishiceng;
                        string s = a8 + a16 + a24 + a32 + a40 + a48 + a56;
                        dengjilou = "A门: " + ICCard.GetUsedFloors(qishiceng, zongceng, s, dianti.Memo);
                        qishiceng = dianti.Qishiceng;
                        s = b8 + b16 + b24 + b32 + b40 + b48 + b56;
                        dengjilou = dengjilou + "B门: " + ICCard.GetUsedFloors(qishiceng, zongceng, s, dianti.Memo);
                    }
                }
                rtb1.Text = rtb1.Text + "使用楼层3：" + dengjilou + "\n";
            }
            //限制次数，限定期限，可使用日期，时段也在卡属性信息里
            if (glrk.Xiandingcishu)
            {
                // The count is read from the kaxx array, not from the record. Elements 21 to 23
                // are each padded to two characters and joined as a hex number; "0", "1" and "F4"
                // give "0001F4", which is 500. kaxx must hold at least 24 entries here, and an
                // all-zero value prints no line.
                string s = kaxx[21].PadLeft(2, '0') + kaxx[22].PadLeft(2, '0') + kaxx[23].PadLeft(2, '0');
                if (s != "000000")
                    rtb1.Text = rtb1.Text + "限定次数：" + Convert.ToInt32(s, 16).ToString() + "\n";
            }
            if (glrk.Xiandingqixian)
                rtb1.Text = rtb1.Text + "限定期限：" + glrk.Youxiaoqiqishishijian.ToString("yyyy-MM-dd") + "至" + glrk.Youxiaoqijieshushijian.ToString("yyyy-MM-dd") + "\n";
            // Keshiyongriqi is read by position and must be at least seven characters;
            // Xierushujuku always writes exactly seven. Day names are joined without separators,
            // so "1010000" shows 星期一星期三.
            if (glrk.Xiandingriqi)
            {
                rtb1.Text = rtb1.Text + "可使用星期：";
                string strtemp = "";
                if (glrk.Keshiyongriqi.Substring(0, 1) == "1")
                    strtemp += "星期一";
                else
                    strtemp += "";
                if (glrk.Keshiyongriqi.Substring(1, 1) == "1")
                    strtemp += "星期二";
                else
                    strtemp += "";
                if (glrk.Keshiyongriqi.Substring(2, 1) == "1")
                    strtemp += "星期三";
                else
                    strtemp += "";
                if (glrk.Keshiyongriqi.Substring(3, 1) == "1")
                    strtemp += "星期四";
                else
                    strtemp += "";
                if (glrk.Keshiyongriqi.Substring(4, 1) == "1")
                    strtemp += "星期五";
                else
                    strtemp += "";
                if (glrk.Keshiyongriqi.Substring(5, 1) == "1")
                    strtemp += "星期六";
                else
                    strtemp += "";
                if (glrk.Keshiyongriqi.Substring(6, 1) == "1")
                    strtemp += "星期日";
                else
                    strtemp += "";
                rtb1.Text = rtb1.Text + strtemp + "\n";
            }
            else
                rtb1.Text = rtb1.Text + "可使用星期：否\n";
            // Only hours and minutes of the stored times are shown; their date part is ignored.
            if (glrk.Xiandingshiduan)
                rtb1.Text = rtb1.Text + "可使用时段：" + glrk.Shiduanqishishike.ToString("HH:mm") + "-" + glrk.Shiduanjieshushike.ToString("HH:mm") + "\n";
            else
                rtb1.Text = rtb1.Text + "可使用时段：否\n";
        }

        private void button35_Click(object sender, EventArgs e)//读卡按钮
        {
            try
            {
                // caozuo names the operation in progress, and each reader call in this form sets
                // it first.
                caozuo = "ReadCardInfo";
                f.ReadCardInfo(MainFrm.usb, UserHelper.shanqu2);
                // tempbiaoji is set, and the delete button enabled, only when the read call
                // returns without throwing.
                tempbiaoji = 1;
                button34.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void button34_Click(object sender, EventArgs e)//删除卡按钮
        {
            try
            {
                caozuo = "ChuShiHuaCard";
                // The database record is deleted only if the call on f returns non-null, a record
                // with textBox4's number exists, and the user confirms. The call on f runs before
                // the confirmation is asked for.
                if(f.ChuShiHuaCard(MainFrm.usb, UserHelper.shanqu2)!=null)
                {
                    if (GuanlirenkaManager.GetGuanlirenkaByKahao(textBox4.Text) != null)
                    {
                        DialogResult result = MessageBox.Show("确定删除吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                        if (result == DialogResult.OK)
                        {
                            GuanlirenkaManager.DeleteGlrkByKahao(textBox4.Text);
                            MessageBox.Show("删除成功！");
                            // Setting the form's DialogResult closes it when it was shown as a
                            // modal dialog.
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears _CurrentCardID, asks MainFrm.f rather than this form's f for the card ID, and
        /// then pumps window messages until _CurrentCardID becomes non-empty. The loop has no
        /// timeout, so it ends only when other code assigns that field.
        /// </summary>
        private void GetCardIdToMemery()
        {
            try
            {
                _CurrentCardID = "";
                caozuo = "ReadCardId";
                MainFrm.f.ReadCardID(MainFrm.usb);
                while (_CurrentCardID == "")
                    Application.DoEvents();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        public 管理人卡()
        {
            InitializeComponent();
            // The replies come from the shared reader of the main window.
            MainFrm.usb.OnDataRecieved += usbHidPort1_OnDataRecieved;
            // Each new instance adds its own handlers to the shared MainFrm.usb events.
            MainFrm.usb.OnDataSend += usbHidPort1_OnDataSend;
            MainFrm.usb.OnDeviceArrived += usbHidPort1_OnDeviceArrived;
            MainFrm.usb.OnDeviceRemoved += usbHidPort1_OnDeviceRemoved;
            MainFrm.usb.OnSpecifiedDeviceArrived += usbHidPort1_OnSpecifiedDeviceArrived;
            MainFrm.usb.OnSpecifiedDeviceRemoved += usbHidPort1_OnSpecifiedDeviceRemoved;
        }

        private void 管理人卡_Load(object sender, EventArgs e)
        {
            // The first tab is one that tabControl1_SelectedIndexChanged allows for Quanxian2.
            电梯管理系统.Model.User u = UserManager.GetUserByLoginID(UserHelper.username);
            if (u.Quanxian2 == (int)UserManage.GuanliyuankaShengji || u.Quanxian2 == (int)UserManage.GuanliyuankaShengjiChexiao)
                tabControl1.SelectedIndex = 1;
            else if (u.Quanxian2 == (int)UserManage.GuanliyuankaChexiao)
                tabControl1.SelectedIndex = 2;
            else
                // Tab 0 is already selected, so no change event fills the card number and resets it.
                tabControl1_SelectedIndexChanged(sender, e);
            ImeFullTohalf.SetIme(this);
        }

        private void button8_Click(object sender, EventArgs e)//连接读写器
        {
            try
            {
                // Controls are enabled only when lianjieDuxieQi returns non-null. Exceptions are
                // shown in a message box and leave the tab as it was.
                caozuo = "ConnectRead";
                if (f.lianjieDuxieQi(MainFrm.usb) != null)
                {
                    // Enables what the tab change disabled until the reader is connected.
                    if (tabControl1.SelectedIndex == 0)
                    {
                        this.button7.Enabled = true;
                        this.button35.Enabled = true;
                        this.groupBox1.Enabled = true;
                        this.groupBox2.Enabled = true;
                        this.groupBox4.Enabled = true;
                        this.groupBox5.Enabled = true;
                        this.groupBox6.Enabled = true;
                        this.groupBox19.Enabled = true;
                    }
                    if (tabControl1.SelectedIndex == 1)
                        this.button10.Enabled = true;
                    if (tabControl1.SelectedIndex == 2)
                        this.button18.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button18_Click(object sender, EventArgs e)//查找卡
        {
            // The lost card is the one whose number is in textBox29; its record fills the tab.
            if (GuanlirenkaManager.GetGuanlirenkaByKahao(textBox29.Text) == null)
            {
                // An unknown number writes the message to richTextBox2, returns focus to textBox29
                // and leaves button17 disabled.
                richTextBox2.Text = "不存在此卡号信息！";
                textBox29.Focus();
                return;
            }
            button17.Enabled = true;
        }
    }
}

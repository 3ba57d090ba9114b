/*
 * Handles replies from a USB HID card reader for the owner-card form. Each received report is
 * moved onto the UI thread and decoded by a MainFrm.f method, chosen by the pending operation name
 * in caozuo. The result is shown in the rich text box of the active tab. The decoded text is also
 * kept in fanhuizhi and copied to the shared UserHelper.kafanhuizhi status string, which the
 * device-event handlers below overwrite too. A card-ID read stores the ID in _CurrentCardID, and a
 * later replacement write saves that ID, so the read must come before that write.
 */
using System;
using System.Windows.Forms;

using UsbLibrary;
using 电梯管理系统.BLL;
using 电梯管理系统.Model;

namespace 电梯管理系统
{
    public partial class 业主卡 : System.Windows.Forms.Form
    {
        /// <summary>
        /// This can run on whatever thread raises the event. When that is not the UI thread, it
        /// re-posts itself through Invoke with the same arguments, so every branch below touches
        /// controls only on the UI thread. At most one branch runs per reply, since each compares
        /// caozuo with a different string.
        /// </summary>
        private void usbHidPort1_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    // Invoke waits until the UI thread has run the handler. An exception from it,
                    // including one thrown inside the handler itself, is caught here and written
                    // only to the console.
                    this.Invoke(new DataRecievedEventHandler(usbHidPort1_OnDataRecieved), new object[] { sender, args });
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
            }
            else
            {
                //读卡卡号
                if (caozuo == "ReadCardId")
                {
                    // The card ID goes into the status string with a label, and into
                    // _CurrentCardID for the replacement write in the WriteCard branch.
                    fanhuizhi = MainFrm.f.getCardID(args.data);
                    UserHelper.kafanhuizhi = "卡号：" + fanhuizhi;
                    //记录当前卡号
                    _CurrentCardID = fanhuizhi;
                };
                //连接读写器
                if (caozuo == "ConnectRead")
                {
                    fanhuizhi = MainFrm.f.getlianjieDuxieQi(args.data);
                    // Each ';'-separated part of the decoded connect reply is appended on its own
                    // line to the status text already there. The status is not cleared first, so
                    // repeated connects keep adding lines.
                    string[] Kxx = fanhuizhi.Split(';');
                    for (int i = 0; i < Kxx.Length; i++)
                    {
                        UserHelper.kafanhuizhi = UserHelper.kafanhuizhi + Kxx[i] + "\n";
                    }
                    //读写器已连接，启用换页时禁用的按钮和输入区
                    if (tabctlyz.SelectedIndex == 0)
                    {
                        // Only the controls of the tab showing now are re-enabled. For example, on
                        // tab 2 only button32 comes back, and the other tabs' controls stay as
                        // they were.
                        button7.Enabled = true;
                        button34.Enabled = true;
                        button35.Enabled = true;
                        gbxyz1.Enabled = true;
                        gbxyz2.Enabled = true;
                        gbxyz3.Enabled = true;
                        gbxyz5.Enabled = true;
                        gbxyz6.Enabled = true;
                        gbxyz7.Enabled = true;
                    }
                    if (tabctlyz.SelectedIndex == 1)
                    {
                        button10.Enabled = true;
                    }
                    if (tabctlyz.SelectedIndex == 2)
                    {
                        button32.Enabled = true;
                    }
                    if (tabctlyz.SelectedIndex == 3)
                    {
                        button18.Enabled = true;
                    }
                }
                //读卡信息
                if (caozuo == "ReadCardInfo")
                {
                    // The decoded reply is either a short status code or a space-separated field
                    // list. The three status codes are handled first; each writes its message and
                    // returns before any field parsing.
                    fanhuizhi = MainFrm.f.getCardInfo(args.data);
                    if (fanhuizhi == "55")
                    {
                        // Tab 0 writes richTextBox1, tab 1 richTextBox3, tab 2 richTextBox4 and
                        // tab 3 richTextBox2. Every per-tab message in this handler uses this same
                        // mapping.
                        if (tabctlyz.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "本卡片已加密，请与开发商联系！";
                        }
                        if (tabctlyz.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "本卡片已加密，请与开发商联系！";
                        }
                        if (tabctlyz.SelectedIndex == 2)
                        {
                            richTextBox4.Text = "本卡片已加密，请与开发商联系！";
                        }                        
                        if (tabctlyz.SelectedIndex == 3)
                        {
                            richTextBox2.Text = "本卡片已加密，请与开发商联系！";
                        }
                        return;
                    }
                    if (fanhuizhi == "a5")
                    {
                        if (tabctlyz.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "本卡片为新卡！";
                        }
                        if (tabctlyz.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "本卡片为新卡！";
                        }
                        if (tabctlyz.SelectedIndex == 2)
                        {
                            richTextBox4.Text = "本卡片为新卡！";
                        }
                        if (tabctlyz.SelectedIndex == 3)
                        {
                            richTextBox2.Text = "本卡片为新卡！";
                        }
                        return;
                    }
                    if (fanhuizhi == "85")
                    {
                        if (tabctlyz.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "无卡！";
                        }
                        if (tabctlyz.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "无卡！";
                        }
                        if (tabctlyz.SelectedIndex == 2)
                        {
                            richTextBox4.Text = "无卡！";
                        }
                        if (tabctlyz.SelectedIndex == 3)
                        {
                            richTextBox2.Text = "无卡！";
                        }
                        return;
                    }
                    // Unlike the status-code cases, a field list is kept in the status string with
                    // a label.
                    UserHelper.kafanhuizhi = " 卡信息：" + fanhuizhi;
                    // Fields are split on single spaces. The checks below read fields 6, 7 and 8,
                    // so a reply with fewer than nine fields makes the indexing throw.
                    string[] Kxx = fanhuizhi.Split(' ');

                    //验证序列号
                    string xuliehao = Kxx[6].PadLeft(2, '0') + Kxx[7].PadLeft(2, '0');
                    // Fields 6 and 7 are each padded to two hex digits and read together as one
                    // hex number, then written in decimal padded to six digits. For example, "1"
                    // and "2a" give "012a", which is 298, written as "000298". Convert.ToInt32
                    // with base 16 throws on text that is not hex.
                    int xuliehaoShu = Convert.ToInt32(xuliehao, 16);
                    xuliehao = xuliehaoShu.ToString().PadLeft(6, '0');
                    // The six-digit serial must equal UserHelper.xuliehao. Otherwise the card is
                    // refused and nothing else from the reply is shown.
                    if (xuliehao != UserHelper.xuliehao)
                    {
                        if (tabctlyz.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "非本小区卡片！";
                        }
                        if (tabctlyz.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "非本小区卡片！";
                        }
                        if (tabctlyz.SelectedIndex == 2)
                        {
                            richTextBox4.Text = "非本小区卡片！";
                        }
                        if (tabctlyz.SelectedIndex == 3)
                        {
                            richTextBox2.Text = "非本小区卡片！";
                        }
                        return;
                    }

                    // Card details are shown only when UserHelper.Getkahao() returns a non-empty
                    // number; otherwise the reply stays only in the status string.
                    if (UserHelper.Getkahao() != "")
                    {
                        // Field 8 selects the card type. Types 10 and 11 take the owner-card path,
                        // which fills only the active tab's box. Tabs 1 and 2 also copy the card
                        // number into their own number field.
                        if (Kxx[8] == "10" || Kxx[8] == "11")
                        {
                            //业主卡
                            //取业主卡信息，显示出来
                            if (tabctlyz.SelectedIndex == 0)
                            {
                                // GetKaXin receives the card number, the target box and the whole
                                // field array, and builds the display from them.
                                GetKaXin(UserHelper.Getkahao(), richTextBox1, Kxx);
                            }
                            if (tabctlyz.SelectedIndex == 1)
                            {
                                txtyz23.Text = UserHelper.Getkahao();
                                GetKaXin(UserHelper.Getkahao(), richTextBox3, Kxx);
                            }
                            if (tabctlyz.SelectedIndex == 2)
                            {
                                lblyz90.Text = UserHelper.Getkahao();
                                GetKaXin(UserHelper.Getkahao(), richTextBox4, Kxx);
                            }

                            if (tabctlyz.SelectedIndex == 3)
                            {
                                GetKaXin(UserHelper.Getkahao(), richTextBox2, Kxx);
                            }
                        }
                        else if (Kxx[8] == "20" || Kxx[8] == "21")
                        {
                            //管理人卡                       
                            管理人卡.GetKXX(UserHelper.Getkahao(), richTextBox1, Kxx);
                            // Manager cards, types 20 and 21, are formatted into all four boxes
                            // whatever tab is active, not only the active tab's one.
                            管理人卡.GetKXX(UserHelper.Getkahao(), richTextBox2, Kxx);
                            管理人卡.GetKXX(UserHelper.Getkahao(), richTextBox3, Kxx);
                            管理人卡.GetKXX(UserHelper.Getkahao(), richTextBox4, Kxx);
                        }
                        else if (Kxx[8] == "30" || Kxx[8] == "32" || Kxx[8] == "70" || Kxx[8] == "60" || Kxx[8] == "62"
                         || Kxx[8] == "40" || Kxx[8] == "42" || Kxx[8] == "44" || Kxx[8] == "46" || Kxx[8] == "52" || Kxx[8] == "50" || Kxx[8] == "86")
                        {
                            //厅门卡,轿厢卡,井道卡,机房卡,分机卡、层站卡、中间机卡、累积时间卡
                            MainFrm.GETGNKXX(Kxx, richTextBox1);
                            // As with manager cards, each of the four boxes gets the same
                            // function-card text regardless of the active tab.
                            MainFrm.GETGNKXX(Kxx, richTextBox2);
                            MainFrm.GETGNKXX(Kxx, richTextBox3);
                            MainFrm.GETGNKXX(Kxx, richTextBox4);
                        }
                        else if (Kxx[8] == "72")
                        {
                            // Type 72 gets a fixed message. A type not listed in any branch leaves
                            // the boxes unchanged.
                            if (tabctlyz.SelectedIndex == 0)
                            {
                                richTextBox1.Text = "该卡为读取记录返回卡";
                            }
                            if (tabctlyz.SelectedIndex == 1)
                            {
                                richTextBox3.Text = "该卡为读取记录返回卡";
                            }
                            if (tabctlyz.SelectedIndex == 2)
                            {
                                richTextBox4.Text = "该卡为读取记录返回卡";
                            }
                            if (tabctlyz.SelectedIndex == 3)
                            {
                                richTextBox2.Text = "该卡为读取记录返回卡";
                            }
                        }
                    }
                };
                //初始化
                if (caozuo == "ChuShiHuaCard")
                {
                    // Initialization uses exact matches. Only the exact reply "aa" reports
                    // success; any other unlisted reply is left in the status string with no box
                    // message.
                    fanhuizhi = MainFrm.f.getChuShiHuaCard(args.data);
                    UserHelper.kafanhuizhi = fanhuizhi;
                    if (fanhuizhi == "55")
                    {
                        if (tabctlyz.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "本卡片已加密，请与开发商联系！";
                        }
                        if (tabctlyz.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "本卡片已加密，请与开发商联系！";
                        }
                        if (tabctlyz.SelectedIndex == 2)
                        {
                            richTextBox4.Text = "本卡片已加密，请与开发商联系！";
                        }
                        if (tabctlyz.SelectedIndex == 3)
                        {
                            richTextBox2.Text = "本卡片已加密，请与开发商联系！";
                        }
                        return;
                    }
                    if (fanhuizhi == "a5")
                    {
                        if (tabctlyz.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "本卡片为新卡！";
                        }
                        if (tabctlyz.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "本卡片为新卡！";
                        }
                        if (tabctlyz.SelectedIndex == 2)
                        {
                            richTextBox4.Text = "本卡片为新卡！";
                        }
                        if (tabctlyz.SelectedIndex == 3)
                        {
                            richTextBox2.Text = "本卡片为新卡！";
                        }
                        return;
                    }
                    if (fanhuizhi == "85")
                    {
                        if (tabctlyz.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "无卡！";
                        }
                        if (tabctlyz.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "无卡！";
                        }
                        if (tabctlyz.SelectedIndex == 2)
                        {
                            richTextBox4.Text = "无卡！";
                        }
                        if (tabctlyz.SelectedIndex == 3)
                        {
                            richTextBox2.Text = "无卡！";
                        }
                        return;
                    }
                    if (fanhuizhi == "aa")
                    {
                        if (tabctlyz.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "初始化成功！";
                        }
                        if (tabctlyz.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "初始化成功！";
                        }
                        if (tabctlyz.SelectedIndex == 2)
                        {
                            richTextBox4.Text = "初始化成功！";
                        }
                        if (tabctlyz.SelectedIndex == 3)
                        {
                            richTextBox2.Text = "初始化成功！";
                        }
                        return;
                    }
                }
                //充值反馈
                if (caozuo == "UserChongZhi")
                {
                    // Top-up and time-extension replies only update the status string; no box is
                    // changed.
                    fanhuizhi = MainFrm.f.GetUserChongZhi(args.data);
                    UserHelper.kafanhuizhi = fanhuizhi;
                }
                //延长时间反馈
                if (caozuo == "YanChangTime")
                {
                    fanhuizhi = MainFrm.f.GetYanChangTime(args.data);
                    UserHelper.kafanhuizhi = fanhuizhi;
                }
                //写卡
                if (caozuo == "WriteCard")
                {
                    // For a write, "55" is shown as a not-new card rather than the encrypted
                    // message the other operations use, and there is no "a5" case.
                    fanhuizhi = MainFrm.f.GetWriteCard(args.data);
                    UserHelper.kafanhuizhi = fanhuizhi;
                    if (fanhuizhi == "55")
                    {
                        if (tabctlyz.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "此卡不是新卡！";
                        }
                        if (tabctlyz.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "此卡不是新卡！";
                        }
                        if (tabctlyz.SelectedIndex == 2)
                        {
                            richTextBox4.Text = "此卡不是新卡！";
                        }
                        if (tabctlyz.SelectedIndex == 3)
                        {
                            richTextBox2.Text = "此卡不是新卡！";
                        }
                        return;
                    }
                    if (fanhuizhi == "85")
                    {
                        if (tabctlyz.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "无卡！";
                        }
                        if (tabctlyz.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "无卡！";
                        }
                        if (tabctlyz.SelectedIndex == 2)
                        {
                            richTextBox4.Text = "无卡！";
                        }
                        if (tabctlyz.SelectedIndex == 3)
                        {
                            richTextBox2.Text = "无卡！";
                        }
                        return;
                    }

                    //写卡成功，判断是否写数据库
                    if (fanhuizhi.Split(' ').Length >= 48)
                    {
                        if (fanhuizhi.Split(' ')[0] != "0" && MainFrm.nowcaozuojiemian == "业主卡")
                        {
                            if (tabctlyz.SelectedIndex == 0)
                            {
                                // Xierushujuku runs first. GetInfomation then builds the box text
                                // from the tab-0 input controls, with the label "数据写入" and an
                                // empty count.
                                Xierushujuku();
                                richTextBox1.Text = GetInfomation("数据写入", "", txtyz1, txtyz2
                                , txtyz3, txtyz4, rdbyz46, rdbyz1, rdbyz5, txtyz11, rdbyz6, rdbyz7, rdbyz8, checkBox1, checkBox2, checkBox3
                                , checkBox4, checkBox5, checkBox6, checkBox7, rdbyz11, txtyz5, txtyz6, txtyz7, txtyz8, txtyz9, txtyz10, txtyz12
                                , dateTimePicker1, dateTimePicker2, domainUpDown1, domainUpDown2);
                            }
                            if (tabctlyz.SelectedIndex == 3)
                            {
                                //变更卡号
                                Yezhuka yez = new Yezhuka();
                                // The card number is taken from txtyz49, and Convert.ToInt32
                                // throws on text that is not a number.
                                yez.Kahao = Convert.ToInt32(txtyz49.Text);
                                yez.Yezhuxingming = txtyz52.Text;
                                yez.Shifouweibubanka = true;
                                // _CurrentCardID holds whatever the last ReadCardId reply
                                // recorded. The new card must therefore be read before this write
                                // for the record to carry its ID.
                                yez.Xuliehao = _CurrentCardID;
                                Yezhuka old = YezhukaManager.GetYezhukaByKahao(txtyz49.Text);
                                // The stored record for this number is read first, and its
                                // replacement count plus one is saved. For example, a card
                                // replaced twice before is saved with 3.
                                yez.Dijicibuban = old.Dijicibuban + 1;
                                int Mark = YezhukaManager.ModifyYezhukaBuban(yez);
                                // Only a return of exactly 1 from ModifyYezhukaBuban is taken as
                                // success.
                                if (Mark == 1)
                                {
                                    richTextBox2.Text = "补办成功！";
                                }
                                else
                                {
                                    // A failed update is told, and no success summary follows.
                                    richTextBox2.Text = "数据写入错误！";
                                    return;
                                }
                                // djcbb keeps the new count as text for GetInfomation. Its summary
                                // then replaces the short success message just written.
                                djcbb = yez.Dijicibuban.ToString();
                                richTextBox2.Text = GetInfomation("补办", djcbb, txtyz52, txtyz51
                               , txtyz50, txtyz49, rdbyz50, rdbyz44, rdbyz40, txtyz48, rdbyz39, rdbyz38,
                                rdbyz36, checkBox28, checkBox27, checkBox26, checkBox25, checkBox24, checkBox23, checkBox22,
                                rdbyz35, txtyz45, txtyz44, txtyz43, txtyz42, txtyz41, txtyz40, txtyz47, dateTimePicker8
                                , dateTimePicker7, domainUpDown8, domainUpDown7);

                            }

                            //添加业主卡号
                            if (tabctlyz.SelectedIndex == 0)
                            {
                                string kh = "";
                                // The next number shown is the higher of the owner-card and
                                // manager-card next numbers (each the largest number plus one), so
                                // the two card kinds draw from one number range. For example, an
                                // owner maximum of 37 and a manager maximum of 12 show "00038".
                                int Y卡 = YezhukaManager.GetMaxKahao();
                                int G卡 = GuanlirenkaManager.GetMaxKahao();
                                if (Y卡 > G卡)
                                {
                                    // When both maxima are equal the manager-card value is taken,
                                    // which gives the same number.
                                    kh = Y卡.ToString();
                                }
                                else
                                {
                                    kh = G卡.ToString();
                                }
                                // PadLeft only adds zeros, so a number of six or more digits is
                                // shown in full.
                                txtyz4.Text = kh.PadLeft(5, '0');
                            }
                        }

                    }
                }
                //修改业主卡
                if (caozuo == "UpdateCardInfo")
                {
                    fanhuizhi = MainFrm.f.GetUpdateCardInfo(args.data);
                    UserHelper.kafanhuizhi = fanhuizhi;
                    if (fanhuizhi == "55")
                    {
                        if (tabctlyz.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "本卡片已加密，请与开发商联系！";
                        }
                        if (tabctlyz.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "本卡片已加密，请与开发商联系！";
                        }
                        if (tabctlyz.SelectedIndex == 2)
                        {
                            richTextBox4.Text = "本卡片已加密，请与开发商联系！";
                        }
                        if (tabctlyz.SelectedIndex == 3)
                        {
                            richTextBox2.Text = "本卡片已加密，请与开发商联系！";
                        }
                        return;
                    }
                    if (fanhuizhi == "a5")
                    {
                        if (tabctlyz.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "本卡片为新卡！";
                        }
                        if (tabctlyz.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "本卡片为新卡！";
                        }
                        if (tabctlyz.SelectedIndex == 2)
                        {
                            richTextBox4.Text = "本卡片为新卡！";
                        }
                        if (tabctlyz.SelectedIndex == 3)
                        {
                            richTextBox2.Text = "本卡片为新卡！";
                        }
                        return;
                    }
                    if (fanhuizhi == "85")
                    {
                        if (tabctlyz.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "无卡！";
                        }
                        if (tabctlyz.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "无卡！";
                        }
                        if (tabctlyz.SelectedIndex == 2)
                        {
                            richTextBox4.Text = "无卡！";
                        }
                        if (tabctlyz.SelectedIndex == 3)
                        {
                            richTextBox2.Text = "无卡！";
                        }
                        return;
                    }
                    // Success is tested with Contains, so any reply with "aa" anywhere counts,
                    // unlike the exact match used for initialization. It is checked only after the
                    // three exact status codes.
                    if (fanhuizhi.Contains("aa"))
                    {
                        if (tabctlyz.SelectedIndex == 0)
                        {
                            richTextBox1.Text = "数据更改成功！";
                        }
                        if (tabctlyz.SelectedIndex == 1)
                        {
                            richTextBox3.Text = "数据更改成功！";
                        }
                        if (tabctlyz.SelectedIndex == 2)
                        {
                            richTextBox4.Text = "数据更改成功！";
                        }
                        if (tabctlyz.SelectedIndex == 3)
                        {
                            richTextBox2.Text = "数据更改成功！";
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Only the two strings are set, with no Invoke and no control touched. The text replaces
        /// any decoded reply still held in the status.
        /// </summary>
        private void usbHidPort1_OnDataSend(object sender, EventArgs e)
        {
            fanhuizhi = "部分数据被发送";
            UserHelper.kafanhuizhi = fanhuizhi;
        }

        private void usbHidPort1_OnDeviceRemoved(object sender, EventArgs e)
        {
            // Re-posts itself to the UI thread before updating the status, in the same way as the
            // data handler.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(usbHidPort1_OnDeviceRemoved), new object[] { sender, e });
            }
            else
            {
                fanhuizhi = "设备已移动";
                UserHelper.kafanhuizhi = fanhuizhi;
            }
        }

        /// <summary>
        /// Unlike the removal handlers, arrival updates the strings on the raising thread.
        /// </summary>
        private void usbHidPort1_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            fanhuizhi = "设备已找到";
            UserHelper.kafanhuizhi = fanhuizhi;
        }

        private void usbHidPort1_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(usbHidPort1_OnSpecifiedDeviceRemoved), new object[] { sender, e });

            }
            else
            {
                // This status and the one from OnDeviceRemoved both replace the shared status
                // text, so the last event raised decides what it shows.
                fanhuizhi = "我的设备已被移除";
                UserHelper.kafanhuizhi = fanhuizhi;
            }
        }
    }
}

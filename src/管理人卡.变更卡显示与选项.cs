/*
 * Event handlers of the 管理人卡 form that show an existing card's settings and let the user choose
 * elevators, floors and limits. On tab 1, a card number typed into textBox19 is looked up through
 * GuanlirenkaManager. The record then fills the radio buttons, date pickers and up to three
 * elevator and floor pairs, and each elevator's stored A and B door masks become floor text
 * through DiantiManager and ICCard.GetUsedFloors. The elevator and floor buttons on both tabs open
 * the 电梯选择 and 楼层选择 dialogs and read the results from static UserHelper fields right after
 * ShowDialog returns. The radio button handlers only enable or disable the controls tied to each
 * option.
 */
using System;
using System.Windows.Forms;
using 电梯管理系统.BLL;
using 电梯管理系统.Model;

namespace 电梯管理系统
{
    public partial class 管理人卡 : Form
    {
        /// <summary>
        /// Loads the card whose number is in textBox19 and shows its settings on tab 1. It runs on
        /// every text change, so each partial number causes a lookup, and a miss leaves the
        /// "不存在此卡号信息！" message in richTextBox3.
        /// </summary>
        private void textBox19_TextChanged(object sender, EventArgs e)
        {
            // A blank box returns before anything is cleared, so erasing the number leaves the
            // last card's details on screen.
            if (this.textBox19.Text.Trim().Length == 0)
            {
                return;
            }
            // The six elevator and floor boxes are cleared first, so a card that names fewer
            // elevators, or none, shows nothing left over from the previous card. Other fields,
            // such as textBox20 and the radio buttons, are only overwritten once a card is found.
            this.textBox14.Clear();
            this.textBox15.Clear();
            this.textBox16.Clear();
            this.textBox11.Clear();
            this.textBox2.Clear();
            this.textBox3.Clear();
            // The untrimmed text is passed to the lookup. The trim above only decides whether a
            // lookup happens at all.
            Guanliyuanka gu = GuanlirenkaManager.GetGuanlirenkaByKahao(this.textBox19.Text);
            if (gu == null)
            {
                this.richTextBox3.Text = "不存在此卡号信息！";
                return;
            }
            this.textBox20.Text = gu.Chikaren;
            // Xuancengfangshi false selects radioButton24, which the three floor buttons below
            // read to switch automatic floor selection off.
            if (!gu.Xuancengfangshi)
            {
                this.radioButton24.Checked = true;
            }
            else
            {
                this.radioButton22.Checked = true;
            }
            // When Shiyongsuoyoudiantijilouceng is true, the whole per-elevator block is skipped.
            // The six boxes stay empty and the UserHelper mask fields keep whatever values they
            // held before.
            if (gu.Shiyongsuoyoudiantijilouceng)
            {
                this.radioButton18.Checked = true;
            }
            else
            {

                // Elevator 1's name goes to textBox16 and its floors to textBox15. Each of the
                // seven A door and seven B door segments is right-padded with '0' to eight
                // characters. A stored "101" becomes "10100000", while a segment that is already
                // eight or more characters is left unchanged.
                this.radioButton19.Checked = true;
                this.textBox16.Text = gu.Dianti1;
                // The padded segments are stored in static UserHelper fields, which outlive this
                // handler and are shared with any other code that reads UserHelper.
                UserHelper.dianti1Amen8 = gu.Dianti1Amen8.PadRight(8, '0');
                UserHelper.dianti1Amen16 = gu.Dianti1Amen16.PadRight(8, '0');
                UserHelper.dianti1Amen24 = gu.Dianti1Amen24.PadRight(8, '0');
                UserHelper.dianti1Amen32 = gu.Dianti1Amen32.PadRight(8, '0');
                UserHelper.dianti1Amen40 = gu.Dianti1Amen40.PadRight(8, '0');
                UserHelper.dianti1Amen48 = gu.Dianti1Amen48.PadRight(8, '0');
                UserHelper.dianti1Amen56 = gu.Dianti1Amen56.PadRight(8, '0');
                UserHelper.dianti1Bmen8 = gu.Dianti1Bmen8.PadRight(8, '0');
                UserHelper.dianti1Bmen16 = gu.Dianti1Bmen16.PadRight(8, '0');
                UserHelper.dianti1Bmen24 = gu.Dianti1Bmen24.PadRight(8, '0');
                UserHelper.dianti1Bmen32 = gu.Dianti1Bmen32.PadRight(8, '0');
                UserHelper.dianti1Bmen40 = gu.Dianti1Bmen40.PadRight(8, '0');
                UserHelper.dianti1Bmen48 = gu.Dianti1Bmen48.PadRight(8, '0');
                UserHelper.dianti1Bmen56 = gu.Dianti1Bmen56.PadRight(8, '0');
                // The elevator record is fetched by Dianti1id. If none is found, the name still
                // shows in textBox16 but textBox15 stays empty.
                Dianti di = DiantiManager.GetDiantiByID(gu.Dianti1id.ToString());
                if (di != null)
                {
                    string dtlb;
                    string fan;
                    // Type true sets dtlb to "贯通门电梯" and false sets it to "普通电梯". Only the "普通电梯"
                    // case shows a single floor list.
                    if (di.Type)
                    {
                        dtlb = "贯通门电梯";
                    }
                    else
                    {
                        dtlb = "普通电梯";
                    }
                    if (dtlb == "普通电梯")
                    {
                        // The seven padded A door segments are joined in order 8 to 56, giving a
                        // 56 character mask when no segment was longer than eight.
                        fan = UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24 + UserHelper.dianti1Amen32 + UserHelper.dianti1Amen40 + UserHelper.dianti1Amen48 + UserHelper.dianti1Amen56;
                        // ICCard.GetUsedFloors turns the mask into floor text using the elevator's
                        // Qishiceng, Zongceng and Memo. For this type only the A door mask is
                        // used, and the B door fields are ignored.
                        this.textBox15.Text = ICCard.GetUsedFloors(di.Qishiceng, di.Zongceng, fan, di.Memo);
                    }
                    else
                    {
                        fan = UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24 + UserHelper.dianti1Amen32 + UserHelper.dianti1Amen40 + UserHelper.dianti1Amen48 + UserHelper.dianti1Amen56;
                        // The other type puts both doors in one box: "A门: " with the A door
                        // floors, then "B门: " with the B door floors. The B part is appended
                        // directly, with no separator in between.
                        this.textBox15.Text = "A门: " + ICCard.GetUsedFloors(di.Qishiceng, di.Zongceng, fan, di.Memo);
                        fan = UserHelper.dianti1Bmen8 + UserHelper.dianti1Bmen16 + UserHelper.dianti1Bmen24 + UserHelper.dianti1Bmen32 + UserHelper.dianti1Bmen40 + UserHelper.dianti1Bmen48 + UserHelper.dianti1Bmen56;
                        this.textBox15.Text = this.textBox15.Text + "B门: " + ICCard.GetUsedFloors(di.Qishiceng, di.Zongceng, fan, di.Memo);
                    }
                }
                // Elevator 2 goes through the same padding, lookup by Dianti2id and formatting,
                // writing its name to textBox14 and its floors to textBox11.
                this.textBox14.Text = gu.Dianti2;
                UserHelper.dianti2Amen8 = gu.Dianti2Amen8.PadRight(8, '0');
                UserHelper.dianti2Amen16 = gu.Dianti2Amen16.PadRight(8, '0');
                UserHelper.dianti2Amen24 = gu.Dianti2Amen24.PadRight(8, '0');
                UserHelper.dianti2Amen32 = gu.Dianti2Amen32.PadRight(8, '0');
                UserHelper.dianti2Amen40 = gu.Dianti2Amen40.PadRight(8, '0');
                UserHelper.dianti2Amen48 = gu.Dianti2Amen48.PadRight(8, '0');
                UserHelper.dianti2Amen56 = gu.Dianti2Amen56.PadRight(8, '0');
                UserHelper.dianti2Bmen8 = gu.Dianti2Bmen8.PadRight(8, '0');
                UserHelper.dianti2Bmen16 = gu.Dianti2Bmen16.PadRight(8, '0');
                UserHelper.dianti2Bmen24 = gu.Dianti2Bmen24.PadRight(8, '0');
                UserHelper.dianti2Bmen32 = gu.Dianti2Bmen32.PadRight(8, '0');
                UserHelper.dianti2Bmen40 = gu.Dianti2Bmen40.PadRight(8, '0');
                UserHelper.dianti2Bmen48 = gu.Dianti2Bmen48.PadRight(8, '0');
                UserHelper.dianti2Bmen56 = gu.Dianti2Bmen56.PadRight(8, '0');
                Dianti di2 = DiantiManager.GetDiantiByID(gu.Dianti2id.ToString());
                if (di2 != null)
                {
                    string dtlb;
                    string fan;
                    if (di2.Type)
                    {
                        dtlb = "贯通门电梯";
                    }
                    else
                    {
                        dtlb = "普通电梯";
                    }
                    if (dtlb == "普通电梯")
                    {
                        fan = UserHelper.dianti2Amen8 + UserHelper.dianti2Amen16 + UserHelper.dianti2Amen24 + UserHelper.dianti2Amen32 + UserHelper.dianti2Amen40 + UserHelper.dianti2Amen48 + UserHelper.dianti2Amen56;
                        this.textBox11.Text = ICCard.GetUsedFloors(di2.Qishiceng, di2.Zongceng, fan, di2.Memo);
                    }
                    else
                    {
                        fan = UserHelper.dianti2Amen8 + UserHelper.dianti2Amen16 + UserHelper.dianti2Amen24 + UserHelper.dianti2Amen32 + UserHelper.dianti2Amen40 + UserHelper.dianti2Amen48 + UserHelper.dianti2Amen56;
                        this.textBox11.Text = "A门: " + ICCard.GetUsedFloors(di2.Qishiceng, di2.Zongceng, fan, di2.Memo);
                        fan = UserHelper.dianti2Bmen8 + UserHelper.dianti2Bmen16 + UserHelper.dianti2Bmen24 + UserHelper.dianti2Bmen32 + UserHelper.dianti2Bmen40 + UserHelper.dianti2Bmen48 + UserHelper.dianti2Bmen56;
                        this.textBox11.Text = this.textBox11.Text + "B门: " + ICCard.GetUsedFloors(di2.Qishiceng, di2.Zongceng, fan, di2.Memo);
                    }
                }
                // Elevator 3 repeats the steps with the Dianti3 fields, writing its name to
                // textBox3 and its floors to textBox2.
                this.textBox3.Text = gu.Dianti3;
                UserHelper.dianti3Amen8 = gu.Dianti3Amen8.PadRight(8, '0');
                UserHelper.dianti3Amen16 = gu.Dianti3Amen16.PadRight(8, '0');
                UserHelper.dianti3Amen24 = gu.Dianti3Amen24.PadRight(8, '0');
                UserHelper.dianti3Amen32 = gu.Dianti3Amen32.PadRight(8, '0');
                UserHelper.dianti3Amen40 = gu.Dianti3Amen40.PadRight(8, '0');
                UserHelper.dianti3Amen48 = gu.Dianti3Amen48.PadRight(8, '0');
                UserHelper.dianti3Amen56 = gu.Dianti3Amen56.PadRight(8, '0');
                UserHelper.dianti3Bmen8 = gu.Dianti3Bmen8.PadRight(8, '0');
                UserHelper.dianti3Bmen16 = gu.Dianti3Bmen16.PadRight(8, '0');
                UserHelper.dianti3Bmen24 = gu.Dianti3Bmen24.PadRight(8, '0');
                UserHelper.dianti3Bmen32 = gu.Dianti3Bmen32.PadRight(8, '0');
                UserHelper.dianti3Bmen40 = gu.Dianti3Bmen40.PadRight(8, '0');
                UserHelper.dianti3Bmen48 = gu.Dianti3Bmen48.PadRight(8, '0');
                UserHelper.dianti3Bmen56 = gu.Dianti3Bmen56.PadRight(8, '0');
                Dianti di3 = DiantiManager.GetDiantiByID(gu.Dianti3id.ToString());
                if (di3 != null)
                {
                    string dtlb;
                    string fan;
                    if (di3.Type)
                    {
                        dtlb = "贯通门电梯";
                    }
                    else
                    {
                        dtlb = "普通电梯";
                    }
                    if (dtlb == "普通电梯")
                    {
                        fan = UserHelper.dianti3Amen8 + UserHelper.dianti3Amen16 + UserHelper.dianti3Amen24 + UserHelper.dianti3Amen32 + UserHelper.dianti3Amen40 + UserHelper.dianti3Amen48 + UserHelper.dianti3Amen56;
                        this.textBox2.Text = ICCard.GetUsedFloors(di3.Qishiceng, di3.Zongceng, fan, di3.Memo);
                    }
                    else
                    {
                        fan = UserHelper.dianti3Amen8 + UserHelper.dianti3Amen16 + UserHelper.dianti3Amen24 + UserHelper.dianti3Amen32 + UserHelper.dianti3Amen40 + UserHelper.dianti3Amen48 + UserHelper.dianti3Amen56;
                        this.textBox2.Text = "A门: " + ICCard.GetUsedFloors(di3.Qishiceng, di3.Zongceng, fan, di3.Memo);
                        fan = UserHelper.dianti3Bmen8 + UserHelper.dianti3Bmen16 + UserHelper.dianti3Bmen24 + UserHelper.dianti3Bmen32 + UserHelper.dianti3Bmen40 + UserHelper.dianti3Bmen48 + UserHelper.dianti3Bmen56;
                        this.textBox2.Text = this.textBox2.Text + "B门: " + ICCard.GetUsedFloors(di3.Qishiceng, di3.Zongceng, fan, di3.Memo);
                    }
                }
            }
            // A card without a count limit selects radioButton21 and resets textBox18, so nothing
            // of the previous card stays.
            if (gu.Xiandingcishu)
            {
                this.radioButton20.Checked = true;
                this.textBox18.Text = gu.Shengyucishu.ToString();
            }
            else
            {
                this.radioButton21.Checked = true;
                this.textBox18.Text = "0";
            }
            // With the date limit on, the stored start and end go into dateTimePicker4 and
            // dateTimePicker3. Otherwise both pickers show the current time. A stored date outside
            // a picker's MinDate to MaxDate range makes the assignment throw.
            if (gu.Xiandingqixian)
            {
                this.radioButton13.Checked = true;
                this.dateTimePicker4.Value = gu.Youxiaoqiqishishijian;
                this.dateTimePicker3.Value = gu.Youxiaoqijieshushijian;
            }
            else
            {
                this.radioButton12.Checked = true;
                this.dateTimePicker4.Value = DateTime.Now;
                this.dateTimePicker3.Value = DateTime.Now;
            }
            // Keshiyongriqi is read as seven flag characters, where "1" means checked. Index 0
            // drives checkBox14 and index 6 drives checkBox8, so "1000001" checks only checkBox14
            // and checkBox8. A string shorter than seven characters makes Substring throw.
            if (gu.Xiandingriqi)
            {
                this.radioButton16.Checked = true;
                if (gu.Keshiyongriqi.Substring(0, 1) == "1")
                {
                    this.checkBox14.Checked = true;
                }
                else
                {
                    this.checkBox14.Checked = false;
                }
                if (gu.Keshiyongriqi.Substring(1, 1) == "1")
                {
                    this.checkBox13.Checked = true;
                }
                else
                {
                    this.checkBox13.Checked = false;
                }
                if (gu.Keshiyongriqi.Substring(2, 1) == "1")
                {
                    this.checkBox12.Checked = true;
                }
                else
                {
                    this.checkBox12.Checked = false;
                }
                if (gu.Keshiyongriqi.Substring(3, 1) == "1")
                {
                    this.checkBox11.Checked = true;
                }
                else
                {
                    this.checkBox11.Checked = false;
                }
                if (gu.Keshiyongriqi.Substring(4, 1) == "1")
                {
                    this.checkBox10.Checked = true;
                }
                else
                {
                    this.checkBox10.Checked = false;
                }
                if (gu.Keshiyongriqi.Substring(5, 1) == "1")
                {
                    this.checkBox9.Checked = true;
                }
                else
                {
                    this.checkBox9.Checked = false;
                }
                if (gu.Keshiyongriqi.Substring(6, 1) == "1")
                {
                    this.checkBox8.Checked = true;
                }
                else
                {
                    this.checkBox8.Checked = false;
                }
            }
            else
            {
                // Without the weekday limit, only radioButton17 is set. The seven check boxes keep
                // the checked states they had before.
                this.radioButton17.Checked = true;
            }
            // The window start goes to domainUpDown4 and the end to domainUpDown3, each as 24-hour
            // "HH:mm", for example "08:05". Without the limit, only radioButton14 is set and both
            // boxes keep their text.
            if (gu.Xiandingshiduan)
            {
                this.radioButton15.Checked = true;
                this.domainUpDown4.Text = gu.Shiduanqishishike.ToString("HH:mm");
                this.domainUpDown3.Text = gu.Shiduanjieshushike.ToString("HH:mm");
            }
            else
            {
                this.radioButton14.Checked = true;
            }
            // A Dijicibuban of zero labels the card "非补办卡"; any other value, negative included,
            // gives "补办卡". The count, Zhikaren and the making time in "yyyy-MM-dd HH:mm" go to
            // GetInfoQita, whose result replaces richTextBox3.
            string xl = "";
            if (gu.Dijicibuban == 0)
            {
                xl = "非补办卡";
            }
            else
            {
                xl = "补办卡";
            }
            this.richTextBox3.Text = this.GetInfoQita(gu.Xuliehao, xl, gu.Dijicibuban.ToString(), gu.Zhikaren, gu.Zhikariqi.ToString("yyyy-MM-dd HH:mm"));
        }

        /// <summary>
        /// Chooses elevator 1 on tab 1. After OK, the name comes from the static
        /// UserHelper.xuanzedianti. The floor box is emptied because floors picked for the earlier
        /// elevator do not belong to the new one.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            电梯选择 dianti = new 电梯选择();
            if (dianti.ShowDialog() == DialogResult.OK)
            {
                this.textBox16.Text = UserHelper.xuanzedianti;
                this.textBox15.Text = "";
            }
            else
            {
                // Cancelling clears the elevator name and with it the floors chosen for it.
                this.textBox16.Text = "";
                this.textBox15.Text = "";
            }

        }

        /// <summary>
        /// Picks elevator 1's floors, which requires an elevator name first. flage 1 tells the 楼层选择
        /// dialog which slot it serves, and the current floor text is passed in as yixuanlouceng so
        /// the dialog starts from it.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            if (this.textBox16.Text.Trim().Length == 0)
            {
                MessageBox.Show("请先选择乘坐的电梯！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            楼层选择 lou = new 楼层选择();
            lou.flage = 1;
            lou.diantimingcheng = this.textBox16.Text;
            lou.yixuanlouceng = this.textBox15.Text;
            // radioButton24 (manual selection) checked turns automatic floor selection off; every
            // other state turns it on.
            if (this.radioButton24.Checked)
            {
                lou.FloorSelectAuto = false;
            }
            else
            {
                lou.FloorSelectAuto = true;
            }
            // The result is read from the static UserHelper.louceng, and cancelling keeps the
            // floors chosen before, as the dialog keeps their masks.
            if (lou.ShowDialog() == DialogResult.OK)
            {
                this.textBox15.Text = UserHelper.louceng;
            }
            else
            {
                this.textBox15.Text = lou.yixuanlouceng;
            }

        }

        /// <summary>
        /// Elevator 2 version of button16: writes the chosen name to textBox14 and always empties
        /// textBox11.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            电梯选择 dianti = new 电梯选择();
            if (dianti.ShowDialog() == DialogResult.OK)
            {
                this.textBox14.Text = UserHelper.xuanzedianti;
                this.textBox11.Text = "";
            }
            else
            {
                this.textBox14.Text = "";
                this.textBox11.Text = "";
            }
        }

        /// <summary>
        /// Elevator 2 version of button15, with flage 2, textBox14 as the name and textBox11 as the
        /// floors. It still reads radioButton24 for the automatic setting.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            if (this.textBox14.Text.Trim().Length == 0)
            {
                MessageBox.Show("请先选择乘坐的电梯！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            楼层选择 lou = new 楼层选择();
            lou.flage = 2;
            lou.diantimingcheng = this.textBox14.Text;
            lou.yixuanlouceng = this.textBox11.Text;
            if (this.radioButton24.Checked)
            {
                lou.FloorSelectAuto = false;
            }
            else
            {
                lou.FloorSelectAuto = true;
            }
            if (lou.ShowDialog() == DialogResult.OK)
            {
                this.textBox11.Text = UserHelper.louceng;
            }
            else
            {
                this.textBox11.Text = lou.yixuanlouceng;
            }
        }

        /// <summary>
        /// Elevator 3 version of button16, writing textBox3 and emptying textBox2.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            电梯选择 dianti = new 电梯选择();
            if (dianti.ShowDialog() == DialogResult.OK)
            {
                this.textBox3.Text = UserHelper.xuanzedianti;
                this.textBox2.Text = "";
            }
            else
            {
                this.textBox3.Text = "";
                this.textBox2.Text = "";
            }
        }

        /// <summary>
        /// Elevator 3 version of button15, with flage 3. It reads the name from textBox3 and writes
        /// the floors back to textBox2.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            if (this.textBox3.Text.Trim().Length == 0)
            {
                MessageBox.Show("请先选择乘坐的电梯！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            楼层选择 lou = new 楼层选择();
            lou.flage = 3;
            lou.diantimingcheng = this.textBox3.Text;
            lou.yixuanlouceng = this.textBox2.Text;
            if (this.radioButton24.Checked)
            {
                lou.FloorSelectAuto = false;
            }
            else
            {
                lou.FloorSelectAuto = true;
            }
            if (lou.ShowDialog() == DialogResult.OK)
            {
                this.textBox2.Text = UserHelper.louceng;

            }
            else
            {
                this.textBox2.Text = lou.yixuanlouceng;
            }
        }

        /// <summary>
        /// Enables the seven weekday boxes when radioButton16 is checked and disables them when
        /// radioButton17 is. If neither is checked when the event fires, nothing changes, so the
        /// state only moves once one of the pair is checked.
        /// </summary>
        private void radioButton16_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton16.Checked)
            {
                this.checkBox8.Enabled = true;
                this.checkBox9.Enabled = true;
                this.checkBox10.Enabled = true;
                this.checkBox11.Enabled = true;
                this.checkBox12.Enabled = true;
                this.checkBox13.Enabled = true;
                this.checkBox14.Enabled = true;
            }
            else if (this.radioButton17.Checked)
            {
                this.checkBox8.Enabled = false;
                this.checkBox9.Enabled = false;
                this.checkBox10.Enabled = false;
                this.checkBox11.Enabled = false;
                this.checkBox12.Enabled = false;
                this.checkBox13.Enabled = false;
                this.checkBox14.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern for the tab 1 time window: radioButton15 enables both up-down boxes and
        /// label4, and radioButton14 disables them.
        /// </summary>
        private void radioButton15_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton15.Checked)
            {
                this.domainUpDown3.Enabled = true;
                this.domainUpDown4.Enabled = true;
                this.label4.Enabled = true;
            }
            else if (this.radioButton14.Checked)
            {
                this.domainUpDown3.Enabled = false;
                this.domainUpDown4.Enabled = false;
                this.label4.Enabled = false;
            }
        }

        /// <summary>
        /// With radioButton18 checked (the state a card with Shiyongsuoyoudiantijilouceng true
        /// selects), every elevator and floor label, box and button is disabled; any other state
        /// enables them. Their text is left in place. label21 is also switched by the radioButton11
        /// handler, so whichever runs last decides its state.
        /// </summary>
        private void radioButton18_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton18.Checked)
            {
                this.label26.Enabled = false;
                this.label25.Enabled = false;
                this.label24.Enabled = false;
                this.label23.Enabled = false;
                this.label22.Enabled = false;
                this.label21.Enabled = false;
                this.label19.Enabled = false;
                this.textBox15.Enabled = false;
                this.textBox16.Enabled = false;
                this.textBox14.Enabled = false;
                this.textBox11.Enabled = false;
                this.textBox3.Enabled = false;
                this.textBox2.Enabled = false;
                this.button11.Enabled = false;
                this.button12.Enabled = false;
                this.button13.Enabled = false;
                this.button14.Enabled = false;
                this.button15.Enabled = false;
                this.button16.Enabled = false;
                return;
            }
            this.label26.Enabled = true;
            this.label25.Enabled = true;
            this.label24.Enabled = true;
            this.label23.Enabled = true;
            this.label22.Enabled = true;
            this.label21.Enabled = true;
            this.label19.Enabled = true;
            this.textBox15.Enabled = true;
            this.textBox16.Enabled = true;
            this.textBox14.Enabled = true;
            this.textBox11.Enabled = true;
            this.textBox3.Enabled = true;
            this.textBox2.Enabled = true;
            this.button11.Enabled = true;
            this.button12.Enabled = true;
            this.button13.Enabled = true;
            this.button14.Enabled = true;
            this.button15.Enabled = true;
            this.button16.Enabled = true;
        }

        /// <summary>
        /// radioButton20 enables the count box textBox18 and its two labels. Unchecking disables
        /// them without clearing the count shown.
        /// </summary>
        private void radioButton20_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton20.Checked)
            {
                this.label27.Enabled = true;
                this.textBox18.Enabled = true;
                this.label28.Enabled = true;
                return;
            }
            this.label27.Enabled = false;
            this.textBox18.Enabled = false;
            this.label28.Enabled = false;
        }

        /// <summary>
        /// radioButton13 enables the two validity date pickers and their labels. Unchecking
        /// disables them but keeps the dates shown.
        /// </summary>
        private void radioButton13_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton13.Checked)
            {
                this.label2.Enabled = true;
                this.label3.Enabled = true;
                this.dateTimePicker4.Enabled = true;
                this.dateTimePicker3.Enabled = true;
                return;
            }
            this.label2.Enabled = false;
            this.label3.Enabled = false;
            this.dateTimePicker4.Enabled = false;
            this.dateTimePicker3.Enabled = false;
        }

        /// <summary>
        /// Tab 0 pickers: button1/3/5 choose elevator 1-3 into textBox5/7/9, button2/4/6 its
        /// floors into textBox6/8/10, as the tab 1 pickers above.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.XuanzeDianti(this.textBox5, this.textBox6);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.XuanzeLouceng(1, this.textBox5, this.textBox6);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.XuanzeDianti(this.textBox7, this.textBox8);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.XuanzeLouceng(2, this.textBox7, this.textBox8);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            this.XuanzeDianti(this.textBox9, this.textBox10);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            this.XuanzeLouceng(3, this.textBox9, this.textBox10);
        }

        /// <summary>
        /// Shared by button1, button3 and button5, taking the elevator and floor boxes as
        /// arguments. OK takes UserHelper.xuanzedianti and empties the floor box; cancel empties
        /// both boxes.
        /// </summary>
        private void XuanzeDianti(TextBox dianti, TextBox louceng)
        {
            电梯选择 xuanze = new 电梯选择();
            if (xuanze.ShowDialog() == DialogResult.OK)
            {
                dianti.Text = UserHelper.xuanzedianti;
                louceng.Text = "";
            }
            else
            {
                dianti.Text = "";
                louceng.Text = "";
            }
        }

        /// <summary>
        /// Shared by button2, button4 and button6, with flage 1 to 3 naming the elevator slot as on
        /// tab 1. An empty elevator box stops with the same warning before any dialog opens.
        /// </summary>
        private void XuanzeLouceng(int flage, TextBox dianti, TextBox louceng)
        {
            if (dianti.Text.Trim().Length == 0)
            {
                MessageBox.Show("请先选择乘坐的电梯！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            楼层选择 lou = new 楼层选择();
            lou.flage = flage;
            lou.diantimingcheng = dianti.Text;
            lou.yixuanlouceng = louceng.Text;
            // Here automatic floor selection follows radioButton1 instead of radioButton24: it is
            // off when radioButton1 is checked and on otherwise.
            lou.FloorSelectAuto = !this.radioButton1.Checked;
            // OK reads the static UserHelper.louceng. Cancel writes back lou.yixuanlouceng, which
            // held the box's text when the dialog opened.
            if (lou.ShowDialog() == DialogResult.OK)
            {
                louceng.Text = UserHelper.louceng;
            }
            else
            {
                louceng.Text = lou.yixuanlouceng;
            }
        }

        /// <summary>
        /// Tab 0 limits: radioButton5 none, radioButton6 the use count, radioButton7 the validity
        /// dates. Each change resets the count to "0".
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            // Reads radioButton6 and radioButton7 directly rather than the sender, so the result
            // is the same whichever button raised the event.
            this.label16.Enabled = this.radioButton6.Checked;
            this.textBox12.Enabled = this.radioButton6.Checked;
            this.label20.Enabled = this.radioButton6.Checked;
            // The count is reset on every call, including when radioButton6 itself becomes
            // checked, so a typed count is lost whenever the selection changes.
            this.textBox12.Text = "0";
            this.label17.Enabled = this.radioButton7.Checked;
            this.label18.Enabled = this.radioButton7.Checked;
            this.dateTimePicker1.Enabled = this.radioButton7.Checked;
            this.dateTimePicker2.Enabled = this.radioButton7.Checked;
            // The dates jump to the current time only when radioButton7 becomes the checked one.
            // Leaving it keeps the old values in the disabled pickers.
            if (this.radioButton7.Checked)
            {
                this.dateTimePicker1.Value = DateTime.Now;
                this.dateTimePicker2.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Tab 0 weekday boxes, enabled with radioButton8 and disabled with radioButton9.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            // When the event fires with neither button checked, the guard leaves all seven boxes
            // as they were.
            if (this.radioButton8.Checked || this.radioButton9.Checked)
            {
                this.checkBox1.Enabled = this.radioButton8.Checked;
                this.checkBox2.Enabled = this.radioButton8.Checked;
                this.checkBox3.Enabled = this.radioButton8.Checked;
                this.checkBox4.Enabled = this.radioButton8.Checked;
                this.checkBox5.Enabled = this.radioButton8.Checked;
                this.checkBox6.Enabled = this.radioButton8.Checked;
                this.checkBox7.Enabled = this.radioButton8.Checked;
            }
        }

        /// <summary>
        /// Tab 0 time window, enabled with radioButton11 and disabled with radioButton10.
        /// </summary>
        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            // The same guard applies to the time window. label21 is also switched by the tab 1
            // radioButton18 handler, so the last handler to run wins.
            if (this.radioButton11.Checked || this.radioButton10.Checked)
            {
                this.domainUpDown1.Enabled = this.radioButton11.Checked;
                this.domainUpDown2.Enabled = this.radioButton11.Checked;
                this.label21.Enabled = this.radioButton11.Checked;
            }
        }
    }
}

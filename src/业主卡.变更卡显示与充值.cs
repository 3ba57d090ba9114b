/*
 * Shows a stored owner card when its number is typed, lets the operator pick elevators and floors
 * for up to three elevators, and tops up a card. Card, elevator, user and charge data are read and
 * written through the BLL managers. The picker dialogs hand their result back through static
 * UserHelper fields, and each handler reads them only after the dialog returns OK. Showing a card
 * also leaves every elevator's padded A and B door masks on UserHelper. A top-up checks the
 * operator's limit, turns money into rides using the charge floor's per-ride fee, writes the ride
 * count to the card through MainFrm, and only after that updates the card row and adds a charge
 * record.
 */
using System;
using System.Windows.Forms;

namespace 电梯管理系统
{
    public partial class 业主卡 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every edit of the card number box, so each keystroke does a lookup. A partial
        /// number that matches no card leaves the cleared boxes empty and puts the not-found text
        /// in richTextBox3.
        /// </summary>
        private void textBox23_TextChanged(object sender, EventArgs e)
        {
            // A blank or whitespace-only number returns before anything is cleared, so the last
            // card shown stays on screen.
            if (txtyz23.Text.Trim().Length == 0)
            {
                return;
            }
            else
            {
                // The owner, floor and elevator boxes are cleared first, so a card that is not
                // found does not leave the previous card's owner and elevators on screen.
                textBox2.Clear(); txtyz26.Clear(); txtyz25.Clear(); txtyz24.Clear();
                txtyz14.Clear(); txtyz15.Clear();
                txtyz16.Clear(); txtyz17.Clear();
                txtyz18.Clear(); txtyz19.Clear(); 
                // The lookup uses the text as typed, while the blank test above used the trimmed
                // text.
                Model.Yezhuka yz = BLL.YezhukaManager.GetYezhukaByKahao(txtyz23.Text);
                if (yz == null)
                {
                    this.richTextBox3.Text = "不存在此卡号信息！";
                    return;
                }
                else
                {
                    textBox2.Text = yz.Dianhua;
                    txtyz26.Text = yz.Yezhuxingming;//业主姓名
                    txtyz25.Text = yz.Fangjianbianhao;   //房间编号 
                    txtyz24.Text = yz.Yezhumenpai;   //名牌  
                    // A false Xuancengfangshi selects manual floor selection (rdbyz22), and true
                    // selects automatic (rdbyz21). The floor buttons below read rdbyz22 to choose
                    // the picker's mode, so this choice carries into later floor picks.
                    if (yz.Xuancengfangshi == false)
                    {
                        rdbyz22.Checked = true; //手动
                    }
                    else
                    {
                        rdbyz21.Checked = true; //自动排卡
                    }
                    // The password permission works the same way: rdbyz19 when it is granted,
                    // rdbyz20 when it is not.
                    if (yz.Shifoukaitongmimaquanxian == true)
                    {
                        rdbyz19.Checked = true;  //开通密码
                    }
                    else
                    {
                        rdbyz20.Checked = true;
                    }

                    // Elevator 1's name goes to txtyz19 and its floors to txtyz18. Elevators 2 and
                    // 3 repeat these steps with txtyz17/txtyz16 and txtyz15/txtyz14.
                    txtyz19.Text = yz.Dianti1;
                    // Each door has seven mask segments. PadRight fills a short segment with '0'
                    // up to 8 characters and leaves a longer one unchanged, so "101" becomes
                    // "10100000". Joined, the seven padded segments give a string of at least 56
                    // characters for each door.
                    UserHelper.dianti1Amen8 = yz.Dianti1Amen8.PadRight(8,'0');
                    UserHelper.dianti1Amen16 = yz.Dianti1Amen16.PadRight(8, '0');
                    UserHelper.dianti1Amen24 = yz.Dianti1Amen24.PadRight(8, '0');
                    UserHelper.dianti1Amen32 = yz.Dianti1Amen32.PadRight(8, '0');
                    UserHelper.dianti1Amen40 = yz.Dianti1Amen40.PadRight(8, '0');
                    UserHelper.dianti1Amen48 = yz.Dianti1Amen48.PadRight(8, '0');
                    UserHelper.dianti1Amen56 = yz.Dianti1Amen56.PadRight(8, '0');
                    UserHelper.dianti1Bmen8 = yz.Dianti1Bmen8.PadRight(8, '0');
                    UserHelper.dianti1Bmen16 = yz.Dianti1Bmen16.PadRight(8, '0');
                    UserHelper.dianti1Bmen24 = yz.Dianti1Bmen24.PadRight(8, '0');
                    UserHelper.dianti1Bmen32 = yz.Dianti1Bmen32.PadRight(8, '0');
                    UserHelper.dianti1Bmen40 = yz.Dianti1Bmen40.PadRight(8, '0');
                    UserHelper.dianti1Bmen48 = yz.Dianti1Bmen48.PadRight(8, '0');
                    UserHelper.dianti1Bmen56 = yz.Dianti1Bmen56.PadRight(8, '0');
                    // The elevator is found by the id stored on the card. When no elevator
                    // matches, its floor box stays empty from the clearing above, but the masks
                    // are still stored on UserHelper.
                    Model.Dianti dianti = BLL.DiantiManager.GetDiantiByID(yz.Dianti1id.ToString());
                    if (dianti != null)
                    {
                        string type = "普通电梯";
                        // Type true marks an elevator with both A and B doors. The type string
                        // only picks one of the two branches below.
                        if (dianti.Type == true)
                        {
                            type = "贯通门电梯";
                        }
                        if (type == "普通电梯")
                        {
                            string dtA = UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24 + UserHelper.dianti1Amen32 + UserHelper.dianti1Amen40 + UserHelper.dianti1Amen48 + UserHelper.dianti1Amen56;
                            // For a one-door elevator only the A mask is shown, though the B masks
                            // were stored as well. GetUsedFloors gets the elevator's Qishiceng,
                            // Zongceng, the joined mask and its Memo.
                            txtyz18.Text = ICCard.GetUsedFloors(dianti.Qishiceng, dianti.Zongceng, dtA, dianti.Memo);
                        }
                        else
                        {
                            string dtA = UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24 + UserHelper.dianti1Amen32 + UserHelper.dianti1Amen40 + UserHelper.dianti1Amen48 + UserHelper.dianti1Amen56;
                            txtyz18.Text = "A门: " + ICCard.GetUsedFloors(dianti.Qishiceng, dianti.Zongceng, dtA, dianti.Memo);
                            dtA = UserHelper.dianti1Bmen8 + UserHelper.dianti1Bmen16 + UserHelper.dianti1Bmen24 + UserHelper.dianti1Bmen32 + UserHelper.dianti1Bmen40 + UserHelper.dianti1Bmen48 + UserHelper.dianti1Bmen56;
                            // The B-door list is appended straight after the A-door list, and only
                            // the "B门: " label separates the two.
                            txtyz18.Text += "B门: " + ICCard.GetUsedFloors(dianti.Qishiceng, dianti.Zongceng, dtA, dianti.Memo);

                        }
                    }

                    // Elevator 2 goes through the same padding, lookup and display steps as
                    // elevator 1, with its name in txtyz17 and its floors in txtyz16.
                    txtyz17.Text = yz.Dianti2;
                    UserHelper.dianti2Amen8 = yz.Dianti2Amen8.PadRight(8, '0');
                    UserHelper.dianti2Amen16 = yz.Dianti2Amen16.PadRight(8, '0');
                    UserHelper.dianti2Amen24 = yz.Dianti2Amen24.PadRight(8, '0');
                    UserHelper.dianti2Amen32 = yz.Dianti2Amen32.PadRight(8, '0');
                    UserHelper.dianti2Amen40 = yz.Dianti2Amen40.PadRight(8, '0');
                    UserHelper.dianti2Amen48 = yz.Dianti2Amen48.PadRight(8, '0');
                    UserHelper.dianti2Amen56 = yz.Dianti2Amen56.PadRight(8, '0');
                    UserHelper.dianti2Bmen8 = yz.Dianti2Bmen8.PadRight(8, '0');
                    UserHelper.dianti2Bmen16 = yz.Dianti2Bmen16.PadRight(8, '0');
                    UserHelper.dianti2Bmen24 = yz.Dianti2Bmen24.PadRight(8, '0');
                    UserHelper.dianti2Bmen32 = yz.Dianti2Bmen32.PadRight(8, '0');
                    UserHelper.dianti2Bmen40 = yz.Dianti2Bmen40.PadRight(8, '0');
                    UserHelper.dianti2Bmen48 = yz.Dianti2Bmen48.PadRight(8, '0');
                    UserHelper.dianti2Bmen56 = yz.Dianti2Bmen56.PadRight(8, '0');
                    dianti = BLL.DiantiManager.GetDiantiByID(yz.Dianti2id.ToString());
                    if (dianti != null)
                    {
                        string type = "普通电梯";
                        if (dianti.Type == true)
                        {
                            type = "贯通门电梯";
                        }
                        if (type == "普通电梯")
                        {
                            string dtA = UserHelper.dianti2Amen8 + UserHelper.dianti2Amen16 + UserHelper.dianti2Amen24 + UserHelper.dianti2Amen32 + UserHelper.dianti2Amen40 + UserHelper.dianti2Amen48 + UserHelper.dianti2Amen56;
                            txtyz16.Text = ICCard.GetUsedFloors(dianti.Qishiceng, dianti.Zongceng, dtA, dianti.Memo);
                        }
                        else
                        {
                            string dtA = UserHelper.dianti2Amen8 + UserHelper.dianti2Amen16 + UserHelper.dianti2Amen24 + UserHelper.dianti2Amen32 + UserHelper.dianti2Amen40 + UserHelper.dianti2Amen48 + UserHelper.dianti2Amen56;
                            txtyz16.Text = "A门: " + ICCard.GetUsedFloors(dianti.Qishiceng, dianti.Zongceng, dtA, dianti.Memo);
                            dtA = UserHelper.dianti2Bmen8 + UserHelper.dianti2Bmen16 + UserHelper.dianti2Bmen24 + UserHelper.dianti2Bmen32 + UserHelper.dianti2Bmen40 + UserHelper.dianti2Bmen48 + UserHelper.dianti2Bmen56;
                            txtyz16.Text += "B门: " + ICCard.GetUsedFloors(dianti.Qishiceng, dianti.Zongceng, dtA, dianti.Memo);

                        }
                    }
                    // Elevator 3 repeats the steps, with its name in txtyz15 and its floors in
                    // txtyz14.
                    txtyz15.Text = yz.Dianti3;
                    // Elevator 3's masks are padded to 8 characters like those of elevators 1 and
                    // 2, so a shorter stored mask does not shift the floors after it.
                    UserHelper.dianti3Amen8 = yz.Dianti3Amen8.PadRight(8, '0');
                    UserHelper.dianti3Amen16 = yz.Dianti3Amen16.PadRight(8, '0');
                    UserHelper.dianti3Amen24 = yz.Dianti3Amen24.PadRight(8, '0');
                    UserHelper.dianti3Amen32 = yz.Dianti3Amen32.PadRight(8, '0');
                    UserHelper.dianti3Amen40 = yz.Dianti3Amen40.PadRight(8, '0');
                    UserHelper.dianti3Amen48 = yz.Dianti3Amen48.PadRight(8, '0');
                    UserHelper.dianti3Amen56 = yz.Dianti3Amen56.PadRight(8, '0');
                    UserHelper.dianti3Bmen8 = yz.Dianti3Bmen8.PadRight(8, '0');
                    UserHelper.dianti3Bmen16 = yz.Dianti3Bmen16.PadRight(8, '0');
                    UserHelper.dianti3Bmen24 = yz.Dianti3Bmen24.PadRight(8, '0');
                    UserHelper.dianti3Bmen32 = yz.Dianti3Bmen32.PadRight(8, '0');
                    UserHelper.dianti3Bmen40 = yz.Dianti3Bmen40.PadRight(8, '0');
                    UserHelper.dianti3Bmen48 = yz.Dianti3Bmen48.PadRight(8, '0');
                    UserHelper.dianti3Bmen56 = yz.Dianti3Bmen56.PadRight(8, '0');
                    dianti = BLL.DiantiManager.GetDiantiByID(yz.Dianti3id.ToString());
                    if (dianti != null)
                    {
                        string type = "普通电梯";
                        if (dianti.Type == true)
                        {
                            type = "贯通门电梯";
                        }
                        if (type == "普通电梯")
                        {
                            string dtA = UserHelper.dianti3Amen8 + UserHelper.dianti3Amen16 + UserHelper.dianti3Amen24 + UserHelper.dianti3Amen32 + UserHelper.dianti3Amen40 + UserHelper.dianti3Amen48 + UserHelper.dianti3Amen56;
                            txtyz14.Text = ICCard.GetUsedFloors(dianti.Qishiceng, dianti.Zongceng, dtA, dianti.Memo);
                        }
                        else
                        {
                            string dtA = UserHelper.dianti3Amen8 + UserHelper.dianti3Amen16 + UserHelper.dianti3Amen24 + UserHelper.dianti3Amen32 + UserHelper.dianti3Amen40 + UserHelper.dianti3Amen48 + UserHelper.dianti3Amen56;
                            txtyz14.Text = "A门: " + ICCard.GetUsedFloors(dianti.Qishiceng, dianti.Zongceng, dtA, dianti.Memo);
                            dtA = UserHelper.dianti3Bmen8 + UserHelper.dianti3Bmen16 + UserHelper.dianti3Bmen24 + UserHelper.dianti3Bmen32 + UserHelper.dianti3Bmen40 + UserHelper.dianti3Bmen48 + UserHelper.dianti3Bmen56;
                            txtyz14.Text += "B门: " + ICCard.GetUsedFloors(dianti.Qishiceng, dianti.Zongceng, dtA, dianti.Memo);

                        }
                    }

                    // Each usage limit that is on is enabled and filled; one that is off is
                    // disabled, unchecked and cleared, so nothing of the previous card stays.
                    if (yz.Chengtixiaofei)
                    {
                        rdbyz18.Enabled = true;
                        txtyz22.Enabled = true;
                        rdbyz18.Checked = true;
                        // The remaining amount goes into txtyz22 as a whole-number string, and "0"
                        // is shown when this limit is off.
                        txtyz22.Text = yz.Shengyujine.ToString();
                    }
                    else
                    {
                        rdbyz18.Enabled = false;
                        txtyz22.Enabled = false;
                        rdbyz18.Checked = false;
                        txtyz22.Text = "0";
                    }

                    if (yz.Xiandingcishu)
                    {
                        rdbyz17.Enabled = true;
                        txtyz21.Enabled = true;
                        rdbyz17.Checked = true;
                        // The remaining count goes into txtyz21 in the same way.
                        txtyz21.Text = yz.Shengyucishu.ToString();
                    }
                    else
                    {
                        rdbyz17.Enabled = false;
                        txtyz21.Enabled = false;
                        rdbyz17.Checked = false;
                        txtyz21.Text = "0";
                    }
                    if (yz.Xiandingqixian)
                    {
                        rdbyz16.Enabled = true;
                        dateTimePicker4.Enabled = true;
                        dateTimePicker3.Enabled = true;
                        rdbyz16.Checked = true;
                        // dateTimePicker4 holds the start of the validity period and
                        // dateTimePicker3 the end. When there is no period, both pickers show the
                        // current time.
                        dateTimePicker4.Value = yz.Youxiaoqiqishishijian;
                        dateTimePicker3.Value = yz.Youxiaoqijieshushijian;
                    }
                    else
                    {
                        rdbyz16.Enabled = false;
                        dateTimePicker4.Enabled = false;
                        dateTimePicker3.Enabled = false;
                        rdbyz16.Checked = false;
                        dateTimePicker4.Value = DateTime.Now;
                        dateTimePicker3.Value = DateTime.Now;
                    }

                    // Keshiyongriqi is read as seven flag characters, and '1' means checked.
                    // Character 0 sets checkBox14 and character 6 sets checkBox8, so "1100000"
                    // checks only checkBox14 and checkBox13. The string needs at least seven
                    // characters, or Substring throws.
                    if (yz.Xiandianriqi)
                    {
                        rdbyz14.Checked = true;

                        if (yz.Keshiyongriqi.Substring(0, 1) == "1")
                        {
                            this.checkBox14.Checked = true;
                        }
                        else
                        {
                            this.checkBox14.Checked = false;
                        }

                        if (yz.Keshiyongriqi.Substring(1, 1) == "1")
                        {
                            this.checkBox13.Checked = true;
                        }
                        else
                        {
                            this.checkBox13.Checked = false;
                        }

                        if (yz.Keshiyongriqi.Substring(2, 1) == "1")
                        {
                            this.checkBox12.Checked = true;
                        }
                        else
                        {
                            this.checkBox12.Checked = false;
                        }

                        if (yz.Keshiyongriqi.Substring(3, 1) == "1")
                        {
                            this.checkBox11.Checked = true;
                        }
                        else
                        {
                            this.checkBox11.Checked = false;
                        }

                        if (yz.Keshiyongriqi.Substring(4, 1) == "1")
                        {
                            this.checkBox10.Checked = true;
                        }
                        else
                        {
                            this.checkBox10.Checked = false;
                        }

                        if (yz.Keshiyongriqi.Substring(5, 1) == "1")
                        {
                            this.checkBox9.Checked = true;
                        }
                        else
                        {
                            this.checkBox9.Checked = false;
                        }

                        if (yz.Keshiyongriqi.Substring(6, 1) == "1")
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
                        // When days are not limited, only the radio is set, and the seven day
                        // boxes keep their current state.
                        rdbyz15.Checked = true;
                    }

                    if (yz.Xiandingshiduan)
                    {
                        this.rdbyz13.Checked = true;
                        // Time limits are shown as 24-hour text, e.g. 07:30, with the start in
                        // domainUpDown4 and the end in domainUpDown3.
                        domainUpDown4.Text = yz.Shiduanqishishike.ToString("HH:mm");
                        domainUpDown3.Text = yz.Shiduanjieshushike.ToString("HH:mm");
                    }
                    else
                    {
                        rdbyz12.Checked = true;
                    }

                    if (yz.Vipka)
                    {
                        rdbyz48.Checked = true;
                        // The VIP times use the same HH:mm form, with the first in domainUpDown12
                        // and the second in domainUpDown11.
                        domainUpDown12.Text = yz.Vipshiduan1.ToString("HH:mm");
                        domainUpDown11.Text = yz.Vipshiduan2.ToString("HH:mm");
                    }
                    else
                    {
                        rdbyz47.Checked = true;
                    }

                    // Any replacement count other than zero, including a negative one, is labelled
                    // a replacement card. The count itself is passed on as text as well.
                    string 卡类型 = "";
                    int 补办次数 = yz.Dijicibuban;
                    if (补办次数 == 0)
                    {
                        卡类型 = "非补办卡";
                    }
                    else
                    {
                        卡类型 = "补办卡";
                    }
                    // The serial number, house plate, card type, replacement count, issuer and
                    // issue time (to the minute) are passed to GetInfoQita. Its result replaces
                    // the text in the result box, including any earlier not-found text.
                    this.richTextBox3.Text= GetInfoQita(yz.Xuliehao, yz.Yezhumenpai, 卡类型, yz.Dijicibuban.ToString(), yz.Zhikaren, yz.Zhikariqi.ToString("yyyy-MM-dd HH:mm"));

                }
            }
        }
        /// <summary>
        /// Picks elevator 1. On OK the chosen name is read from UserHelper.xuanzedianti, and the
        /// floor box is emptied so floors of the previous elevator are not kept. On cancel only the
        /// name is cleared and the floor box is left as it is.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            电梯选择 dtxz = new 电梯选择();
            DialogResult dr = dtxz.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txtyz19.Text = UserHelper.xuanzedianti;
                txtyz18.Text = "";
            }
            else
            {
                txtyz19.Text = "";
            }

        }
        /// <summary>
        /// Same as the elevator 1 picker, for elevator 2's name and floor boxes.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            电梯选择 dtxz = new 电梯选择();
            DialogResult dr = dtxz.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txtyz17.Text = UserHelper.xuanzedianti;
                txtyz16.Text = "";
            }
            else
            {
                txtyz17.Text = "";
            }
        }
        /// <summary>
        /// Same again, for elevator 3's name and floor boxes.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            电梯选择 dtxz = new 电梯选择();
            DialogResult dr = dtxz.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txtyz15.Text = UserHelper.xuanzedianti;
                txtyz14.Text = "";
            }
            else
            {
                txtyz15.Text = "";
            }
        }
        /// <summary>
        /// Opens the floor picker for elevator 1, and refuses until an elevator name is present.
        /// flage tells the picker which of the three elevators it serves, and yixuanlouceng passes
        /// the floors currently shown.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            if (txtyz19.Text.Trim().Length == 0)
            {
                MessageBox.Show("请先选择乘坐的电梯！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                楼层选择 xzlc = new 楼层选择();
                xzlc.flage = 1;
                xzlc.diantimingcheng = txtyz19.Text;
                xzlc.yixuanlouceng = txtyz18.Text;
                // Automatic mode is the opposite of the manual radio rdbyz22, so it follows the
                // selection mode loaded with the card or set by the operator.
                if (rdbyz22.Checked)
                {
                    xzlc.FloorSelectAuto = false;
                }
                else
                {
                    xzlc.FloorSelectAuto = true;
                }
                DialogResult dr = xzlc.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // On OK the floor text comes back through UserHelper.louceng. A cancel empties
                    // the floor box instead of keeping the old floors.
                    txtyz18.Text = UserHelper.louceng;
                }
                else
                {
                    txtyz18.Text = "";
                }
            }
        }
        /// <summary>
        /// Floor picker for elevator 2, with flage 2 and boxes txtyz17 and txtyz16.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            if (txtyz17.Text.Trim().Length == 0)
            {
                MessageBox.Show("请先选择乘坐的电梯！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                楼层选择 xzlc = new 楼层选择();
                xzlc.flage = 2;
                xzlc.diantimingcheng = txtyz17.Text;
                xzlc.yixuanlouceng = txtyz16.Text;
                if (rdbyz22.Checked)
                {
                    xzlc.FloorSelectAuto = false;
                }
                else
                {
                    xzlc.FloorSelectAuto = true;
                }
                DialogResult dr = xzlc.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    txtyz16.Text = UserHelper.louceng;
                }
                else
                {
                    txtyz16.Text = "";
                }

            }

        }
        /// <summary>
        /// Floor picker for elevator 3, with flage 3 and boxes txtyz15 and txtyz14.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            if (txtyz15.Text.Trim().Length == 0)
            {
                MessageBox.Show("请先选择乘坐的电梯！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                楼层选择 xzlc = new 楼层选择();
                xzlc.flage = 3;
                xzlc.diantimingcheng = txtyz15.Text;
                xzlc.yixuanlouceng = txtyz14.Text;
                if (rdbyz22.Checked)
                {
                    xzlc.FloorSelectAuto = false;
                }
                else
                {
                    xzlc.FloorSelectAuto = true;
                }
                DialogResult dr = xzlc.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    txtyz14.Text = UserHelper.louceng;
                }
                else
                {
                    txtyz14.Text = "";
                }

            }
        }
        /// <summary>
        /// Lets through only characters that char.IsNumber accepts, plus backspace (code 8).
        /// Setting Handled swallows every other key. Pasted text is not filtered here, so the
        /// top-up's conversions still have to catch bad input.
        /// </summary>
        private void textBox54_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar) && e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Tops up the card whose number is on lblyz90, not the one in the lookup box, and refuses
        /// if that card is not found.
        /// </summary>
        private void button31_Click(object sender, EventArgs e)
        {
            Model.Yezhuka yz= BLL.YezhukaManager.GetYezhukaByKahao(lblyz90.Text);
            if (yz != null)
            {
                // The card's charge floor is saved on UserHelper before the other checks and read
                // again below to find the per-ride charge.
                UserHelper.shoufeilouceng =yz.Shoufeilouceng;
            }
            else
            {
                MessageBox.Show("不存在此卡号信息！");
                return;
            }

            if (txtyz54.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入充值金额！");
                txtyz54.Focus();
                return;
            }
            else
            {

                try
                {
                    // The limit belongs to the logged-in operator, who is found by
                    // UserHelper.username. With a limit of 500, an amount of 500 passes and 501 is
                    // refused.
                    Model.User user = BLL.UserManager.GetUserByLoginID(UserHelper.username);
                    int chongzhishangxian = user.Chongzhishangxian;
                    // An amount too large for Int32 throws here and is over the limit as well. A
                    // non-numeric amount or a missing user shows its own error.
                    if (Convert.ToInt32(txtyz54.Text) > chongzhishangxian)
                    {
                        MessageBox.Show("充值金额已超过您的充值上限！请重新输入！");
                        txtyz54.Focus();
                        return;
                    }
                }
                catch (OverflowException)
                {
                    MessageBox.Show("充值金额已超过您的充值上限！请重新输入！");
                    txtyz54.Focus();
                    return;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    txtyz54.Focus();
                    return;
                }
                // The card number is taken once, so the card row read after the write matches the
                // card that was checked.
                string kahao = lblyz90.Text;          
                try
                {
                    string shuju = "";
                    double jine = Convert.ToDouble(txtyz54.Text);
                    double danciShoufei = 0;
                    // A card on lblyz90 that was not found has been refused above, so
                    // UserHelper.shoufeilouceng is this card's charge floor.
                    Model.Shoufeibiaozhun sf = BLL.ShoufeibiaozhunManager.GetSfByLc(UserHelper.shoufeilouceng);
                    if (sf != null)
                    {
                        danciShoufei = Convert.ToDouble(sf.DanciShoufei);
                        // The top-up amount is divided by the per-ride charge of the card's charge
                        // floor, so the card stores a number of rides rather than money.
                        // Math.Floor rounds the quotient down to the whole rides paid for, so 2.5
                        // and 2.9 rides both become 2. A charge of zero gives an infinite or NaN
                        // quotient; the conversion then throws, and the catch at the end of this
                        // method shows the message.
                        double cishu = jine / danciShoufei;
                        // For 100 paid at 3 per ride: 33.33 rounds down to 33, which is hex 21,
                        // padded to "00000021" and split into "00 00 00 21 ". Convert.ToString
                        // gives lowercase hex digits, e.g. "0000002a" for 42 rides.
                        shuju = Convert.ToString(Convert.ToInt32(Math.Floor(cishu)), 16).PadLeft(8, '0');
                        shuju = shuju.Substring(0, 2) + " " + shuju.Substring(2, 2) + " " + shuju.Substring(4, 2) + " " + shuju.Substring(6, 2) + " ";
                    }
                    else
                    {
                        // Without a charge standard for the floor no rides can be worked out, so
                        // the top-up is refused before the card is written.
                        MessageBox.Show("此收费楼层没有收费标准！请先设置收费标准！");
                        return;
                    }
                    // caozuo is a form field. It is set before the card write and stays set after
                    // this method ends.
                    caozuo = "UserChongZhi";
                    // Trim drops the trailing space, so the card is sent "00 00 00 21" with
                    // UserHelper.shanqu1. A null result ends the method with no database change
                    // and no message.
                    if (MainFrm.f.UserChongZhi(MainFrm.usb, UserHelper.shanqu1, shuju.Trim()) != null)
                    {
                        // The card row is read again after the write, and nothing more happens if
                        // it is no longer found.
                        Model.Yezhuka yezhuka = BLL.YezhukaManager.GetYezhukaByKahao(kahao);
                        if (yezhuka != null)
                        {
                            // A new object is filled instead of editing yezhuka, so only the
                            // fields set below are assigned.
                            Model.Yezhuka yezhuka2 = new Model.Yezhuka();
                            yezhuka2.Kahao = Convert.ToInt32(kahao);
                            // The stored balance grows by the money amount, e.g. 40 + 100 = 140,
                            // while the card itself was given the ride count.
                            yezhuka2.Shengyujine = yezhuka.Shengyujine + Convert.ToInt32(txtyz54.Text);
                            // Three history slots are filled in order. The first slot whose amount
                            // is zero or less takes this top-up, and the slots before it are
                            // copied over. If all three are above zero, no branch runs and none of
                            // the slot fields is assigned.
                            if (yezhuka.Chongzhijine1 <= 0)
                            {
                                yezhuka2.Chongzhijine1 = Convert.ToInt32(txtyz54.Text);
                                // Formatting to minutes and parsing back drops the seconds, so
                                // 10:15:42 is stored as 10:15. The same rounding is used for the
                                // charge record.
                                yezhuka2.Zuijin1cichongzhishijian = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                                yezhuka2.Shoufeiren1 = UserHelper.username;

                            }
                            else if (yezhuka.Chongzhijine1 > 0 && yezhuka.Chongzhijine2 <= 0)
                            {
                                yezhuka2.Chongzhijine2 = Convert.ToInt32(txtyz54.Text);
                                yezhuka2.Zuijin2cichongzhishijian = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                                yezhuka2.Shoufeiren2 = UserHelper.username;
                                yezhuka2.Chongzhijine1 = yezhuka.Chongzhijine1;
                                yezhuka2.Zuijin1cichongzhishijian = yezhuka.Zuijin1cichongzhishijian;
                                yezhuka2.Shoufeiren1 = yezhuka.Shoufeiren1;
                            }
                            else if (yezhuka.Chongzhijine1 > 0 && yezhuka.Chongzhijine2 > 0 && yezhuka.Chongzhijine3 <= 0)
                            {
                                yezhuka2.Chongzhijine3 = Convert.ToInt32(txtyz54.Text);
                                yezhuka2.Zuijin3cichongzhishijian = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                                yezhuka2.Shoufeiren3 = UserHelper.username;
                                yezhuka2.Chongzhijine1 = yezhuka.Chongzhijine1;
                                yezhuka2.Zuijin1cichongzhishijian = yezhuka.Zuijin1cichongzhishijian;
                                yezhuka2.Shoufeiren1 = yezhuka.Shoufeiren1;
                                yezhuka2.Chongzhijine2 = yezhuka.Chongzhijine2;
                                yezhuka2.Zuijin2cichongzhishijian = yezhuka.Zuijin2cichongzhishijian;
                                yezhuka2.Shoufeiren2 = yezhuka.Shoufeiren2;
                            }

                            // The charge record is added only when exactly one row was updated. A
                            // failed update or record is told in the result box; the card already
                            // written is not undone.
                            int result = BLL.YezhukaManager.ModifyYezhukaCZ(yezhuka2);
                            if (result == 1)
                            {
                                Model.Shoufeijilu shoufeijilu = new Model.Shoufeijilu();
                                shoufeijilu.Shoufeixuhao = BLL.ShoufeijiluManager.GetShoufeiMaxID();
                                // The charge record copies owner name, plate and serial from the
                                // card row read after the write, not from the form's boxes.
                                shoufeijilu.Yezhukahao = yezhuka.Kahao;
                                shoufeijilu.Yezhuxingming = yezhuka.Yezhuxingming;
                                shoufeijilu.Yezhumenpai = yezhuka.Yezhumenpai;
                                shoufeijilu.Ickaxuliehao = yezhuka.Xuliehao;
                                // The amount is parsed again from the box. It is the same text
                                // that passed the limit check.
                                shoufeijilu.Chongzhijine = Convert.ToInt32(txtyz54.Text);
                                shoufeijilu.Chongzhiriqi = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                                shoufeijilu.Shoufeiren = UserHelper.username;
                                int flage = BLL.ShoufeijiluManager.AddShoufeijilu(shoufeijilu);
                                if (flage == 1)
                                {
                                    this.richTextBox4.Text = "充值成功！";
                                }
                                else
                                {
                                    this.richTextBox4.Text = "数据写入错误！";
                                }
                            }
                            else
                            {
                                this.richTextBox4.Text = "数据写入错误！";
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    // An exception from the ride conversion, the card write or the database calls
                    // is shown as a message. Steps already done, such as the card write, are kept.
                    MessageBox.Show(ex.Message);
                }
            }

        }
        /// <summary>
        /// Picks a card. On OK its number is read from UserHelper.kahao into txtyz49 and button17
        /// is enabled. A cancel changes nothing.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            业主卡选择 kahao = new 业主卡选择();
            DialogResult dr = kahao.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.txtyz49.Text = UserHelper.kahao;
                button17.Enabled = true;
            }
        }
    }
}

/*
 * Shows a floor-picking dialog for one elevator, with up to 56 buttons for door A and 56 for door
 * B, and hands the result back through UserHelper's static fields. A button's BackColor is its
 * selection state: Yellow means not selected and SkyBlue means selected. Load reads the public
 * fields set by the caller (diantimingcheng, yixuanlouceng, FloorSelectAuto), so they must be
 * assigned before the form is shown. Load fetches the elevator record, labels the buttons and
 * restores an earlier selection. The click handlers toggle colours and keep FloorSelecteds in step
 * for the two-floor cap in auto mode. button129 encodes both sides as 8-floor bit strings plus a
 * text summary, stores them under the elevator chosen by flage, and returns DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using 电梯管理系统.BLL;
using 电梯管理系统.Model;

namespace 电梯管理系统
{
    public partial class 楼层选择 : Form
    {
        /// <summary>
        /// Door-A buttons in floor order, so index i is the elevator's i-th floor. Both arrays stay
        /// null until Load builds them, and every handler and button129 index into them.
        /// </summary>
        private Button[] btna;
        private Button[] btnb;
        /// <summary>
        /// Total floor count copied in Load. It bounds the encoding loops in button129, so buttons
        /// at or past this index never reach the output.
        /// </summary>
        private int diantizongceng;
        /// <summary>
        /// Only the values 1, 2 and 3 write bit strings in button129. Any other value still sets
        /// UserHelper.louceng and DialogResult.
        /// </summary>
        public int flage;//flage = 1 一号电梯 flage = 2 二号电梯 flage = 3 三号电梯
        /// <summary>
        /// Earlier selection to restore, in the format button129 writes to UserHelper.louceng:
        /// space-separated labels, or "A门: ... B门: ..." for a two-door elevator.
        /// </summary>
        public string yixuanlouceng = "";
        /// <summary>
        /// Lookup key passed to DiantiManager.GetDiantiByMc in Load.
        /// </summary>
        public string diantimingcheng = "";

        //自动选层需要的变量，如果电梯配置是自动选层，则该参数为true
        public bool FloorSelectAuto = false;

        //定义一个[已选楼层列表]，用于自动选层的时候，控制最多只能选择两层
        Dictionary<string, string> FloorSelecteds = new Dictionary<string, string>();

        /// <summary>
        /// Only builds the designer controls. Setting the public fields after construction but
        /// before showing the form still works, because Load reads them.
        /// </summary>
        public 楼层选择()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Filled from the elevator's Memo in Load. Only its keys are used: a floor number that
        /// appears as a key gets no button.
        /// </summary>
        private Dictionary<string, string> MemoArray;

        private void 楼层选择_Load(object sender, EventArgs e)
        {
            Dianti dianti = DiantiManager.GetDiantiByMc(diantimingcheng);
            // The label texts are appended with +=, so their designer text acts as a caption
            // prefix.
            label1.Text += dianti.Name;
            if (dianti.Type)
            {
                label2.Text += "贯通门电梯";
            }
            else
            {
                label2.Text += "普通电梯";
            }
            label3.Text += dianti.Zongceng;
            diantizongceng = dianti.Zongceng;
            label4.Text += dianti.Qishiceng;
            label5.Text += dianti.Gongyongceng;
            label8.Text = dianti.Gongyongceng + "层";

            // Must be built before the labelling loop below, which consults its keys.
            MemoArray = ICCard.MemoStringToDictionary(dianti.Memo);

            // checkBox2.Enabled acts as the through-door flag in the labelling loop below, and
            // groupBox2.Enabled in button129, which auto mode leaves as set here.
            if (!dianti.Type)
            {
                this.checkBox2.Enabled = false;
                groupBox2.Enabled = false;
            }
            else
            {
                this.checkBox2.Enabled = true;
                groupBox2.Enabled = true;
            }

            // Both arrays have 56 entries, and Zongceng is used directly as the count of entries
            // to show and label.
            btna = new Button[] {btna1,btna2,btna3,btna4,btna5,btna6,btna7,btna8,btna9,btna10,btna11,btna12,btna13,btna14,btna15,btna16,btna17,btna18,btna19,btna20,btna21,btna22,
                btna23,btna24,btna25,btna26,btna27,btna28,btna29,btna30,btna31,btna32,btna33,btna34,btna35,btna36,btna37,btna38,btna39,btna40,btna41,btna42,btna43,btna44,
                btna45,btna46,btna47,btna48,btna49,btna50,btna51,btna52,btna53,btna54,btna55,btna56 };
            btnb = new Button[] {btnb1,btnb2,btnb3,btnb4,btnb5,btnb6,btnb7,btnb8,btnb9,btnb10,btnb11,btnb12,btnb13,btnb14,btnb15,btnb16,btnb17,btnb18,btnb19,btnb20,btnb21,btnb22,
                btnb23,btnb24,btnb25,btnb26,btnb27,btnb28,btnb29,btnb30,btnb31,btnb32,btnb33,btnb34,btnb35,btnb36,btnb37,btnb38,btnb39,btnb40,btnb41,btnb42,btnb43,btnb44,
                btnb45,btnb46,btnb47,btnb48,btnb49,btnb50,btnb51,btnb52,btnb53,btnb54,btnb55,btnb56 };

            // Labels run upward from Qishiceng. A number that is a key in MemoArray is skipped,
            // and 0 is skipped only when reached by increment. Example: Qishiceng -2, memo key
            // "3", Zongceng 6 gives the labels -2, -1, 1, 2, 4, 5. When Qishiceng is 0 itself, the
            // first label is "0" unless "0" is a memo key.
            int a = 0;
            a = dianti.Qishiceng; 
            for (int i = 0; i < dianti.Zongceng; i++)
            {
                btna[i].Visible = true;
                while (MemoArray.ContainsKey(a.ToString()))
                {
                    a++;
                    if (a==0)
                    {
                        a =1;
                    }
                }
                btna[i].Text = a.ToString();
                // At this point checkBox2.Enabled equals dianti.Type, so door-B buttons are shown
                // and labelled only for two-door elevators. Door-B button i gets the same text as
                // door-A button i.
                if (checkBox2.Enabled)
                {
                    btnb[i].Visible = true;
                    btnb[i].Text = a.ToString();
                }
                a++;
                if (a ==0)
                {
                    a =1;
                }
            }

            // Restores an earlier selection by matching each token against button texts, turning
            // matches SkyBlue and recording them in FloorSelecteds.
            if (yixuanlouceng != "")
            {
                if (yixuanlouceng.Contains("门:"))
                {
                    // Example: "A门: 1 3 B门: 3 " splits into "A门", " 1 3 B门" and " 3 ". Splitting
                    // the middle piece on spaces yields empty strings and "B门" besides the labels,
                    // and these match no button text.
                    string[] cc = yixuanlouceng.Split(new char[] { ':' });
                    //多门电梯

                    //A门楼层
                    string[] aalouceng = cc[1].Split(new char[] { ' ' });
                    for (int j = 0; j < aalouceng.Length; j++)
                    {
                        for (int k = 0; k < btna.Length; k++)
                        {
                            if (aalouceng[j] == btna[k].Text)
                            {
                                btna[k].BackColor = Color.SkyBlue;
                                // Dictionary.Add throws on a key that is already present. The
                                // empty catch lets a label repeated in the input become a single
                                // entry.
                                try
                                {
                                    FloorSelecteds.Add(btna[k].Text, btna[k].Text);
                                }
                                catch (Exception ex)
                                { 
                                
                                }
                            }
                        }
                    }
                    //B门楼层
                    string[] bblouceng = cc[2].Split(new char[] { ' ' });
                    // Matches use door-B texts, but the dictionary key is the door-A text at the
                    // same index. That is the same label, so a floor chosen on both doors counts
                    // once.
                    for (int j = 0; j < bblouceng.Length; j++)
                    {
                        for (int k = 0; k < btnb.Length; k++)
                        {
                            if (bblouceng[j] == btnb[k].Text)
                            {
                                btnb[k].BackColor = Color.SkyBlue;
                                try
                                {
                                    FloorSelecteds.Add(btna[k].Text, btna[k].Text);
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                    }
                }
                else
                {
                    //单门电梯
                    string[] louceng = yixuanlouceng.Split(new char[] { ' ' });
                    // For a one-door summary such as " 1 3 ", the empty tokens left by the leading
                    // and trailing spaces match no button.
                    for (int i = 0; i < louceng.Length; i++)
                    {
                        for (int j = 0; j < btna.Length; j++)
                        {
                            if (louceng[i] == btna[j].Text)
                            {
                                btna[j].BackColor = Color.SkyBlue;
                                try
                                {
                                    FloorSelecteds.Add(btna[j].Text, btna[j].Text);
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                    }
                }
            }

            // The select-all checkboxes recolour buttons without touching FloorSelecteds or the
            // two-floor check. Disabling them here leaves the per-button handlers as the only way
            // to change colours in auto mode.
            if (FloorSelectAuto)
            {
                // button129 takes the "A门:"/"B门:" prefixes from groupBox2.Enabled, so an
                // auto-mode summary keeps them.
                this.checkBox1.Enabled = false;
                this.checkBox2.Enabled = false;
            }

            ImeFullTohalf.SetIme(this);
        }

        /// <summary>
        /// Toggles one door-A button. A Yellow button becomes SkyBlue and its label is added; any
        /// other colour becomes Yellow. The cap counts distinct labels across both doors and runs
        /// before Add. Example: with {"3","5"} recorded in auto mode, clicking a Yellow "7" shows
        /// the message and leaves it Yellow.
        /// </summary>
        private void AFloors_Selected(Button bt)
        {
            if (bt.BackColor == Color.Yellow)
            {
                //自动选层模式暂时只支持两层直选
                if (FloorSelectAuto)
                { 
                    if (FloorSelecteds.Count >=2)
                    {
                        MessageBox.Show("自动选层模式暂时只支持两层直选");
                        return;
                    }
                }

                bt.BackColor = Color.SkyBlue;
                // If the same label is already recorded through door B, Add throws and the empty
                // catch keeps one entry.
                try
                {
                    FloorSelecteds.Add(bt.Text, bt.Text);
                }
                catch (Exception ex)
                { 
                
                }
            }
            else
            {
                // Array.IndexOf finds the partner door-B button at the same index. The label stays
                // recorded while that partner is still selected.
                bt.BackColor = Color.Yellow;
                try
                {
                    // The key is shared with the other door's button of the same label.
                    if (btnb[Array.IndexOf(btna, bt)].BackColor == Color.Yellow)
                        FloorSelecteds.Remove(bt.Text);
                }
                catch (Exception ex) 
                { 
                
                }
            }
        }

        /// <summary>
        /// Mirror of AFloors_Selected for door B. It checks the partner door-A button before
        /// removing the shared label.
        /// </summary>
        private void BFloors_Selected(Button bt)
        {
            if (bt.BackColor == Color.Yellow)
            {
                //自动选层模式暂时只支持自动选两层
                if (FloorSelectAuto)
                {
                    if (FloorSelecteds.Count >= 2)
                    {
                        MessageBox.Show("自动选层模式暂时只支持两层直选");
                        return;
                    }
                }

                bt.BackColor = Color.SkyBlue;
                try
                {
                    FloorSelecteds.Add(bt.Text, bt.Text);
                }
                catch (Exception ex)
                {

                }
            }
            else
            {
                bt.BackColor = Color.Yellow;
                try
                {
                    // The key is shared with the other door's button of the same label.
                    if (btna[Array.IndexOf(btnb, bt)].BackColor == Color.Yellow)
                        FloorSelecteds.Remove(bt.Text);
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Each of the 112 click handlers only forwards the sender. The cast requires that they are
        /// attached to Button controls only.
        /// </summary>
        private void btna1_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        /// <summary>
        /// Paints all 56 door-A buttons, hidden ones included, and leaves FloorSelecteds unchanged.
        /// Hidden indices at or past diantizongceng are ignored by button129, so they do not affect
        /// the result.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                for (int i = 0; i < btna.Length; i++)
                {
                    btna[i].BackColor = Color.SkyBlue;
                }
            }
            else
            {
                for (int i = 0; i < btna.Length; i++)
                {
                    btna[i].BackColor = Color.Yellow;
                }
            }
        }

        private void btna2_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna3_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna4_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna5_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna6_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna7_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna8_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna9_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna10_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna11_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna12_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna13_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna14_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna15_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna16_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna17_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna18_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna19_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna20_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna21_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna22_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna23_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna24_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna25_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna26_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna27_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna28_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna29_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna30_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna31_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna32_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna33_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna34_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna35_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna36_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna37_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna38_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna39_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna40_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna41_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna42_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna43_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna44_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna45_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna46_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna47_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna48_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna49_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna50_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna51_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna52_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna53_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna54_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna55_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btna56_Click(object sender, EventArgs e)
        {
            AFloors_Selected((Button)sender);
        }

        private void btnb1_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb2_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb3_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb4_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb5_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb6_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb7_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb8_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb9_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb10_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb11_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb12_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb13_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb14_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb15_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb16_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb17_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb18_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb19_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb20_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb21_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb22_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb23_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb24_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb25_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb26_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb27_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb28_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb29_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb30_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb31_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb32_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb33_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb34_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb35_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb36_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb37_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb38_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb39_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb40_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb41_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb42_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb43_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb44_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb45_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb46_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb47_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb48_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb49_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb50_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb51_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb52_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb53_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb54_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb55_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        private void btnb56_Click(object sender, EventArgs e)
        {
            BFloors_Selected((Button)sender);
        }

        /// <summary>
        /// Same as checkBox1 for door B. The checkbox is enabled only for two-door elevators
        /// outside auto mode.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                for (int i = 0; i < btnb.Length; i++)
                {
                    btnb[i].BackColor = Color.SkyBlue;
                }
            }
            else
            {
                for (int i = 0; i < btnb.Length; i++)
                {
                    btnb[i].BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Closes without writing any UserHelper field.
        /// </summary>
        private void button130_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Turns the button colours into two outputs. The first is seven bit strings per door, one
        /// character per floor and eight floors per string. The second is a readable summary in
        /// UserHelper.louceng, in the format that Load parses back from yixuanlouceng.
        /// </summary>
        private void button129_Click(object sender, EventArgs e)
        {
            string aa1 = "";
            string aa2 = "";
            string aa3 = "";
            string aa4 = "";
            string aa5 = "";
            string aa6 = "";
            string aa7 = "";
            string louceng;

            // groupBox2.Enabled was set from the elevator type in Load, so only two-door elevators
            // get the "A门: " and "B门: " prefixes.
            if (groupBox2.Enabled)
            {
                louceng = "A门: ";
            }
            else 
            {
                louceng = " ";
            }
            
            // Floor index i goes to string i / 8, written as "0" for Yellow and "1" for any other
            // colour. Example: with 10 floors and indices 1 and 8 selected, aa1 is "01000000", aa2
            // is "10", and aa3 to aa7 stay empty. A string holds only as many characters as there
            // are floors in its group.
            for (int i = 0; i < diantizongceng; i++)
            {
                if (i < 8)
                {
                    if (btna[i].BackColor == Color.Yellow)
                    {
                        aa1 += "0";
                    }
                    else
                    {
                        aa1 += "1";
                    }
                }
                else if (i >= 8 && i < 16)
                {
                    if (btna[i].BackColor == Color.Yellow)
                    {
                        aa2 += "0";
                    }
                    else
                    {
                        aa2 += "1";
                    }
                }
                else if (i >= 16 && i < 24)
                {
                    if (btna[i].BackColor == Color.Yellow)
                    {
                        aa3 += "0";
                    }
                    else
                    {
                        aa3 += "1";
                    }
                }
                else if (i >= 24 && i < 32)
                {
                    if (btna[i].BackColor == Color.Yellow)
                    {
                        aa4 += "0";
                    }
                    else
                    {
                        aa4 += "1";
                    }
                }
                else if (i >= 32 && i < 40)
                {
                    if (btna[i].BackColor == Color.Yellow)
                    {
                        aa5 += "0";
                    }
                    else
                    {
                        aa5 += "1";
                    }
                }
                else if (i >= 40 && i < 48)
                {
                    if (btna[i].BackColor == Color.Yellow)
                    {
                        aa6 += "0";
                    }
                    else
                    {
                        aa6 += "1";
                    }
                }
                else if (i >= 48 && i < 56)
                {
                    if (btna[i].BackColor == Color.Yellow)
                    {
                        aa7 += "0";
                    }
                    else
                    {
                        aa7 += "1";
                    }
                }
                
                
                // The summary needs exactly SkyBlue, while the bit string treats any non-Yellow
                // colour as 1. This form only assigns these two colours, so the two outputs agree.
                if (btna[i].BackColor == Color.SkyBlue)
                {
                    louceng = louceng + btna[i].Text + " ";

                    //20150530：存储收费功能所选择的收费楼层
                    UserHelper.shoufeilouceng = Convert.ToInt32(btna[i].Text);
                }
            }

            string bb1 = "";
            string bb2 = "";
            string bb3 = "";
            string bb4 = "";
            string bb5 = "";
            string bb6 = "";
            string bb7 = "";
            // On a one-door elevator nothing is appended, so the summary holds only the door-A
            // labels.
            if (groupBox2.Enabled)
            {
                louceng += "B门: ";
            }
            else
            {
                louceng += "";
            }
            // Same grouping and colour rule as the door-A loop, writing bb1 to bb7 and appending
            // selected door-B labels after the "B门: " prefix.
            for (int i = 0; i < diantizongceng; i++)
            {
                if (i < 8)
                {
                    if (btnb[i].BackColor == Color.Yellow)
                    {
                        bb1 += "0";
                    }
                    else
                    {
                        bb1 += "1";
                    }
                }
                else if (i >= 8 && i < 16)
                {
                    if (btnb[i].BackColor == Color.Yellow)
                    {
                        bb2 += "0";
                    }
                    else
                    {
                        bb2 += "1";
                    }
                }
                else if (i >= 16 && i < 24)
                {
                    if (btnb[i].BackColor == Color.Yellow)
                    {
                        bb3 += "0";
                    }
                    else
                    {
                        bb3 += "1";
                    }
                }
                else if (i >= 24 && i < 32)
                {
                    if (btnb[i].BackColor == Color.Yellow)
                    {
                        bb4 += "0";
                    }
                    else
                    {
                        bb4 += "1";
                    }
                }
                else if (i >= 32 && i < 40)
                {
                    if (btnb[i].BackColor == Color.Yellow)
                    {
                        bb5 += "0";
                    }
                    else
                    {
                        bb5 += "1";
                    }
                }
                else if (i >= 40 && i < 48)
                {
                    if (btnb[i].BackColor == Color.Yellow)
                    {
                        bb6 += "0";
                    }
                    else
                    {
                        bb6 += "1";
                    }
                }
                else if (i >= 48 && i < 56)
                {
                    if (btnb[i].BackColor == Color.Yellow)
                    {
                        bb7 += "0";
                    }
                    else
                    {
                        bb7 += "1";
                    }
                }
                
                if (btnb[i].BackColor == Color.SkyBlue)
                {
                    louceng = louceng + btnb[i].Text + " ";
                }
            }



            // flage selects which of three sets of static fields receives the strings. Both doors'
            // strings are written even on a one-door elevator.
            if (flage == 1)
            {
                UserHelper.dianti1Amen8 = aa1;
                UserHelper.dianti1Amen16 = aa2;
                UserHelper.dianti1Amen24 = aa3;
                UserHelper.dianti1Amen32 = aa4;
                UserHelper.dianti1Amen40 = aa5;
                UserHelper.dianti1Amen48 = aa6;
                UserHelper.dianti1Amen56 = aa7;

                UserHelper.dianti1Bmen8 = bb1;
                UserHelper.dianti1Bmen16 = bb2;
                UserHelper.dianti1Bmen24 = bb3;
                UserHelper.dianti1Bmen32 = bb4;
                UserHelper.dianti1Bmen40 = bb5;
                UserHelper.dianti1Bmen48 = bb6;
                UserHelper.dianti1Bmen56 = bb7;

            }
            else if (flage == 2)
            {
                UserHelper.dianti2Amen8 = aa1;
                UserHelper.dianti2Amen16 = aa2;
                UserHelper.dianti2Amen24 = aa3;
                UserHelper.dianti2Amen32 = aa4;
                UserHelper.dianti2Amen40 = aa5;
                UserHelper.dianti2Amen48 = aa6;
                UserHelper.dianti2Amen56 = aa7;

                UserHelper.dianti2Bmen8 = bb1;
                UserHelper.dianti2Bmen16 = bb2;
                UserHelper.dianti2Bmen24 = bb3;
                UserHelper.dianti2Bmen32 = bb4;
                UserHelper.dianti2Bmen40 = bb5;
                UserHelper.dianti2Bmen48 = bb6;
                UserHelper.dianti2Bmen56 = bb7;
            }
            else if (flage == 3)
            {
                UserHelper.dianti3Amen8 = aa1;
                UserHelper.dianti3Amen16 = aa2;
                UserHelper.dianti3Amen24 = aa3;
                UserHelper.dianti3Amen32 = aa4;
                UserHelper.dianti3Amen40 = aa5;
                UserHelper.dianti3Amen48 = aa6;
                UserHelper.dianti3Amen56 = aa7;

                UserHelper.dianti3Bmen8 = bb1;
                UserHelper.dianti3Bmen16 = bb2;
                UserHelper.dianti3Bmen24 = bb3;
                UserHelper.dianti3Bmen32 = bb4;
                UserHelper.dianti3Bmen40 = bb5;
                UserHelper.dianti3Bmen48 = bb6;
                UserHelper.dianti3Bmen56 = bb7;
            }
            // Example: a two-door elevator with A floors 1 and 3 and B floor 3 gives "A门: 1 3 B门:
            // 3 ". A one-door elevator with 1 and 3 selected gives " 1 3 ".
            UserHelper.louceng = louceng;
            // For a form shown modally, setting DialogResult closes it and returns OK to the
            // caller. This must come after every UserHelper write.
            this.DialogResult = DialogResult.OK;
        }
    }
}

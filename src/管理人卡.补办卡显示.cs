/*
 * Fills the 管理人卡 form's card-detail controls from a stored record each time the card number in
 * textBox29 changes. The handler looks the number up through BLL.GuanlirenkaManager. For up to
 * three elevators it pads each stored segment into the shared UserHelper static fields, fetches
 * the elevator through BLL.DiantiManager and turns the joined segments into display text with
 * ICCard.GetUsedFloors. It then copies the record's count, period, weekday and time-window
 * settings into radio buttons, pickers and checkboxes. It ends by writing a GetInfoQita summary
 * into richTextBox2, and the UserHelper fields keep the last values written here after the handler
 * returns.
 */
using System;
using System.Windows.Forms;
using 电梯管理系统.Model;
using UsbLibrary;
using 电梯管理系统.BLL;

namespace 电梯管理系统
{
    /// <summary>
    /// 管理人卡
    /// </summary>
    public partial class 管理人卡 : Form
    {
        #region 卡号输入后的响应事件
        /// <summary>
        /// 卡号输入后的响应事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">数据</param>
        private void textBox29_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so each keystroke starts a full lookup. Only the six
            // elevator name and floor boxes are cleared. The holder box, radio buttons, pickers
            // and checkboxes keep the previous card's values until they are overwritten below, and
            // after a failed lookup they are not overwritten at all.
            textBox21.Clear();
            textBox22.Clear();
            textBox23.Clear();
            textBox24.Clear();
            textBox25.Clear();
            textBox26.Clear();

            // A null result ends the handler after the message, so any number without a record,
            // such as a partly typed one, changes only the cleared boxes and richTextBox2.
            Model.Guanliyuanka glrk = BLL.GuanlirenkaManager.GetGuanlirenkaByKahao(textBox29.Text);
            if (glrk == null)
            {
                richTextBox2.Text = "不存在此卡号信息！";
                return;
            }
            textBox30.Text = glrk.Chikaren;
            // Only one button of each pair is set checked and the other is never set to false, so
            // unchecking the partner depends on the two buttons being grouped together.
            if (glrk.Xuancengfangshi)
            {
                radioButton35.Checked = true;
            }
            else
            {
                radioButton36.Checked = true;
            }
            
            // When this flag is true, the floor boxes stay empty and no UserHelper field is
            // written, so those fields still hold whatever the last card that took the else branch
            // left there.
            if (glrk.Shiyongsuoyoudiantijilouceng)
            {
                radioButton31.Checked = true;
            }
            else
            {
                radioButton32.Checked = true;
                // Elevator 1 puts its name in textBox26 and its floors in textBox25. Elevators 2
                // and 3 repeat the same steps into textBox24/textBox23 and textBox22/textBox21.
                textBox26.Text = glrk.Dianti1;
                // Each segment is right-padded with '0' to at least eight characters, so "101"
                // becomes "10100000" and longer values are kept whole. A null segment throws a
                // NullReferenceException here, before any floor text is written.
                UserHelper.dianti1Amen8 = glrk.Dianti1Amen8.PadRight(8, '0');
                UserHelper.dianti1Amen16 = glrk.Dianti1Amen16.PadRight(8, '0');
                UserHelper.dianti1Amen24 = glrk.Dianti1Amen24.PadRight(8, '0');
                UserHelper.dianti1Amen32 = glrk.Dianti1Amen32.PadRight(8, '0');
                UserHelper.dianti1Amen40 = glrk.Dianti1Amen40.PadRight(8, '0');
                UserHelper.dianti1Amen48 = glrk.Dianti1Amen48.PadRight(8, '0');
                UserHelper.dianti1Amen56 = glrk.Dianti1Amen56.PadRight(8, '0');
                UserHelper.dianti1Bmen8 = glrk.Dianti1Bmen8.PadRight(8, '0');
                UserHelper.dianti1Bmen16 = glrk.Dianti1Bmen16.PadRight(8, '0');
                UserHelper.dianti1Bmen24 = glrk.Dianti1Bmen24.PadRight(8, '0');
                UserHelper.dianti1Bmen32 = glrk.Dianti1Bmen32.PadRight(8, '0');
                UserHelper.dianti1Bmen40 = glrk.Dianti1Bmen40.PadRight(8, '0');
                UserHelper.dianti1Bmen48 = glrk.Dianti1Bmen48.PadRight(8, '0');
                UserHelper.dianti1Bmen56 = glrk.Dianti1Bmen56.PadRight(8, '0');
                // The id is turned into a string for the lookup. When no elevator comes back,
                // textBox25 stays empty, but the UserHelper fields above have already been
                // updated.
                电梯管理系统.Model.Dianti dt = 电梯管理系统.BLL.DiantiManager.GetDiantiByID(Convert.ToString(glrk.Dianti1id));
                if (dt != null)
                {
                    int Zongceng = dt.Zongceng;
                    string dianti1cats = "普通电梯";
                    // Type true picks the second label, which sends control to the A/B branch. The
                    // labels are only compared with each other, so the initial value, this
                    // assignment and the test must keep the same literals.
                    if (dt.Type == true)
                        dianti1cats = "贯通门电梯";
                    if (dianti1cats == "普通电梯")
                    {
                        int qishiceng = dt.Qishiceng;
                        // The seven padded A segments, joined in order, give a string of at least
                        // 56 characters. GetUsedFloors reads it together with the start floor,
                        // total floor count and Memo, and the B segments play no part for this
                        // kind.
                        string strUsedStations = 
                            UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24
                            + UserHelper.dianti1Amen32 + UserHelper.dianti1Amen40 + UserHelper.dianti1Amen48
                            + UserHelper.dianti1Amen56; 
                        textBox25.Text = ICCard.GetUsedFloors(qishiceng, Zongceng, strUsedStations, dt.Memo);
                    }
                    else
                    {
                        int qishiceng = dt.Qishiceng;
                        string strUsedStations =
                            UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24
                            + UserHelper.dianti1Amen32 + UserHelper.dianti1Amen40 + UserHelper.dianti1Amen48
                            + UserHelper.dianti1Amen56;
            
                        // Both halves use the same start floor, total and Memo. The B result is
                        // appended directly after the A result with no separator, so textBox25
                        // reads "A门: …B门: …".
                        textBox25.Text = "A门: " + ICCard.GetUsedFloors(qishiceng, Zongceng, strUsedStations, dt.Memo);

                        // Reassigns the value already held; only the segment string changes
                        // between the two GetUsedFloors calls.
                        qishiceng = dt.Qishiceng;
                        strUsedStations = 
                            UserHelper.dianti1Bmen8 + UserHelper.dianti1Bmen16 + UserHelper.dianti1Bmen24
                            + UserHelper.dianti1Bmen32 + UserHelper.dianti1Bmen40 + UserHelper.dianti1Bmen48
                            + UserHelper.dianti1Bmen56;
                        textBox25.Text += "B门: " + ICCard.GetUsedFloors(qishiceng, Zongceng, strUsedStations, dt.Memo);
                    }
                }
                // Elevator 2 repeats the elevator 1 steps with its own fields and id. Its lookup
                // does not depend on whether elevator 1 was found.
                textBox24.Text = glrk.Dianti2;
                UserHelper.dianti2Amen8 = glrk.Dianti2Amen8.PadRight(8, '0');
                UserHelper.dianti2Amen16 = glrk.Dianti2Amen16.PadRight(8, '0');
                UserHelper.dianti2Amen24 = glrk.Dianti2Amen24.PadRight(8, '0');
                UserHelper.dianti2Amen32 = glrk.Dianti2Amen32.PadRight(8, '0');
                UserHelper.dianti2Amen40 = glrk.Dianti2Amen40.PadRight(8, '0');
                UserHelper.dianti2Amen48 = glrk.Dianti2Amen48.PadRight(8, '0');
                UserHelper.dianti2Amen56 = glrk.Dianti2Amen56.PadRight(8, '0');
                UserHelper.dianti2Bmen8 = glrk.Dianti2Bmen8.PadRight(8, '0');
                UserHelper.dianti2Bmen16 = glrk.Dianti2Bmen16.PadRight(8, '0');
                UserHelper.dianti2Bmen24 = glrk.Dianti2Bmen24.PadRight(8, '0');
                UserHelper.dianti2Bmen32 = glrk.Dianti2Bmen32.PadRight(8, '0');
                UserHelper.dianti2Bmen40 = glrk.Dianti2Bmen40.PadRight(8, '0');
                UserHelper.dianti2Bmen48 = glrk.Dianti2Bmen48.PadRight(8, '0');
                UserHelper.dianti2Bmen56 = glrk.Dianti2Bmen56.PadRight(8, '0');
                电梯管理系统.Model.Dianti dt2 = 电梯管理系统.BLL.DiantiManager.GetDiantiByID(Convert.ToString(glrk.Dianti2id));
                if (dt2 != null)
                {
                    int Zongceng2 = dt2.Zongceng;
                    string dianti2cats = "普通电梯";
                    if (dt2.Type == true)
                        dianti2cats = "贯通门电梯";
                    if (dianti2cats == "普通电梯")
                    {
                        int qishiceng2 = dt2.Qishiceng;
                        string strUsedStations =
                            UserHelper.dianti2Amen8 + UserHelper.dianti2Amen16 + UserHelper.dianti2Amen24
                            + UserHelper.dianti2Amen32 + UserHelper.dianti2Amen40 + UserHelper.dianti2Amen48
                            + UserHelper.dianti2Amen56;
                        // Writes only textBox23; textBox24 already holds the name, even when dt2
                        // turns out to be null.
                        textBox23.Text = ICCard.GetUsedFloors(qishiceng2, Zongceng2, strUsedStations, dt2.Memo);
                    }
                    else
                    {
                        int qishiceng2 = dt2.Qishiceng;
                        string strUsedStations =
                            UserHelper.dianti2Amen8 + UserHelper.dianti2Amen16 + UserHelper.dianti2Amen24
                            + UserHelper.dianti2Amen32 + UserHelper.dianti2Amen40 + UserHelper.dianti2Amen48
                            + UserHelper.dianti2Amen56;
                        
                        textBox23.Text = "A门: " + ICCard.GetUsedFloors(qishiceng2, Zongceng2, strUsedStations, dt2.Memo);

                        qishiceng2 = dt2.Qishiceng;
                        strUsedStations =
                            UserHelper.dianti2Bmen8 + UserHelper.dianti2Bmen16 + UserHelper.dianti2Bmen24
                            + UserHelper.dianti2Bmen32 + UserHelper.dianti2Bmen40 + UserHelper.dianti2Bmen48
                            + UserHelper.dianti2Bmen56;
                        
                        textBox23.Text += "B门: " + ICCard.GetUsedFloors(qishiceng2, Zongceng2, strUsedStations, dt2.Memo);
                    }
                }
                // Elevator 3 uses the same padding and joining, writing its name to textBox22 and
                // its floors to textBox21.
                textBox22.Text = glrk.Dianti3;
                UserHelper.dianti3Amen8 = glrk.Dianti3Amen8.PadRight(8, '0');
                UserHelper.dianti3Amen16 = glrk.Dianti3Amen16.PadRight(8, '0');
                UserHelper.dianti3Amen24 = glrk.Dianti3Amen24.PadRight(8, '0');
                UserHelper.dianti3Amen32 = glrk.Dianti3Amen32.PadRight(8, '0');
                UserHelper.dianti3Amen40 = glrk.Dianti3Amen40.PadRight(8, '0');
                UserHelper.dianti3Amen48 = glrk.Dianti3Amen48.PadRight(8, '0');
                UserHelper.dianti3Amen56 = glrk.Dianti3Amen56.PadRight(8, '0');
                UserHelper.dianti3Bmen8 = glrk.Dianti3Bmen8.PadRight(8, '0');
                UserHelper.dianti3Bmen16 = glrk.Dianti3Bmen16.PadRight(8, '0');
                UserHelper.dianti3Bmen24 = glrk.Dianti3Bmen24.PadRight(8, '0');
                UserHelper.dianti3Bmen32 = glrk.Dianti3Bmen32.PadRight(8, '0');
                UserHelper.dianti3Bmen40 = glrk.Dianti3Bmen40.PadRight(8, '0');
                UserHelper.dianti3Bmen48 = glrk.Dianti3Bmen48.PadRight(8, '0');
                UserHelper.dianti3Bmen56 = glrk.Dianti3Bmen56.PadRight(8, '0');
                电梯管理系统.Model.Dianti dt3 = 电梯管理系统.BLL.DiantiManager.GetDiantiByID(Convert.ToString(glrk.Dianti3id));
                if (dt3 != null)
                {
                    int Zongceng3 = dt3.Zongceng;
                    string dianti3cats = "普通电梯";
                    if (dt3.Type == true)
                        dianti3cats = "贯通门电梯";
                    if (dianti3cats == "普通电梯")
                    {
                        int qishiceng3 = dt3.Qishiceng;
                        string strUsedStations = 
                            UserHelper.dianti3Amen8 + UserHelper.dianti3Amen16 + UserHelper.dianti3Amen24
                            + UserHelper.dianti3Amen32 + UserHelper.dianti3Amen40 + UserHelper.dianti3Amen48
                            + UserHelper.dianti3Amen56;
                        textBox21.Text = ICCard.GetUsedFloors(qishiceng3, Zongceng3, strUsedStations, dt3.Memo);
                    }
                    else
                    {
                        int qishiceng3 = dt3.Qishiceng;
                        string strUsedStations =
                          UserHelper.dianti3Amen8 + UserHelper.dianti3Amen16 + UserHelper.dianti3Amen24
                          + UserHelper.dianti3Amen32 + UserHelper.dianti3Amen40 + UserHelper.dianti3Amen48
                          + UserHelper.dianti3Amen56;
                        
                        textBox21.Text = "A门: " + ICCard.GetUsedFloors(qishiceng3, Zongceng3, strUsedStations, dt3.Memo);

                        qishiceng3 = dt3.Qishiceng;
                        strUsedStations =
                            UserHelper.dianti3Bmen8 + UserHelper.dianti3Bmen16 + UserHelper.dianti3Bmen24
                            + UserHelper.dianti3Bmen32 + UserHelper.dianti3Bmen40 + UserHelper.dianti3Bmen48
                            + UserHelper.dianti3Bmen56;
                        
                        // As with the other elevators, the B text follows the A text with nothing
                        // between them.
                        textBox21.Text += "B门: " + ICCard.GetUsedFloors(qishiceng3, Zongceng3, strUsedStations, dt3.Memo);
                    }
                }
            }
            // The remaining count is shown only when uses are limited; otherwise radioButton34 and
            // a reset count replace the previous card's.
            if (glrk.Xiandingcishu)
            {
                radioButton33.Checked = true;
                textBox28.Text = glrk.Shengyucishu.ToString();
            }
            else
            {
                radioButton34.Checked = true;
                textBox28.Text = "0";
            }
            
            // When the flag is off, both pickers are set to the current time instead of keeping
            // the previous card's dates.
            if (glrk.Xiandingqixian)
            {
                radioButton26.Checked = true;
                // Setting a DateTimePicker value outside its MinDate/MaxDate range throws
                // ArgumentOutOfRangeException, so stored dates must fall within the pickers'
                // bounds.
                dateTimePicker6.Value = glrk.Youxiaoqiqishishijian;
                dateTimePicker5.Value = glrk.Youxiaoqijieshushijian;
            }
            else
            {
                radioButton25.Checked = true;
                dateTimePicker6.Value = DateTime.Now;
                dateTimePicker5.Value = DateTime.Now;
            }
            if (glrk.Xiandingriqi)
            {
                radioButton29.Checked = true;
                // Positions 0 to 6 of Keshiyongriqi map in order to checkBox21 down to checkBox15,
                // and only the character "1" checks a box. For example, "1100000" checks
                // checkBox21 and checkBox20 and clears the other five. A string shorter than seven
                // characters makes Substring throw.
                if (glrk.Keshiyongriqi.Substring(0, 1) == "1")
                {
                    checkBox21.Checked = true;
                }
                else
                {
                    checkBox21.Checked = false;
                }
                if (glrk.Keshiyongriqi.Substring(1, 1) == "1")
                {
                    checkBox20.Checked = true;
                }
                else
                {
                    checkBox20.Checked = false;
                }
                if (glrk.Keshiyongriqi.Substring(2, 1) == "1")
                {
                    checkBox19.Checked = true;
                }
                else
                {
                    checkBox19.Checked = false;
                }
                if (glrk.Keshiyongriqi.Substring(3, 1) == "1")
                {
                    checkBox18.Checked = true;
                }
                else
                {
                    checkBox18.Checked = false;
                }
                if (glrk.Keshiyongriqi.Substring(4, 1) == "1")
                {
                    checkBox17.Checked = true;
                }
                else
                {
                    checkBox17.Checked = false;
                }
                if (glrk.Keshiyongriqi.Substring(5, 1) == "1")
                {
                    checkBox16.Checked = true;
                }
                else
                {
                    checkBox16.Checked = false;
                }
                if (glrk.Keshiyongriqi.Substring(6, 1) == "1")
                {
                    checkBox15.Checked = true;
                }
                else
                {
                    checkBox15.Checked = false;
                }
            }
            else
            {
                // The seven checkboxes keep their previous state when this flag is off.
                radioButton30.Checked = true;
            }
            if (glrk.Xiandingshiduan)
            {
                radioButton28.Checked = true;
                // "HH:mm" gives a zero-padded 24-hour time, so five past seven in the evening
                // shows as "19:05".
                domainUpDown6.Text = glrk.Shiduanqishishike.ToString("HH:mm");
                domainUpDown5.Text = glrk.Shiduanjieshushike.ToString("HH:mm");
            }
            else
            {
                // The two time fields are not reset when this flag is off.
                radioButton27.Checked = true;
            }
            string strSC = "";

            // Zero selects the first label, and any other value, including a negative one, selects
            // the second. The raw number is also passed on as text.
            int S1 = glrk.Dijicibuban;
            if (S1 == 0)
                strSC = "非补办卡";
            else
                strSC = "补办卡";

            // The summary replaces whatever richTextBox2 held, including a lookup-failure message
            // from an earlier keystroke. Zhikariqi is formatted as year-month-day followed by
            // 24-hour hours and minutes.
            richTextBox2.Text = GetInfoQita(glrk.Xuliehao, strSC, glrk.Dijicibuban.ToString(), glrk.Zhikaren, glrk.Zhikariqi.ToString("yyyy-MM-dd HH:mm"));

        }
        #endregion
    }
}

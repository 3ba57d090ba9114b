/*
 * Fills one panel of an owner-card form from a stored card record, saves a new card record from
 * another panel, and drives the card reader for reading, validity extension and card
 * initialisation. The lookup handler reads a record by card number, shows its flags, limits and
 * VIP times, and expands its stored floor strings into readable floor lists through
 * ICCard.GetUsedFloors. Xierushujuku goes the other way: it reads the issuing controls into a new
 * Yezhuka, inserts it, and adds a charge record when money was topped up. The two share the static
 * UserHelper floor strings: the lookup overwrites them, and Xierushujuku saves whatever they hold
 * when it runs. The reader buttons set the caozuo field to name the operation before calling
 * MainFrm.f, and GetInfomation turns a set of panel controls into a multi-line summary text.
 */
using System;
using System.Windows.Forms;
using 电梯管理系统.Model;
namespace 电梯管理系统
{
    public partial class 业主卡 : Form
    {
        /// <summary>
        /// Runs on every text change, so the lookup is repeated with each partial number as it is
        /// typed. Intermediate values may match another card or none at all.
        /// </summary>
        private void textBox49_TextChanged(Object sender, EventArgs e)
        {
            // The owner, elevator and floor boxes are emptied before the lookup, so a card number
            // that is not found does not leave them showing the previous card.
            textBox3.Clear(); txtyz52.Clear(); txtyz51.Clear(); txtyz50.Clear();
            txtyz45.Clear();
            txtyz44.Clear();
            txtyz43.Clear();
            txtyz42.Clear();
            txtyz41.Clear();
            txtyz40.Clear();
            // The box text is passed unchanged as the card number, with no trimming or numeric
            // check.
            Yezhuka yzk = BLL.YezhukaManager.GetYezhukaByKahao(txtyz49.Text);
            if (yzk == null)
            {
                // On a miss only the message is shown. Radio buttons, limit groups, VIP times and
                // the UserHelper floor strings keep the previous card's values.
                richTextBox2.Text = "不存在此卡号信息！";
                return;
            }
            textBox3.Text = yzk.Dianhua;
            txtyz52.Text = yzk.Yezhuxingming;
            txtyz51.Text = yzk.Fangjianbianhao;
            txtyz50.Text = yzk.Yezhumenpai;
            // A false floor-selection flag checks rdbyz44 and true checks rdbyz43. Xierushujuku
            // uses the opposite direction of the same flag: rdbyz1 checked stores false.
            if (yzk.Xuancengfangshi == false)
            {
                rdbyz44.Checked = true;
            }
            else
            {
                rdbyz43.Checked = true;
            }
            if (yzk.Shifoukaitongmimaquanxian == true)
            {
                rdbyz41.Checked = true;
            }
            else
            {
                rdbyz42.Checked = true;
            }
            // The VIP times are shown as HH:mm text in the up-downs. A non-VIP card leaves their
            // text as it was.
            if (yzk.Vipka == true)
            {
                rdbyz50.Checked = true;
                domainUpDown14.Text = yzk.Vipshiduan1.ToString("HH:mm");
                domainUpDown13.Text = yzk.Vipshiduan2.ToString("HH:mm");
            }
            else
            {
                rdbyz49.Checked = true;
            }
            txtyz45.Text = yzk.Dianti1;
            // Each stored segment is right-padded with '0' to at least 8 characters, so the seven
            // A-door segments join into a string of at least 56 characters. For example, "101"
            // becomes "10100000". A null segment in the record would throw here, because PadRight
            // is called on it.
            UserHelper.dianti1Amen8 = yzk.Dianti1Amen8.PadRight(8, '0');
            UserHelper.dianti1Amen16 = yzk.Dianti1Amen16.PadRight(8, '0');
            UserHelper.dianti1Amen24 = yzk.Dianti1Amen24.PadRight(8, '0');
            UserHelper.dianti1Amen32 = yzk.Dianti1Amen32.PadRight(8, '0');
            UserHelper.dianti1Amen40 = yzk.Dianti1Amen40.PadRight(8, '0');
            UserHelper.dianti1Amen48 = yzk.Dianti1Amen48.PadRight(8, '0');
            UserHelper.dianti1Amen56 = yzk.Dianti1Amen56.PadRight(8, '0');
            UserHelper.dianti1Bmen8 = yzk.Dianti1Bmen8.PadRight(8, '0');
            UserHelper.dianti1Bmen16 = yzk.Dianti1Bmen16.PadRight(8, '0');
            UserHelper.dianti1Bmen24 = yzk.Dianti1Bmen24.PadRight(8, '0');
            UserHelper.dianti1Bmen32 = yzk.Dianti1Bmen32.PadRight(8, '0');
            UserHelper.dianti1Bmen40 = yzk.Dianti1Bmen40.PadRight(8, '0');
            UserHelper.dianti1Bmen48 = yzk.Dianti1Bmen48.PadRight(8, '0');
            UserHelper.dianti1Bmen56 = yzk.Dianti1Bmen56.PadRight(8, '0');

            // The elevator is looked up by its id as text. If none is found, the floor box stays
            // empty from the clearing at the top.
            int dtid = yzk.Dianti1id;

            Dianti dt = BLL.DiantiManager.GetDiantiByID(dtid.ToString());
            if (dt != null)
            {
                // A Type of true marks a through-door elevator, which shows both A-door and B-door
                // floors. Any other elevator shows only the A-door floors, although its B-door
                // strings are still copied into UserHelper above.
                string type = "普通电梯";
                if (dt.Type == true)
                {
                    type = "贯通门电梯";
                }
                if (type == "普通电梯")
                {
                    // The seven segments are joined in order 8, 16, … 56. GetUsedFloors gets that
                    // string together with the elevator's start floor, total floors and Memo.
                    string kxlc = UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24 + UserHelper.dianti1Amen32 + UserHelper.dianti1Amen40 + UserHelper.dianti1Amen48 + UserHelper.dianti1Amen56;
                    txtyz44.Text = ICCard.GetUsedFloors(dt.Qishiceng, dt.Zongceng, kxlc, dt.Memo);
                }
                else
                {
                    string kxlc = UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24 + UserHelper.dianti1Amen32 + UserHelper.dianti1Amen40 + UserHelper.dianti1Amen48 + UserHelper.dianti1Amen56;

                    // The B-door list is appended right after the A-door list, with no separator
                    // except its "B门: " label.
                    txtyz44.Text = "A门: " + ICCard.GetUsedFloors(dt.Qishiceng, dt.Zongceng, kxlc, dt.Memo);

                    kxlc = UserHelper.dianti1Bmen8 + UserHelper.dianti1Bmen16 + UserHelper.dianti1Bmen24 + UserHelper.dianti1Bmen32 + UserHelper.dianti1Bmen40 + UserHelper.dianti1Bmen48 + UserHelper.dianti1Bmen56;
                    txtyz44.Text += "B门: " + ICCard.GetUsedFloors(dt.Qishiceng, dt.Zongceng, kxlc, dt.Memo);
                }
            }


            // The second elevator repeats the same padding, lookup and display steps, using the
            // dianti2 strings and txtyz42.
            txtyz43.Text = yzk.Dianti2;


            UserHelper.dianti2Amen8 = yzk.Dianti2Amen8.PadRight(8, '0');
            UserHelper.dianti2Amen16 = yzk.Dianti2Amen16.PadRight(8, '0');
            UserHelper.dianti2Amen24 = yzk.Dianti2Amen24.PadRight(8, '0');
            UserHelper.dianti2Amen32 = yzk.Dianti2Amen32.PadRight(8, '0');
            UserHelper.dianti2Amen40 = yzk.Dianti2Amen40.PadRight(8, '0');
            UserHelper.dianti2Amen48 = yzk.Dianti2Amen48.PadRight(8, '0');
            UserHelper.dianti2Amen56 = yzk.Dianti2Amen56.PadRight(8, '0');
            UserHelper.dianti2Bmen8 = yzk.Dianti2Bmen8.PadRight(8, '0');
            UserHelper.dianti2Bmen16 = yzk.Dianti2Bmen16.PadRight(8, '0');
            UserHelper.dianti2Bmen24 = yzk.Dianti2Bmen24.PadRight(8, '0');
            UserHelper.dianti2Bmen32 = yzk.Dianti2Bmen32.PadRight(8, '0');
            UserHelper.dianti2Bmen40 = yzk.Dianti2Bmen40.PadRight(8, '0');
            UserHelper.dianti2Bmen48 = yzk.Dianti2Bmen48.PadRight(8, '0');
            UserHelper.dianti2Bmen56 = yzk.Dianti2Bmen56.PadRight(8, '0');

            int dtid2 = yzk.Dianti2id;

            Dianti dt2 = BLL.DiantiManager.GetDiantiByID(dtid2.ToString());
            if (dt2 != null)
            {
                string type = "普通电梯";
                if (dt2.Type == true)
                {
                    type = "贯通门电梯";
                }
                if (type == "普通电梯")
                {
                    string kxlc = UserHelper.dianti2Amen8 + UserHelper.dianti2Amen16 + UserHelper.dianti2Amen24 + UserHelper.dianti2Amen32 + UserHelper.dianti2Amen40 + UserHelper.dianti2Amen48 + UserHelper.dianti2Amen56;
                    txtyz42.Text = ICCard.GetUsedFloors(dt2.Qishiceng, dt2.Zongceng, kxlc, dt2.Memo);
                }
                else
                {
                    string kxlc = UserHelper.dianti2Amen8 + UserHelper.dianti2Amen16 + UserHelper.dianti2Amen24 + UserHelper.dianti2Amen32 + UserHelper.dianti2Amen40 + UserHelper.dianti2Amen48 + UserHelper.dianti2Amen56;

                    txtyz42.Text = "A门: " + ICCard.GetUsedFloors(dt2.Qishiceng, dt2.Zongceng, kxlc, dt2.Memo);

                    kxlc = UserHelper.dianti2Bmen8 + UserHelper.dianti2Bmen16 + UserHelper.dianti2Bmen24 + UserHelper.dianti2Bmen32 + UserHelper.dianti2Bmen40 + UserHelper.dianti2Bmen48 + UserHelper.dianti2Bmen56;
                    txtyz42.Text += "B门: " + ICCard.GetUsedFloors(dt2.Qishiceng, dt2.Zongceng, kxlc, dt2.Memo);
                }
            }

            // The third elevator repeats the steps again, using the dianti3 strings and txtyz40.
            txtyz41.Text = yzk.Dianti3;

            UserHelper.dianti3Amen8 = yzk.Dianti3Amen8.PadRight(8, '0');
            UserHelper.dianti3Amen16 = yzk.Dianti3Amen16.PadRight(8, '0');
            UserHelper.dianti3Amen24 = yzk.Dianti3Amen24.PadRight(8, '0');
            UserHelper.dianti3Amen32 = yzk.Dianti3Amen32.PadRight(8, '0');
            UserHelper.dianti3Amen40 = yzk.Dianti3Amen40.PadRight(8, '0');
            UserHelper.dianti3Amen48 = yzk.Dianti3Amen48.PadRight(8, '0');
            UserHelper.dianti3Amen56 = yzk.Dianti3Amen56.PadRight(8, '0');

            UserHelper.dianti3Bmen8 = yzk.Dianti3Bmen8.PadRight(8, '0');
            UserHelper.dianti3Bmen16 = yzk.Dianti3Bmen16.PadRight(8, '0');
            UserHelper.dianti3Bmen24 = yzk.Dianti3Bmen24.PadRight(8, '0');
            UserHelper.dianti3Bmen32 = yzk.Dianti3Bmen32.PadRight(8, '0');
            UserHelper.dianti3Bmen40 = yzk.Dianti3Bmen40.PadRight(8, '0');
            UserHelper.dianti3Bmen48 = yzk.Dianti3Bmen48.PadRight(8, '0');
            UserHelper.dianti3Bmen56 = yzk.Dianti3Bmen56.PadRight(8, '0');

            int dtid3 = yzk.Dianti3id;

            Dianti dt3 = BLL.DiantiManager.GetDiantiByID(dtid3.ToString());
            if (dt3 != null)
            {
                string type = "普通电梯";
                if (dt3.Type == true)
                {
                    type = "贯通门电梯";
                }
                if (type == "普通电梯")
                {
                    string kxlc = UserHelper.dianti3Amen8 + UserHelper.dianti3Amen16 + UserHelper.dianti3Amen24 + UserHelper.dianti3Amen32 + UserHelper.dianti3Amen40 + UserHelper.dianti3Amen48 + UserHelper.dianti3Amen56;
                    txtyz40.Text = ICCard.GetUsedFloors(dt3.Qishiceng, dt3.Zongceng, kxlc, dt3.Memo);
                }
                else
                {
                    string kxlc = UserHelper.dianti3Amen8 + UserHelper.dianti3Amen16 + UserHelper.dianti3Amen24 + UserHelper.dianti3Amen32 + UserHelper.dianti3Amen40 + UserHelper.dianti3Amen48 + UserHelper.dianti3Amen56;

                    txtyz40.Text = "A门: " + ICCard.GetUsedFloors(dt3.Qishiceng, dt3.Zongceng, kxlc, dt3.Memo);

                    kxlc = UserHelper.dianti3Bmen8 + UserHelper.dianti3Bmen16 + UserHelper.dianti3Bmen24 + UserHelper.dianti3Bmen32 + UserHelper.dianti3Bmen40 + UserHelper.dianti3Bmen48 + UserHelper.dianti3Bmen56;
                    txtyz40.Text += "B门: " + ICCard.GetUsedFloors(dt3.Qishiceng, dt3.Zongceng, kxlc, dt3.Memo);
                }
            }

            // Each limit group is enabled and filled when its flag is true, and disabled,
            // unchecked and cleared when it is false, so nothing of the previous card stays.
            if (yzk.Chengtixiaofei == true)
            {
                rdbyz40.Enabled = true;
                txtyz48.Enabled = true;
                rdbyz40.Checked = true;
                // The remaining amount is shown as a plain integer string.
                txtyz48.Text = yzk.Shengyujine.ToString();
            }
            else
            {
                rdbyz40.Enabled = false;
                txtyz48.Enabled = false;
                rdbyz40.Checked = false;
                txtyz48.Text = "0";
            }
            if (yzk.Xiandingcishu == true)
            {
                rdbyz39.Enabled = true;
                txtyz47.Enabled = true;
                rdbyz39.Checked = true;
                txtyz47.Text = yzk.Shengyucishu.ToString();
            }
            else
            {
                rdbyz39.Enabled = false;
                txtyz47.Enabled = false;
                rdbyz39.Checked = false;
                txtyz47.Text = "0";
            }
            if (yzk.Xiandingqixian == true)
            {
                rdbyz38.Enabled = true;
                dateTimePicker8.Enabled = true;
                dateTimePicker7.Enabled = true;
                rdbyz38.Checked = true;
                dateTimePicker8.Value = yzk.Youxiaoqiqishishijian;
                dateTimePicker7.Value = yzk.Youxiaoqijieshushijian;
            }
            else
            {
                rdbyz38.Enabled = false;
                dateTimePicker8.Enabled = false;
                dateTimePicker7.Enabled = false;
                rdbyz38.Checked = false;
                // With no validity period, both pickers are set to the current time, so they don't
                // show the previous card's dates.
                dateTimePicker8.Value = DateTime.Now;
                dateTimePicker7.Value = DateTime.Now;
            }
            // Keshiyongriqi holds one '0' or '1' per weekday box, read from position 0 into
            // checkBox28 through position 6 into checkBox22. For example, "1100000" checks only
            // checkBox28 and checkBox27. A string shorter than 7 characters makes Substring throw
            // ArgumentOutOfRangeException.
            if (yzk.Xiandianriqi == true)
            {

                rdbyz36.Checked = true;
                if (yzk.Keshiyongriqi.Substring(0, 1) == "1")
                {
                    checkBox28.Checked = true;
                }
                else
                {
                    checkBox28.Checked = false;
                }
                if (yzk.Keshiyongriqi.Substring(1, 1) == "1")
                {
                    checkBox27.Checked = true;
                }
                else
                {
                    checkBox27.Checked = false;
                }
                if (yzk.Keshiyongriqi.Substring(2, 1) == "1")
                {
                    checkBox26.Checked = true;
                }
                else
                {
                    checkBox26.Checked = false;
                }
                if (yzk.Keshiyongriqi.Substring(3, 1) == "1")
                {
                    checkBox25.Checked = true;
                }
                else
                {
                    checkBox25.Checked = false;
                }
                if (yzk.Keshiyongriqi.Substring(4, 1) == "1")
                {
                    checkBox24.Checked = true;
                }
                else
                {
                    checkBox24.Checked = false;
                }
                if (yzk.Keshiyongriqi.Substring(5, 1) == "1")
                {
                    checkBox23.Checked = true;
                }
                else
                {
                    checkBox23.Checked = false;
                }
                if (yzk.Keshiyongriqi.Substring(6, 1) == "1")
                {
                    checkBox22.Checked = true;
                }
                else
                {
                    checkBox22.Checked = false;
                }

            }
            else
            {
                // Without a day limit only rdbyz37 is checked. The seven day boxes keep whatever
                // state they had.
                rdbyz37.Checked = true;
            }
            if (yzk.Xiandingshiduan == true)
            {
                // The time window is shown as HH:mm in domainUpDown8 and domainUpDown7. Without a
                // time limit those boxes keep their prior text.
                rdbyz35.Checked = true;
                domainUpDown8.Text = yzk.Shiduanqishishike.ToString("HH:mm");
                domainUpDown7.Text = yzk.Shiduanjieshushike.ToString("HH:mm");
            }
            else
            {
                rdbyz34.Checked = true;
            }
            string bz = "";
            // A replacement count of 0 labels the card as not reissued. Any other value labels it
            // as a replacement card and is passed on with the count.
            int buban = yzk.Dijicibuban;
            if (buban == 0)
            {
                bz = "非补办卡";
            }
            else
            {
                bz = "补办卡";
            }
            // GetInfoQita builds the info text from the serial, door plate, label, replacement
            // count, issuer and issue time. It replaces the "not found" message of an earlier
            // miss.
            richTextBox2.Text = GetInfoQita(yzk.Xuliehao, yzk.Yezhumenpai, bz, yzk.Dijicibuban.ToString(), yzk.Zhikaren, yzk.Zhikariqi.ToString("yyyy-MM-dd HH:mm"));

        }
        /// <summary>
        /// Names the pending operation in caozuo, then asks the reader to read sector
        /// UserHelper.shanqu1. The enabling of button31 and button33 is outside the try, so it
        /// happens even when the read throws.
        /// </summary>
        private void button32_Click(Object sender, EventArgs e)
        {
            try
            {
                caozuo = "ReadCardInfo";
                MainFrm.f.ReadCardInfo(MainFrm.usb, UserHelper.shanqu1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            button31.Enabled = true;
            button33.Enabled = true;
        }
        /// <summary>
        /// Enables the VIP time up-downs only while rdbyz46 is checked. Xierushujuku reads
        /// domainUpDown10 and domainUpDown9 under the same condition.
        /// </summary>
        private void radioButton46_CheckedChanged(Object sender, EventArgs e)
        {
            if (rdbyz46.Checked == true)
            {
                domainUpDown10.Enabled = true;
                domainUpDown9.Enabled = true;
                label87.Enabled = true;
            }
            else
            {
                domainUpDown10.Enabled = false;
                domainUpDown9.Enabled = false;
                label87.Enabled = false;
            }
        }
        /// <summary>
        /// Keeps the device-arrival message both in the form field and in the static
        /// UserHelper.kafanhuizhi.
        /// </summary>
        private void usbHidPort1_OnDeviceArrived(Object sender, EventArgs e)
        {
            fanhuizhi = "发现一个设备！";
            UserHelper.kafanhuizhi = fanhuizhi;
        }
        /// <summary>
        /// Works the same way for rdbyz48, with domainUpDown12, domainUpDown11 and label88.
        /// </summary>
        private void radioButton48_CheckedChanged(Object sender, EventArgs e)
        {
            if (rdbyz48.Checked == true)
            {
                domainUpDown12.Enabled = true;
                domainUpDown11.Enabled = true;
                label88.Enabled = true;
            }
            else
            {
                domainUpDown12.Enabled = false;
                domainUpDown11.Enabled = false;
                label88.Enabled = false;
            }
        }
        private void textBox20_TextChanged(Object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Builds a new Yezhuka from the issuing panel (txtyz1 to txtyz12, rdbyz1 to rdbyz11,
        /// checkBox1 to checkBox7) and UserHelper, then inserts it. There is no try here, so any
        /// failed conversion is passed to the caller. For example, non-numeric text in txtyz4 makes
        /// Convert.ToInt32 throw FormatException before anything is saved.
        /// </summary>
        public void Xierushujuku()
        {
            Yezhuka yzk = new Yezhuka();
            yzk.Kahao = Convert.ToInt32(txtyz4.Text);

            // The serial is whatever _CurrentCardID holds when this runs, and SoftDogNo is copied
            // from UserHelper.xuliehao.
            yzk.Xuliehao = _CurrentCardID;

            yzk.SoftDogNo = UserHelper.xuliehao;
            yzk.Yezhuxingming = txtyz1.Text;
            yzk.Fangjianbianhao = txtyz2.Text;
            yzk.Yezhumenpai = txtyz3.Text;
            if (rdbyz1.Checked == true)
            {
                yzk.Xuancengfangshi = false;
            }
            else
            {
                yzk.Xuancengfangshi = true;
            }
            if (rdbyz4.Checked == true)
            {
                yzk.Shifoukaitongmimaquanxian = true;
            }
            else
            {
                yzk.Shifoukaitongmimaquanxian = false;
            }
            if (rdbyz46.Checked == true)
            {
                yzk.Vipka = true;
                // Convert.ToDateTime on time-only text such as "08:30" gives today's date with
                // that time. Text that isn't a time throws FormatException.
                yzk.Vipshiduan1 = Convert.ToDateTime(domainUpDown10.Text);
                yzk.Vipshiduan2 = Convert.ToDateTime(domainUpDown9.Text);
            }
            else
            {
                yzk.Vipka = false;
            }
            if (rdbyz5.Checked == true)
            {
                yzk.Chengtixiaofei = true;
                // The amount must be an integer string. "12.5" or an empty box makes
                // Convert.ToInt32 throw FormatException.
                yzk.Shengyujine = Convert.ToInt32(txtyz11.Text);
            }
            else
            {
                yzk.Chengtixiaofei = false;
                yzk.Shengyujine = 0;
            }
            // Formatting to yyyy-MM-dd and parsing back drops the time of day. A run at 14:35
            // stores 00:00 of the same day.
            yzk.Chaxunriqi = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));

            if (rdbyz6.Checked == true)
            {
                yzk.Xiandingcishu = true;
                yzk.Shengyucishu = Convert.ToInt32(txtyz12.Text);
            }
            else
            {
                yzk.Xiandingcishu = false;
                yzk.Shengyucishu = 0;
            }
            if (rdbyz7.Checked == true)
            {
                yzk.Xiandingqixian = true;
                // The period start and end are parsed from the pickers' display text. They are set
                // only when rdbyz7 is checked.
                yzk.Youxiaoqiqishishijian = Convert.ToDateTime(dateTimePicker1.Text);
                yzk.Youxiaoqijieshushijian = Convert.ToDateTime(dateTimePicker2.Text);
            }
            else
            {
                yzk.Xiandingqixian = false;
            }
            if (rdbyz8.Checked == true)
            {
                yzk.Xiandianriqi = true;
                // Builds a seven-character 0/1 string, with checkBox1 first. For example,
                // checkBox1 and checkBox3 checked give "1010000", the same layout the lookup reads
                // back by position. It is also kept in tempyongtixingqi, which is not reset when
                // rdbyz8 is unchecked.
                String yongtixingqi = "";
                if (checkBox1.Checked == true)
                {
                    yongtixingqi += "1";
                }
                else
                {
                    yongtixingqi += "0";
                }
                if (checkBox2.Checked == true)
                {
                    yongtixingqi += "1";
                }
                else
                {
                    yongtixingqi += "0";
                }
                if (checkBox3.Checked == true)
                {
                    yongtixingqi += "1";
                }
                else
                {
                    yongtixingqi += "0";
                }
                if (checkBox4.Checked == true)
                {
                    yongtixingqi += "1";
                }
                else
                {
                    yongtixingqi += "0";
                }
                if (checkBox5.Checked == true)
                {
                    yongtixingqi += "1";
                }
                else
                {
                    yongtixingqi += "0";
                }
                if (checkBox6.Checked == true)
                {
                    yongtixingqi += "1";
                }
                else
                {
                    yongtixingqi += "0";
                }
                if (checkBox7.Checked == true)
                {
                    yongtixingqi += "1";
                }
                else
                {
                    yongtixingqi += "0";
                }
                yzk.Keshiyongriqi = yongtixingqi;
                tempyongtixingqi = yongtixingqi;
            }
            else
            {
                yzk.Xiandianriqi = false;
            }
            if (rdbyz11.Checked == true)
            {
                yzk.Xiandingshiduan = true;
                // The time window is parsed like the VIP times: time-only text gets today's date.
                yzk.Shiduanqishishike = Convert.ToDateTime(domainUpDown1.Text);
                yzk.Shiduanjieshushike = Convert.ToDateTime(domainUpDown2.Text);
            }
            else
            {
                yzk.Xiandingshiduan = false;
            }
            // The elevator id is looked up by the name typed in txtyz5. A null result for an
            // unknown name would throw a NullReferenceException on .Id.
            if (txtyz5.Text.Trim().Length > 0)
            {
                yzk.Dianti1 = txtyz5.Text;
                yzk.Dianti1id = BLL.DiantiManager.GetDiantiByMc(txtyz5.Text).Id;
            }
            // The floor strings are saved only when txtyz6 has text. They come from the static
            // UserHelper fields, which the lookup handler also overwrites, so the values saved are
            // the ones written last.
            if (txtyz6.Text.Trim().Length > 0)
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
            if (txtyz7.Text.Trim().Length > 0)
            {
                yzk.Dianti2 = txtyz7.Text;
                yzk.Dianti2id = BLL.DiantiManager.GetDiantiByMc(txtyz7.Text).Id;
            }
            // The second elevator's strings are gated on txtyz8 in the same way.
            if (txtyz8.Text.Trim().Length > 0)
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
            if (txtyz9.Text.Trim().Length > 0)
            {
                yzk.Dianti3 = txtyz9.Text;
                yzk.Dianti3id = BLL.DiantiManager.GetDiantiByMc(txtyz9.Text).Id;
            }
            // The third elevator's strings are gated on txtyz10 in the same way.
            if (txtyz10.Text.Trim().Length > 0)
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
            // The format and parse round trip cuts the issue time to whole minutes, so 14:35:52 is
            // stored as 14:35:00.
            yzk.Zhikariqi = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
            yzk.Zhikaren = UserHelper.username;
            yzk.Shoufeilouceng = UserHelper.shoufeilouceng;

            yzk.Dianhua = dianhua;
            // Success is taken to mean exactly one inserted row. Any other count shows the
            // write-error message.
            int count = BLL.YezhukaManager.AddYezhuka(yzk);

            if (count == 1)
            {
                richTextBox1.Text = "数据写入成功！";
                // Only money top-ups are logged as charges, and only for a card the reader wrote.
                // Ride-count cards record no payment.
                if (rdbyz5.Checked)
                {
                    // The charge number comes from GetShoufeiMaxID. The amount is parsed from
                    // txtyz11 again, so it matches Shengyujine above.
                    BLL.ShoufeijiluManager.AddShoufeijilu(new Shoufeijilu()
                    {
                        Shoufeixuhao = BLL.ShoufeijiluManager.GetShoufeiMaxID(),
                        Yezhukahao = yzk.Kahao,
                        Yezhuxingming = yzk.Yezhuxingming,
                        Yezhumenpai = yzk.Yezhumenpai,
                        Ickaxuliehao = yzk.Xuliehao,
                        Chongzhijine = Convert.ToInt32(txtyz11.Text),
                        Chongzhiriqi = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm")),
                        Shoufeiren = UserHelper.username
                    });
                }
            }
            else
            {
                richTextBox1.Text = "数据写入错误！";
            }
        }

        private void textBox53_TextChanged(Object sender, EventArgs e)
        {
        }
        private void button28_Click(Object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Extends the card's validity period. Each date picker's text is split on '-', and the
        /// year loses its first two characters. Then year, month and day become 7-, 4- and 5-bit
        /// binary strings, one 16-bit string per date. For example, a month of 3 gives "0011" and a
        /// day of 9 gives "01001". Text that isn't in year-month-day form makes the split or a
        /// conversion throw, and the catch then shows the message.
        /// </summary>
        private void button33_Click(Object sender, EventArgs e)
        {
            try
            {
                caozuo = "YanChangTime";
                string kxlc = "";
                string tempkaiqi = dateTimePicker10.Text;
                string tempjieshu = dateTimePicker9.Text;
                string[] kaiqi = tempkaiqi.Split('-');
                string kxlc1 = kaiqi[0].Substring(2);
                string kxlc2 = kaiqi[1];
                string kxlc3 = kaiqi[2];
                kxlc1 = Convert.ToString(Convert.ToInt32(kxlc1), 2).PadLeft(7, '0');
                kxlc2 = Convert.ToString(Convert.ToInt32(kxlc2), 2).PadLeft(4, '0');
                kxlc3 = Convert.ToString(Convert.ToInt32(kxlc3), 2).PadLeft(5, '0');
                string tempkaishi = kxlc1 + kxlc2 + kxlc3;
                string[] jieshu = tempjieshu.Split('-');
                string temp1 = jieshu[0].Substring(2);
                string temp2 = jieshu[1];
                string temp3 = jieshu[2];
                temp1 = Convert.ToString(Convert.ToInt32(temp1), 2).PadLeft(7, '0');
                temp2 = Convert.ToString(Convert.ToInt32(temp2), 2).PadLeft(4, '0');
                temp3 = Convert.ToString(Convert.ToInt32(temp3), 2).PadLeft(5, '0');
                string tempjieshu2 = temp1 + temp2 + temp3;

                // Each date's Getkxlc result is left-padded to at least 4 characters and the two
                // are joined. The first 8 characters are then grouped in pairs with spaces, so
                // "ABCD" and "EFGH" become "AB CD EF GH". Trim removes the trailing space before
                // the reader call.
                tempkaishi = Getkxlc(tempkaishi).PadLeft(4, '0');
                tempjieshu2 = Getkxlc(tempjieshu2).PadLeft(4, '0');
                kxlc = tempkaishi.Trim() + tempjieshu2.Trim();
                kxlc = kxlc.Substring(0, 2) + " " + kxlc.Substring(2, 2) + " " + kxlc.Substring(4, 2) + " " + kxlc.Substring(6, 2) + " ";




                // The database is updated only when the reader call returns non-null. The card
                // number comes from lblyz90, and the new dates are parsed from the same picker
                // text.
                if (MainFrm.f.YianChangTime(MainFrm.usb, UserHelper.shanqu1, kxlc.Trim()) != null)
                {
                    Yezhuka yzk = BLL.YezhukaManager.GetYezhukaByKahao(this.lblyz90.Text);
                    if (yzk != null)
                    {
                        yzk.Youxiaoqiqishishijian = Convert.ToDateTime(dateTimePicker10.Text);
                        yzk.Youxiaoqijieshushijian = Convert.ToDateTime(dateTimePicker9.Text);
                        BLL.YezhukaManager.ModifyYezhukaYQ(yzk);


                        // The success text appears only when a record exists for that number. A
                        // missing record gives no message.
                        richTextBox4.Text = "延期成功！";
                    }



                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
        /// <summary>
        /// Initialises the card in sector UserHelper.shanqu1. Only after the reader returns
        /// non-null does it ask for confirmation and delete the record for the number in txtyz4.
        /// </summary>
        private void button34_Click(Object sender, EventArgs e)
        {
            try
            {
                caozuo = "ChuShiHuaCard";

                if (MainFrm.f.ChuShiHuaCard(MainFrm.usb, UserHelper.shanqu1) != null)
                {
                    //判断数据库中是否存在此数据
                    Yezhuka yzk = BLL.YezhukaManager.GetYezhukaByKahao(txtyz4.Text);
                    if (yzk != null)
                    {
                        //删除IC卡后将业主卡数据表中的数据删除
                        DialogResult dr = MessageBox.Show("确定删除吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        if (dr == DialogResult.OK)
                        {
                            int iCount = BLL.YezhukaManager.DeleteYezhukaByKahao(txtyz4.Text);
                            if (iCount == 1)
                            {
                                MessageBox.Show("删除成功！");
                                // Setting DialogResult closes the form when it was shown with
                                // ShowDialog, and returns OK to the caller.
                                DialogResult = DialogResult.OK;
                            }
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
        /// Sets tempbiaoji to 1 before the read. Unlike button32, it leaves button31 and button33
        /// as they are.
        /// </summary>
        private void button35_Click(Object sender, EventArgs e)
        {
            try
            {
                tempbiaoji = 1;
                caozuo = "ReadCardInfo";
                MainFrm.f.ReadCardInfo(MainFrm.usb, UserHelper.shanqu1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a summary text from whichever panel's controls are passed, by position: rb1 VIP,
        /// rb2 manual floor selection, rb3 charged, rb4 ride count, rb5 period, rb6 weekdays, rb7
        /// time window. The parameter caozuo hides the form field of the same name.
        /// </summary>
        private string GetInfomation(string caozuo, string jicibuban, TextBox tb1, TextBox tb2, TextBox tb3, TextBox tb4, RadioButton rb1, RadioButton rb2, RadioButton rb3, TextBox tb5, RadioButton rb4, RadioButton rb5, RadioButton rb6, CheckBox cb1, CheckBox cb2, CheckBox cb3, CheckBox cb4, CheckBox cb5, CheckBox cb6, CheckBox cb7, RadioButton rb7, TextBox tb6, TextBox tb7, TextBox tb8, TextBox tb9, TextBox tb10, TextBox tb11, TextBox tb12, DateTimePicker dtp1, DateTimePicker dtp2, DomainUpDown dud1, DomainUpDown dud2)
        {
            string xinxi = ";=====" + caozuo + "成功=====\n";
            // Only the "补办" operation adds the replacement-count line, using jicibuban as given.
            if (caozuo == "补办")
            {
                xinxi = xinxi + "本卡号为第 " + jicibuban + " 次补办\n";
            }
            xinxi += "IC卡的信息如下： \n";
            xinxi = xinxi + "业主姓名： " + tb1.Text + "\n";
            xinxi = xinxi + "房间编号： " + tb2.Text + "\n";
            xinxi = xinxi + "业主门牌： " + tb3.Text + "\n";
            xinxi = xinxi + "卡    号： " + tb4.Text + "\n";
            if (rb1.Checked)
            {
                xinxi += "卡 类 型： VIP卡\n";
            }
            else
            {
                xinxi += "卡 类 型： 普通卡\n";
            }
            if (rb2.Checked)
            {
                xinxi += "选层方式： 手动选层\n";
            }
            else
            {
                xinxi += "选层方式： 自动选层\n";
            }
            if (rb3.Checked)
            {
                int xianshicishu = 0;
                // tb5 is parsed as a double, so a non-numeric amount throws FormatException out of
                // this method.
                double jine = Convert.ToDouble(tb5.Text);
                double yongtiShoufei = 0;

                // The fee standard is chosen by UserHelper.shoufeilouceng. If none exists, the
                // summary shows 0 available rides.
                Shoufeibiaozhun sf = BLL.ShoufeibiaozhunManager.GetSfByLc(UserHelper.shoufeilouceng);
                if (sf != null)
                {
                    yongtiShoufei =Convert.ToDouble(sf.DanciShoufei); 
                    // The ride count is the amount divided by the per-ride fee, rounded down by
                    // Math.Floor to the rides paid for. For example, 100 / 30 = 3.33 gives 3, and
                    // 29 / 10 = 2.9 gives 2. A fee of 0 gives infinity, and the conversion then
                    // throws an OverflowException.
                    double temp = jine / yongtiShoufei;
                    xianshicishu = Convert.ToInt32(Math.Floor(temp));
                }
                xinxi += "是否收费： 是\n";
                xinxi = xinxi + "可用次数： " + xianshicishu.ToString() + "\n";
            }
            else
            {
                xinxi += "是否收费： 否\n";
            }
            if (rb4.Checked)
            {
                xinxi += "按次收费卡： 是\n";
                // For a ride-count card the count is shown straight from tb12, with no
                // calculation.
                xinxi = xinxi + "可用次数： " + tb12.Text + "\n";
            }
            else
            {
                xinxi += "次数限制： 否\n";
            }
            if (rb5.Checked)
            {
                xinxi += "期限限制： 是\n";
                xinxi = xinxi + "期限起止： " + dtp1.Text + "\n           至\n           " + dtp2.Text + "\n";
            }
            else
            {
                xinxi += "期限限制： 否\n";
            }
            if (rb6.Checked)
            {
                xinxi += "日期限制： 是\n";
                string ywl = "";
                // The texts of the checked day boxes are joined with ';'. cb7 gets no trailing
                // semicolon, so cb1 and cb3 checked end with ";", but cb1 and cb7 don't.
                if (cb1.Checked)
                {
                    ywl = ywl + cb1.Text + ";";
                }
                if (cb2.Checked)
                {
                    ywl = ywl + cb2.Text + ";";
                }
                if (cb3.Checked)
                {
                    ywl = ywl + cb3.Text + ";";
                }
                if (cb4.Checked)
                {
                    ywl = ywl + cb4.Text + ";";
                }
                if (cb5.Checked)
                {
                    ywl = ywl + cb5.Text + ";";
                }
                if (cb6.Checked)
                {
                    ywl = ywl + cb6.Text + ";";
                }
                if (cb7.Checked)
                {
                    ywl += cb7.Text;
                }
                xinxi = xinxi + "可用日期： " + ywl + "\n";
            }
            else
            {
                xinxi += "日期限制： 否\n";
            }
            if (rb7.Checked)
            {
                xinxi += "时段限制： 是\n";
                xinxi = xinxi + "时段起止： " + dud1.Text + "至" + dud2.Text + "\n";
            }
            else
            {
                xinxi += "时段限制： 否\n";
            }
            // All three elevator and floor lines are always added, even when their boxes are
            // empty.
            xinxi = xinxi + "使用电梯1： " + tb6.Text + "\n";
            xinxi = xinxi + "可用楼层1： " + tb7.Text + "\n";
            xinxi = xinxi + "使用电梯2： " + tb8.Text + "\n";
            xinxi = xinxi + "可用楼层2： " + tb9.Text + "\n";
            xinxi = xinxi + "使用电梯3： " + tb10.Text + "\n";
            xinxi = xinxi + "可用楼层3： " + tb11.Text + "\n";
            xinxi += ";======================";
            return xinxi;
        }
    }
}

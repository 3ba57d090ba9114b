/*
 * Checks the new administrator-card form, builds a card record from the form and from per-elevator
 * floor strings held in shared UserHelper fields, then writes the card. The write data is a string
 * of space-separated two-character groups that is passed to WriteCard. The handler reads the
 * current card ID before it validates anything. It then requires a holder name and card number,
 * and, under radioButton3, elevator 1 and its floors. It rejects a card number that already
 * exists. The write step reads the form controls and UserHelper again instead of the record, so
 * both must stay in step with the record-building code.
 */
using System;
using System.Windows.Forms;

namespace 电梯管理系统
{
	public partial class 管理人卡 : Form
	{
		/// <summary>
		/// Any validation failure shows a message and returns before the write step starts. Inside
		/// the try block, any exception, including a failed number parse or elevator lookup, is
		/// reported only as a message box.
		/// </summary>
		private void button7_Click(object sender, EventArgs e)
		{
			// This runs before validation, so _CurrentCardID is refreshed even when the form is
			// then rejected; card.Xuliehao below takes its value.
			this.GetCardIdToMemery();
			if (this.textBox1.Text.Trim().Length == 0)
			{
				MessageBox.Show("请输入持卡人姓名！");
				this.textBox1.Focus();
				return;
			}
			if (this.textBox4.Text.Trim().Length == 0)
			{
				MessageBox.Show("请输入卡号！");
				this.textBox4.Focus();
				return;
			}
			// Under radioButton3, elevator 1 and its floors are mandatory; elevators 2 and 3 stay
			// optional.
			if (this.radioButton3.Checked)
			{
				if (this.textBox5.Text.Trim().Length == 0)
				{
					MessageBox.Show("请选择可使用的电梯！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				if (this.textBox6.Text.Trim().Length == 0)
				{
					MessageBox.Show("请选择可使用的楼层！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}
			// The lookup uses the untrimmed card-number text.
			Model.Guanliyuanka existing = BLL.GuanlirenkaManager.GetGuanlirenkaByKahao(this.textBox4.Text);
			if (existing != null)
			{
				MessageBox.Show("已存在此卡号！");
				this.textBox4.Focus();
				return;
			}
			if (BLL.GuanlirenkaManager.GetGuanlirenkaByKahao(this.textBox4.Text) != null)
			{
				this.richTextBox1.Text = "已经存在此卡片，不能重复！";
				return;
			}
			Model.Guanliyuanka card = new Model.Guanliyuanka();
			// textBox4 must hold a decimal integer that fits the card's number field, at most
			// 1048575 (five hex digits behind the leading "2" below).
			if (!int.TryParse(this.textBox4.Text, out int kahao) || kahao > 1048575)
			{
				MessageBox.Show("请输入正确卡号！");
				this.textBox4.Focus();
				return;
			}
			card.Kahao = kahao;
			card.Xuliehao = this._CurrentCardID;
			card.SoftDogNo = UserHelper.xuliehao;
			card.Chikaren = this.textBox1.Text;
			// The same radioButton1 choice sets the lowest flag bit in the write data below.
			if (this.radioButton1.Checked)
			{
				card.Xuancengfangshi = false;
			}
			else
			{
				card.Xuancengfangshi = true;
			}
			// With radioButton4, no elevator names or floor strings are copied into the record.
			// The write step below still reads textBox5, textBox7 and textBox9 regardless.
			if (this.radioButton4.Checked)
			{
				card.Shiyongsuoyoudiantijilouceng = true;
			}
			else
			{
				card.Shiyongsuoyoudiantijilouceng = false;
				if (this.textBox5.Text.Trim().Length > 0)
				{
					card.Dianti1 = this.textBox5.Text;
					card.Dianti1id = BLL.DiantiManager.GetDiantiByMc(this.textBox5.Text).Id;
				}
				if (this.textBox6.Text.Trim().Length > 0)
				{
					// The floor values come from the shared UserHelper fields, not from textBox6;
					// its text only decides whether they are copied.
					card.Dianti1Amen8 = UserHelper.dianti1Amen8;
					card.Dianti1Amen16 = UserHelper.dianti1Amen16;
					card.Dianti1Amen24 = UserHelper.dianti1Amen24;
					card.Dianti1Amen32 = UserHelper.dianti1Amen32;
					card.Dianti1Amen40 = UserHelper.dianti1Amen40;
					card.Dianti1Amen48 = UserHelper.dianti1Amen48;
					card.Dianti1Amen56 = UserHelper.dianti1Amen56;
					card.Dianti1Bmen8 = UserHelper.dianti1Bmen8;
					card.Dianti1Bmen16 = UserHelper.dianti1Bmen16;
					card.Dianti1Bmen24 = UserHelper.dianti1Bmen24;
					card.Dianti1Bmen32 = UserHelper.dianti1Bmen32;
					card.Dianti1Bmen40 = UserHelper.dianti1Bmen40;
					card.Dianti1Bmen48 = UserHelper.dianti1Bmen48;
					card.Dianti1Bmen56 = UserHelper.dianti1Bmen56;
				}
				if (this.textBox7.Text.Trim().Length > 0)
				{
					card.Dianti2 = this.textBox7.Text;
					card.Dianti2id = BLL.DiantiManager.GetDiantiByMc(this.textBox7.Text).Id;
				}
				if (this.textBox8.Text.Trim().Length > 0)
				{
					card.Dianti2Amen8 = UserHelper.dianti2Amen8;
					card.Dianti2Amen16 = UserHelper.dianti2Amen16;
					card.Dianti2Amen24 = UserHelper.dianti2Amen24;
					card.Dianti2Amen32 = UserHelper.dianti2Amen32;
					card.Dianti2Amen40 = UserHelper.dianti2Amen40;
					card.Dianti2Amen48 = UserHelper.dianti2Amen48;
					card.Dianti2Amen56 = UserHelper.dianti2Amen56;
					card.Dianti2Bmen8 = UserHelper.dianti2Bmen8;
					card.Dianti2Bmen16 = UserHelper.dianti2Bmen16;
					card.Dianti2Bmen24 = UserHelper.dianti2Bmen24;
					card.Dianti2Bmen32 = UserHelper.dianti2Bmen32;
					card.Dianti2Bmen40 = UserHelper.dianti2Bmen40;
					card.Dianti2Bmen48 = UserHelper.dianti2Bmen48;
					card.Dianti2Bmen56 = UserHelper.dianti2Bmen56;
				}
				if (this.textBox9.Text.Trim().Length > 0)
				{
					card.Dianti3 = this.textBox9.Text;
					card.Dianti3id = BLL.DiantiManager.GetDiantiByMc(this.textBox9.Text).Id;
				}
				if (this.textBox10.Text.Trim().Length > 0)
				{
					card.Dianti3Amen8 = UserHelper.dianti3Amen8;
					card.Dianti3Amen16 = UserHelper.dianti3Amen16;
					card.Dianti3Amen24 = UserHelper.dianti3Amen24;
					card.Dianti3Amen32 = UserHelper.dianti3Amen32;
					card.Dianti3Amen40 = UserHelper.dianti3Amen40;
					card.Dianti3Amen48 = UserHelper.dianti3Amen48;
					card.Dianti3Amen56 = UserHelper.dianti3Amen56;
					card.Dianti3Bmen8 = UserHelper.dianti3Bmen8;
					card.Dianti3Bmen16 = UserHelper.dianti3Bmen16;
					card.Dianti3Bmen24 = UserHelper.dianti3Bmen24;
					card.Dianti3Bmen32 = UserHelper.dianti3Bmen32;
					card.Dianti3Bmen40 = UserHelper.dianti3Bmen40;
					card.Dianti3Bmen48 = UserHelper.dianti3Bmen48;
					card.Dianti3Bmen56 = UserHelper.dianti3Bmen56;
				}
			}
			// Formatting to yyyy-MM-dd and parsing back drops the time of day, leaving today's
			// date at midnight.
			card.Chaxunriqi = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
			if (this.radioButton6.Checked)
			{
				card.Xiandingcishu = true;
				// The count is checked here because the write step re-parses textBox12 with
				// Convert.ToInt32. For example, 300 becomes hex "12c", then "00012c", then "00 01
				// 2c ".
				if (!int.TryParse(this.textBox12.Text, out int shengyucishu))
				{
					MessageBox.Show("请输入正确乘坐次数！");
					this.textBox12.Focus();
					return;
				}
				card.Shengyucishu = shengyucishu;
			}
			else
			{
				card.Xiandingcishu = false;
				card.Shengyucishu = 0;
			}
			if (this.radioButton7.Checked)
			{
				card.Xiandingqixian = true;
				// Convert.ToDateTime parses the pickers' display text, so the result depends on
				// the format they show.
				card.Youxiaoqiqishishijian = Convert.ToDateTime(this.dateTimePicker1.Text);
				card.Youxiaoqijieshushijian = Convert.ToDateTime(this.dateTimePicker2.Text);
			}
			else
			{
				card.Xiandingqixian = false;
			}
			if (this.radioButton8.Checked)
			{
				card.Xiandingriqi = true;
				// Builds seven '0'/'1' characters in checkBox1..checkBox7 order. With boxes 1 and
				// 3 checked, this gives "1010000".
				string weekdays = "";
				if (this.checkBox1.Checked)
				{
					weekdays += "1";
				}
				else
				{
					weekdays += "0";
				}
				if (this.checkBox2.Checked)
				{
					weekdays += "1";
				}
				else
				{
					weekdays += "0";
				}
				if (this.checkBox3.Checked)
				{
					weekdays += "1";
				}
				else
				{
					weekdays += "0";
				}
				if (this.checkBox4.Checked)
				{
					weekdays += "1";
				}
				else
				{
					weekdays += "0";
				}
				if (this.checkBox5.Checked)
				{
					weekdays += "1";
				}
				else
				{
					weekdays += "0";
				}
				if (this.checkBox6.Checked)
				{
					weekdays += "1";
				}
				else
				{
					weekdays += "0";
				}
				if (this.checkBox7.Checked)
				{
					weekdays += "1";
				}
				else
				{
					weekdays += "0";
				}
				card.Keshiyongriqi = weekdays;
				// Kept in a field so the write step can reuse the same weekday string.
				this.tempyongtixingqi = card.Keshiyongriqi;
			}
			else
			{
				card.Xiandingriqi = false;
			}
			if (this.radioButton11.Checked)
			{
				card.Xiandingshiduan = true;
				// Parsing text that holds only a time, such as "08:30", yields that time on
				// today's date.
				card.Shiduanqishishike = Convert.ToDateTime(this.domainUpDown1.Text);
				card.Shiduanjieshushike = Convert.ToDateTime(this.domainUpDown2.Text);
			}
			else
			{
				card.Xiandingshiduan = false;
			}
			card.Zhikariqi = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
			card.Zhikaren = UserHelper.username;
			try
			{
				// Set before any field is built, so the value holds even if building the data
				// throws.
				this.caozuo = "WriteCard";
				string prefix = "20 ";
				string cardNumber = this.textBox4.Text;
				string cardField = "";
				// The 65535 boundary decides which of the two card-number layouts below is used.
				// Numbers above 65535 take five hex digits behind a leading "2" instead of the "20
				// " prefix, so both forms give three bytes. 100000 is 186a0, which gives "21 86 a0
				// ". Five hex digits reach at most 1048575.
				if (Convert.ToInt32(cardNumber.Trim()) > 65535)
				{
					cardField = Convert.ToString(Convert.ToInt32(cardNumber), 16).PadLeft(5, '0');
					cardField = "2" + cardField;
					cardField = cardField.Substring(0, 2) + " " + cardField.Substring(2, 2) + " " + cardField.Substring(4, 2) + " ";
				}
				else
				{
					// For numbers up to 65535: 4660 is hex "1234", which becomes "12 34 " and then
					// "20 12 34 ".
					cardField = Convert.ToString(Convert.ToInt32(cardNumber), 16).PadLeft(4, '0');
					cardField = cardField.Substring(0, 2) + " " + cardField.Substring(2, 2) + " ";
					cardField = prefix + cardField;
				}
				// Convert.ToInt32("0000") is 0, so this field is always "00 00 ".
				string reservedField = Convert.ToString(Convert.ToInt32("0000"), 16).PadLeft(4, '0');
				reservedField = reservedField.Substring(0, 2) + " " + reservedField.Substring(2) + " ";
				// Seven zero groups remain when no elevator 1 is named.
				string floors1 = "00 00 00 00 00 00 00 ";
				string elevator1Field = "";
				// The raw text is compared, not a trimmed copy. The elevator ID is written as two
				// hex digits, so ID 10 becomes "0a ".
				if (this.textBox5.Text == "")
				{
					elevator1Field = "00 ";
				}
				else
				{
					int elevator1Id = BLL.DiantiManager.GetDiantiByMc(this.textBox5.Text).Id;
					elevator1Field = Convert.ToString(elevator1Id, 16).PadLeft(2, '0') + " ";
					string elevator1Type = "普通电梯";
					if (BLL.DiantiManager.GetDiantiByMc(this.textBox5.Text).Type)
					{
						elevator1Type = "贯通门电梯";
					}
					// For an ordinary elevator, each of the seven A-door strings goes through
					// GetDkxlc separately, and the results are concatenated from the 56 group down
					// to the 8 group. The B-door strings are not used.
					if (elevator1Type == "普通电梯")
					{
						string e1Mask56 = 业主卡.GetDkxlc(UserHelper.dianti1Amen56);
						string e1Mask48 = 业主卡.GetDkxlc(UserHelper.dianti1Amen48);
						string e1Mask40 = 业主卡.GetDkxlc(UserHelper.dianti1Amen40);
						string e1Mask32 = 业主卡.GetDkxlc(UserHelper.dianti1Amen32);
						string e1Mask24 = 业主卡.GetDkxlc(UserHelper.dianti1Amen24);
						string e1Mask16 = 业主卡.GetDkxlc(UserHelper.dianti1Amen16);
						string e1Mask8 = 业主卡.GetDkxlc(UserHelper.dianti1Amen8);
						floors1 = e1Mask56 + e1Mask48 + e1Mask40 + e1Mask32 + e1Mask24 + e1Mask16 + e1Mask8;
					}
					else
					{
						// For a through-door elevator, only the first four characters of the 32
						// group are taken for each door side. A 32 string shorter than four
						// characters contributes nothing.
						string e1ADoor32 = "";
						if (UserHelper.dianti1Amen32 != "" && UserHelper.dianti1Amen32.Length >= 4)
						{
							e1ADoor32 = UserHelper.dianti1Amen32.Substring(0, 4);
						}
						string e1BDoor32 = "";
						if (UserHelper.dianti1Bmen32 != "" && UserHelper.dianti1Bmen32.Length >= 4)
						{
							e1BDoor32 = UserHelper.dianti1Bmen32.Substring(0, 4);
						}
						string e1ADoors = UserHelper.dianti1Amen8 + UserHelper.dianti1Amen16 + UserHelper.dianti1Amen24 + e1ADoor32;
						string e1BDoors = UserHelper.dianti1Bmen8 + UserHelper.dianti1Bmen16 + UserHelper.dianti1Bmen24 + e1BDoor32;
						e1ADoors = e1ADoors.PadRight(e1BDoors.Length, '0');
						e1BDoors = e1BDoors.PadRight(e1ADoors.Length, '0');
						// A shorter or unset side was padded with '0' to the other's length above,
						// so the floors are always interleaved.
						if (e1ADoors.Length == e1BDoors.Length)
						{
							// Each side is padded or cut to 28 characters: padding brings a
							// shorter side up to 28, and the loop reads only indexes 0 to 27.
							if (e1ADoors.Length < 28)
							{
								e1ADoors = e1ADoors.PadRight(28, '0');
								e1BDoors = e1BDoors.PadRight(28, '0');
							}
							string e1Interleaved = "";
							// Alternates the sides A0 B0 A1 B1 and so on into 56 characters. For
							// example, A "10…" and B "01…" give "1001…".
							for (int i = 0; i < 28; i++)
							{
								e1Interleaved = e1Interleaved + e1ADoors.Substring(i, 1) + e1BDoors.Substring(i, 1);
							}
							// The GetDkxlc result is trimmed, left-padded to 14 characters and
							// split into seven two-character groups, the same width as the
							// ordinary-elevator floor field.
							floors1 = 业主卡.GetDkxlc(e1Interleaved).Trim().PadLeft(14, '0');
							floors1 = floors1.Substring(0, 2) + " " + floors1.Substring(2, 2) + " " + floors1.Substring(4, 2) + " " + floors1.Substring(6, 2) + " " + floors1.Substring(8, 2) + " " + floors1.Substring(10, 2) + " " + floors1.Substring(12, 2) + " ";
						}
					}
				}
				string countField = "";
				if (this.radioButton6.Checked)
				{
					string countHex = Convert.ToString(Convert.ToInt32(this.textBox12.Text), 16).PadLeft(6, '0');
					countField = countHex.Substring(0, 2) + " " + countHex.Substring(2, 2) + " " + countHex.Substring(4, 2) + " ";
				}
				else
				{
					countField = "00 00 00 ";
				}
				string periodField = "";
				if (this.radioButton7.Checked)
				{
					// Splitting on '-' expects a year-month-day display. The last two digits of
					// the year take 7 bits, the month 4 bits and the day 5 bits, making 16 bits
					// per date. The largest values, 99, 12 and 31, fit in those widths.
					string[] startParts = this.dateTimePicker1.Text.Split('-');
					string startYear = startParts[0].Substring(2);
					string startMonth = startParts[1];
					string startDay = startParts[2];
					startYear = Convert.ToString(Convert.ToInt32(startYear), 2).PadLeft(7, '0');
					startMonth = Convert.ToString(Convert.ToInt32(startMonth), 2).PadLeft(4, '0');
					startDay = Convert.ToString(Convert.ToInt32(startDay), 2).PadLeft(5, '0');
					string startBits = startYear + startMonth + startDay;
					string[] endParts = this.dateTimePicker2.Text.Split('-');
					string endYear = endParts[0].Substring(2);
					string endMonth = endParts[1];
					string endDay = endParts[2];
					endYear = Convert.ToString(Convert.ToInt32(endYear), 2).PadLeft(7, '0');
					endMonth = Convert.ToString(Convert.ToInt32(endMonth), 2).PadLeft(4, '0');
					endDay = Convert.ToString(Convert.ToInt32(endDay), 2).PadLeft(5, '0');
					string endBits = endYear + endMonth + endDay;
					// Each 16-bit date goes through Getkxlc and is left-padded to four characters.
					// Start and end together are split into four two-character groups.
					startBits = 业主卡.Getkxlc(startBits).PadLeft(4, '0');
					endBits = 业主卡.Getkxlc(endBits).PadLeft(4, '0');
					periodField = startBits.Trim() + endBits.Trim();
					periodField = periodField.Substring(0, 2) + " " + periodField.Substring(2, 2) + " " + periodField.Substring(4, 2) + " " + periodField.Substring(6, 2) + " ";
				}
				else
				{
					periodField = "00 00 00 00 ";
				}
				string timeField = "";
				if (this.radioButton11.Checked)
				{
					// Splitting on ':' expects "hour:minute". The hour takes 5 bits and the minute
					// 6 bits, so "08:30" gives "01000" + "011110". Start and end together make 22
					// bits, which are converted and padded to six characters.
					string startHour = this.domainUpDown1.Text.Split(':')[0];
					string startMinute = this.domainUpDown1.Text.Split(':')[1];
					startHour = Convert.ToString(Convert.ToInt32(startHour), 2).PadLeft(5, '0');
					startMinute = Convert.ToString(Convert.ToInt32(startMinute), 2).PadLeft(6, '0');
					string startTime = startHour + startMinute;
					string endHour = this.domainUpDown2.Text.Split(':')[0];
					string endMinute = this.domainUpDown2.Text.Split(':')[1];
					endHour = Convert.ToString(Convert.ToInt32(endHour), 2).PadLeft(5, '0');
					endMinute = Convert.ToString(Convert.ToInt32(endMinute), 2).PadLeft(6, '0');
					string endTime = endHour + endMinute;
					timeField = startTime + endTime;
					timeField = 业主卡.Getkxlc(timeField).Trim().PadLeft(6, '0');
					timeField = timeField.Substring(0, 2) + " " + timeField.Substring(2, 2) + " " + timeField.Substring(4, 2) + " ";
				}
				else
				{
					timeField = "00 00 00 ";
				}
				// Three zero groups always fill this position.
				string spareField = "00 00 00 ";
				string weekdayField = "";
				if (this.radioButton8.Checked)
				{
					// Reuses the seven-character weekday string saved while the record was built;
					// both read radioButton8.
					weekdayField = this.tempyongtixingqi;
					weekdayField = 业主卡.Getkxlc(weekdayField);
				}
				else
				{
					weekdayField = "00 ";
				}
				// Nothing above assigns Dijicibuban, so this field takes whatever value the
				// freshly constructed record holds.
				string shiftField = Convert.ToString(card.Dijicibuban, 16).PadLeft(2, '0') + " ";
				// Flag order is: period limit, count limit, not all elevators, floor mode. After
				// left-padding to 8 they occupy the low four bits. For example, period and count
				// limited, all elevators, and radioButton1 give "1100", which becomes "00001100".
				string flags = "";
				if (this.radioButton7.Checked)
				{
					flags += "1";
				}
				else
				{
					flags += "0";
				}
				if (this.radioButton6.Checked)
				{
					flags += "1";
				}
				else
				{
					flags += "0";
				}
				if (this.radioButton4.Checked)
				{
					flags += "0";
				}
				else
				{
					flags += "1";
				}
				if (this.radioButton1.Checked)
				{
					flags += "0";
				}
				else
				{
					flags += "1";
				}
				flags = flags.PadLeft(8, '0');
				flags = 业主卡.Getkxlc(flags);
				// UserHelper.xuliehao is parsed as a decimal integer and written as four hex
				// digits in two groups.
				string dogField = UserHelper.xuliehao;
				dogField = Convert.ToString(Convert.ToInt32(dogField), 16).PadLeft(4, '0');
				dogField = dogField.Substring(0, 2) + " " + dogField.Substring(2, 2) + " ";
				// Field order: header, dog number, card number, reserved, elevator 1 ID and
				// floors, count, period, time window, spare, weekdays, Dijicibuban, flags.
				string data = ICCard.ICWriteDataHead + dogField + cardField + reservedField + elevator1Field + floors1 + countField + periodField + timeField + spareField + weekdayField + shiftField + flags;
				// Elevator 2 is appended only when textBox7 has text. Elevator 3 is checked only
				// inside this block, so an elevator 3 entered without an elevator 2 is not
				// written.
				if (this.textBox7.Text.Length > 0)
				{
					int elevator2Id = BLL.DiantiManager.GetDiantiByMc(this.textBox7.Text).Id;
					string elevator2Field = Convert.ToString(elevator2Id, 16).PadLeft(2, '0') + " ";
					string floors2 = "";
					string elevator2Type = "普通电梯";
					if (BLL.DiantiManager.GetDiantiByMc(this.textBox7.Text).Type)
					{
						elevator2Type = "贯通门电梯";
					}
					if (elevator2Type == "普通电梯")
					{
						string e2Mask56 = 业主卡.GetDkxlc(UserHelper.dianti2Amen56);
						string e2Mask48 = 业主卡.GetDkxlc(UserHelper.dianti2Amen48);
						string e2Mask40 = 业主卡.GetDkxlc(UserHelper.dianti2Amen40);
						string e2Mask32 = 业主卡.GetDkxlc(UserHelper.dianti2Amen32);
						string e2Mask24 = 业主卡.GetDkxlc(UserHelper.dianti2Amen24);
						string e2Mask16 = 业主卡.GetDkxlc(UserHelper.dianti2Amen16);
						string e2Mask8 = 业主卡.GetDkxlc(UserHelper.dianti2Amen8);
						floors2 = e2Mask56 + e2Mask48 + e2Mask40 + e2Mask32 + e2Mask24 + e2Mask16 + e2Mask8;
					}
					else
					{
						string e2ADoor32 = "";
						if (UserHelper.dianti2Amen32 != "" && UserHelper.dianti2Amen32.Length >= 4)
						{
							e2ADoor32 = UserHelper.dianti2Amen32.Substring(0, 4);
						}
						string e2BDoor32 = "";
						if (UserHelper.dianti2Bmen32 != "" && UserHelper.dianti2Bmen32.Length >= 4)
						{
							e2BDoor32 = UserHelper.dianti2Bmen32.Substring(0, 4);
						}
						string e2ADoors = UserHelper.dianti2Amen8 + UserHelper.dianti2Amen16 + UserHelper.dianti2Amen24 + e2ADoor32;
						string e2BDoors = UserHelper.dianti2Bmen8 + UserHelper.dianti2Bmen16 + UserHelper.dianti2Bmen24 + e2BDoor32;
						e2ADoors = e2ADoors.PadRight(e2BDoors.Length, '0');
						e2BDoors = e2BDoors.PadRight(e2ADoors.Length, '0');
						// Padding each side to the other's length makes the lengths equal, so the
						// interleaving below runs every time, as it does for elevator 1.
						if (e2ADoors.Length == e2BDoors.Length)
						{
							if (e2ADoors.Length < 28)
							{
								e2ADoors = e2ADoors.PadRight(28, '0');
								e2BDoors = e2BDoors.PadRight(28, '0');
							}
							string e2Interleaved = "";
							for (int j = 0; j < 28; j++)
							{
								e2Interleaved = e2Interleaved + e2ADoors.Substring(j, 1) + e2BDoors.Substring(j, 1);
							}
							floors2 = 业主卡.GetDkxlc(e2Interleaved).Trim().PadLeft(14, '0');
							floors2 = floors2.Substring(0, 2) + " " + floors2.Substring(2, 2) + " " + floors2.Substring(4, 2) + " " + floors2.Substring(6, 2) + " " + floors2.Substring(8, 2) + " " + floors2.Substring(10, 2) + " " + floors2.Substring(12, 2) + " ";
						}
					}
					// Elevator 2 uses the same ID and floor layout as elevator 1.
					data = data + elevator2Field + floors2;
					if (this.textBox9.Text.Length > 0)
					{
						int elevator3Id = BLL.DiantiManager.GetDiantiByMc(this.textBox9.Text).Id;
						string elevator3Field = Convert.ToString(elevator3Id, 16).PadLeft(2, '0') + " ";
						string floors3 = "";
						string elevator3Type = "普通电梯";
						if (BLL.DiantiManager.GetDiantiByMc(this.textBox9.Text).Type)
						{
							elevator3Type = "贯通门电梯";
						}
						if (elevator3Type == "普通电梯")
						{
							string e3Mask56 = 业主卡.GetDkxlc(UserHelper.dianti3Amen56);
							string e3Mask48 = 业主卡.GetDkxlc(UserHelper.dianti3Amen48);
							string e3Mask40 = 业主卡.GetDkxlc(UserHelper.dianti3Amen40);
							string e3Mask32 = 业主卡.GetDkxlc(UserHelper.dianti3Amen32);
							string e3Mask24 = 业主卡.GetDkxlc(UserHelper.dianti3Amen24);
							string e3Mask16 = 业主卡.GetDkxlc(UserHelper.dianti3Amen16);
							string e3Mask8 = 业主卡.GetDkxlc(UserHelper.dianti3Amen8);
							floors3 = e3Mask56 + e3Mask48 + e3Mask40 + e3Mask32 + e3Mask24 + e3Mask16 + e3Mask8;
						}
						else
						{
							string e3ADoor32 = "";
							if (UserHelper.dianti3Amen32 != "" && UserHelper.dianti3Amen32.Length >= 4)
							{
								e3ADoor32 = UserHelper.dianti3Amen32.Substring(0, 4);
							}
							string e3BDoor32 = "";
							if (UserHelper.dianti3Bmen32 != "" && UserHelper.dianti3Bmen32.Length >= 4)
							{
								e3BDoor32 = UserHelper.dianti3Bmen32.Substring(0, 4);
							}
							string e3ADoors = UserHelper.dianti3Amen8 + UserHelper.dianti3Amen16 + UserHelper.dianti3Amen24 + e3ADoor32;
							string e3BDoors = UserHelper.dianti3Bmen8 + UserHelper.dianti3Bmen16 + UserHelper.dianti3Bmen24 + e3BDoor32;
							e3ADoors = e3ADoors.PadRight(e3BDoors.Length, '0');
							e3BDoors = e3BDoors.PadRight(e3ADoors.Length, '0');
							if (e3ADoors.Length == e3BDoors.Length)
							{
								if (e3ADoors.Length < 28)
								{
									e3ADoors = e3ADoors.PadRight(28, '0');
									e3BDoors = e3BDoors.PadRight(28, '0');
								}
								string e3Interleaved = "";
								for (int k = 0; k < 28; k++)
								{
									e3Interleaved = e3Interleaved + e3ADoors.Substring(k, 1) + e3BDoors.Substring(k, 1);
								}
								floors3 = 业主卡.GetDkxlc(e3Interleaved).Trim().PadLeft(14, '0');
								floors3 = floors3.Substring(0, 2) + " " + floors3.Substring(2, 2) + " " + floors3.Substring(4, 2) + " " + floors3.Substring(6, 2) + " " + floors3.Substring(8, 2) + " " + floors3.Substring(10, 2) + " " + floors3.Substring(12, 2) + " ";
							}
						}
						// Elevator 3 follows elevator 2 in the same layout.
						data = data + elevator3Field + floors3;
					}
				}
				// The fully assembled string is the only data handed to WriteCard, together with
				// MainFrm.usb and UserHelper.shanqu2.
				this.f.WriteCard(MainFrm.usb, UserHelper.shanqu2, data);
			}
			catch (Exception ex)
			{
				// Only the exception message is shown; the handler ends with nothing further
				// written.
				MessageBox.Show(ex.Message);
			}
		}
	}
}

/*
 * Windows Forms screen with four tabs for card work. On these tabs the user picks up to three
 * elevators and their floors through dialogs, chooses limit modes, and drives a card reader over
 * the USB HID port shared through MainFrm. Dialog choices come back through static fields on
 * UserHelper, which are read only after the dialog returns OK. On every tab change, the logged-in
 * user's Quanxian1 value decides which tabs can be reached, and the tab entered has its fields
 * cleared and its action buttons disabled. On tab 0, the next card number is taken from
 * YezhukaManager and GuanlirenkaManager. Reader actions store their name in caozuo before calling
 * MainFrm.f.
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
		private string tempyongtixingqi = "";

		private string djcbb = "";

		private string dianhua = "";

		/// <summary>
		/// Attaches this form's handlers to the port object held by MainFrm, so they are in place
		/// before any button here sends a command to the reader.
		/// </summary>
		public 业主卡()
		{
			InitializeComponent();
			MainFrm.usb.OnDataRecieved += usbHidPort1_OnDataRecieved;
			MainFrm.usb.OnDataSend += usbHidPort1_OnDataSend;
			MainFrm.usb.OnDeviceArrived += usbHidPort1_OnDeviceArrived;
			MainFrm.usb.OnDeviceRemoved += usbHidPort1_OnDeviceRemoved;
			MainFrm.usb.OnSpecifiedDeviceArrived += usbHidPort1_OnSpecifiedDeviceArrived;
			MainFrm.usb.OnSpecifiedDeviceRemoved += usbHidPort1_OnSpecifiedDeviceRemoved;
		}

		/// <summary>
		/// Opens the elevator selection dialog and ignores its result, so nothing on the form
		/// changes.
		/// </summary>
		private void button30_Click(object sender, System.EventArgs e)
		{
			电梯选择 电梯选择 = new 电梯选择();
			电梯选择.ShowDialog();
		}

		/// <summary>
		/// Fills the first elevator slot (txtyz5) from UserHelper.xuanzedianti after OK and clears
		/// its floors (txtyz6), because floors chosen earlier belonged to the previous elevator;
		/// Cancel clears only the elevator box.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			电梯选择 电梯选择 = new 电梯选择();
			if (电梯选择.ShowDialog() == DialogResult.OK)
			{
				txtyz5.Text = UserHelper.xuanzedianti;
				txtyz6.Text = "";
			}
			else
			{
				txtyz5.Text = "";
			}
		}

		/// <summary>
		/// Floors for slot 1 can only be picked once an elevator is set, since the floor dialog is
		/// given that elevator name (diantimingcheng) and the floors already chosen
		/// (yixuanlouceng).
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			if (txtyz5.Text.Trim().Length == 0)
			{
				MessageBox.Show("请先选择乘坐的电梯！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			楼层选择 楼层选择 = new 楼层选择();
			// flage tells the floor dialog which of the three slots it serves: 1 here, 2 in
			// button4_Click, 3 in button6_Click.
			楼层选择.flage = 1;
			楼层选择.diantimingcheng = txtyz5.Text;
			楼层选择.yixuanlouceng = txtyz6.Text;
			// FloorSelectAuto is false only while rdbyz1 is checked; the same radio controls all
			// three slots.
			if (rdbyz1.Checked)
			{
				楼层选择.FloorSelectAuto = false;
			}
			else
			{
				楼层选择.FloorSelectAuto = true;
			}
			// OK replaces the floor list with UserHelper.louceng; Cancel empties it rather than
			// keeping the earlier choice.
			if (楼层选择.ShowDialog() == DialogResult.OK)
			{
				txtyz6.Text = UserHelper.louceng;
			}
			else
			{
				txtyz6.Text = "";
			}
		}

		/// <summary>
		/// Second elevator slot, same as button1_Click but for txtyz7 and its floors txtyz8.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			电梯选择 电梯选择 = new 电梯选择();
			if (电梯选择.ShowDialog() == DialogResult.OK)
			{
				txtyz7.Text = UserHelper.xuanzedianti;
				txtyz8.Text = "";
			}
			else
			{
				txtyz7.Text = "";
			}
		}

		/// <summary>
		/// Floor picking for slot 2, with flage 2 and the txtyz7/txtyz8 pair; otherwise it follows
		/// button2_Click step for step.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			if (txtyz7.Text.Trim().Length == 0)
			{
				MessageBox.Show("请先选择乘坐的电梯！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			楼层选择 楼层选择 = new 楼层选择();
			楼层选择.flage = 2;
			楼层选择.diantimingcheng = txtyz7.Text;
			楼层选择.yixuanlouceng = txtyz8.Text;
			if (rdbyz1.Checked)
			{
				楼层选择.FloorSelectAuto = false;
			}
			else
			{
				楼层选择.FloorSelectAuto = true;
			}
			if (楼层选择.ShowDialog() == DialogResult.OK)
			{
				txtyz8.Text = UserHelper.louceng;
			}
			else
			{
				txtyz8.Text = "";
			}
		}

		/// <summary>
		/// Third elevator slot, same as button1_Click but for txtyz9 and its floors txtyz10.
		/// </summary>
		private void button5_Click(object sender, System.EventArgs e)
		{
			电梯选择 电梯选择 = new 电梯选择();
			if (电梯选择.ShowDialog() == DialogResult.OK)
			{
				txtyz9.Text = UserHelper.xuanzedianti;
				txtyz10.Text = "";
			}
			else
			{
				txtyz9.Text = "";
			}
		}

		/// <summary>
		/// Floor picking for slot 3, with flage 3 and the txtyz9/txtyz10 pair; otherwise it follows
		/// button2_Click.
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e)
		{
			if (txtyz9.Text.Trim().Length == 0)
			{
				MessageBox.Show("请先选择乘坐的电梯！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			楼层选择 楼层选择 = new 楼层选择();
			楼层选择.flage = 3;
			楼层选择.diantimingcheng = txtyz9.Text;
			楼层选择.yixuanlouceng = txtyz10.Text;
			if (rdbyz1.Checked)
			{
				楼层选择.FloorSelectAuto = false;
			}
			else
			{
				楼层选择.FloorSelectAuto = true;
			}
			if (楼层选择.ShowDialog() == DialogResult.OK)
			{
				txtyz10.Text = UserHelper.louceng;
			}
			else
			{
				txtyz10.Text = "";
			}
		}

		/// <summary>
		/// Three exclusive limit modes: rdbyz5 enables the txtyz11 value, rdbyz6 the txtyz12 count,
		/// and rdbyz7 the two date pickers. The branch is chosen from the current Checked states,
		/// not from sender, so running it for the radio being unchecked gives the same result.
		/// </summary>
		private void radioButton5_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rdbyz5.Checked)
			{
				lblyz15.Enabled = true;
				txtyz11.Enabled = true;
				lblyz19.Enabled = true;
				// Both numeric boxes are reset to "0" in every branch, so switching modes throws
				// away any value typed before; for example, moving from rdbyz5 to rdbyz6 turns a
				// typed 12 in txtyz11 back into 0.
				txtyz11.Text = "0";
				lblyz16.Enabled = false;
				txtyz12.Enabled = false;
				lblyz20.Enabled = false;
				txtyz12.Text = "0";
				lblyz17.Enabled = false;
				lblyz18.Enabled = false;
				dateTimePicker1.Enabled = false;
				dateTimePicker2.Enabled = false;
			}
			else if (rdbyz6.Checked)
			{
				lblyz15.Enabled = false;
				txtyz11.Enabled = false;
				lblyz19.Enabled = false;
				txtyz11.Text = "0";
				lblyz16.Enabled = true;
				txtyz12.Enabled = true;
				lblyz20.Enabled = true;
				txtyz12.Text = "0";
				lblyz17.Enabled = false;
				lblyz18.Enabled = false;
				dateTimePicker1.Enabled = false;
				dateTimePicker2.Enabled = false;
			}
			else if (rdbyz7.Checked)
			{
				lblyz15.Enabled = false;
				txtyz11.Enabled = false;
				lblyz19.Enabled = false;
				txtyz11.Text = "0";
				lblyz16.Enabled = false;
				txtyz12.Enabled = false;
				lblyz20.Enabled = false;
				txtyz12.Text = "0";
				lblyz17.Enabled = true;
				lblyz18.Enabled = true;
				dateTimePicker1.Enabled = true;
				dateTimePicker2.Enabled = true;
				// Both ends of the date range start at the current time, so a fresh range begins
				// and ends today until the user changes it.
				dateTimePicker1.Value = System.DateTime.Now;
				dateTimePicker2.Value = System.DateTime.Now;
			}
		}

		/// <summary>
		/// rdbyz8 enables the seven checkboxes checkBox1 to checkBox7 and rdbyz9 disables them; if
		/// neither is checked, nothing changes.
		/// </summary>
		private void radioButton8_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rdbyz8.Checked)
			{
				checkBox1.Enabled = true;
				checkBox2.Enabled = true;
				checkBox3.Enabled = true;
				checkBox4.Enabled = true;
				checkBox5.Enabled = true;
				checkBox6.Enabled = true;
				checkBox7.Enabled = true;
			}
			else if (rdbyz9.Checked)
			{
				checkBox1.Enabled = false;
				checkBox2.Enabled = false;
				checkBox3.Enabled = false;
				checkBox4.Enabled = false;
				checkBox5.Enabled = false;
				checkBox6.Enabled = false;
				checkBox7.Enabled = false;
			}
		}

		/// <summary>
		/// Enables the domainUpDown1/domainUpDown2 pair and label21 for rdbyz11 and disables them
		/// for rdbyz10; the pairs in the next two handlers work the same way.
		/// </summary>
		private void radioButton11_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rdbyz11.Checked)
			{
				domainUpDown1.Enabled = true;
				domainUpDown2.Enabled = true;
				label21.Enabled = true;
			}
			else if (rdbyz10.Checked)
			{
				domainUpDown1.Enabled = false;
				domainUpDown2.Enabled = false;
				label21.Enabled = false;
			}
		}

		private void radioButton13_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rdbyz13.Checked)
			{
				domainUpDown4.Enabled = true;
				domainUpDown3.Enabled = true;
				label22.Enabled = true;
			}
			else if (rdbyz12.Checked)
			{
				domainUpDown4.Enabled = false;
				domainUpDown3.Enabled = false;
				label22.Enabled = false;
			}
		}

		private void radioButton35_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rdbyz35.Checked)
			{
				domainUpDown8.Enabled = true;
				domainUpDown7.Enabled = true;
				label64.Enabled = true;
			}
			else if (rdbyz34.Checked)
			{
				domainUpDown8.Enabled = false;
				domainUpDown7.Enabled = false;
				label64.Enabled = false;
			}
		}

		/// <summary>
		/// Same enable/disable pattern as radioButton8_CheckedChanged, applied to checkBox8 through
		/// checkBox14.
		/// </summary>
		private void radioButton14_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rdbyz14.Checked)
			{
				checkBox8.Enabled = true;
				checkBox9.Enabled = true;
				checkBox10.Enabled = true;
				checkBox11.Enabled = true;
				checkBox12.Enabled = true;
				checkBox13.Enabled = true;
				checkBox14.Enabled = true;
			}
			else if (rdbyz15.Checked)
			{
				checkBox8.Enabled = false;
				checkBox9.Enabled = false;
				checkBox10.Enabled = false;
				checkBox11.Enabled = false;
				checkBox12.Enabled = false;
				checkBox13.Enabled = false;
				checkBox14.Enabled = false;
			}
		}

		/// <summary>
		/// Same pattern for checkBox22 through checkBox28, driven by rdbyz36 and rdbyz37.
		/// </summary>
		private void radioButton36_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rdbyz36.Checked)
			{
				checkBox22.Enabled = true;
				checkBox23.Enabled = true;
				checkBox24.Enabled = true;
				checkBox25.Enabled = true;
				checkBox26.Enabled = true;
				checkBox27.Enabled = true;
				checkBox28.Enabled = true;
			}
			else if (rdbyz37.Checked)
			{
				checkBox22.Enabled = false;
				checkBox23.Enabled = false;
				checkBox24.Enabled = false;
				checkBox25.Enabled = false;
				checkBox26.Enabled = false;
				checkBox27.Enabled = false;
				checkBox28.Enabled = false;
			}
		}

		/// <summary>
		/// 数据变更页的限制方式，同radioButton5_CheckedChanged：分层计费rdbyz18、限定次数rdbyz17、限定期限rdbyz16
		/// </summary>
		private void radioButton18_CheckedChanged(object sender, System.EventArgs e)
		{
			// As on the first tab, every branch resets txtyz22 and txtyz21 to "0" whether it
			// enables them or not.
			if (rdbyz18.Checked)
			{
				lblyz34.Enabled = true;
				txtyz22.Enabled = true;
				lblyz33.Enabled = true;
				txtyz22.Text = "0";
				lblyz31.Enabled = false;
				txtyz21.Enabled = false;
				lblyz32.Enabled = false;
				txtyz21.Text = "0";
				lblyz30.Enabled = false;
				lblyz29.Enabled = false;
				dateTimePicker4.Enabled = false;
				dateTimePicker3.Enabled = false;
			}
			else if (rdbyz17.Checked)
			{
				lblyz34.Enabled = false;
				txtyz22.Enabled = false;
				lblyz33.Enabled = false;
				txtyz22.Text = "0";
				lblyz31.Enabled = true;
				txtyz21.Enabled = true;
				lblyz32.Enabled = true;
				txtyz21.Text = "0";
				lblyz30.Enabled = false;
				lblyz29.Enabled = false;
				dateTimePicker4.Enabled = false;
				dateTimePicker3.Enabled = false;
			}
			else if (rdbyz16.Checked)
			{
				lblyz34.Enabled = false;
				txtyz22.Enabled = false;
				lblyz33.Enabled = false;
				txtyz22.Text = "0";
				lblyz31.Enabled = false;
				txtyz21.Enabled = false;
				lblyz32.Enabled = false;
				txtyz21.Text = "0";
				lblyz30.Enabled = true;
				lblyz29.Enabled = true;
				dateTimePicker4.Enabled = true;
				dateTimePicker3.Enabled = true;
				dateTimePicker4.Value = System.DateTime.Now;
				dateTimePicker3.Value = System.DateTime.Now;
			}
		}

		/// <summary>
		/// 遗失补办页的限制方式，同radioButton5_CheckedChanged：分层计费rdbyz40、限定次数rdbyz39、限定期限rdbyz38
		/// </summary>
		private void radioButton40_CheckedChanged(object sender, System.EventArgs e)
		{
			// The boxes are reset to "0" in every branch here too, so a typed count or value is
			// lost on any mode change.
			if (rdbyz40.Checked)
			{
				lblyz76.Enabled = true;
				txtyz48.Enabled = true;
				lblyz75.Enabled = true;
				txtyz48.Text = "0";
				lblyz73.Enabled = false;
				txtyz47.Enabled = false;
				lblyz74.Enabled = false;
				txtyz47.Text = "0";
				lblyz72.Enabled = false;
				lblyz71.Enabled = false;
				dateTimePicker8.Enabled = false;
				dateTimePicker7.Enabled = false;
			}
			else if (rdbyz39.Checked)
			{
				lblyz76.Enabled = false;
				txtyz48.Enabled = false;
				lblyz75.Enabled = false;
				txtyz48.Text = "0";
				lblyz73.Enabled = true;
				txtyz47.Enabled = true;
				lblyz74.Enabled = true;
				txtyz47.Text = "0";
				lblyz72.Enabled = false;
				lblyz71.Enabled = false;
				dateTimePicker8.Enabled = false;
				dateTimePicker7.Enabled = false;
			}
			else if (rdbyz38.Checked)
			{
				lblyz76.Enabled = false;
				txtyz48.Enabled = false;
				lblyz75.Enabled = false;
				txtyz48.Text = "0";
				lblyz73.Enabled = false;
				txtyz47.Enabled = false;
				lblyz74.Enabled = false;
				txtyz47.Text = "0";
				lblyz72.Enabled = true;
				lblyz71.Enabled = true;
				dateTimePicker8.Enabled = true;
				dateTimePicker7.Enabled = true;
				dateTimePicker8.Value = System.DateTime.Now;
				dateTimePicker7.Value = System.DateTime.Now;
			}
		}

		/// <summary>
		/// 只允许输入数字和退格键，同textBox54_KeyPress
		/// </summary>
		private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Besides 0 to 9, char.IsNumber also accepts other Unicode number characters such as
			// full-width digits. Code 8 is Backspace, which is let through so the user can still
			// delete. Setting Handled stops the character from reaching the box.
			if ((!char.IsNumber(e.KeyChar) && e.KeyChar != 8))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// 连接读写器（四个页面的连接按钮共用），读写器返回后启用本页的按钮和输入区
		/// </summary>
		private void button8_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The operation name is stored before the reader is contacted, so caozuo already
				// holds it whenever the port's reply handlers run.
				caozuo = "ConnectRead";
				MainFrm.f.lianjieDuxieQi(MainFrm.usb);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// 数据变更页读取卡信息，同button32_Click，并启用修改按钮和换页时禁用的编辑控件
		/// </summary>
		private void button10_Click(object sender, System.EventArgs e)
		{
			// The read goes to the sector number held in UserHelper.shanqu1.
			try
			{
				caozuo = "ReadCardInfo";
				MainFrm.f.ReadCardInfo(MainFrm.usb, UserHelper.shanqu1);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			// This enabling comes after the try/catch, so it runs whether or not the read threw.
			// It undoes the disabling done when tab 1 is entered, including button9. Of the
			// limit-mode inputs, only the first mode's (lblyz34, txtyz22, lblyz33) are turned on,
			// whichever mode radio is checked.
			button9.Enabled = true;
			txtyz26.Enabled = true;
			txtyz25.Enabled = true;
			txtyz24.Enabled = true;
			rdbyz22.Enabled = true;
			rdbyz21.Enabled = true;
			panel2.Enabled = true;
			txtyz19.Enabled = true;
			txtyz18.Enabled = true;
			txtyz17.Enabled = true;
			txtyz16.Enabled = true;
			txtyz15.Enabled = true;
			txtyz14.Enabled = true;
			button16.Enabled = true;
			button15.Enabled = true;
			button14.Enabled = true;
			button13.Enabled = true;
			button12.Enabled = true;
			button11.Enabled = true;
			lblyz34.Enabled = true;
			txtyz22.Enabled = true;
			lblyz33.Enabled = true;
			textBox2.Enabled = true;
			rdbyz14.Enabled = true;
			rdbyz15.Enabled = true;
			rdbyz13.Enabled = true;
			rdbyz12.Enabled = true;
			rdbyz48.Enabled = true;
			rdbyz47.Enabled = true;
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The user record is fetched again on every tab change, so Quanxian1 is always the
			// current stored value.
			User userByLoginID = UserManager.GetUserByLoginID(UserHelper.username);
			// Each Quanxian1 value redirects a forbidden tab to an allowed one. For example, with
			// 23 a click on tab 3 lands on tab 2 and a click on tab 1 lands on tab 0, so only tabs
			// 0 and 2 stay reachable. 15, 20, 25 and 30 each pin a single tab, and values not
			// listed, such as 99, leave every tab open.
			if (userByLoginID.Quanxian1 == 15)
			{
				if (tabctlyz.SelectedIndex != 0)
				{
					// Setting SelectedIndex to a different tab raises this event again. The nested
					// call then runs the resets for the redirected tab, and this outer call goes
					// on with the final index.
					tabctlyz.SelectedIndex = 0;
				}
			}
			else if (userByLoginID.Quanxian1 == 20)
			{
				if (tabctlyz.SelectedIndex != 1)
				{
					tabctlyz.SelectedIndex = 1;
				}
			}
			else if (userByLoginID.Quanxian1 == 25)
			{
				if (tabctlyz.SelectedIndex != 2)
				{
					tabctlyz.SelectedIndex = 2;
				}
			}
			else if (userByLoginID.Quanxian1 == 30)
			{
				if (tabctlyz.SelectedIndex != 3)
				{
					tabctlyz.SelectedIndex = 3;
				}
			}
			else if (userByLoginID.Quanxian1 == 18)
			{
				// With 18, any tab beyond 1 falls back to 1, leaving tabs 0 and 1.
				if (tabctlyz.SelectedIndex > 1)
				{
					tabctlyz.SelectedIndex = 1;
				}
			}
			else if (userByLoginID.Quanxian1 == 23)
			{
				if (tabctlyz.SelectedIndex == 1)
				{
					tabctlyz.SelectedIndex = 0;
				}
				if (tabctlyz.SelectedIndex == 3)
				{
					tabctlyz.SelectedIndex = 2;
				}
			}
			else if (userByLoginID.Quanxian1 == 27)
			{
				// With 27, tabs 2 and 3 both send the user to tab 0.
				if (tabctlyz.SelectedIndex == 2 || tabctlyz.SelectedIndex == 3)
				{
					tabctlyz.SelectedIndex = 0;
				}
			}
			else if (userByLoginID.Quanxian1 == 33)
			{
				// With 33, the two checks run in turn, so tab 0 becomes 1 and tab 3 becomes 2,
				// leaving tabs 1 and 2.
				if (tabctlyz.SelectedIndex == 0)
				{
					tabctlyz.SelectedIndex = 1;
				}
				if (tabctlyz.SelectedIndex == 3)
				{
					tabctlyz.SelectedIndex = 2;
				}
			}
			else if (userByLoginID.Quanxian1 == 37)
			{
				if (tabctlyz.SelectedIndex == 0)
				{
					tabctlyz.SelectedIndex = 1;
				}
				if (tabctlyz.SelectedIndex == 2)
				{
					tabctlyz.SelectedIndex = 3;
				}
			}
			else if (userByLoginID.Quanxian1 == 44)
			{
				// With 44, tabs 0 and 1 both lead to tab 2.
				if (tabctlyz.SelectedIndex == 0 || tabctlyz.SelectedIndex == 1)
				{
					tabctlyz.SelectedIndex = 2;
				}
			}
			else if (userByLoginID.Quanxian1 == 56)
			{
				// 56 blocks only tab 3, 63 only tab 2, 69 only tab 1 and 75 only tab 0, each
				// sending the user to a neighbouring tab.
				if (tabctlyz.SelectedIndex == 3)
				{
					tabctlyz.SelectedIndex = 2;
				}
			}
			else if (userByLoginID.Quanxian1 == 63)
			{
				if (tabctlyz.SelectedIndex == 2)
				{
					tabctlyz.SelectedIndex = 3;
				}
			}
			else if (userByLoginID.Quanxian1 == 69)
			{
				if (tabctlyz.SelectedIndex == 1)
				{
					tabctlyz.SelectedIndex = 2;
				}
			}
			else if (userByLoginID.Quanxian1 == 75 && tabctlyz.SelectedIndex == 0)
			{
				tabctlyz.SelectedIndex = 1;
			}
			if (tabctlyz.SelectedIndex == 0)
			{
				string kahao = "";
				// The next card number takes the larger of the two kinds' next numbers (each the
				// highest issued plus one). That keeps resident cards and manager cards in one
				// numbering sequence and apart from each other.
				int maxYezhuKahao = YezhukaManager.GetMaxKahao();
				int maxGuanliKahao = GuanlirenkaManager.GetMaxKahao();
				// On a tie the else branch picks GuanlirenkaManager's value, which is the same
				// number. The result is padded to five digits: 42 becomes "00042", while a number
				// with five or more digits is left as it is.
				if (maxYezhuKahao > maxGuanliKahao)
				{
					kahao = maxYezhuKahao.ToString();
				}
				else
				{
					kahao = maxGuanliKahao.ToString();
				}
				txtyz4.Text = kahao.PadLeft(5, '0');
			}
			// Entering tab 0 resets its radios to a fixed default set, one per option group.
			if (tabctlyz.SelectedIndex == 0)
			{
				rdbyz1.Checked = true;
				rdbyz3.Checked = true;
				rdbyz5.Checked = true;
				rdbyz9.Checked = true;
				rdbyz10.Checked = true;
				rdbyz45.Checked = true;
			}
			if (tabctlyz.SelectedIndex == 1)
			{
				button9.Enabled = false;
			}
			if (tabctlyz.SelectedIndex == 3)
			{
				button17.Enabled = false;
			}
			// Entering tab 0 clears all three elevator and floor slots, resets both limit values
			// to "0", and disables the action buttons and group boxes. They stay disabled until
			// the form's reader operations enable them again.
			if (tabctlyz.SelectedIndex == 0)
			{
				button7.Enabled = false;
				button34.Enabled = false;
				button35.Enabled = false;
				txtyz1.Text = "";
				txtyz2.Text = "";
				txtyz3.Text = "";
				txtyz5.Text = "";
				txtyz6.Text = "";
				txtyz7.Text = "";
				txtyz8.Text = "";
				txtyz9.Text = "";
				txtyz10.Text = "";
				txtyz11.Text = "0";
				txtyz12.Text = "0";
				gbxyz1.Enabled = false;
				gbxyz2.Enabled = false;
				gbxyz3.Enabled = false;
				gbxyz5.Enabled = false;
				gbxyz6.Enabled = false;
                gbxyz7.Enabled = false;
                richTextBox1.Text = "";
			}
			// Entering tab 1 clears and disables its editing controls, and button10 is disabled as
			// well.
			if (tabctlyz.SelectedIndex == 1)
			{
				button10.Enabled = false;
				txtyz23.Text = "";
				txtyz24.Text = "";
				txtyz25.Text = "";
				txtyz26.Text = "";
				txtyz14.Text = "";
				txtyz15.Text = "";
				txtyz16.Text = "";
				txtyz17.Text = "";
				txtyz18.Text = "";
				txtyz19.Text = "";
				txtyz21.Text = "0";
				txtyz22.Text = "0";
				richTextBox3.Text = "";
				txtyz26.Enabled = false;
				txtyz25.Enabled = false;
				txtyz24.Enabled = false;
				rdbyz22.Enabled = false;
				rdbyz21.Enabled = false;
				panel2.Enabled = false;
				txtyz19.Enabled = false;
				txtyz18.Enabled = false;
				txtyz17.Enabled = false;
				txtyz16.Enabled = false;
				txtyz15.Enabled = false;
				txtyz14.Enabled = false;
				button16.Enabled = false;
				button15.Enabled = false;
				button14.Enabled = false;
				button13.Enabled = false;
				button12.Enabled = false;
				button11.Enabled = false;
				lblyz34.Enabled = false;
				txtyz22.Enabled = false;
				lblyz33.Enabled = false;
				textBox2.Enabled = false;
				rdbyz14.Enabled = false;
				rdbyz15.Enabled = false;
				rdbyz13.Enabled = false;
				rdbyz12.Enabled = false;
				rdbyz48.Enabled = false;
				rdbyz47.Enabled = false;
			}
			// Entering tab 2 disables its three action buttons and resets txtyz54 to "0".
			if (tabctlyz.SelectedIndex == 2)
			{
				button32.Enabled = false;
                button33.Enabled = false;
                button31.Enabled = false;
				txtyz54.Text = "0";
                richTextBox4.Text = "";
			}
			// Entering tab 3 disables button18 and button17 and clears its text boxes, with the
			// two limit values reset to "0".
			if (tabctlyz.SelectedIndex == 3)
			{
				button18.Enabled = false;
				button17.Enabled = false;
                richTextBox2.Text = "";
                txtyz49.Text = "";
                txtyz50.Text = "";
                txtyz51.Text = "";
                txtyz52.Text = "";
                txtyz40.Text = "";
                txtyz41.Text = "";
                txtyz42.Text = "";
                txtyz43.Text = "";
                txtyz44.Text = "";
                txtyz45.Text = "";
                txtyz47.Text = "0";
                txtyz48.Text = "0";
			}
		}

		private void 业主卡_Load(object sender, System.EventArgs e)
		{
			// Only dateTimePicker1 gets the year-month-day custom format; the other pickers keep
			// the format set in the designer.
			dateTimePicker1.Format = DateTimePickerFormat.Custom;
			dateTimePicker1.CustomFormat = "yyyy-MM-dd";
			User userByLoginID = UserManager.GetUserByLoginID(UserHelper.username);
			// Picks the first tab each Quanxian1 value may reach, matching the redirects in
			// tabControl1_SelectedIndexChanged; for example, 33 opens on tab 1 and 44 on tab 2.
			// Values not listed keep the tab chosen in the designer.
			if (userByLoginID.Quanxian1 == 15 || userByLoginID.Quanxian1 == 18 || userByLoginID.Quanxian1 == 23 || userByLoginID.Quanxian1 == 27 || userByLoginID.Quanxian1 == 56 || userByLoginID.Quanxian1 == 63 || userByLoginID.Quanxian1 == 69 || userByLoginID.Quanxian1 == 99)
			{
				tabctlyz.SelectedIndex = 0;
			}
			else if (userByLoginID.Quanxian1 == 20 || userByLoginID.Quanxian1 == 33 || userByLoginID.Quanxian1 == 37 || userByLoginID.Quanxian1 == 75)
			{
				tabctlyz.SelectedIndex = 1;
			}
			else if (userByLoginID.Quanxian1 == 25 || userByLoginID.Quanxian1 == 44)
			{
				tabctlyz.SelectedIndex = 2;
			}
			else if (userByLoginID.Quanxian1 == 30)
			{
				tabctlyz.SelectedIndex = 3;
			}
			// The card number is computed here as well, in the same way as in the tab-change
			// handler, so txtyz4 is filled when the form opens on tab 0.
			if (tabctlyz.SelectedIndex == 0)
			{
				string kahao = "";
				int maxYezhuKahao = YezhukaManager.GetMaxKahao();
				int maxGuanliKahao = GuanlirenkaManager.GetMaxKahao();
				if (maxYezhuKahao > maxGuanliKahao)
				{
					kahao = maxYezhuKahao.ToString();
				}
				else
				{
					kahao = maxGuanliKahao.ToString();
				}
				txtyz4.Text = kahao.PadLeft(5, '0');
			}
			ImeFullTohalf.SetIme(this);
		}
	}
}

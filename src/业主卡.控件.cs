/*
 * Declares the control fields of the 业主卡 form and its Dispose override, which releases designer
 * components and detaches this form's handlers from the USB HID reader object reached through
 * MainFrm.usb. The fields declare a TabControl, four TabPages and controls that repeat in
 * near-identical runs: sets of seven CheckBoxes, six TextBox/Button pairs, DateTimePicker pairs,
 * and DomainUpDown pairs each followed by two RadioButtons and a Label. The reader is reached
 * through MainFrm and is not disposed here; cleanup only removes the six handlers this form placed
 * on it. Dispose therefore relies on MainFrm.usb still referring to an object when the form is
 * torn down.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using UsbLibrary;

namespace 电梯管理系统
{
	public partial class 业主卡 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds designer-created components that are not child controls. It stays null unless
		/// something assigns it, which is why Dispose checks it before calling Dispose on it.
		/// </summary>
		private	System.ComponentModel.IContainer components;
		/// <summary>
		/// Every control is a public field, so code outside this form can read and set it directly.
		/// Renaming or removing one must be matched at every reference, not only inside this class.
		/// </summary>
		public System.Windows.Forms.TabControl tabctlyz;
		/// <summary>
		/// Four TabPages are declared, and the control fields after them repeat in four similar
		/// runs. When one run changes, compare it with its counterparts so the runs stay
		/// consistent.
		/// </summary>
		public System.Windows.Forms.TabPage tabPage1;
		public System.Windows.Forms.TabPage tabPage2;
		public System.Windows.Forms.TabPage tabPage3;
		public System.Windows.Forms.TabPage tabPage4;
		public System.Windows.Forms.GroupBox gbxyz6;
		public System.Windows.Forms.GroupBox gbxyz5;
		public System.Windows.Forms.GroupBox gbxyz2;
		public System.Windows.Forms.GroupBox gbxyz8;
		public System.Windows.Forms.GroupBox gbxyz3;
		public System.Windows.Forms.GroupBox gbxyz1;
		public System.Windows.Forms.Label lblyz1;
		public System.Windows.Forms.Label lblyz2;
		public System.Windows.Forms.Label lblyz3;
		public System.Windows.Forms.Label lblyz4;
		public System.Windows.Forms.Label lblyz5;
		public System.Windows.Forms.Label lblyz6;
		public System.Windows.Forms.Label lblyz7;
		public System.Windows.Forms.TextBox txtyz4;
		public System.Windows.Forms.TextBox txtyz3;
		public System.Windows.Forms.TextBox txtyz2;
		public System.Windows.Forms.TextBox txtyz1;
		public System.Windows.Forms.Label lblyz8;
		public System.Windows.Forms.RadioButton rdbyz1;
		public System.Windows.Forms.RadioButton rdbyz2;
		public System.Windows.Forms.RadioButton rdbyz4;
		public System.Windows.Forms.RadioButton rdbyz3;
		public System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Label lblyz9;
		public System.Windows.Forms.Label lblyz10;
		public System.Windows.Forms.Label lblyz14;
		public System.Windows.Forms.Label lblyz13;
		public System.Windows.Forms.Label lblyz12;
		public System.Windows.Forms.Label lblyz11;
		/// <summary>
		/// This is the first of four runs of six TextBox/Button pairs, declared alternately. Here
		/// txtyz5 precedes button1, then txtyz10 with button6 down to txtyz6 with button2, so text
		/// box and button numbers do not rise together.
		/// </summary>
		public System.Windows.Forms.TextBox txtyz5;
		public System.Windows.Forms.Button button1;
		public System.Windows.Forms.TextBox txtyz10;
		public System.Windows.Forms.Button button6;
		public System.Windows.Forms.TextBox txtyz9;
		public System.Windows.Forms.Button button5;
		public System.Windows.Forms.TextBox txtyz8;
		public System.Windows.Forms.Button button4;
		public System.Windows.Forms.TextBox txtyz7;
		public System.Windows.Forms.Button button3;
		public System.Windows.Forms.TextBox txtyz6;
		public System.Windows.Forms.Button button2;
		public System.Windows.Forms.RadioButton rdbyz5;
		public System.Windows.Forms.RadioButton rdbyz7;
		public System.Windows.Forms.RadioButton rdbyz6;
		public System.Windows.Forms.Label lblyz15;
		public System.Windows.Forms.Label lblyz16;
		public System.Windows.Forms.Label lblyz17;
		public System.Windows.Forms.Label lblyz18;
		public System.Windows.Forms.TextBox txtyz12;
		public System.Windows.Forms.Label lblyz19;
		public System.Windows.Forms.Label lblyz20;
		/// <summary>
		/// DateTimePicker pairs recur as dateTimePicker3/4, 5/6, 7/8 and 9/10, each declared near
		/// RadioButtons and TextBoxes.
		/// </summary>
		public System.Windows.Forms.DateTimePicker dateTimePicker1;
		public System.Windows.Forms.DateTimePicker dateTimePicker2;
		public System.Windows.Forms.RadioButton rdbyz8;
		public System.Windows.Forms.RadioButton rdbyz9;
		/// <summary>
		/// This is the first of four sets of seven CheckBoxes: checkBox1–7 here, then 8–14, 15–21
		/// and 22–28. The numbering runs on across sets, so checkBox8 starts the second set rather
		/// than continuing this one.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox1;
		public System.Windows.Forms.CheckBox checkBox7;
		public System.Windows.Forms.CheckBox checkBox6;
		public System.Windows.Forms.CheckBox checkBox5;
		public System.Windows.Forms.CheckBox checkBox4;
		public System.Windows.Forms.CheckBox checkBox3;
		public System.Windows.Forms.CheckBox checkBox2;
		/// <summary>
		/// A DomainUpDown pair followed by two RadioButtons and a Label recurs seven times, ending
		/// with domainUpDown13/14. Pair numbers follow declaration order across the whole class,
		/// not within a tab page.
		/// </summary>
		public System.Windows.Forms.DomainUpDown domainUpDown1;
		public System.Windows.Forms.RadioButton rdbyz10;
		public System.Windows.Forms.RadioButton rdbyz11;
		public System.Windows.Forms.DomainUpDown domainUpDown2;
		public System.Windows.Forms.Label label21;
		public System.Windows.Forms.Button button8;
		public System.Windows.Forms.Button button7;
		public System.Windows.Forms.Button button9;
		public System.Windows.Forms.Button button10;
		public System.Windows.Forms.GroupBox gbxyz13;
		public System.Windows.Forms.DomainUpDown domainUpDown3;
		public System.Windows.Forms.DomainUpDown domainUpDown4;
		public System.Windows.Forms.RadioButton rdbyz12;
		public System.Windows.Forms.RadioButton rdbyz13;
		public System.Windows.Forms.Label label22;
		public System.Windows.Forms.GroupBox gbxyz12;
		public System.Windows.Forms.CheckBox checkBox8;
		public System.Windows.Forms.CheckBox checkBox9;
		public System.Windows.Forms.CheckBox checkBox10;
		public System.Windows.Forms.CheckBox checkBox11;
		public System.Windows.Forms.CheckBox checkBox12;
		public System.Windows.Forms.CheckBox checkBox13;
		public System.Windows.Forms.CheckBox checkBox14;
		public System.Windows.Forms.RadioButton rdbyz14;
		public System.Windows.Forms.RadioButton rdbyz15;
		public System.Windows.Forms.GroupBox gbxyz10;
		public System.Windows.Forms.TextBox txtyz14;
		public System.Windows.Forms.Button button11;
		public System.Windows.Forms.TextBox txtyz15;
		public System.Windows.Forms.Button button12;
		public System.Windows.Forms.TextBox txtyz16;
		public System.Windows.Forms.Button button13;
		public System.Windows.Forms.TextBox txtyz17;
		public System.Windows.Forms.Button button14;
		public System.Windows.Forms.TextBox txtyz18;
		public System.Windows.Forms.Button button15;
		public System.Windows.Forms.TextBox txtyz19;
		public System.Windows.Forms.Button button16;
		public System.Windows.Forms.Label lblyz23;
		public System.Windows.Forms.Label lblyz24;
		public System.Windows.Forms.Label lblyz25;
		public System.Windows.Forms.Label lblyz26;
		public System.Windows.Forms.Label lblyz27;
		public System.Windows.Forms.Label lblyz28;
		public System.Windows.Forms.GroupBox gbxyz15;
		public System.Windows.Forms.GroupBox gbxyz11;
		public System.Windows.Forms.DateTimePicker dateTimePicker3;
		public System.Windows.Forms.DateTimePicker dateTimePicker4;
		public System.Windows.Forms.RadioButton rdbyz16;
		public System.Windows.Forms.RadioButton rdbyz17;
		public System.Windows.Forms.RadioButton rdbyz18;
		public System.Windows.Forms.Label lblyz29;
		public System.Windows.Forms.Label lblyz30;
		public System.Windows.Forms.TextBox txtyz21;
		public System.Windows.Forms.TextBox txtyz22;
		public System.Windows.Forms.Label lblyz31;
		public System.Windows.Forms.Label lblyz32;
		public System.Windows.Forms.Label lblyz33;
		public System.Windows.Forms.Label lblyz34;
		public System.Windows.Forms.GroupBox gbxyz9;
		public System.Windows.Forms.Panel panel2;
		public System.Windows.Forms.RadioButton rdbyz19;
		public System.Windows.Forms.RadioButton rdbyz20;
		public System.Windows.Forms.RadioButton rdbyz21;
		public System.Windows.Forms.RadioButton rdbyz22;
		public System.Windows.Forms.TextBox txtyz23;
		public System.Windows.Forms.TextBox txtyz24;
		public System.Windows.Forms.TextBox txtyz25;
		public System.Windows.Forms.TextBox txtyz26;
		public System.Windows.Forms.Label lblyz35;
		public System.Windows.Forms.Label lblyz36;
		public System.Windows.Forms.Label lblyz37;
		public System.Windows.Forms.Label lblyz38;
		public System.Windows.Forms.Label lblyz39;
		public System.Windows.Forms.Label lblyz40;
		public System.Windows.Forms.Label lblyz41;
		public System.Windows.Forms.Label lblyz42;
		public System.Windows.Forms.DomainUpDown domainUpDown5;
		public System.Windows.Forms.DomainUpDown domainUpDown6;
		/// <summary>
		/// This run uses default designer names (radioButton, textBox, label) instead of the rdbyz,
		/// txtyz and lblyz prefixes. A search by prefix will not find these controls.
		/// </summary>
		public System.Windows.Forms.RadioButton radioButton23;
		public System.Windows.Forms.RadioButton radioButton24;
		public System.Windows.Forms.Label label43;
		public System.Windows.Forms.CheckBox checkBox15;
		public System.Windows.Forms.CheckBox checkBox16;
		public System.Windows.Forms.CheckBox checkBox17;
		public System.Windows.Forms.CheckBox checkBox18;
		public System.Windows.Forms.CheckBox checkBox19;
		public System.Windows.Forms.CheckBox checkBox20;
		public System.Windows.Forms.CheckBox checkBox21;
		public System.Windows.Forms.RadioButton radioButton25;
		public System.Windows.Forms.RadioButton radioButton26;
		public System.Windows.Forms.TextBox textBox27;
		public System.Windows.Forms.Button button19;
		public System.Windows.Forms.TextBox textBox28;
		public System.Windows.Forms.Button button20;
		public System.Windows.Forms.TextBox textBox29;
		public System.Windows.Forms.Button button21;
		public System.Windows.Forms.TextBox textBox30;
		public System.Windows.Forms.Button button22;
		public System.Windows.Forms.TextBox textBox31;
		public System.Windows.Forms.Button button23;
		public System.Windows.Forms.TextBox textBox32;
		public System.Windows.Forms.Button button24;
		public System.Windows.Forms.Label label44;
		public System.Windows.Forms.Label label45;
		public System.Windows.Forms.Label label46;
		public System.Windows.Forms.Label label47;
		public System.Windows.Forms.Label label48;
		public System.Windows.Forms.Label label49;
		public System.Windows.Forms.TextBox textBox33;
		public System.Windows.Forms.DateTimePicker dateTimePicker5;
		public System.Windows.Forms.DateTimePicker dateTimePicker6;
		public System.Windows.Forms.RadioButton radioButton27;
		public System.Windows.Forms.RadioButton radioButton28;
		public System.Windows.Forms.RadioButton radioButton29;
		public System.Windows.Forms.Label label50;
		public System.Windows.Forms.Label label51;
		public System.Windows.Forms.TextBox textBox34;
		public System.Windows.Forms.TextBox textBox35;
		public System.Windows.Forms.Label label52;
		public System.Windows.Forms.Label label53;
		public System.Windows.Forms.Label label54;
		public System.Windows.Forms.Label label55;
		public System.Windows.Forms.Panel panel3;
		public System.Windows.Forms.RadioButton radioButton30;
		public System.Windows.Forms.RadioButton radioButton31;
		public System.Windows.Forms.RadioButton radioButton32;
		public System.Windows.Forms.RadioButton radioButton33;
		public System.Windows.Forms.TextBox textBox36;
		public System.Windows.Forms.TextBox textBox37;
		public System.Windows.Forms.TextBox textBox38;
		public System.Windows.Forms.TextBox textBox39;
		public System.Windows.Forms.Label label56;
		public System.Windows.Forms.Label label57;
		public System.Windows.Forms.Label label58;
		public System.Windows.Forms.Label label59;
		public System.Windows.Forms.Label label60;
		public System.Windows.Forms.Label label61;
		public System.Windows.Forms.Label label62;
		public System.Windows.Forms.Label label63;
		public System.Windows.Forms.Button button17;
		public System.Windows.Forms.Button button18;
		public System.Windows.Forms.GroupBox gbxyz21;
		public System.Windows.Forms.DomainUpDown domainUpDown7;
		public System.Windows.Forms.DomainUpDown domainUpDown8;
		public System.Windows.Forms.RadioButton rdbyz34;
		public System.Windows.Forms.RadioButton rdbyz35;
		public System.Windows.Forms.Label label64;
		public System.Windows.Forms.GroupBox gbxyz20;
		public System.Windows.Forms.CheckBox checkBox22;
		public System.Windows.Forms.CheckBox checkBox23;
		public System.Windows.Forms.CheckBox checkBox24;
		public System.Windows.Forms.CheckBox checkBox25;
		public System.Windows.Forms.CheckBox checkBox26;
		public System.Windows.Forms.CheckBox checkBox27;
		public System.Windows.Forms.CheckBox checkBox28;
		public System.Windows.Forms.RadioButton rdbyz36;
		public System.Windows.Forms.RadioButton rdbyz37;
		public System.Windows.Forms.GroupBox gbxyz18;
		public System.Windows.Forms.TextBox txtyz40;
		public System.Windows.Forms.Button button25;
		public System.Windows.Forms.TextBox txtyz41;
		public System.Windows.Forms.Button button26;
		public System.Windows.Forms.TextBox txtyz42;
		public System.Windows.Forms.Button button27;
		public System.Windows.Forms.TextBox txtyz43;
		public System.Windows.Forms.Button button28;
		public System.Windows.Forms.TextBox txtyz44;
		public System.Windows.Forms.Button button29;
		public System.Windows.Forms.TextBox txtyz45;
		public System.Windows.Forms.Button button30;
		public System.Windows.Forms.Label lblyz65;
		public System.Windows.Forms.Label lblyz66;
		public System.Windows.Forms.Label lblyz67;
		public System.Windows.Forms.Label lblyz68;
		public System.Windows.Forms.Label lblyz69;
		public System.Windows.Forms.Label lblyz70;
		public System.Windows.Forms.GroupBox gbxyz23;
		public System.Windows.Forms.GroupBox gbxyz19;
		public System.Windows.Forms.DateTimePicker dateTimePicker7;
		public System.Windows.Forms.DateTimePicker dateTimePicker8;
		public System.Windows.Forms.RadioButton rdbyz38;
		public System.Windows.Forms.RadioButton rdbyz39;
		public System.Windows.Forms.RadioButton rdbyz40;
		public System.Windows.Forms.Label lblyz71;
		public System.Windows.Forms.Label lblyz72;
		public System.Windows.Forms.TextBox txtyz47;
		public System.Windows.Forms.TextBox txtyz48;
		public System.Windows.Forms.Label lblyz73;
		public System.Windows.Forms.Label lblyz74;
		public System.Windows.Forms.Label lblyz75;
		public System.Windows.Forms.Label lblyz76;
		public System.Windows.Forms.GroupBox gbxyz17;
		public System.Windows.Forms.Panel panel4;
		public System.Windows.Forms.RadioButton rdbyz41;
		public System.Windows.Forms.RadioButton rdbyz42;
		public System.Windows.Forms.RadioButton rdbyz43;
		public System.Windows.Forms.RadioButton rdbyz44;
		public System.Windows.Forms.TextBox txtyz49;
		public System.Windows.Forms.TextBox txtyz50;
		public System.Windows.Forms.TextBox txtyz51;
		public System.Windows.Forms.TextBox txtyz52;
		public System.Windows.Forms.Label lblyz77;
		public System.Windows.Forms.Label lblyz78;
		public System.Windows.Forms.Label lblyz79;
		public System.Windows.Forms.Label lblyz80;
		public System.Windows.Forms.Label lblyz81;
		public System.Windows.Forms.Label lblyz82;
		public System.Windows.Forms.Label lblyz83;
		public System.Windows.Forms.Label lblyz84;
		public System.Windows.Forms.TextBox txtyz54;
		public System.Windows.Forms.Label lblyz85;
		public System.Windows.Forms.Label lblyz86;
		public System.Windows.Forms.GroupBox gbxyz16;
		public System.Windows.Forms.Button button31;
		public System.Windows.Forms.Button button32;
		/// <summary>
		/// The form declares its own UsbHidPort field. The shown Dispose detaches handlers from
		/// MainFrm.usb, not from this field, and does not dispose this field directly.
		/// </summary>
		public  UsbLibrary.UsbHidPort usbHidPort1;
		public System.Windows.Forms.GroupBox gbxyz7;
		public System.Windows.Forms.DomainUpDown domainUpDown9;
		public System.Windows.Forms.DomainUpDown domainUpDown10;
		public System.Windows.Forms.RadioButton rdbyz45;
		public System.Windows.Forms.RadioButton rdbyz46;
		public System.Windows.Forms.Label label87;
		public System.Windows.Forms.GroupBox gbxyz14;
		public System.Windows.Forms.DomainUpDown domainUpDown11;
		public System.Windows.Forms.DomainUpDown domainUpDown12;
		public System.Windows.Forms.RadioButton rdbyz47;
		public System.Windows.Forms.RadioButton rdbyz48;
		public System.Windows.Forms.Label label88;
		public System.Windows.Forms.GroupBox gbxyz22;
		public System.Windows.Forms.DomainUpDown domainUpDown13;
		public System.Windows.Forms.DomainUpDown domainUpDown14;
		public System.Windows.Forms.RadioButton rdbyz49;
		public System.Windows.Forms.RadioButton rdbyz50;
		public System.Windows.Forms.Label label89;
		public System.Windows.Forms.Label lblyz90;
		public System.Windows.Forms.DateTimePicker dateTimePicker9;
		public System.Windows.Forms.DateTimePicker dateTimePicker10;
		public System.Windows.Forms.Label lblyz91;
		public System.Windows.Forms.Label lblyz92;
		public System.Windows.Forms.Button button33;
		public System.Windows.Forms.Button button34;
		public System.Windows.Forms.Button button35;
		public System.Windows.Forms.RichTextBox richTextBox1;
		public System.Windows.Forms.RichTextBox richTextBox2;
		public System.Windows.Forms.RichTextBox richTextBox3;
		public System.Windows.Forms.RichTextBox richTextBox4;
		public System.Windows.Forms.TextBox txtyz11;
		public System.Windows.Forms.Button button36;
		public System.Windows.Forms.Button button37;
		public System.Windows.Forms.Button button38;
		public System.Windows.Forms.TextBox textBox1;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox textBox2;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox textBox3;
		public System.Windows.Forms.Label label3;
		/// <summary>
		/// Both strings are private and have no initializer, so each starts as null until assigned.
		/// </summary>
		private string	caozuo;
		private string  fanhuizhi;
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true on the Dispose()/Close path and false on the finalizer path.
			// Managed references such as components and MainFrm.usb are touched only in the true
			// case, because during finalization they may already be finalized.
			if( disposing )
			{
				// When no designer components were created this is null, and skipping the call
				// avoids a NullReferenceException.
				if( components != null )
					components.Dispose();
				// 构造时订阅了共用读写器的事件，关闭后取消，免得已关闭的窗口再处理返回数据
				MainFrm.usb.OnDataRecieved -= usbHidPort1_OnDataRecieved;
				// Each -= removes only a delegate for the same method on the same form instance as
				// the matching +=. If a handler was added twice, one -= removes just one copy, and
				// the form would still receive that event. For an ordinary field-like event,
				// removing a handler that was never added leaves the event unchanged.
				MainFrm.usb.OnDataSend -= usbHidPort1_OnDataSend;
				// These lines dereference MainFrm.usb. If it is null when the form is disposed,
				// the first of them throws, and neither the remaining detaches nor base.Dispose
				// run.
				MainFrm.usb.OnDeviceArrived -= usbHidPort1_OnDeviceArrived;
				MainFrm.usb.OnDeviceRemoved -= usbHidPort1_OnDeviceRemoved;
				MainFrm.usb.OnSpecifiedDeviceArrived -= usbHidPort1_OnSpecifiedDeviceArrived;
				// All six events are detached, so no handler on this form is left on the reader
				// after disposal. If a seventh subscription is ever added, it needs a matching
				// removal here.
				MainFrm.usb.OnSpecifiedDeviceRemoved -= usbHidPort1_OnSpecifiedDeviceRemoved;
			}
			// This runs outside the if so the base Form releases its window handle and resources
			// on both the Dispose and finalizer paths. Calling it last means the handlers are
			// already detached before the form's controls are torn down.
			base.Dispose( disposing );
		}
	}
}

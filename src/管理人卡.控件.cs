/*
 * Declares one part of the 管理人卡 form: the controls on its tab pages, a few private working fields,
 * and the Dispose override. Most controls are public fields, so any code holding the form can read
 * or set them. The form owns its own UsbHidPort field, but Dispose detaches six handlers from the
 * static MainFrm.usb instead, which ties the form's lifetime to that shared object. Dispose
 * releases the designer container first, then detaches those handlers, then lets Form clean up its
 * handle and child controls.
 */
using System.ComponentModel;
using System.Windows.Forms;
using UsbLibrary;

namespace 电梯管理系统
{
    public partial class 管理人卡 : Form
    {
        /// <summary>
        /// Holds the designer-created components that Dispose releases; Dispose null-checks it, so
        /// it can stay null when the form has none.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Public rather than private, so other classes can reach the tab control and every control
        /// below it without going through the form's methods.
        /// </summary>
        public TabControl tabControl1;
        public TabPage tabPage1;
        public Button button8;
        public Button button7;
        /// <summary>
        /// The controls in groupBox6 (two DomainUpDown boxes and two radio buttons) have the same
        /// shape as groupBox8 and groupBox15, which the existing comments describe as the start and
        /// end of a limited time period.
        /// </summary>
        public GroupBox groupBox6;
        public DomainUpDown domainUpDown2;
        public DomainUpDown domainUpDown1;
        public RadioButton radioButton10;
        public RadioButton radioButton11;
        public Label label21;
        /// <summary>
        /// Seven check boxes plus a radio pair, the same layout as groupBox9 and groupBox16; the
        /// comments on radioButton29 and radioButton30 give that layout's meaning.
        /// </summary>
        public GroupBox groupBox5;
        public CheckBox checkBox7;
        public CheckBox checkBox6;
        public CheckBox checkBox5;
        public CheckBox checkBox4;
        public CheckBox checkBox3;
        public CheckBox checkBox2;
        public CheckBox checkBox1;
        public RadioButton radioButton8;
        public RadioButton radioButton9;
        public GroupBox groupBox4;
        public TextBox textBox10;
        public Button button6;
        public TextBox textBox9;
        public Button button5;
        public TextBox textBox8;
        public Button button4;
        public TextBox textBox7;
        public Button button3;
        public TextBox textBox6;
        public Button button2;
        public TextBox textBox5;
        public Button button1;
        public Label label14;
        public Label label13;
        public Label label12;
        public Label label11;
        public Label label10;
        public Label label9;
        public GroupBox groupBox3;
        public GroupBox groupBox2;
        public DateTimePicker dateTimePicker2;
        public DateTimePicker dateTimePicker1;
        public RadioButton radioButton7;
        public RadioButton radioButton6;
        public RadioButton radioButton5;
        public Label label18;
        public Label label17;
        public TextBox textBox12;
        public Label label16;
        public Label label20;
        public GroupBox groupBox1;
        public RadioButton radioButton4;
        public RadioButton radioButton3;
        public RadioButton radioButton2;
        public RadioButton radioButton1;
        public TextBox textBox4;
        public TextBox textBox1;
        public Label label7;
        public Label label6;
        public Label label8;
        public Label label5;
        public Label label1;
        /// <summary>
        /// Only tabPage1, tabPage2 and tabPage4 are declared here, so no field named tabPage3
        /// exists in this part of the class.
        /// </summary>
        public TabPage tabPage2;
        public TabPage tabPage4;
        public GroupBox groupBox19;
        public RadioButton radioButton23;
        public GroupBox groupBox7;
        public DateTimePicker dateTimePicker3;
        public RadioButton radioButton12;
        public DateTimePicker dateTimePicker4;
        public RadioButton radioButton13;
        public Label label2;
        public Label label3;
        public Button button9;
        public Button button10;
        /// <summary>
        /// The field blocks from here on repeat the first page's groups with higher numbers, so the
        /// control you need depends on the tab page, not just the kind of setting.
        /// </summary>
        public GroupBox groupBox8;
        public DomainUpDown domainUpDown3;
        public DomainUpDown domainUpDown4;
        public RadioButton radioButton14;
        public RadioButton radioButton15;
        public Label label4;
        public GroupBox groupBox9;
        public CheckBox checkBox8;
        public CheckBox checkBox9;
        public CheckBox checkBox10;
        public CheckBox checkBox11;
        public CheckBox checkBox12;
        public CheckBox checkBox13;
        public CheckBox checkBox14;
        public RadioButton radioButton16;
        public RadioButton radioButton17;
        public GroupBox groupBox10;
        public RadioButton radioButton18;
        public RadioButton radioButton19;
        public TextBox textBox2;
        public Button button11;
        public TextBox textBox3;
        public Button button12;
        public TextBox textBox11;
        public Label label15;
        public Button button13;
        public TextBox textBox14;
        public Button button14;
        public TextBox textBox15;
        public Button button15;
        public TextBox textBox16;
        public Button button16;
        public Label label19;
        public Label label22;
        public Label label23;
        public Label label24;
        public Label label25;
        public Label label26;
        public GroupBox groupBox11;
        public GroupBox groupBox12;
        public RadioButton radioButton20;
        public RadioButton radioButton21;
        public TextBox textBox18;
        public Label label27;
        public Label label28;
        public GroupBox groupBox13;
        public RadioButton radioButton22;
        public RadioButton radioButton24;
        public TextBox textBox19;
        public TextBox textBox20;
        public Label label29;
        public Label label30;
        public Label label31;
        public Label label32;
        /// <summary>
        /// groupBox14 holds the validity-period pickers; the existing comments name dateTimePicker6
        /// as the start and dateTimePicker5 as the end, which is the reverse of their numbering.
        /// </summary>
        public GroupBox groupBox14;
        /// <summary>
        /// 限定有效期结束时间选择控件
        /// </summary>
        public DateTimePicker dateTimePicker5;
        public RadioButton radioButton25;
        /// <summary>
        /// 限定有效期开始时间选择控件
        /// </summary>
        public DateTimePicker dateTimePicker6;
        /// <summary>
        /// 限定有效期选择项
        /// </summary>
        public RadioButton radioButton26;
        public Label label33;
        public Label label34;
        public Button button17;
        public Button button18;
        public GroupBox groupBox15;
        /// <summary>
        /// 限定有效时段结束时间选择控件
        /// </summary>
        public DomainUpDown domainUpDown5;
        /// <summary>
        /// 限定有效时段开始时间选择控件
        /// </summary>
        public DomainUpDown domainUpDown6;
        /// <summary>
        /// 不限定时段
        /// </summary>
        public RadioButton radioButton27;
        /// <summary>
        /// 限定时段
        /// </summary>
        public RadioButton radioButton28;
        public Label label35;
        public GroupBox groupBox16;
        public CheckBox checkBox15;
        public CheckBox checkBox16;
        public CheckBox checkBox17;
        public CheckBox checkBox18;
        public CheckBox checkBox19;
        public CheckBox checkBox20;
        public CheckBox checkBox21;
        /// <summary>
        /// 限定周期使用日期
        /// </summary>
        public RadioButton radioButton29;
        /// <summary>
        /// 不限定使用日期
        /// </summary>
        public RadioButton radioButton30;
        /// <summary>
        /// Elevator entries come in name/floors pairs (textBox26 with textBox25, textBox24 with
        /// textBox23, textBox22 with textBox21), each pair next to two buttons.
        /// </summary>
        public GroupBox groupBox17;
        /// <summary>
        /// 允许使用所有电梯的记录层
        /// </summary>
        public RadioButton radioButton31;
        /// <summary>
        /// 只能使用指定的电梯的指定楼层
        /// </summary>
        public RadioButton radioButton32;
        /// <summary>
        /// 电梯3可用楼层
        /// </summary>
        public TextBox textBox21;
        public Button button19;
        /// <summary>
        /// 电梯3名
        /// </summary>
        public TextBox textBox22;
        public Button button20;
        /// <summary>
        /// 电梯2可用楼层
        /// </summary>
        public TextBox textBox23;
        public Label label36;
        public Button button21;
        /// <summary>
        /// 电梯2名
        /// </summary>
        public TextBox textBox24;
        public Button button22;
        /// <summary>
        /// 电梯1可用楼层
        /// </summary>
        public TextBox textBox25;
        public Button button23;
        /// <summary>
        /// 电梯1名
        /// </summary>
        public TextBox textBox26;
        public Button button24;
        public Label label37;
        public Label label38;
        public Label label39;
        public Label label40;
        public Label label41;
        public Label label42;
        public GroupBox groupBox18;
        /// <summary>
        /// groupBox20 holds the use-count limit; textBox28 holds the remaining count as text, so
        /// any code using it as a number must parse it.
        /// </summary>
        public GroupBox groupBox20;
        /// <summary>
        /// 限定使用次数
        /// </summary>
        public RadioButton radioButton33;
        public RadioButton radioButton34;
        /// <summary>
        /// 剩余次数
        /// </summary>
        public TextBox textBox28;
        public Label label43;
        public Label label44;
        public GroupBox groupBox21;
        /// <summary>
        /// 按选层方式选梯
        /// </summary>
        public RadioButton radioButton35;
        /// <summary>
        /// 按语音方式选梯
        /// </summary>
        public RadioButton radioButton36;
        /// <summary>
        /// 卡号
        /// </summary>
        public TextBox textBox29;
        /// <summary>
        /// 持卡人
        /// </summary>
        public TextBox textBox30;
        public Label label45;
        public Label label46;
        public Label label47;
        public Label label48;
        /// <summary>
        /// This port belongs to the form, while Dispose detaches the usbHidPort1_ handlers from
        /// MainFrm.usb, so those handlers answer the shared reader rather than this field.
        /// </summary>
        public UsbHidPort usbHidPort1;
        /// <summary>
        /// richTextBox1 and richTextBox3 have no summary here; only richTextBox2 is documented, as
        /// the card's other information.
        /// </summary>
        public RichTextBox richTextBox1;
        /// <summary>
        /// 卡的其它信息
        /// </summary>
        public RichTextBox richTextBox2;
        public Button button35;
        public Button button34;
        public RichTextBox richTextBox3;
        public Button button38;
        public Button button25;
        /// <summary>
        /// Private, unlike the controls above, so only this class's own parts can reach this panel.
        /// </summary>
        private Panel pdianti;
        /// <summary>
        /// With no initializer, caozuo and fanhuizhi start as null and tempbiaoji as 0, unlike
        /// _CurrentCardID and tempyongtixingqi, which start as empty strings.
        /// </summary>
        private string caozuo;
        private string fanhuizhi;
        private int tempbiaoji;
        //读卡器返回的卡序列号
        private string _CurrentCardID = "";
        //本窗口的读写器方法类
        private FangfaClass f = new FangfaClass();
        //可用星期串，写卡时转为星期字节
        private string tempyongtixingqi = "";

        /// <summary>
        /// On the finalizer path, where disposing is false, this override touches neither the
        /// components nor the shared reader's events and only calls the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form built with no designer components.
            if (disposing && this.components != null)
                this.components.Dispose();
            // The handlers the constructor subscribed to the shared reader leave with the window,
            // so that a closed window no longer answers the reader's replies.
            if (disposing)
            {
                // Each removal matches by both method and target, so it detaches only the delegate
                // this form instance added, and other windows' handlers stay attached. MainFrm.usb
                // must still be non-null here, because each -= line reads it first.
                MainFrm.usb.OnDataRecieved -= usbHidPort1_OnDataRecieved;
                MainFrm.usb.OnDataSend -= usbHidPort1_OnDataSend;
                MainFrm.usb.OnDeviceArrived -= usbHidPort1_OnDeviceArrived;
                MainFrm.usb.OnDeviceRemoved -= usbHidPort1_OnDeviceRemoved;
                MainFrm.usb.OnSpecifiedDeviceArrived -= usbHidPort1_OnSpecifiedDeviceArrived;
                // All six events the handlers are named after are detached, so none of the
                // reader's events can reach this window after it closes.
                MainFrm.usb.OnSpecifiedDeviceRemoved -= usbHidPort1_OnSpecifiedDeviceRemoved;
            }
            // Called last so that Form releases its window handle and child controls after the
            // container and the event links are gone.
            base.Dispose(disposing);
        }
    }
}

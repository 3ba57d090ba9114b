/*
 * Holds one manager card record as plain get/set properties over private fields, with no logic
 * between them. The fields fall into card identity, use limits, three elevator blocks and issuing
 * data. Each limit is a bool flag stored beside the value it governs, and no setter ties the two
 * together. Every elevator block has an int id, a name string and fourteen door strings, seven for
 * door A and seven for door B.
 */
using System;

namespace 电梯管理系统.Model
{
    /// <summary>
    /// One manager card (管理人卡数据表). Strings start as "" and dates at new DateTime(0), the
    /// not-set value the owner card model uses.
    /// </summary>
    class Guanliyuanka
    {
        /// <summary>
        /// Stays 0 until set; as an int it cannot hold a card number above Int32.MaxValue,
        /// 2147483647.
        /// </summary>
        private int kahao = 0;
        /// <summary>
        /// Held apart from the card number; nothing in this class compares or derives one from the
        /// other.
        /// </summary>
        private string xuliehao = "";
        /// <summary>
        /// Kept as text exactly as given, with no length or format check.
        /// </summary>
        private string softDogNo = "";
        private string chikaren = "";
        /// <summary>
        /// False by default; setting it changes no other field.
        /// </summary>
        private bool xuancengfangshi = false;
        /// <summary>
        /// Independent of the three elevator blocks: setting it true does not clear them, and
        /// filling them does not change it.
        /// </summary>
        private bool shiyongsuoyoudiantijilouceng = false;
        /// <summary>
        /// new DateTime(0) has zero ticks, the same value as DateTime.MinValue, so comparing with
        /// either one finds a date that was never set.
        /// </summary>
        private DateTime chaxunriqi = new DateTime(0);
        /// <summary>
        /// The count flag and the remaining count are separate fields; the count keeps its value
        /// while the flag is false.
        /// </summary>
        private bool xiandingcishu = false;
        /// <summary>
        /// Any int is stored, negative included, and nothing in this class decrements it.
        /// </summary>
        private int shengyucishu = 0;
        /// <summary>
        /// The validity flag governs the two dates below only by convention; they keep their values
        /// whatever it says.
        /// </summary>
        private bool xiandingqixian = false;
        /// <summary>
        /// Start and end are set one at a time, and no setter checks that the start comes first, so
        /// a start later than the end is stored as given.
        /// </summary>
        private DateTime youxiaoqiqishishijian = new DateTime(0);
        private DateTime youxiaoqijieshushijian = new DateTime(0);
        private bool xiandingriqi = false;
        /// <summary>
        /// The usable dates are one string rather than a list of dates, and the class neither
        /// parses nor checks it.
        /// </summary>
        private string keshiyongriqi = "";
        /// <summary>
        /// Like the other flags, turning this off leaves the two time-slot bounds as they were.
        /// </summary>
        private bool xiandingshiduan = false;
        /// <summary>
        /// The time-slot bounds are full DateTime values, so they carry a date part as well as the
        /// time of day, and both parts are stored unchanged.
        /// </summary>
        private DateTime shiduanqishishike = new DateTime(0);
        private DateTime shiduanjieshushike = new DateTime(0);
        /// <summary>
        /// Elevator ids use 0 as the unset value, and nothing links the id to the name in the next
        /// field.
        /// </summary>
        private int dianti1id = 0;
        private string dianti1 = "";
        /// <summary>
        /// Door A strings step by eight: 8, 16, 24, 32, 40, 48 and 56, which makes seven fields;
        /// their contents are not checked.
        /// </summary>
        private string dianti1Amen8 = "";
        private string dianti1Amen16 = "";
        private string dianti1Amen24 = "";
        private string dianti1Amen32 = "";
        private string dianti1Amen40 = "";
        private string dianti1Amen48 = "";
        private string dianti1Amen56 = "";
        /// <summary>
        /// Door B repeats the same seven steps, giving elevator 1 fourteen door strings in all.
        /// </summary>
        private string dianti1Bmen8 = "";
        private string dianti1Bmen16 = "";
        private string dianti1Bmen24 = "";
        private string dianti1Bmen32 = "";
        private string dianti1Bmen40 = "";
        private string dianti1Bmen48 = "";
        private string dianti1Bmen56 = "";
        /// <summary>
        /// The elevator 2 block mirrors elevator 1 field for field: id, name, then seven A strings
        /// and seven B strings.
        /// </summary>
        private int dianti2id = 0;
        private string dianti2 = "";
        private string dianti2Amen8 = "";
        private string dianti2Amen16 = "";
        private string dianti2Amen24 = "";
        private string dianti2Amen32 = "";
        private string dianti2Amen40 = "";
        private string dianti2Amen48 = "";
        private string dianti2Amen56 = "";
        private string dianti2Bmen8 = "";
        private string dianti2Bmen16 = "";
        private string dianti2Bmen24 = "";
        private string dianti2Bmen32 = "";
        private string dianti2Bmen40 = "";
        private string dianti2Bmen48 = "";
        private string dianti2Bmen56 = "";
        /// <summary>
        /// The elevator 3 block is the last; a fourth elevator would need its own id, name,
        /// fourteen strings and their properties.
        /// </summary>
        private int dianti3id = 0;
        private string dianti3 = "";
        private string dianti3Amen8 = "";
        private string dianti3Amen16 = "";
        private string dianti3Amen24 = "";
        private string dianti3Amen32 = "";
        private string dianti3Amen40 = "";
        private string dianti3Amen48 = "";
        private string dianti3Amen56 = "";
        private string dianti3Bmen8 = "";
        private string dianti3Bmen16 = "";
        private string dianti3Bmen24 = "";
        private string dianti3Bmen32 = "";
        private string dianti3Bmen40 = "";
        private string dianti3Bmen48 = "";
        private string dianti3Bmen56 = "";
        /// <summary>
        /// The issue date has the same zero-tick default as the other dates in this class.
        /// </summary>
        private DateTime zhikariqi = new DateTime(0);
        private string zhikaren = "";
        /// <summary>
        /// The reissue flag and count are separate: the count stays 0 by default and is not raised
        /// when the flag is set.
        /// </summary>
        private bool shifouweibubanka = false;
        private int dijicibuban = 0;

        /// <summary>
        /// 卡号
        /// </summary>
        public int Kahao
        {
            // Returns the stored number unchanged; the setter accepts any int, including 0 and
            // negatives.
            get { return kahao; }
            set { kahao = value; }
        }

        /// <summary>
        /// 序列号
        /// </summary>
        public string Xuliehao
        {
            // The setter accepts null, which then replaces the empty default; the same holds for
            // every string property here.
            get { return xuliehao; }
            set { xuliehao = value; }
        }

        /// <summary>
        /// 锁卡标识
        /// </summary>
        public string SoftDogNo
        {
            get { return softDogNo; }
            set { softDogNo = value; }
        }

        /// <summary>
        /// 持卡人
        /// </summary>
        public string Chikaren
        {
            // Returned as stored, with no trimming.
            get { return chikaren; }
            set { chikaren = value; }
        }

        /// <summary>
        /// 是否选层权限
        /// </summary>
        public bool Xuancengfangshi
        {
            get { return xuancengfangshi; }
            set { xuancengfangshi = value; }
        }

        /// <summary>
        /// 是否使用所有电梯及楼层
        /// </summary>
        public bool Shiyongsuoyoudiantijilouceng
        {
            // Reading this flag does not consult the elevator fields; a true value and filled
            // elevator blocks can both be present.
            get { return shiyongsuoyoudiantijilouceng; }
            set { shiyongsuoyoudiantijilouceng = value; }
        }

        /// <summary>
        /// 查询日期
        /// </summary>
        public DateTime Chaxunriqi
        {
            // DateTime is a value type, so the getter returns a copy and callers cannot change the
            // field through it.
            get { return chaxunriqi; }
            set { chaxunriqi = value; }
        }

        /// <summary>
        /// 是否限次
        /// </summary>
        public bool Xiandingcishu
        {
            get { return xiandingcishu; }
            set { xiandingcishu = value; }
        }

        /// <summary>
        /// 剩余次数
        /// </summary>
        public int Shengyucishu
        {
            // Returns whatever was last set, even while Xiandingcishu is false.
            get { return shengyucishu; }
            set { shengyucishu = value; }
        }

        /// <summary>
        /// 是否限期
        /// </summary>
        public bool Xiandingqixian
        {
            get { return xiandingqixian; }
            set { xiandingqixian = value; }
        }

        /// <summary>
        /// 有效期起始时间
        /// </summary>
        public DateTime Youxiaoqiqishishijian
        {
            // Paired with Youxiaoqijieshushijian only by name; each property reads and writes its
            // own field.
            get { return youxiaoqiqishishijian; }
            set { youxiaoqiqishishijian = value; }
        }

        /// <summary>
        /// 有效期结束时间
        /// </summary>
        public DateTime Youxiaoqijieshushijian
        {
            // Returns the stored end even if it precedes the start.
            get { return youxiaoqijieshushijian; }
            set { youxiaoqijieshushijian = value; }
        }

        /// <summary>
        /// 是否限定日期
        /// </summary>
        public bool Xiandingriqi
        {
            get { return xiandingriqi; }
            set { xiandingriqi = value; }
        }

        /// <summary>
        /// 可使用日期
        /// </summary>
        public string Keshiyongriqi
        {
            // The string comes back exactly as it was set, with no parsing.
            get { return keshiyongriqi; }
            set { keshiyongriqi = value; }
        }

        /// <summary>
        /// 是否限定时段
        /// </summary>
        public bool Xiandingshiduan
        {
            get { return xiandingshiduan; }
            set { xiandingshiduan = value; }
        }

        /// <summary>
        /// 时段起始时刻
        /// </summary>
        public DateTime Shiduanqishishike
        {
            // The date part of this value is returned along with the time.
            get { return shiduanqishishike; }
            set { shiduanqishishike = value; }
        }

        /// <summary>
        /// 时段结束时刻
        /// </summary>
        public DateTime Shiduanjieshushike
        {
            // No check that the end time follows the start time.
            get { return shiduanjieshushike; }
            set { shiduanjieshushike = value; }
        }

        /// <summary>
        /// 电梯1编号
        /// </summary>
        public int Dianti1id
        {
            // Returns 0 until an id is set.
            get { return dianti1id; }
            set { dianti1id = value; }
        }

        /// <summary>
        /// 电梯1
        /// </summary>
        public string Dianti1
        {
            get { return dianti1; }
            set { dianti1 = value; }
        }

        /// <summary>
        /// 电梯1A门内8楼
        /// </summary>
        public string Dianti1Amen8
        {
            // Each door getter returns its field untouched, with no padding or trimming, so an
            // unset door reads as an empty string.
            get { return dianti1Amen8; }
            set { dianti1Amen8 = value; }
        }

        /// <summary>
        /// 电梯1A门内16楼
        /// </summary>
        public string Dianti1Amen16
        {
            get { return dianti1Amen16; }
            set { dianti1Amen16 = value; }
        }

        /// <summary>
        /// 电梯1A门内24楼
        /// </summary>
        public string Dianti1Amen24
        {
            get { return dianti1Amen24; }
            set { dianti1Amen24 = value; }
        }

        /// <summary>
        /// 电梯1A门内32楼
        /// </summary>
        public string Dianti1Amen32
        {
            get { return dianti1Amen32; }
            set { dianti1Amen32 = value; }
        }

        /// <summary>
        /// 电梯1A门内40楼
        /// </summary>
        public string Dianti1Amen40
        {
            get { return dianti1Amen40; }
            set { dianti1Amen40 = value; }
        }

        /// <summary>
        /// 电梯1A门内48楼
        /// </summary>
        public string Dianti1Amen48
        {
            get { return dianti1Amen48; }
            set { dianti1Amen48 = value; }
        }

        /// <summary>
        /// 电梯1A门内56楼
        /// </summary>
        public string Dianti1Amen56
        {
            get { return dianti1Amen56; }
            set { dianti1Amen56 = value; }
        }

        /// <summary>
        /// 电梯1B门内8楼
        /// </summary>
        public string Dianti1Bmen8
        {
            // Door B getters follow the same pattern as door A.
            get { return dianti1Bmen8; }
            set { dianti1Bmen8 = value; }
        }

        /// <summary>
        /// 电梯1B门内16楼
        /// </summary>
        public string Dianti1Bmen16
        {
            get { return dianti1Bmen16; }
            set { dianti1Bmen16 = value; }
        }

        /// <summary>
        /// 电梯1B门内24楼
        /// </summary>
        public string Dianti1Bmen24
        {
            get { return dianti1Bmen24; }
            set { dianti1Bmen24 = value; }
        }

        /// <summary>
        /// 电梯1B门内32楼
        /// </summary>
        public string Dianti1Bmen32
        {
            get { return dianti1Bmen32; }
            set { dianti1Bmen32 = value; }
        }

        /// <summary>
        /// 电梯1B门内40楼
        /// </summary>
        public string Dianti1Bmen40
        {
            get { return dianti1Bmen40; }
            set { dianti1Bmen40 = value; }
        }

        /// <summary>
        /// 电梯1B门内48楼
        /// </summary>
        public string Dianti1Bmen48
        {
            get { return dianti1Bmen48; }
            set { dianti1Bmen48 = value; }
        }

        /// <summary>
        /// 电梯1B门内56楼
        /// </summary>
        public string Dianti1Bmen56
        {
            get { return dianti1Bmen56; }
            set { dianti1Bmen56 = value; }
        }

        /// <summary>
        /// 电梯2编号
        /// </summary>
        public int Dianti2id
        {
            // Elevator 2's id is independent of elevator 1's; the same id can be set in both
            // blocks.
            get { return dianti2id; }
            set { dianti2id = value; }
        }

        /// <summary>
        /// 电梯2
        /// </summary>
        public string Dianti2
        {
            get { return dianti2; }
            set { dianti2 = value; }
        }

        /// <summary>
        /// 电梯2A门内8楼
        /// </summary>
        public string Dianti2Amen8
        {
            get { return dianti2Amen8; }
            set { dianti2Amen8 = value; }
        }

        /// <summary>
        /// 电梯2A门内16楼
        /// </summary>
        public string Dianti2Amen16
        {
            get { return dianti2Amen16; }
            set { dianti2Amen16 = value; }
        }

        /// <summary>
        /// 电梯2A门内24楼
        /// </summary>
        public string Dianti2Amen24
        {
            get { return dianti2Amen24; }
            set { dianti2Amen24 = value; }
        }

        /// <summary>
        /// 电梯2A门内32楼
        /// </summary>
        public string Dianti2Amen32
        {
            get { return dianti2Amen32; }
            set { dianti2Amen32 = value; }
        }

        /// <summary>
        /// 电梯2A门内40楼
        /// </summary>
        public string Dianti2Amen40
        {
            get { return dianti2Amen40; }
            set { dianti2Amen40 = value; }
        }

        /// <summary>
        /// 电梯2A门内48楼
        /// </summary>
        public string Dianti2Amen48
        {
            get { return dianti2Amen48; }
            set { dianti2Amen48 = value; }
        }

        /// <summary>
        /// 电梯2A门内56楼
        /// </summary>
        public string Dianti2Amen56
        {
            get { return dianti2Amen56; }
            set { dianti2Amen56 = value; }
        }

        /// <summary>
        /// 电梯2B门内8楼
        /// </summary>
        public string Dianti2Bmen8
        {
            get { return dianti2Bmen8; }
            set { dianti2Bmen8 = value; }
        }

        /// <summary>
        /// 电梯2B门内16楼
        /// </summary>
        public string Dianti2Bmen16
        {
            get { return dianti2Bmen16; }
            set { dianti2Bmen16 = value; }
        }

        /// <summary>
        /// 电梯2B门内24楼
        /// </summary>
        public string Dianti2Bmen24
        {
            get { return dianti2Bmen24; }
            set { dianti2Bmen24 = value; }
        }

        /// <summary>
        /// 电梯2B门内32楼
        /// </summary>
        public string Dianti2Bmen32
        {
            get { return dianti2Bmen32; }
            set { dianti2Bmen32 = value; }
        }

        /// <summary>
        /// 电梯2B门内40楼
        /// </summary>
        public string Dianti2Bmen40
        {
            get { return dianti2Bmen40; }
            set { dianti2Bmen40 = value; }
        }

        /// <summary>
        /// 电梯2B门内48楼
        /// </summary>
        public string Dianti2Bmen48
        {
            get { return dianti2Bmen48; }
            set { dianti2Bmen48 = value; }
        }

        /// <summary>
        /// 电梯2B门内56楼
        /// </summary>
        public string Dianti2Bmen56
        {
            get { return dianti2Bmen56; }
            set { dianti2Bmen56 = value; }
        }

        /// <summary>
        /// 电梯3编号
        /// </summary>
        public int Dianti3id
        {
            // Elevator 3's id follows the same rules as the other two blocks.
            get { return dianti3id; }
            set { dianti3id = value; }
        }

        /// <summary>
        /// 电梯3
        /// </summary>
        public string Dianti3
        {
            get { return dianti3; }
            set { dianti3 = value; }
        }

        /// <summary>
        /// 电梯3A门内8楼
        /// </summary>
        public string Dianti3Amen8
        {
            get { return dianti3Amen8; }
            set { dianti3Amen8 = value; }
        }

        /// <summary>
        /// 电梯3A门内16楼
        /// </summary>
        public string Dianti3Amen16
        {
            get { return dianti3Amen16; }
            set { dianti3Amen16 = value; }
        }

        /// <summary>
        /// 电梯3A门内24楼
        /// </summary>
        public string Dianti3Amen24
        {
            get { return dianti3Amen24; }
            set { dianti3Amen24 = value; }
        }

        /// <summary>
        /// 电梯3A门内32楼
        /// </summary>
        public string Dianti3Amen32
        {
            get { return dianti3Amen32; }
            set { dianti3Amen32 = value; }
        }

        /// <summary>
        /// 电梯3A门内40楼
        /// </summary>
        public string Dianti3Amen40
        {
            get { return dianti3Amen40; }
            set { dianti3Amen40 = value; }
        }

        /// <summary>
        /// 电梯3A门内48楼
        /// </summary>
        public string Dianti3Amen48
        {
            get { return dianti3Amen48; }
            set { dianti3Amen48 = value; }
        }

        /// <summary>
        /// 电梯3A门内56楼
        /// </summary>
        public string Dianti3Amen56
        {
            get { return dianti3Amen56; }
            set { dianti3Amen56 = value; }
        }

        /// <summary>
        /// 电梯3B门内8楼
        /// </summary>
        public string Dianti3Bmen8
        {
            get { return dianti3Bmen8; }
            set { dianti3Bmen8 = value; }
        }

        /// <summary>
        /// 电梯3B门内16楼
        /// </summary>
        public string Dianti3Bmen16
        {
            get { return dianti3Bmen16; }
            set { dianti3Bmen16 = value; }
        }

        /// <summary>
        /// 电梯3B门内24楼
        /// </summary>
        public string Dianti3Bmen24
        {
            get { return dianti3Bmen24; }
            set { dianti3Bmen24 = value; }
        }

        /// <summary>
        /// 电梯3B门内32楼
        /// </summary>
        public string Dianti3Bmen32
        {
            get { return dianti3Bmen32; }
            set { dianti3Bmen32 = value; }
        }

        /// <summary>
        /// 电梯3B门内40楼
        /// </summary>
        public string Dianti3Bmen40
        {
            get { return dianti3Bmen40; }
            set { dianti3Bmen40 = value; }
        }

        /// <summary>
        /// 电梯3B门内48楼
        /// </summary>
        public string Dianti3Bmen48
        {
            get { return dianti3Bmen48; }
            set { dianti3Bmen48 = value; }
        }

        /// <summary>
        /// 电梯3B门内56楼
        /// </summary>
        public string Dianti3Bmen56
        {
            get { return dianti3Bmen56; }
            set { dianti3Bmen56 = value; }
        }

        /// <summary>
        /// 制卡日期
        /// </summary>
        public DateTime Zhikariqi
        {
            // Returns DateTime.MinValue's value until a real issue date is set.
            get { return zhikariqi; }
            set { zhikariqi = value; }
        }

        /// <summary>
        /// 制卡人
        /// </summary>
        public string Zhikaren
        {
            // The issuer name is free text.
            get { return zhikaren; }
            set { zhikaren = value; }
        }

        /// <summary>
        /// 是否为补办卡
        /// </summary>
        public bool Shifouweibubanka
        {
            // Reading the flag does not check Dijicibuban.
            get { return shifouweibubanka; }
            set { shifouweibubanka = value; }
        }

        /// <summary>
        /// 第几次补办
        /// </summary>
        public int Dijicibuban
        {
            // Returns the count as set, 0 by default, whatever Shifouweibubanka holds.
            get { return dijicibuban; }
            set { dijicibuban = value; }
        }
    }
}

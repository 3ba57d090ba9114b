/*
 * Holds every attribute of one owner card as plain get/set properties with no logic of its own. It
 * covers owner details, count, date and time-window settings, three elevator slots with A and B
 * door text fields, issuing and reissue data, and the three most recent recharges. Strings start
 * as "", numbers at 0, flags at false and dates at new DateTime(0), so a freshly built card
 * returns no nulls. Setters store whatever they are given, including null strings and negative
 * numbers.
 */
using System;

namespace 电梯管理系统.Model
{
    class Yezhuka
    {
        /// <summary>
        /// The card number starts at 0, and no setter here checks its range or uniqueness.
        /// </summary>
        private int kahao = 0;
        private string xuliehao = "";
        private string yezhuxingming = "";
        private string fangjianbianhao = "";
        private string yezhumenpai = "";
        /// <summary>
        /// All bool flags in this class start at false, so a new card has every option switched off
        /// until a caller sets them.
        /// </summary>
        private bool vipka = false;
        private bool xuancengfangshi = false;
        private bool chengtixiaofei = false;
        /// <summary>
        /// The balance is an int with no fractional part, and it can go negative because the setter
        /// does not check.
        /// </summary>
        private int shengyujine = 0;
        /// <summary>
        /// new DateTime(0) is zero ticks, equal to DateTime.MinValue (0001-01-01 00:00:00). It is
        /// the starting value of every DateTime field in this class.
        /// </summary>
        private DateTime chaxunriqi = new DateTime(0);
        /// <summary>
        /// The count flag and the remaining count below are separate fields; setting one never
        /// changes the other.
        /// </summary>
        private bool xiandingcishu = false;
        private int shengyucishu = 0;
        /// <summary>
        /// The date-range flag and its two bounds are independent, and the class does not check
        /// that the start comes before the end.
        /// </summary>
        private bool xiandingqixian = false;
        private DateTime youxiaoqiqishishijian = new DateTime(0);
        private DateTime youxiaoqijieshushijian = new DateTime(0);
        private bool xiandianriqi = false;
        /// <summary>
        /// The usable dates are kept as one string whose format is decided entirely by the code
        /// that fills it.
        /// </summary>
        private string keshiyongriqi = "";
        private bool xiandingshiduan = false;
        /// <summary>
        /// Both ends of the time window are full DateTime values, so they carry a date part as well
        /// as a time of day.
        /// </summary>
        private DateTime shiduanqishishike = new DateTime(0);
        private DateTime shiduanjieshushike = new DateTime(0);
        /// <summary>
        /// Each elevator slot from 1 to 3 has the same shape: an int id, one string, then eight
        /// A-door and eight B-door strings. The door suffixes step by 8 from 8 to 64. That gives
        /// one int and 17 strings per slot, 54 fields in all.
        /// </summary>
        private int dianti1id = 0;
        private string dianti1 = "";
        private string dianti1Amen8 = "";
        private string dianti1Amen16 = "";
        private string dianti1Amen24 = "";
        private string dianti1Amen32 = "";
        private string dianti1Amen40 = "";
        private string dianti1Amen48 = "";
        private string dianti1Amen56 = "";
        private string dianti1Amen64 = "";
        private string dianti1Bmen8 = "";
        private string dianti1Bmen16 = "";
        private string dianti1Bmen24 = "";
        private string dianti1Bmen32 = "";
        private string dianti1Bmen40 = "";
        private string dianti1Bmen48 = "";
        private string dianti1Bmen56 = "";
        private string dianti1Bmen64 = "";
        /// <summary>
        /// Slot 2 repeats slot 1's layout field for field, so a field added to one slot has to be
        /// added to all three for them to stay alike.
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
        private string dianti2Amen64 = "";
        private string dianti2Bmen8 = "";
        private string dianti2Bmen16 = "";
        private string dianti2Bmen24 = "";
        private string dianti2Bmen32 = "";
        private string dianti2Bmen40 = "";
        private string dianti2Bmen48 = "";
        private string dianti2Bmen56 = "";
        private string dianti2Bmen64 = "";
        /// <summary>
        /// Slot 3 is the last slot. There is no array or indexer over the slots, so code handling
        /// all three must name each slot's properties explicitly.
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
        private string dianti3Amen64 = "";
        private string dianti3Bmen8 = "";
        private string dianti3Bmen16 = "";
        private string dianti3Bmen24 = "";
        private string dianti3Bmen32 = "";
        private string dianti3Bmen40 = "";
        private string dianti3Bmen48 = "";
        private string dianti3Bmen56 = "";
        private string dianti3Bmen64 = "";
        /// <summary>
        /// The issuing date, issuer, reissue flag and reissue count are all set independently of
        /// one another.
        /// </summary>
        private DateTime zhikariqi = new DateTime(0);
        private string zhikaren = "";
        private bool shifouweibubanka = false;
        private int dijicibuban = 0;
        /// <summary>
        /// Three recharge triples follow, each made of a time, an int amount and a collector name
        /// grouped by suffix 1, 2 or 3. Setting one triple does not shift the older entries.
        /// </summary>
        private DateTime zuijin1cichongzhishijian = new DateTime(0);
        private int chongzhijine1 = 0;
        private string shoufeiren1 = "";
        private DateTime zuijin2cichongzhishijian = new DateTime(0);
        private int chongzhijine2 = 0;
        private string shoufeiren2 = "";
        private DateTime zuijin3cichongzhishijian = new DateTime(0);
        private int chongzhijine3 = 0;
        private string shoufeiren3 = "";
        private bool shifoukaitongmimaquanxian = false;
        /// <summary>
        /// This is a single int starting at 0, unlike the per-floor door fields, which are strings.
        /// </summary>
        private int shoufeilouceng = 0;
        /// <summary>
        /// Both VIP DateTime fields start at zero ticks like every other date here.
        /// </summary>
        private DateTime vipshiduan1 = new DateTime(0);
        private DateTime vipshiduan2 = new DateTime(0);
        private string dianhua = "";
        /// <summary>
        /// This is the only field with an underscore prefix; its property below is SoftDogNo.
        /// </summary>
        private string _SoftDogNo = "";
        #region 业主卡属性
        /// <summary>
        /// 卡号
        /// </summary>
        public int Kahao
        {
            // A plain pass-through, like every property in this class: a read returns exactly the
            // value last stored.
            get { return kahao; }
            set { kahao = value; }
        }
        /// <summary>
        /// 序列号
        /// </summary>
        public string Xuliehao
        {
            get { return xuliehao; }
            set { xuliehao = value; }
        }
        /// <summary>
        /// 业主姓名
        /// </summary>
        public string Yezhuxingming
        {
            get { return yezhuxingming; }
            set { yezhuxingming = value; }
        }
        /// <summary>
        /// 房间编号
        /// </summary>
        public string Fangjianbianhao
        {
            get { return fangjianbianhao; }
            set { fangjianbianhao = value; }
        }
        /// <summary>
        /// 业主门牌
        /// </summary>
        public string Yezhumenpai
        {
            get { return yezhumenpai; }
            set { yezhumenpai = value; }
        }
        /// <summary>
        /// 是否VIP卡
        /// </summary>
        public bool Vipka
        {
            get { return vipka; }
            set { vipka = value; }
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
        /// 是否乘梯消费
        /// </summary>
        public bool Chengtixiaofei
        {
            get { return chengtixiaofei; }
            set { chengtixiaofei = value; }
        }
        /// <summary>
        /// 剩余金额
        /// </summary>
        public int Shengyujine
        {
            // The value is stored as given: assigning 50 - 80 stores -30 unchanged.
            get { return shengyujine; }
            set { shengyujine = value; }
        }
        /// <summary>
        /// 查询日期
        /// </summary>
        public DateTime Chaxunriqi
        {
            // Reads DateTime.MinValue until set, so comparing it with the current date shows it as
            // far in the past.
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
            // Decrementing through this property from 0, as in Shengyucishu = Shengyucishu - 1,
            // yields -1; nothing here stops at 0.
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
            get { return youxiaoqiqishishijian; }
            set { youxiaoqiqishishijian = value; }
        }
        /// <summary>
        /// 有效期结束时间
        /// </summary>
        public DateTime Youxiaoqijieshushijian
        {
            get { return youxiaoqijieshushijian; }
            set { youxiaoqijieshushijian = value; }
        }
        /// <summary>
        /// 是否限定日期
        /// </summary>
        public bool Xiandianriqi
        {
            get { return xiandianriqi; }
            set { xiandianriqi = value; }
        }
        /// <summary>
        /// 可使用日期
        /// </summary>
        public string Keshiyongriqi
        {
            // Returns "" rather than null until set, so string methods can be called on a fresh
            // card.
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
            // The stored DateTime keeps its date part, so a caller comparing times of day has to
            // take TimeOfDay itself.
            get { return shiduanqishishike; }
            set { shiduanqishishike = value; }
        }
        /// <summary>
        /// 时段结束时刻
        /// </summary>
        public DateTime Shiduanjieshushike
        {
            get { return shiduanjieshushike; }
            set { shiduanjieshushike = value; }
        }
        #region 电梯属性
        /// <summary>
        /// 电梯1编号
        /// </summary>
        public int Dianti1id
        {
            // Dianti1id is an int and Dianti1 is a string. They are stored separately, and nothing
            // here keeps the two consistent.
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
            // The sixteen door properties of slot 1 start here; each returns "" until assigned.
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
        /// 电梯1A门内64楼
        /// </summary>
        public string Dianti1Amen64
        {
            get { return dianti1Amen64; }
            set { dianti1Amen64 = value; }
        }
        /// <summary>
        /// 电梯1B门内8楼
        /// </summary>
        public string Dianti1Bmen8
        {
            // The B-door properties use the same eight suffixes, 8 to 64, as the A-door ones
            // above.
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
        ///  电梯1B门内40楼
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
        /// 电梯1B门内64楼
        /// </summary>
        public string Dianti1Bmen64
        {
            get { return dianti1Bmen64; }
            set { dianti1Bmen64 = value; }
        }
        /// <summary>
        /// 电梯2编号
        /// </summary>
        public int Dianti2id
        {
            // Slot 2 starts here with the same id-then-string-then-doors order as slot 1.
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
        /// 电梯2A门内64楼
        /// </summary>
        public string Dianti2Amen64
        {
            get { return dianti2Amen64; }
            set { dianti2Amen64 = value; }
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
        /// 电梯2B门内64楼
        /// </summary>
        public string Dianti2Bmen64
        {
            get { return dianti2Bmen64; }
            set { dianti2Bmen64 = value; }
        }
        /// <summary>
        /// 电梯3编号
        /// </summary>
        public int Dianti3id
        {
            // Slot 3 starts here, in the same order as slots 1 and 2.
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
        /// 电梯3A门内64楼
        /// </summary>
        public string Dianti3Amen64
        {
            get { return dianti3Amen64; }
            set { dianti3Amen64 = value; }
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
        /// 电梯3B门内64楼
        /// </summary>
        public string Dianti3Bmen64
        {
            // Dianti3Bmen64 is the last elevator property; the nested region ends here, and the
            // outer card region continues with issuing data.
            get { return dianti3Bmen64; }
            set { dianti3Bmen64 = value; }
        }
        #endregion
        /// <summary>
        /// 制卡日期
        /// </summary>
        public DateTime Zhikariqi
        {
            // Reads DateTime.MinValue until the issuing date is set.
            get { return zhikariqi; }
            set { zhikariqi = value; }
        }
        /// <summary>
        /// 制卡人
        /// </summary>
        public string Zhikaren
        {
            get { return zhikaren; }
            set { zhikaren = value; }
        }
        /// <summary>
        /// 是否为补办卡
        /// </summary>
        public bool Shifouweibubanka
        {
            get { return shifouweibubanka; }
            set { shifouweibubanka = value; }
        }
        /// <summary>
        /// 第几次补办
        /// </summary>
        public int Dijicibuban
        {
            // This count is an int starting at 0 and is not tied to Shifouweibubanka; setting the
            // flag does not change the count.
            get { return dijicibuban; }
            set { dijicibuban = value; }
        }
        /// <summary>
        /// 最近一次充值时间
        /// </summary>
        public DateTime Zuijin1cichongzhishijian
        {
            // Each recharge time reads DateTime.MinValue until it is set, so an unused triple can
            // be recognised by that value together with an amount of 0.
            get { return zuijin1cichongzhishijian; }
            set { zuijin1cichongzhishijian = value; }
        }
        /// <summary>
        /// 充值金额1
        /// </summary>
        public int Chongzhijine1
        {
            get { return chongzhijine1; }
            set { chongzhijine1 = value; }
        }
        /// <summary>
        /// 收费人1
        /// </summary>
        public string Shoufeiren1
        {
            get { return shoufeiren1; }
            set { shoufeiren1 = value; }
        }
        /// <summary>
        /// 最近第二次充值时间
        /// </summary>
        public DateTime Zuijin2cichongzhishijian
        {
            get { return zuijin2cichongzhishijian; }
            set { zuijin2cichongzhishijian = value; }
        }
        /// <summary>
        /// 充值金额2
        /// </summary>
        public int Chongzhijine2
        {
            get { return chongzhijine2; }
            set { chongzhijine2 = value; }
        }
        /// <summary>
        /// 收费人2
        /// </summary>
        public string Shoufeiren2
        {
            get { return shoufeiren2; }
            set { shoufeiren2 = value; }
        }
        /// <summary>
        /// 最近第三次充值时间
        /// </summary>
        public DateTime Zuijin3cichongzhishijian
        {
            get { return zuijin3cichongzhishijian; }
            set { zuijin3cichongzhishijian = value; }
        }
        /// <summary>
        /// 充值金额3
        /// </summary>
        public int Chongzhijine3
        {
            get { return chongzhijine3; }
            set { chongzhijine3 = value; }
        }
        /// <summary>
        /// 收费人3
        /// </summary>
        public string Shoufeiren3
        {
            get { return shoufeiren3; }
            set { shoufeiren3 = value; }
        }
        /// <summary>
        /// 是否开通密码权限
        /// </summary>
        public bool Shifoukaitongmimaquanxian
        {
            get { return shifoukaitongmimaquanxian; }
            set { shifoukaitongmimaquanxian = value; }
        }
        /// <summary>
        /// 收费楼层
        /// </summary>
        public int Shoufeilouceng
        {
            // A single int; a new card returns 0 until it is set.
            get { return shoufeilouceng; }
            set { shoufeilouceng = value; }
        }
        /// <summary>
        /// VIP时段1
        /// </summary>
        public DateTime Vipshiduan1
        {
            // Both VIP values are full DateTime values and are not checked against each other.
            get { return vipshiduan1; }
            set { vipshiduan1 = value; }
        }
        /// <summary>
        /// VIP时段2
        /// </summary>
        public DateTime Vipshiduan2
        {
            get { return vipshiduan2; }
            set { vipshiduan2 = value; }
        }
        /// <summary>
        /// 电话
        /// </summary>
        public string Dianhua
        {
            // The phone number is free text with no format enforced.
            get { return dianhua; }
            set { dianhua = value; }
        }
        /// <summary>
        /// 锁卡标识
        /// </summary>
        public string SoftDogNo
        {
            // The property name drops the underscore used by its backing field.
            get { return _SoftDogNo; }
            set { _SoftDogNo = value; }
        }
        #endregion
    }
}

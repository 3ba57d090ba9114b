/*
 * Checks for a USB protection key through native Rockey1S.dll calls and reads identification data
 * from its memory. Each wrapper method repeats the same sequence: find keys matching the product
 * ID bytes, open the first one (index 0), do one operation, then close the handle. The product ID
 * and super-user PIN are constants, turned into fixed-length byte buffers by properties before
 * being passed to native code. Failures are reported by writing a message into the shared
 * LastError property, while the return value only gives true or a non-empty string on success.
 */
using System;
using System.Runtime.InteropServices;

namespace 电梯管理系统
{
    #region 加密狗类程序
    /// <summary>
    /// No device handle is kept between calls, so each of the three wrapper methods opens and
    /// closes the key itself and none depends on another having run first.
    /// </summary>
    public static class SoftDog
    {
        #region 外部函数调用：调用加密狗动态库函数

        //枚举设备列表
        [DllImport("Rockey1S.dll", EntryPoint = "R1_Find", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_Find([In, Out] byte[] pid, [In, Out] ref Int64 dwCount);

        //打开设备
        [DllImport("Rockey1S.dll", EntryPoint = "R1_Open", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_Open(ref IntPtr handle, [In, Out] byte[] pid, int nIndex);

        //关闭设备
        [DllImport("Rockey1S.dll", EntryPoint = "R1_Close", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_Close(IntPtr handle);

        //获取固件版本
        [DllImport("Rockey1S.dll", EntryPoint = "R1_GetVersion", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_GetVersion(IntPtr handle, ref byte bVersionMajor, ref byte bVersionMinor);

        //获得唯一标识码
        [DllImport("Rockey1S.dll", EntryPoint = "R1_GetHID", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_GetHID(IntPtr handle, [In, Out] byte[] hid);

        //用户密码校验
        //pin：8字节字符串，ASCII方式，数字字母，不够8字节用00补齐
        //trycount：返回剩余尝试次数
        [DllImport("Rockey1S.dll", EntryPoint = "R1_VerifyUserPin", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_VerifyUserPin(IntPtr handle, [In, Out] byte[] pin, ref byte tryCount);

        //超级用户密码校验
        [DllImport("Rockey1S.dll", EntryPoint = "R1_VerifySoPin", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_VerifySoPin(IntPtr handle, [In, Out] byte[] pin, ref byte tryCount);

        //随机数获取
        [DllImport("Rockey1S.dll", EntryPoint = "R1_GenRandom", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_GenRandom(IntPtr handle, [In, Out] byte[] buffer);

        //内部存储器读
        [DllImport("Rockey1S.dll", EntryPoint = "R1_Read", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_Read(IntPtr handle, short wOffset, short wLength, byte[] buf, ref short len, byte bType);

        //内部存储器写
        [DllImport("Rockey1S.dll", EntryPoint = "R1_Write", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_Write(IntPtr handle, short wOffset, short wLength, byte[] buf, ref short len, byte bType);

        //生成RSA密钥对(可选)
        [DllImport("Rockey1S.dll", EntryPoint = "R1_GenRSAKey", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_GenRSAKey(IntPtr handle, byte bFlag, byte id, string pubkey, string prikey);

        //写入RSA密钥对(可选)
        [DllImport("Rockey1S.dll", EntryPoint = "R1_SetRSAKey", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_SetRSAKey(IntPtr handle, byte bFlag, byte id, string pubkey, string prikey);

        //RSA加密(可选)
        [DllImport("Rockey1S.dll", EntryPoint = "R1_RSAEnc", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_RSAEnc(IntPtr handle, byte bFlag, byte id, byte[] bBuf, int dwLen);

        //RSA解密(可选)
        [DllImport("Rockey1S.dll", EntryPoint = "R1_RSADec", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_RSADec(IntPtr handle, byte bFlag, byte id, byte[] bBuf, int dwLen);

        //写入加解密密钥(可选)
        [DllImport("Rockey1S.dll", EntryPoint = "R1_SetTDesKey", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_SetTDesKey(IntPtr handle, byte id, byte[] buf);

        //3DES加密数据(可选)
        [DllImport("Rockey1S.dll", EntryPoint = "R1_TDesEnc", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_TDesEnc(IntPtr handle, byte id, byte[] buf, int dwLen);

        //3DES解密数据(可选)
        [DllImport("Rockey1S.dll", EntryPoint = "R1_TDesDec", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_TDesDec(IntPtr handle, byte id, byte[] buf, int dwLen);

        //LED灯闪烁控制(可选)
        [DllImport("Rockey1S.dll", EntryPoint = "R1_LEDControl", CharSet = CharSet.None, SetLastError = false, ThrowOnUnmappableChar = false, ExactSpelling = true)]
        extern public static int R1_LEDControl(IntPtr handle, byte bFlag);

        #endregion

        #region 加密狗类属性定义

        /// <summary>
        /// Copied into the 8-byte buffer by SoftDog_PID, so it must be at most 8 characters or the
        /// copy loop indexes past the buffer.
        /// </summary>
        private const string Device_PID = "PID_HERE";			//加密狗识别ID
        /// <summary>
        /// Copied into the 16-byte buffer by SoftDog_SoPin and sent to R1_VerifySoPin in
        /// IsValidDog; the same length limit applies, here 16 characters.
        /// </summary>
        private const string Device_SoPIN = "SO_PIN_GOES_HERE";			//加密狗超级用户登录密码

        #region 函数返回值
        /// <summary>
        /// Shared by all calls and never cleared on success, so a message from an earlier failure
        /// stays until overwritten; read it only after a method returns false or an empty string.
        /// </summary>
        static string _LastError = "";
        //声明加密狗函数返回值
        static public string LastError
        {
            set { _LastError = value; }
            get { return _LastError; }
        }
        #endregion

        #region 转化为8字节长度
        /// <summary>
        /// One static buffer is reused: every read of SoftDog_PID rewrites it and returns the same
        /// array instance, so changes a caller makes to the returned bytes are visible to later
        /// users of that array.
        /// </summary>
        static byte[] _SoftDog_PID = new byte[8];
        static public byte[] SoftDog_PID
        {
            get
            {
                // Each char is cast to byte, keeping only its low 8 bits, so the constant should
                // be ASCII; positions past its length stay zero, padding the value to the full
                // buffer size.
                char[] str = Device_PID.ToCharArray();
                for (int i = 0; i < str.Length; i++)
                {
                    _SoftDog_PID[i] = (byte)str[i];
                }
                return _SoftDog_PID;
            }
        }
        #endregion

        #region 转化为16字节长度
        /// <summary>
        /// Same scheme as the PID buffer, 16 bytes long and likewise shared between reads.
        /// </summary>
        static byte[] _SoftDog_SoPin = new byte[16];
        static public byte[] SoftDog_SoPin
        {
            get
            {
                char[] str = Device_SoPIN.ToCharArray();
                for (int i = 0; i < str.Length; i++)
                {
                    _SoftDog_SoPin[i] = (byte)str[i];
                }
                return _SoftDog_SoPin;
            }
        }
        #endregion


        #endregion

        #region 判断是否为电梯公司授权的加密狗
        //判断是否为电梯公司授权的加密狗
        static public bool IsValidDog()
        {
            long ddwCount = 0;			//加密狗数量
            int iRetValue;				//函数返回值 0-成功，>0-失败。
            bool IsValid;				//返回值：True-成功，False失败。
            byte mytrycount = 0;		//检查SoPin，输入错误时返回剩余重试次数。
            IntPtr Device_Handle = IntPtr.Zero;

            //枚举加密狗设备
            iRetValue = SoftDog.R1_Find(SoftDog.SoftDog_PID, ref ddwCount);
            // Both conditions are required: a success code (0) with a count of 0 is still treated
            // as no key found.
            if ((iRetValue == 0) && (ddwCount > 0))
                IsValid = true;
            else
            {
                IsValid = false;
                SoftDog.LastError = "未找到加密狗！请确认加密狗已经正确连接电脑。";
                return IsValid;
            }

            //打开加密狗设置
            iRetValue = SoftDog.R1_Open(ref Device_Handle, SoftDog.SoftDog_PID, 0);
            // Only index 0, the first enumerated key, is opened and checked. On failure no handle
            // was obtained, so the method returns without calling R1_Close.
            if (iRetValue == 0)
                IsValid = true;
            else
            {
                IsValid = false;
                SoftDog.LastError = "无效的加密狗！请确认加密狗已经正确连接电脑。";
                return IsValid;
            }

            //验证SoPin
            iRetValue = SoftDog.R1_VerifySoPin(Device_Handle, SoftDog.SoftDog_SoPin, ref mytrycount);
            // A wrong PIN does not return early; control falls through so the opened handle is
            // still closed below. mytrycount receives the remaining attempts but is not reported.
            if (iRetValue == 0)
                IsValid = true;
            else
            {
                IsValid = false;
                SoftDog.LastError = "无效的加密狗！请联系生产厂家！";
            }

            //关闭加密狗句柄
            iRetValue = SoftDog.R1_Close(Device_Handle);
            // A failed close turns an otherwise valid check into false, but LastError is not set
            // in that case, so it may hold an older message or the empty string.
            if (iRetValue != 0)
                IsValid = false;

            //返回验证结果
            return IsValid;
        }
        #endregion

        #region 获取加密狗序列号
        /// <summary>
        /// Returns the 6 bytes at offset 0 of the key's memory as concatenated decimal numbers, or
        /// an empty string when the key is missing, cannot be opened or cannot be read.
        /// </summary>
        static public string GetSerialNumber()
        {
            // Size matches the 6-byte length requested from R1_Read; len receives the count read
            // but is not checked.
            byte[] b = new byte[6];			//b为信息数组
            Int64 devicecount = 0;
            int result;
            Int16 len = 0;
            string SerialNumber = "";
            IntPtr Device_Handle = IntPtr.Zero;		//声明Handle
            //枚举加密狗设备
            result = SoftDog.R1_Find(SoftDog.SoftDog_PID, ref devicecount);
            if ((result != 0) || (devicecount <= 0))
            {
                SoftDog.LastError = "未找到加密狗！请确认加密狗已经正确连接电脑。";
                return "";
            }

            //打开加密狗设置
            result = SoftDog.R1_Open(ref Device_Handle, SoftDog.SoftDog_PID, 0);
            if (result != 0)
            {
                SoftDog.LastError = "无效的加密狗！请确认加密狗已经正确连接电脑。";
                return "";
            }

            //从内存中读取序列号
            result = SoftDog.R1_Read(Device_Handle, 0x0000, 6, b, ref len, 0);
            if (result == 0)
            {
                for (int i = 0; i < 6; i++)
                {
                    // Each byte is written in decimal without padding or separators, so widths
                    // vary: bytes 1, 23, 0, 255, 4, 5 give "123025545", and different byte
                    // sequences can yield the same string. The int.Parse round trip leaves the
                    // digits unchanged.
                    SerialNumber = SerialNumber + int.Parse(b[i].ToString()).ToString();
                }
            }
            else
            {
                SoftDog.LastError = "无法读取加密狗信息！请确认加密狗已经正确连接电脑。";
            }

            // Close runs on both the success and read-failure paths; its return code is ignored,
            // so a failed close does not affect the returned string.
            result = SoftDog.R1_Close(Device_Handle);

            return SerialNumber;
        }
        #endregion

        #region 获取写IC卡数据
        /// <summary>
        /// Reads one byte at offset 0x0010 of the key's memory and returns it as lowercase
        /// hexadecimal followed by a space, or an empty string on any failure.
        /// </summary>
        static public string GetICWriteDataHead()
        {
            byte[] b = new byte[1];			//b为信息数组
            Int64 devicecount = 0;
            int result;
            Int16 len = 0;
            string SerialNumber = "";
            IntPtr Device_Handle = IntPtr.Zero;		//声明Handle
            //枚举加密狗设备
            result = SoftDog.R1_Find(SoftDog.SoftDog_PID, ref devicecount);
            if ((result != 0) || (devicecount <= 0))
            {
                SoftDog.LastError = "未找到加密狗！请确认加密狗已经正确连接电脑。";
                return "";
            }

            //打开加密狗设置
            result = SoftDog.R1_Open(ref Device_Handle, SoftDog.SoftDog_PID, 0);
            if (result != 0)
            {
                SoftDog.LastError = "无效的加密狗！请确认加密狗已经正确连接电脑。";
                return "";
            }

            //从内存中读取写卡数据头
            result = SoftDog.R1_Read(Device_Handle, 0x0010, 1, b, ref len, 0);
            if (result == 0)
            {
                // Format "x" adds no leading zero: 0x0A becomes "a " and 0xAB becomes "ab ", so a
                // successful result is two or three characters long.
                SerialNumber = b[0].ToString("x") + " ";
            }
            else
            {
                SoftDog.LastError = "无法读取加密狗信息！请确认加密狗已经正确连接电脑。";
            }

            // As in GetSerialNumber, the handle is closed after a failed read too and the close
            // result is discarded.
            result = SoftDog.R1_Close(Device_Handle);

            return SerialNumber;
        }
        #endregion
    }
    #endregion
}


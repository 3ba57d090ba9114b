/*
 * Builds command frames for a USB HID card reader and turns its raw reply bytes into hex text.
 * Each sender writes a space-separated hex string starting with EB 90 EB 90, followed by operation
 * bytes, an optional sector byte in hex and payload tokens. It passes that string through
 * ziJieChange to get decimal strings, packs them into a byte array and sends it via
 * usb.SpecifiedDevice, showing a message box when no device is present. Every reply parser except
 * getlianjieDuxieQi, which repeats the same logic, renders the bytes with pubGet and then picks
 * fields by index. The fields arrText, newStr, getReault and result are overwritten on each call
 * and so only hold the latest call's values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using UsbLibrary;

namespace 电梯管理系统
{
    /// <summary>
    /// The class holds no device of its own: each sender receives the UsbHidPort from its caller,
    /// and each parser receives a byte array.
    /// </summary>
    public class FangfaClass   //构建各方法类
    {
        #region USB获得各个方法
        /// <summary>
        /// Turns space-separated hex tokens into decimal strings, one output slot per token: "EB 90
        /// 01 " gives 235, 144, 1 and an empty entry. The empty token from a trailing space stays
        /// empty instead of reaching Convert, which could not parse it; a non-hex token throws
        /// FormatException.
        /// </summary>
        public string[] ziJieChange(string str)  //16进制转10进制
        {
            string[] arrByte = str.Split(' ');
            string[] dd = new String[arrByte.Length];//定义一组数组字符串用来存放对应数据。

            for (int j = 0; j < arrByte.Length; j++)
            {
                string ss = arrByte[j];
                if (ss.Trim() == "")
                {
                    dd[j] = "";
                }
                else
                {
                    dd[j] = Convert.ToInt32(ss, 16).ToString();
                }
            }
            return dd;
        }
        public SpecifiedDevice lianjieDuxieQi(UsbHidPort usb)  //连接读卡器
        {
            // The trailing space makes ziJieChange return seven entries with the last one empty,
            // so buf holds the six command bytes followed by one zero byte.
            string zhiling = "EB 90 EB 90 01 01 ";
            arrText = ziJieChange(zhiling);
            byte[] buf = new byte[(arrText.Length)];
            for (int i = 0; i < arrText.Length; i++)
            {
                if (arrText[i] != "")
                {
                    // arrText already holds decimal text, so it is parsed as decimal here and 235
                    // becomes the byte 0xEB again. Empty entries are skipped and keep the array's
                    // default of 0.
                    int hex = int.Parse(arrText[i], System.Globalization.NumberStyles.Number);
                    buf[i] = Convert.ToByte(hex);
                }
            }
            // With no device, nothing is sent, a message box is shown and null is returned, so
            // callers need to check the return value.
            if (usb.SpecifiedDevice != null)
            {
                usb.SpecifiedDevice.SendData(buf);
            }
            else
            {
                MessageBox.Show("未找到读卡器，请确认读卡器连接是否正常。 ");
            }
            return usb.SpecifiedDevice;
        }
        public SpecifiedDevice ReadCardID(UsbHidPort usb)  //读取卡号
        {
            // The frame layout matches lianjieDuxieQi with different operation bytes, again seven
            // bytes ending in a zero.
            string zhiling = "EB 90 EB 90 07 03 ";
            arrText = ziJieChange(zhiling);
            byte[] buf = new byte[(arrText.Length)];
            for (int i = 0; i < arrText.Length; i++)
            {
                if (arrText[i] != "")
                {
                    int hex = int.Parse(arrText[i], System.Globalization.NumberStyles.Number);
                    buf[i] = Convert.ToByte(hex);
                }
            }
            if (usb.SpecifiedDevice != null)
            {
                usb.SpecifiedDevice.SendData(buf);
            }
            else
            {
                MessageBox.Show("未找到读卡器，请确认读卡器连接是否正常。 ");
            }
            return usb.SpecifiedDevice;

        }
        public SpecifiedDevice ReadCardInfo(UsbHidPort usb, string shanqu)  //读取卡信息
        {
            // shanqu arrives as decimal text and becomes two-digit lowercase hex: "10" gives "0a"
            // and "3" gives "03". Values above 255 give three digits and then overflow
            // Convert.ToByte; non-numeric text throws FormatException.
            shanqu = Convert.ToString(Convert.ToInt32(shanqu), 16).PadLeft(2, '0');
            // There is no trailing space here, so the sector token is the last entry. The +1 below
            // still appends one zero byte, giving eight bytes in total.
            string zhiling = "EB 90 EB 90 02 04 " + shanqu;
            arrText = ziJieChange(zhiling);
            byte[] buf = new byte[(arrText.Length + 1)];
            for (int i = 0; i < arrText.Length; i++)
            {
                if (arrText[i] != "")
                {
                    int hex = int.Parse(arrText[i], System.Globalization.NumberStyles.Number);
                    buf[i] = Convert.ToByte(hex);
                }
            }
            if (usb.SpecifiedDevice != null)
            {
                usb.SpecifiedDevice.SendData(buf);
            }
            else
            {
                MessageBox.Show("未找到读卡器，请确认读卡器连接是否正常。 ");
            }
            return usb.SpecifiedDevice;
        }
        public SpecifiedDevice ChuShiHuaCard(UsbHidPort usb, string shanqu)  //初始化卡
        {
            shanqu = Convert.ToString(Convert.ToInt32(shanqu), 16).PadLeft(2, '0');
            // This is identical to ReadCardInfo apart from the operation bytes, including the
            // extra zero byte from the +1 length.
            string zhiling = "EB 90 EB 90 02 06 " + shanqu;
            arrText = ziJieChange(zhiling);
            byte[] buf = new byte[(arrText.Length + 1)];
            for (int i = 0; i < arrText.Length; i++)
            {
                if (arrText[i] != "")
                {
                    int hex = int.Parse(arrText[i], System.Globalization.NumberStyles.Number);
                    buf[i] = Convert.ToByte(hex);
                }
            }
            if (usb.SpecifiedDevice != null)
            {
                usb.SpecifiedDevice.SendData(buf);
            }
            else
            {
                MessageBox.Show("未找到读卡器，请确认读卡器连接是否正常。 ");
            }
            return usb.SpecifiedDevice;
        }
        public SpecifiedDevice UserChongZhi(UsbHidPort usb, string shanqu, string dianziQianbao)  //用户充值
        {
            shanqu = Convert.ToString(Convert.ToInt32(shanqu), 16).PadLeft(2, '0');
            // A space follows the sector token here so that payload tokens can be appended
            // directly.
            string zhiling = "EB 90 EB 90 06 08 " + shanqu + " ";
            string[] dianziQianbaoZiJies = dianziQianbao.Split(' ');
            // The value must be at least four space-separated hex tokens, such as "00 00 01 F4".
            // Fewer tokens show a message and return null without sending. Extra tokens pass
            // through, and a double space becomes an empty token and so a zero byte.
            if (dianziQianbaoZiJies.Length < 4)
            {
                MessageBox.Show("输入的电子钱包值不对！");
                return null;
            }
            for (int j = 0; j < dianziQianbaoZiJies.Length; j++)
            {
                // Each token gets a trailing space, so the last ziJieChange entry is empty and buf
                // ends in a zero byte.
                zhiling = zhiling + dianziQianbaoZiJies[j] + " ";
            }
            arrText = ziJieChange(zhiling);
            byte[] buf = new byte[(arrText.Length)];
            for (int i = 0; i < arrText.Length; i++)
            {
                if (arrText[i] != "")
                {
                    int hex = int.Parse(arrText[i], System.Globalization.NumberStyles.Number);
                    buf[i] = Convert.ToByte(hex);
                }
            }
            if (usb.SpecifiedDevice != null)
            {
                usb.SpecifiedDevice.SendData(buf);
            }
            else
            {
                MessageBox.Show("未找到读卡器，请确认读卡器连接是否正常。 ");
            }
            return usb.SpecifiedDevice;
        }
        public SpecifiedDevice YianChangTime(UsbHidPort usb, string shanqu, string time)  //延长时间
        {
            shanqu = Convert.ToString(Convert.ToInt32(shanqu), 16).PadLeft(2, '0');
            string zhiling = "EB 90 EB 90 08 09 " + shanqu + " ";
            string[] dianziQianbaoZiJies = time.Split(' ');
            // The time text has the same four-token minimum as UserChongZhi, and shorter input is
            // rejected before anything is sent.
            if (dianziQianbaoZiJies.Length < 4)
            {
                MessageBox.Show("日期输入错误！");
                return null;
            }
            for (int j = 0; j < dianziQianbaoZiJies.Length; j++)
            {
                zhiling = zhiling + dianziQianbaoZiJies[j] + " ";
            }
            arrText = ziJieChange(zhiling);
            byte[] buf = new byte[(arrText.Length)];
            for (int i = 0; i < arrText.Length; i++)
            {
                if (arrText[i] != "")
                {
                    int hex = int.Parse(arrText[i], System.Globalization.NumberStyles.Number);
                    buf[i] = Convert.ToByte(hex);
                }
            }
            if (usb.SpecifiedDevice != null)
            {
                usb.SpecifiedDevice.SendData(buf);
            }
            else
            {
                MessageBox.Show("未找到读卡器，请确认读卡器连接是否正常。 ");
            }
            return usb.SpecifiedDevice;
        }
        public SpecifiedDevice WriteCard(UsbHidPort usb, string shanqu,string kaClassData)  //给卡写数据或者格式化
        {
            shanqu = Convert.ToString(Convert.ToInt32(shanqu), 16).PadLeft(2, '0');
            string zhiling = "EB 90 EB 90 50 05 " + shanqu + " ";
            string[] dianziQianbaoZiJies = kaClassData.Split(' ');
            // stringErr is the 49-slot padded payload used when kaClassData has fewer than 49
            // tokens; with 49 or more tokens the original array is sent unchanged.
            string[] stringErr=new string[49]; 
            if (dianziQianbaoZiJies.Length < 49)
            {
                for (int i = 0; i < dianziQianbaoZiJies.Length; i++)
                { 
                    stringErr[i]=dianziQianbaoZiJies[i];
                }
                // Padding fills the slots from the token count up to index 47 with "00", while
                // slot 48 stays null. With 10 tokens, slots 10–47 get "00", and the null
                // concatenates as nothing, leaving a double space whose empty token becomes a zero
                // byte. That makes 49 payload bytes before the trailing zero.
                for (int i = 0; i < 48 - dianziQianbaoZiJies.Length;i++)
                {
                    stringErr[dianziQianbaoZiJies.Length + i] = "00";
                }
                dianziQianbaoZiJies = stringErr;
            }
            for (int j = 0; j < dianziQianbaoZiJies.Length; j++)
            {
                zhiling = zhiling + dianziQianbaoZiJies[j] + " ";
            }
            arrText = ziJieChange(zhiling);
            byte[] buf = new byte[(arrText.Length)];
            for (int i = 0; i < arrText.Length; i++)
            {
                if (arrText[i] != "")
                {
                    int hex = int.Parse(arrText[i], System.Globalization.NumberStyles.Number);
                    buf[i] = Convert.ToByte(hex);
                }
            }
            if (usb.SpecifiedDevice != null)
            {
                usb.SpecifiedDevice.SendData(buf);
            }
            else
            {
                MessageBox.Show("未找到读卡器，请确认读卡器连接是否正常。 ");
            }
            return usb.SpecifiedDevice;
        }
        public SpecifiedDevice UpdateCArdInfo(UsbHidPort usb, string shanqu, string kaClassData)  //更改卡信息
        {
            shanqu = Convert.ToString(Convert.ToInt32(shanqu), 16).PadLeft(2, '0');
            // Unlike WriteCard, there is no length check or padding: whatever tokens kaClassData
            // holds are sent, followed by the trailing zero byte.
            string zhiling = "EB 90 EB 90 50 07 " + shanqu + " ";
            string[] dianziQianbaoZiJies = kaClassData.Split(' ');
            for (int j = 0; j < dianziQianbaoZiJies.Length; j++)
            {
                zhiling = zhiling + dianziQianbaoZiJies[j] + " ";
            }
            arrText = ziJieChange(zhiling);
            byte[] buf = new byte[(arrText.Length)];
            for (int i = 0; i < arrText.Length; i++)
            {
                if (arrText[i] != "")
                {
                    int hex = int.Parse(arrText[i], System.Globalization.NumberStyles.Number);
                    buf[i] = Convert.ToByte(hex);
                }
            }
            if (usb.SpecifiedDevice != null)
            {
                usb.SpecifiedDevice.SendData(buf);
            }
            else
            {
                MessageBox.Show("未找到读卡器，请确认读卡器连接是否正常。 ");
            }
            return usb.SpecifiedDevice;
        }
        #endregion

        #region 获得返回数据
        /// <summary>
        /// These are scratch fields shared by all methods below; each call overwrites them.
        /// </summary>
        string[] arrText; //将得到的串产生数组字符串
        byte[] data; //全局数组
        string[] newStr;
        string[] getReault;
        string result;  //返回的结果
        /// <summary>
        /// Each byte is first written as three-digit decimal (7 → "007", 200 → "200"), then split
        /// and converted back to hex without padding (7 → "7", 200 → "c8"). Byte 0 is skipped, and
        /// the empty entry left by the final separator becomes a closing "0".
        /// </summary>
        public string[] pubGet(byte[] data)  //将byte[]变成16 进制
        {
            result = "";
            string shuzu = "";
            foreach (byte buf in data) //将数据进行ToString(),然后赋值给textBox
            {
                if (buf.ToString().Length == 1)
                {
                    shuzu = shuzu + "00";
                }
                if (buf.ToString().Length == 2)
                {
                    shuzu = shuzu + "0";
                }

                shuzu = shuzu + buf.ToString() + " ";
            }
            string fanhui = "数据:";  //定义返回的结果进行初始化
            newStr = shuzu.Split(' ');
            string[] arrByte = new string[newStr.Length]; //定义一组字符串数组
            for (int i = 1; i < newStr.Length; i++)        //从1开始是因为去掉头，头没办法进行10进制变16进制，还有长度格式有四位
            {
                if (newStr[i].Trim() == "")
                {
                    arrByte[i] = Convert.ToString(0, 16);
                }
                else
                {
                    arrByte[i] = Convert.ToString(Convert.ToInt32(newStr[i]), 16);
                }
                fanhui = fanhui + arrByte[i] + " ";
            }
            // The label has no space after it, so entry 0 is "数据:" plus the hex of data[1], entry
            // k (k ≥ 1) is the hex of data[k+1], and the last two entries are "0" and "". A
            // 10-byte reply gives 11 entries.
            string[] resultList = fanhui.Split(' ');
            return resultList;
        }//16进制显示出来
        /// <summary>
        /// Entry 4 is the hex of data[5] and selects the layout. Contains matches the digit
        /// anywhere, so both 6 and 16 take the first branch, and a value matching neither branch
        /// returns "".
        /// </summary>
        public string getCardID(byte[] data)
        {
            result = "";
            getReault = pubGet(data);
            if (getReault[4].Contains("6"))
            {
                // Entries 6 to 10, the hex of data[7] through data[11], are joined with single
                // spaces.
                result = getReault[6] + " " + getReault[7] + " " + getReault[8]
                    + " " + getReault[9] + " " + getReault[10];
            }
            else if (getReault[4].Contains("2"))
            {
                result = getReault[6];
            }
            return result;
        }
        /// <summary>
        /// This repeats pubGet's rendering but returns one string: the label, then each hex value
        /// with a space, with ";" plus spaces inserted after every tenth value, for example after
        /// data[10] and data[20].
        /// </summary>
        public string getlianjieDuxieQi(byte[] data)
        {
            result = "";

            string shuzu = "";
            foreach (byte buf in data) //将数据进行ToString(),然后赋值给textBox
            {
                if (buf.ToString().Length == 1)
                {
                    shuzu = shuzu + "00";
                }
                if (buf.ToString().Length == 2)
                {
                    shuzu = shuzu + "0";
                }

                shuzu = shuzu + buf.ToString() + " ";
            }
            result = result + "数据:";  //定义返回的结果进行初始化
            newStr = shuzu.Split(' ');
            string[] arrByte = new string[newStr.Length]; //定义一组字符串数组
            for (int i = 1; i < newStr.Length; i++)        //从1开始是因为去掉头，头没办法进行10进制变16进制，还有长度格式有四位
            {
                if (newStr[i].Trim() == "")
                {
                    arrByte[i] = Convert.ToString(0, 16);
                }
                else
                {
                    arrByte[i] = Convert.ToString(Convert.ToInt32(newStr[i]), 16);
                }
                result = result + arrByte[i] + " ";
                if (i % 10 == 0)
                {
                    result = result + ";     ";
                }
            }
            return result;
        }
        public string getCardInfo(byte[] data)
        {
            result = "";
            getReault = pubGet(data);
            // When entry 4 (hex of data[5]) contains a 2, only entry 6 is returned. Otherwise
            // entries from 6 onward are joined, stopping before the final empty string, so the
            // closing "0" is included.
            if (getReault[4].Contains("2"))
            {
                result = getReault[6];
            }
            else
            {
                for (int i = 6; i < getReault.Length - 1; i++)
                {
                    result = result + getReault[i] + " ";
                }
            }
            return result;
        }
        public string getChuShiHuaCard(byte[] data)
        {
            result = "";
            getReault = pubGet(data);
            // There is no branch here: entry 6, the hex of data[7], is returned whatever entry 4
            // holds, and a reply shorter than six bytes throws IndexOutOfRangeException.
            result = getReault[6];
            return result;
        }
        public string GetUserChongZhi(byte[] data)
        {
            result = "";
            getReault = pubGet(data);
            // This uses the same two-way split on entry 4 as getCardInfo.
            if (getReault[4].Contains("2"))
            {
                result = getReault[6];
            }
            else
            {
                for (int i = 6; i < getReault.Length - 1; i++)
                {
                    result = result + getReault[i] + " ";
                }
            }
            return result;
        }
        public string GetYanChangTime(byte[] data)
        {
            result = "";
            getReault = pubGet(data);
            // This uses the same split on entry 4 as getCardInfo, so the result is either the
            // single entry 6 or everything from entry 6 onward.
            if (getReault[4].Contains("2"))
            {
                result = getReault[6];
            }
            else
            {
                for (int i = 6; i < getReault.Length - 1; i++)
                {
                    result = result + getReault[i] + " ";
                }
            }
            return result;
        }
        public string GetWriteCard(byte[] data)
        {
            result = "";
            getReault = pubGet(data);
            // This is the same split as getCardInfo; the joined form also ends with the "0" made
            // from pubGet's trailing separator.
            if (getReault[4].Contains("2"))
            {
                result = getReault[6];
            }
            else
            {
                for (int i = 6; i < getReault.Length - 1; i++)
                {
                    result = result + getReault[i] + " ";
                }
            }
            return result;
        }
        public string GetUpdateCardInfo(byte[] data)
        {
            result = "";
            getReault = pubGet(data);
            // This is the same split as getCardInfo, applied to the reply to UpdateCArdInfo's
            // frame.
            if (getReault[4].Contains("2"))
            {
                result = getReault[6];
            }
            else
            {
                for (int i = 6; i < getReault.Length - 1; i++)
                {
                    result = result + getReault[i] + " ";
                }
            }    
            return result;
        }
        #endregion
        
    }
}

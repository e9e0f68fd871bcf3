/*
 * Stateless helper routines gathered on one class: a Location table lookup that turns three ids
 * into a "province-city-area" label, and a DataContract XML round trip in which Serialize feeds
 * ToSerializable and DeSerializable reads an XElement back. It also holds numeric and date checks,
 * several date converters that share one rule for padding short digit strings to eight-digit
 * yyyyMMdd, time-of-day checks and minute differences, zero padding and letter-code increments.
 * EncryptDES and DecryptDES share the static Keys array as their IV. Apart from Keys no state is
 * kept, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Security.Cryptography;
using Syvirio.Core.Model;

namespace Syvirio.Core.Common
{
    public class Function
    {

        public Function()
        {

        }
        /// <summary>
        /// Hands back a fresh Function on every read rather than a cached instance; this works
        /// because the methods keep no instance state.
        /// </summary>
        public static Function Instance
        {
            get { return new Function(); }
        }
        /// <summary>
        /// Looks up all three ids in one Location query and joins their Chinese names with hyphens.
        /// A null id is treated as empty. An id with no matching row contributes an empty part, so
        /// if only province and city match the result is "Name1-Name2-", and with no matches it is
        /// "--".
        /// </summary>
        public string GetLoactionString(string province, string city, string area)
        {
            if (province == null)
                province = "";
            if (city == null)
                city = "";
            if (area == null)
                area = "";

            // Single quotes are doubled because each escaped value is placed inside quoted
            // literals twice: once in the SQL text and again in the DataTable.Select filter
            // expressions below.
            string provinceValue = province.Replace("'", "''");
            string cityValue = city.Replace("'", "''");
            string areaValue = area.Replace("'", "''");
            string sql = @"select Id,Chinese from Location where Id in ('" + provinceValue + "','" + cityValue + "','" + areaValue + "')";
            DataTable dataTable = DataAccess.QueryDataTable(sql);
            // Each Select filters the rows already fetched, in memory; when more than one row
            // matches an id, the first one supplies the name.
            string PrivinceString = dataTable.Select("Id='" + provinceValue + "'").Length == 0 ? "" : dataTable.Select("Id='" + provinceValue + "'")[0]["Chinese"].ToString();
            string cityString = dataTable.Select("Id='" + cityValue + "'").Length == 0 ? "" : dataTable.Select("Id='" + cityValue + "'")[0]["Chinese"].ToString();
            string areaString = dataTable.Select("Id='" + areaValue + "'").Length == 0 ? "" : dataTable.Select("Id='" + areaValue + "'")[0]["Chinese"].ToString();
            return PrivinceString + "-" + cityString + "-" + areaString;
        }

        /// <summary>
        /// 序列话对象
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string Serialize(object obj)
        {

            // Writes obj with a DataContractSerializer built for its runtime type, so a derived
            // object is written with its own contract; obj must not be null because GetType is
            // called on it.
            DataContractSerializer serializer = new DataContractSerializer(obj.GetType());
            StringBuilder xml = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(xml);
            serializer.WriteObject(writer, obj);
            // Closing flushes the writer; reading the StringBuilder before this could return
            // incomplete XML.
            writer.Close();
            return xml.ToString();
        }
        /// <summary>
        /// 对象转化为序列化对象
        /// </summary>
        /// <param name="t">要序列化的对象</param>
        /// <returns>返回序列化表示</returns>
        public XElement ToSerializable(object t)
        {
            // Parses the serialized text into an XElement, the form that DeSerializable accepts.
            return XElement.Parse(this.Serialize(t));
        }
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T">要转化成的对象</typeparam>
        /// <param name="array">需要转化成的序列化赋值</param>
        /// <param name="t">源对象</param>
        /// <returns>返回类型为传入对象的对象</returns>
        public T DeSerializable<T>(XElement array, T t)
        {
            try
            {
                // The value of t is used only for its runtime type, which picks the contract to
                // read; t must be non-null, and it is replaced by the deserialized object.
                DataContractSerializer serializer = new DataContractSerializer(t.GetType());
                // XElement.ToString writes no XML declaration, and the text is turned into UTF-8
                // bytes for the serializer's stream reader.
                byte[] xmlbytes = System.Text.Encoding.UTF8.GetBytes(array.ToString());
                MemoryStream stream = new MemoryStream(xmlbytes);
                t = (T)serializer.ReadObject(stream);
                stream.Flush();
                stream.Close();
            }
            catch (Exception ex)
            {
                // Any failure, from a null t to a contract mismatch, surfaces as a plain Exception
                // that carries only the inner message text, not the inner exception itself.
                throw new Exception("反序列化失败,原因:" + ex.Message);
            }
            return t;
        }
        /// <summary>
        /// 判断字符串是否是数字
        /// </summary>
        /// <param name="num">输入字符串</param>
        /// <returns></returns>
        public bool IsNum(string num)
        {
            float f = 0f;
            // Uses float parsing under the current culture, so signs, decimal points and exponents
            // such as "1e3" count as numbers, while null or empty input gives false.
            if (System.Single.TryParse(num, out f))
            {
                return true;
            }
            else
            {
                return false;

            }
        }

        /// <summary>
        /// 判断字符串是否是时间
        /// </summary>
        /// <param name="dateTimeString">输入字符串</param>
        /// <returns></returns>
        public bool IsTime(string dateTimeString)
        {
            try
            {
                // Any string that Convert.ToDateTime accepts counts as a time; a parse failure is
                // caught and turned into false.
                DateTime dt = Convert.ToDateTime(dateTimeString);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 转化格式为YYYYMMDD
        /// </summary>
        /// <param name="DateTimeStr">需要转化的字符串</param>
        /// <returns></returns>
        public string ConvertDateType1(string DateTimeStr)
        {
            if (DateTimeStr == null)
                return null;
            // Pads short digit strings to eight-digit yyyyMMdd: "2000" becomes "20000101", "20003"
            // (one-digit month) becomes "20000301", "200003" becomes "20000301" and "2000035"
            // (one-digit day) becomes "20000305". Each branch yields eight characters, so at most
            // one of the four checks applies.
            if (DateTimeStr.Length == 4) DateTimeStr = DateTimeStr + "0101";
            if (DateTimeStr.Length == 5) DateTimeStr = DateTimeStr.Substring(0, 4) + "0" + DateTimeStr.Substring(4, 1) + "01";
            if (DateTimeStr.Length == 6) DateTimeStr = DateTimeStr + "01";
            if (DateTimeStr.Length == 7) DateTimeStr = DateTimeStr.Substring(0, 6) + "0" + DateTimeStr.Substring(6, 1);
            // Strings of any other length, including empty strings or ones with separators, come
            // back unchanged.
            return DateTimeStr;
        }
        /// <summary>
        /// 转化格式为YYYY-MM-DD
        /// </summary>
        /// <param name="DateTimeStr">需要转化的字符串</param>
        /// <returns></returns>
        public string ConvertDateType2(string DateTimeStr)
        {
            if (DateTimeStr == null)
                return null;
            if (DateTimeStr.Length == 4) DateTimeStr = DateTimeStr + "0101";
            if (DateTimeStr.Length == 5) DateTimeStr = DateTimeStr.Substring(0, 4) + "0" + DateTimeStr.Substring(4, 1) + "01";
            if (DateTimeStr.Length == 6) DateTimeStr = DateTimeStr + "01";
            if (DateTimeStr.Length == 7) DateTimeStr = DateTimeStr.Substring(0, 6) + "0" + DateTimeStr.Substring(6, 1);

            // Applies the same padding as ConvertDateType1 and then inserts hyphens, so "200003"
            // gives "2000-03-01". Input that is still shorter than eight characters after padding,
            // such as "" or "200", makes Substring throw.
            return DateTimeStr.Substring(0, 4) + "-" + DateTimeStr.Substring(4, 2) + "-" + DateTimeStr.Substring(6, 2);

        }

        /// <summary>
        /// 转化成日期格式
        /// </summary>
        /// <param name="DateTimeStr"></param>
        /// <returns></returns>
        public DateTime ConvertDateTime(string DateTimeStr)
        {
            // Null and strings under four characters give DateTime.MaxValue, while the empty
            // string gives DateTime.MinValue; the empty check must come before the length check
            // because "" is also shorter than four.
            if (DateTimeStr != null)
            {
                if (DateTimeStr == "")
                    return DateTime.MinValue;
                if (DateTimeStr.Length < 4)
                    return DateTime.MaxValue;
                try
                {
                    // Anything that DateTime.Parse accepts under the current culture is returned
                    // directly; the digit-string handling below runs only when that parse fails.
                    return DateTime.Parse(DateTimeStr);
                }
                catch
                {
                    // Hyphens are removed so that forms like "2000-3" become plain digits and
                    // follow the same padding rules as ConvertDateType1.
                    DateTimeStr = DateTimeStr.Replace("-", "").Replace("-", "");
                    if (DateTimeStr.Length == 4) DateTimeStr = DateTimeStr + "0101";
                    if (DateTimeStr.Length == 5) DateTimeStr = DateTimeStr.Substring(0, 4) + "0" + DateTimeStr.Substring(4, 1) + "01";
                    // A six-character string is first read as a year plus a two-digit month, so
                    // "200003" becomes "2000-03-01". If that date is invalid, the fallback treats
                    // the fifth digit alone as the month and drops the sixth: "200035" first tries
                    // "2000-35-01", then is rebuilt as "2000-3-01", which is March 1.
                    if (DateTimeStr.Length == 6)
                    {
                        try
                        {
                            DateTimeStr = DateTimeStr + "01";
                            string joindate = DateTimeStr.Substring(0, 4) + "-" + DateTimeStr.Substring(4, 2) + "-" + DateTimeStr.Substring(6, 2);
                            return Convert.ToDateTime(joindate);
                        }
                        catch
                        {
                            DateTimeStr = DateTimeStr.Substring(0, 5) + "0" + DateTimeStr.Substring(5, 1);
                            string joindate = DateTimeStr.Substring(0, 4) + "-" + DateTimeStr.Substring(4, 1) + "-01";
                            return Convert.ToDateTime(joindate);
                        }
                    }
                    // Seven-character strings get a zero before the day. After this the string is
                    // expected to hold eight digits; shorter or non-numeric leftovers make
                    // Substring or Convert.ToDateTime throw out of this catch block.
                    if (DateTimeStr.Length == 7) DateTimeStr = DateTimeStr.Substring(0, 6) + "0" + DateTimeStr.Substring(6, 1);
                    string join = DateTimeStr.Substring(0, 4) + "-" + DateTimeStr.Substring(4, 2) + "-" + DateTimeStr.Substring(6, 2);
                    return Convert.ToDateTime(join);
                }

            }
            else return DateTime.MaxValue;
        }
        /// <summary>
        /// 将日期格式为20011112 转化为已日期格式显示
        /// </summary>
        /// <param name="DateTimeStr">需要转 日期为string类型 格式为：20011112</param>
        /// <param name="type">格式：YYYY年 YYYY年MM月 YYYY年MM月DD日</param>
        /// <returns>返回转化后的格式</returns>
        public string ConvertDateTimeToShortDate(string DateTimeStr, int type)
        {
            if (DateTimeStr == null)
                return DateTimeStr;
            // A null input is returned as null; otherwise hyphens are stripped and the same
            // yyyyMMdd padding is applied, so "2000-3" becomes "20003" and then "20000301".
            DateTimeStr = DateTimeStr.Replace("-", "").Replace("-", "");
            if (DateTimeStr.Length == 4) DateTimeStr = DateTimeStr + "0101";
            if (DateTimeStr.Length == 5) DateTimeStr = DateTimeStr.Substring(0, 4) + "0" + DateTimeStr.Substring(4, 1) + "01";
            if (DateTimeStr.Length == 6) DateTimeStr = DateTimeStr + "01";
            if (DateTimeStr.Length == 7) DateTimeStr = DateTimeStr.Substring(0, 6) + "0" + DateTimeStr.Substring(6, 1);

            // type 1 gives the year only ("2000年"), 2 adds the month ("2000年03月"), and any other
            // value, not just 3, gives the full date ending in 日.
            if (type == 1)
                return DateTimeStr.Substring(0, 4) + "年";
            else if (type == 2)
                return DateTimeStr.Substring(0, 4) + "年" + DateTimeStr.Substring(4, 2) + "月";
            else
                return DateTimeStr.Substring(0, 4) + "年" + DateTimeStr.Substring(4, 2) + "月" + DateTimeStr.Substring(6, 2) + "日";
        }
        /// <summary>
        /// 得到星期几
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public string getDayOfWeek(DateTime dt)
        {
            string[] Day = new string[] { "日", "一", "二", "三", "四", "五", "六" };
            // DayOfWeek numbers Sunday as 0, so the array starts with 日 and the cast indexes it
            // directly.
            return Day[(int)dt.DayOfWeek];
        }


        /// <summary>
        /// 判断输入的时间的格式是否正确 输入的格式必须为 0:00或者00:00
        /// </summary>
        /// <param name="timeString"></param>
        public void ConvertTime(string timeString)
        {
            string times = timeString.Trim();
            // Validates a time string of the form H:MM or HH:MM and returns nothing: bad input is
            // signalled only by an exception. After trimming, the colon must sit at index 1 for
            // four characters or at index 2 for five, and both sides must parse as numbers; only
            // this shape and the numeric parse are checked.
            if ((times.Length != 4 && times.Length != 5))
            {
                throw new Exception("输入时间长度不正确！！");
            }
            if (times.Length == 4)
            {
                int index = times.IndexOf(":");
                if (index != 1 || index >= times.Length - 1)
                {
                    throw new Exception("输入时间的格式不正确！！");
                }
                string hourText = times.Substring(0, 1); ;
                string minuteText = times.Substring(index + 1);
                if (IsNum(hourText) && IsNum(minuteText))
                {
                    int h = Convert.ToInt32(hourText);
                    int m = Convert.ToInt32(minuteText);
                }
                else
                {
                    throw new Exception("时间格式输入不正确！！");
                }
            }
            else if (times.Length == 5)
            {
                int index = times.IndexOf(":");
                if (index != 2 || index >= times.Length - 1)
                {
                    throw new Exception("输入时间的格式不正确！！");
                }
                string hourText = times.Substring(0, 2); ;
                string minuteText = times.Substring(index + 1);
                if (IsNum(hourText) && IsNum(minuteText))
                {
                    int h = Convert.ToInt32(hourText);
                    int m = Convert.ToInt32(minuteText);
                }
                else
                {
                    throw new Exception("时间格式输入不正确！！");
                }
            }
        }

        /// <summary>
        /// 得到时间差，用于考勤 微机的不发否则将自动得到分钟数
        /// </summary>
        /// <param name="sBeginTime"></param>
        /// <param name="sEndTime"></param>
        /// <returns></returns>
        public int GetRunTime(string sBeginTime, string sEndTime)
        {
            int sBeginTimeH;//开始时间 小时
            int sEndTimeH;//结束时候
            int sBeginTimeM;//开始时间的分钟
            int sEndTimeM;//结束时候
            // Splits each time at its first colon into hours and minutes; a string without a colon
            // makes Substring throw.
            int index = sBeginTime.IndexOf(":");
            sBeginTimeH = Convert.ToInt32(sBeginTime.Substring(0, index));
            sBeginTimeM = Convert.ToInt32(sBeginTime.Substring(index + 1));
            index = sEndTime.IndexOf(":");
            sEndTimeH = Convert.ToInt32(sEndTime.Substring(0, index));
            sEndTimeM = Convert.ToInt32(sEndTime.Substring(index + 1));

            // Hours are compared first, and minutes only when the hours are equal, so an end
            // earlier than the begin is rejected while equal times pass and give 0.
            if (sBeginTimeH > sEndTimeH || (sBeginTimeH == sEndTimeH && sBeginTimeM > sEndTimeM))
            {
                throw new Exception("开始时间不能大于结束时间！！");
            }
            else
            {
                // For example, "8:30" to "17:45" gives (17-8)*60 + (45-30) = 555 minutes.
                return (sEndTimeH - sBeginTimeH) * 60 + (sEndTimeM - sBeginTimeM);
            }


        }
        /// <summary>
        /// 将传入的int类型转换为String类型并且指定长度 如果实际长度不足的数字直接在左边加0
        /// </summary>
        /// <param name="num">要转换的int</param>
        /// <param name="length">需要指定的长度</param>
        /// <returns></returns>
        public string GetStringByInt(int num, int length)
        {
            // Left-pads the decimal text with zeros up to length, so (7, 3) gives "007". Text that
            // is already that long or longer is returned unchanged and nothing is cut. For a
            // negative number the zeros go before the sign, so (-5, 3) gives "0-5".
            string snum = num.ToString();
            int realLength = snum.Length;
            int needAdd = length - realLength;
            string zero = "";
            if (needAdd > 0)
            {
                for (int i = 0; i < needAdd; i++)
                {
                    zero = "0" + zero;
                }
            }
            zero = zero + snum;
            return zero;
        }

        /// <summary>
        /// Applies the same padding to text that is already a string, so ("42", 5) gives "00042";
        /// any characters are padded, not only digits, and a null num throws on ToString.
        /// </summary>
        public string GetStringByInt(string num, int length)
        {
            string snum = num.ToString();
            int realLength = snum.Length;
            int needAdd = length - realLength;
            string zero = "";
            if (needAdd > 0)
            {
                for (int i = 0; i < needAdd; i++)
                {
                    zero = "0" + zero;
                }
            }
            zero = zero + snum;
            return zero;
        }

        /// <summary>
        /// 返回新进量的增长编号
        /// </summary>
        /// <param name="rName"></param>
        /// <returns></returns>
        public string GetReName(string rName)
        {
            byte[] byteArray = System.Text.Encoding.ASCII.GetBytes(rName);//将要调整的字转字符串
            string returnstr = rName;
            // Increments the ASCII code of the last character, so "AB" becomes "AC". Only the last
            // character is examined; an empty rName has no last byte, and the index throws.
            int max = Convert.ToInt32(byteArray[rName.Length - 1].ToString()) + 1;
            // Once the code passes 'Z' (90), the result becomes all 'A's, one character longer
            // than the input: "AZ" gives "AAA", and "BZ" also gives "AAA" because earlier
            // characters are replaced rather than carried.
            if (max > 90)//倒数第一位超过Z
            {
                string resutlstr = "";
                for (int i = 0; i < rName.Length; i++)
                {
                    resutlstr += "A";
                }
                returnstr = resutlstr + "A";
            }
            else
            {
                returnstr = rName.Substring(0, rName.Length - 1) + Convert.ToString((char)max);
            }
            return returnstr;
        }

        /// <summary>
        /// 返回新进量的增长编号小写
        /// </summary>
        /// <param name="rName"></param>
        /// <returns></returns>
        public string GetReNameLower(string rName)
        {
            byte[] byteArray = System.Text.Encoding.ASCII.GetBytes(rName);//将要调整的字转字符串
            string returnstr = rName;
            // Lowercase counterpart of GetReName: "ab" becomes "ac", and going past 'z' (122)
            // gives all 'a's one character longer, so "az" becomes "aaa".
            int max = Convert.ToInt32(byteArray[rName.Length - 1].ToString()) + 1;
            if (max > 122)//倒数第一位超过z
            {
                string resutlstr = "";
                for (int i = 0; i < rName.Length; i++)
                {
                    resutlstr += "a";
                }
                returnstr = resutlstr + "a";
            }
            else
            {
                returnstr = rName.Substring(0, rName.Length - 1) + Convert.ToString((char)max);
            }
            return returnstr;
        }


        /// <summary>
        /// Maps "0" to 日 and "1" through "6" to 一 through 六, the same numbering getDayOfWeek uses;
        /// any other string, including null, is returned as given.
        /// </summary>
        public string GetWeekDay(string weekDay)
        {
            string weekDaystr = weekDay;
            switch (weekDay)
            {
                case "1":
                    weekDaystr = "一";
                    break;
                case "2":
                    weekDaystr = "二";
                    break;
                case "3":
                    weekDaystr = "三";
                    break;
                case "4":
                    weekDaystr = "四";
                    break;
                case "5":
                    weekDaystr = "五";
                    break;
                case "6":
                    weekDaystr = "六";
                    break;
                case "0":
                    weekDaystr = "日";
                    break;
            }

            return weekDaystr;
        }

        #region 加密解密

        /// <summary>
        /// Shared by EncryptDES and DecryptDES as the initialization vector, so text can only be
        /// decrypted with the same array it was encrypted with.
        /// </summary>
        static byte[] Keys = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };

        #region DES加密解密
        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="encryptString">加密字符</param>
        /// <param name="encryptKey">密钥 长度大于8</param>
        /// <returns></returns>
        public string EncryptDES(string encryptString, string encryptKey)
        {
            try
            {
                // The key is the UTF-8 bytes of the first eight characters of encryptKey. DES
                // needs exactly eight bytes, so a key under eight characters, or one whose first
                // eight characters take more than eight UTF-8 bytes, fails and is reported through
                // the wrapped exception below.
                byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(encryptKey.Substring(0, 8));

                byte[] rgbIV = Keys;
                byte[] inputByteArray = System.Text.Encoding.UTF8.GetBytes(encryptString);
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                // The output is the ciphertext in the provider's default CBC mode with PKCS7
                // padding, Base64-encoded; FlushFinalBlock must run first so the last padded block
                // is written.
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch (Exception ex)
            {
                throw new Exception("加密失败,原因:" + ex.Message);
            }
        }
        /// <summary>
        /// 解密字符串
        /// </summary>
        /// <param name="decryptString">需要解密的字符</param>
        /// <param name="decryptKey">解密密钥</param>
        /// <returns></returns>
        public string DecryptDES(string decryptString, string decryptKey)
        {
            try
            {
                // Derives the key and IV exactly as EncryptDES does, so the same first eight key
                // characters must be supplied.
                byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(decryptKey.Substring(0, 8));
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider DCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, DCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                return System.Text.Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch
            {
                // Any failure, including a short key or input that is not Base64, returns the
                // input unchanged, so callers receive no signal that decryption did not happen.
                return decryptString;
            }
        }
        #endregion
        #endregion
    }
}

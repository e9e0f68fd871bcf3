/*
 * Tests the helpers on the Function singleton. These cover number and date checks, padding and
 * formatting of date text, clock-time parsing and minute differences, zero padding,
 * letter-sequence names, XML serialization, and DES encryption with a text key. Several helpers
 * reject bad input by throwing a plain Exception with a fixed Chinese message, while DecryptDES
 * returns its input unchanged on failure instead of throwing.
 */
using System;
using System.Xml.Linq;
using Syvirio.Core.Common;
using Syvirio.Core.Model;
using Xunit;

namespace Syvirio.Core.Tests
{
    public class FunctionTests
    {
        private readonly Function function = Function.Instance;

        [Fact]
        public void TextAndDateHelpers()
        {
            Assert.True(function.IsNum("12.5"));
            Assert.False(function.IsNum("十二"));
            Assert.True(function.IsTime("2026-12-18 09:30"));
            Assert.False(function.IsTime("not a date"));
            // The four-digit year is kept and a missing month or day becomes 01, so "20263" gives
            // month 3, day 1.
            Assert.Equal("20260101", function.ConvertDateType1("2026"));
            Assert.Equal("20260301", function.ConvertDateType1("20263"));
            Assert.Equal(new DateTime(2026, 12, 18), function.ConvertDateTime("2026-12-18"));
            Assert.Equal("五", function.getDayOfWeek(new DateTime(2026, 12, 18)));
            // Digit 0 maps to 日; a digit with no weekday name, such as 9, comes back unchanged.
            Assert.Equal("日", function.GetWeekDay("0"));
            Assert.Equal("9", function.GetWeekDay("9"));
            // From 8:30 to 17:45 is 9 hours 15 minutes, and 9 × 60 + 15 = 555 minutes.
            Assert.Equal(555, function.GetRunTime("8:30", "17:45"));
            // Pads on the left to the given width and never shortens a longer value.
            Assert.Equal("007", function.GetStringByInt(7, 3));
            Assert.Equal("1234", function.GetStringByInt("1234", 3));
            Assert.Equal("B", function.GetReName("A"));
            Assert.Equal("b", function.GetReNameLower("a"));
            // Only the last letter moves on by one, so "AB" becomes "AC".
            Assert.Equal("AC", function.GetReName("AB"));
            Assert.Equal("ac", function.GetReNameLower("ab"));
            // Both a one-digit and a two-digit hour must parse without throwing.
            function.ConvertTime("9:30");
            function.ConvertTime("09:30");
        }

        [Fact]
        public void ShortDatesArePadded()
        {
            Assert.Equal("2026-01-01", function.ConvertDateType2("2026"));
            Assert.Equal("2026-03-01", function.ConvertDateType2("20263"));
            Assert.Equal("2026-12-01", function.ConvertDateType2("202612"));
            // After the four-digit year, "125" is split into month 12 and day 5, and each is
            // padded to two digits.
            Assert.Equal("2026-12-05", function.ConvertDateType2("2026125"));
            Assert.Equal("2026年", function.ConvertDateTimeToShortDate("2026", 1));
            // The number chooses the parts shown: 1 for the year only, 2 adds the month, and 3
            // adds the day, with month and day padded.
            Assert.Equal("2026年03月", function.ConvertDateTimeToShortDate("2026-3", 2));
            Assert.Equal("2026年12月05日", function.ConvertDateTimeToShortDate("2026-12-5", 3));
            Assert.Null(function.ConvertDateTimeToShortDate(null, 3));
        }

        [Fact]
        public void ConvertDateTimeHandlesEmptyShortAndCompactText()
        {
            // Empty text gives MinValue, while null or text too short for a date gives MaxValue.
            Assert.Equal(DateTime.MinValue, function.ConvertDateTime(""));
            Assert.Equal(DateTime.MaxValue, function.ConvertDateTime("12"));
            Assert.Equal(DateTime.MaxValue, function.ConvertDateTime(null));
            // "202612" is read as December 1 and "2026125" as December 5, the same split as
            // ConvertDateType2.
            Assert.Equal(new DateTime(2026, 12, 1), function.ConvertDateTime("202612"));
            Assert.Equal(new DateTime(2026, 12, 5), function.ConvertDateTime("2026125"));
        }

        [Fact]
        public void ConvertTimeRejectsBadLengthAndFormat()
        {
            // Length is checked before format, so "123" fails on length, while "0930" and "09300"
            // pass that check and fail a later format check.
            Assert.Equal("输入时间长度不正确！！", Assert.Throws<Exception>(() => function.ConvertTime("123")).Message);
            Assert.Equal("时间格式输入不正确！！", Assert.Throws<Exception>(() => function.ConvertTime("ab:cd")).Message);
            Assert.Equal("输入时间的格式不正确！！", Assert.Throws<Exception>(() => function.ConvertTime("0930")).Message);
            Assert.Equal("输入时间的格式不正确！！", Assert.Throws<Exception>(() => function.ConvertTime("09300")).Message);
        }

        [Fact]
        public void GetRunTimeRefusesStartAfterEnd()
        {
            Assert.Equal("开始时间不能大于结束时间！！", Assert.Throws<Exception>(() => function.GetRunTime("18:00", "9:00")).Message);
        }

        [Fact]
        public void ReNameOverflowsToLongerName()
        {
            // A final Z wraps to A and adds one more letter, so "Z" becomes "AA" and "zz" becomes
            // "aaa".
            Assert.Equal("AA", function.GetReName("Z"));
            Assert.Equal("aaa", function.GetReNameLower("zz"));
        }

        [Fact]
        public void SerializeRoundTrip()
        {
            var customer = new Customer { Id = "C001", Name = "上海客户" };
            string xml = function.Serialize(customer);
            Assert.Contains("上海客户", xml);

            // ToSerializable gives an XElement, and DeSerializable reads it back into a Customer
            // with the same Id and Name.
            XElement element = function.ToSerializable(customer);
            Customer copy = function.DeSerializable(element, new Customer());
            Assert.Equal("C001", copy.Id);
            Assert.Equal("上海客户", copy.Name);
        }

        [Fact]
        public void DeSerializableOfWrongElementThrowsItsOwnMessage()
        {
            // An element with the wrong name fails, and the error is rethrown with the
            // "反序列化失败,原因:" prefix.
            var ex = Assert.Throws<Exception>(() => function.DeSerializable(new XElement("Wrong"), new Customer()));
            Assert.StartsWith("反序列化失败,原因:", ex.Message);
        }

        [Fact]
        public void DesRoundTrip()
        {
            // The key is eight characters long; a shorter key such as "short" makes EncryptDES
            // throw.
            string encrypted = function.EncryptDES("仓库密码", "12345678");
            Assert.NotEqual("仓库密码", encrypted);
            Assert.Equal("仓库密码", function.DecryptDES(encrypted, "12345678"));
        }

        [Fact]
        public void DecryptGivesInputBackOnFailureAndEncryptThrows()
        {
            string encrypted = function.EncryptDES("仓库密码", "12345678");
            // With the wrong key, the encrypted text is returned unchanged, and text that is not
            // Base64 is likewise returned as it is.
            Assert.Equal(encrypted, function.DecryptDES(encrypted, "87654321"));
            Assert.StartsWith("加密失败,原因:", Assert.Throws<Exception>(() => function.EncryptDES("plain", "short")).Message);
            Assert.Equal("not base64!", function.DecryptDES("not base64!", "12345678"));
        }
    }
}

/*
 * Checks the shared helper services without a server. It covers date arithmetic in DateService,
 * DES round trips and the check key of EncryptionKeyUtils, JSON and XML conversion in JSONService
 * and StringHelper, and the number and emoji checks of StringUtils. It also covers the shipped
 * filter word file, admin menu permissions and null-skipping property copy. Each test feeds fixed
 * inputs and compares exact outputs, so a change to any format, key order or day counting shows up
 * here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.jalneza.base_Renamed.common;
using com.jalneza.selnero.common;
using mjProtocolclient.selnero.common;
using Xunit;

namespace GameServer.Tests
{
    public class HelperTests
    {
        [Fact]
        public void MonthEndsAndLeapFebruary()
        {
            // 2024 is a leap year, so its February ends on the 29th while 2023's ends on the 28th,
            // and a month end is the last second of that day, 23:59:59.
            DateTime leap = new DateTime(2024, 2, 10, 13, 14, 15);
            Assert.Equal(new DateTime(2024, 2, 1, 0, 0, 0), DateService.getMonthFirstDay(ref leap));
            Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 59), DateService.getMonthLastDay(ref leap));
            DateTime plain = new DateTime(2023, 2, 10);
            Assert.Equal(new DateTime(2023, 2, 28, 23, 59, 59), DateService.getMonthLastDay(ref plain));
            DateTime jan31 = new DateTime(2023, 1, 31, 8, 0, 0);
            // Adding 30 days to 31 January 2023 crosses a 28-day February: 1 day reaches 1
            // February, 28 more reach 1 March and the last reaches 2 March, with the time of day
            // kept.
            Assert.Equal(new DateTime(2023, 3, 2, 8, 0, 0), DateService.dateIncreaseByDay(ref jan31, 30));
            // To the second: each reading keeps the milliseconds of its own moment.
            Assert.Equal(DateService.CurrentMonthFirstDay.AddMonths(1).AddSeconds(-1).ToString("s"), DateService.LastDayOfThisMonth.ToString("s"));
            Assert.Equal(DateService.CurrentMonthFirstDay.AddMonths(-1).ToString("s"), DateService.FirstDayOfLastMonth.ToString("s"));
            Assert.Equal(DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month), DateService.CurrentMaxDayNum);
        }

        [Fact]
        public void DayAndMinuteDifferences()
        {
            DateTime early = new DateTime(2024, 3, 1, 23, 50, 0);
            DateTime late = new DateTime(2024, 3, 2, 0, 10, 0);
            // The two times are only 20 minutes apart, yet DayBetween gives 1 because they fall on
            // different calendar dates, while MinuteBetween gives the elapsed 20.
            Assert.Equal(1, DateService.DayBetween(ref early, ref late));
            Assert.Equal(20, DateService.MinuteBetween(ref early, ref late));
            // Three days and one minute back still counts as 3 whole days.
            DateTime threeDaysAgo = DateTime.Now.AddDays(-3).AddMinutes(-1);
            Assert.Equal(3, DateService.distanceNowDay(ref threeDaysAgo));
            DateTime minuteAgo = DateTime.Now.AddSeconds(-90);
            // A range rather than exactly 90, because time passes between taking the moment and
            // making the call.
            Assert.InRange(DateService.distanceNowSecond(ref minuteAgo), 89, 92);
            Assert.Equal("2024-03-01", DateService.getDateFormatStr(ref early, "yyyy-MM-dd"));
            // The parse follows the given format, so 01/03 is read day first: 1 March.
            Assert.Equal(new DateTime(2024, 3, 1, 23, 50, 0), DateService.getDateByStrAndFormat("01/03/2024 23:50", "dd/MM/yyyy HH:mm"));
        }

        [Fact]
        public void DesRoundTripAndCheckKey()
        {
            string secret = DesUtil.encrypt("player 42 钻石", "k3y-8byte");
            Assert.NotEqual("player 42 钻石", secret);
            Assert.Equal("player 42 钻石", DesUtil.decrypt(secret, "k3y-8byte"));
            // encrypt returns the Base64 form of the same bytes that encryptToByte gives, so
            // decoding the string must equal them.
            Assert.Equal(Convert.FromBase64String(secret), DesUtil.encryptToByte("player 42 钻石", "k3y-8byte"));

            // The check key carries a string and a long timer. Decrypting with the same key gives
            // them back in a Hashtable under "str1" and "timer", and decrypting with any other key
            // gives null.
            string checkKey = EncryptionKeyUtils.encryptionByOne("id&1", "key", 1234567L);
            Hashtable parts = EncryptionKeyUtils.decryptionByOne(checkKey, "key");
            Assert.Equal("id&1", parts["str1"]);
            Assert.Equal(1234567L, parts["timer"]);
            Assert.Null(EncryptionKeyUtils.decryptionByOne(checkKey, "other"));
        }

        [Fact]
        public void JsonAndXmlHelpers()
        {
            JSONObject a = JSONService.stringToJSONObject("{\"name\":\"A\",\"gold\":5}");
            // putLast replaces the value and moves the key to the end, which is why name now
            // follows gold in the printed object.
            JSONService.putLast(a, "name", "B");
            Assert.Equal("{\"gold\":5,\"name\":\"B\"}", a.ToString());
            Assert.Equal("5", JSONService.getJSONValueByKey(a, "gold"));
            // A missing key yields an empty string, not null, and a number comes back as its text.
            Assert.Equal("", JSONService.getJSONValueByKey(a, "none"));
            List<JSONObject> list = JSONService.stringToJSONList("[{\"x\":1},{\"x\":2},{\"x\":3}]");
            // The count argument keeps only the first two objects; without it the whole list is
            // written and parses back to three.
            Assert.Equal("[{\"x\":1},{\"x\":2}]", JSONService.JSONListToString(list, 2));
            Assert.Equal(3, JSONService.stringToJSONList(JSONService.JSONListToString(list)).Count);

            // Element text is unescaped, so &amp; reads back as &, and on the way out
            // ObjectToXmlStr escapes < as &lt;.
            Dictionary<string, string> xml = JSONService.xmlElements("<xml><return_code>SUCCESS</return_code><total>1 &amp; 2</total></xml>");
            Assert.Equal("SUCCESS", xml["return_code"]);
            Assert.Equal("1 & 2", xml["total"]);
            Dictionary<string, object> map = new Dictionary<string, object> { { "a", 1 }, { "b", "x<y" } };
            Assert.Equal("<xml><a>1</a><b>x&lt;y</b></xml>", JSONService.ObjectToXmlStr(null, map));
            Assert.Equal('<', new StringHelper().ScriptSerializeToXML("hi")[0]);
            // The expected text puts the enum by its name and ends in a full-width comma followed
            // by a space.
            Assert.Equal(" day=Monday， ", StringHelper.ObjectToString("day", DayOfWeek.Monday, 0));
        }

        [Fact]
        public void StringChecks()
        {
            // isint takes a minus sign but rejects a leading zero and any non-digit, while
            // isintHasZero allows a lone 0 but not 00.
            Assert.True(StringUtils.isint("-12"));
            Assert.False(StringUtils.isint("012"));
            Assert.False(StringUtils.isint("1a"));
            Assert.True(StringUtils.isintHasZero("0"));
            Assert.False(StringUtils.isintHasZero("00"));
            Assert.True(StringUtils.isDecimal("3.25"));
            Assert.False(StringUtils.isDecimal("3.2.5"));
            // The emoji needs four bytes in UTF-8 and each CJK character needs three, so only the
            // first is flagged; filterOffUtf8Mb4 drops the emoji and leaves both spaces around it.
            Assert.True(StringUtils.hasEmoji("hi 😀"));
            Assert.False(StringUtils.hasEmoji("你好"));
            Assert.Equal("hi  there", StringUtils.filterOffUtf8Mb4("hi 😀 there"));
        }

        [Fact]
        public void ShippedWordFileMenusAndPropertyCopy()
        {
            // Read from the word file shipped with the server.
            Assert.Equal("***", FilterWordService.getProperty("replacement"));

            BaseAdminContext admin = new BaseAdminContext();
            HashMap<string, bool> menus = new HashMap<string, bool>();
            menus["/user"] = true;
            menus["/user/edit"] = false;
            // The more specific "/user/edit" entry, set to false, refuses "/user/edit.do", while
            // other paths under "/user" follow its true entry.
            admin.setMenuMap(menus);
            Assert.False(admin.allow("/user/edit.do"));
            Assert.True(admin.allow("/user/list.do"));

            com.jalneza.base_Renamed.domain.Player from = new com.jalneza.base_Renamed.domain.Player();
            from.PlayerName = "copied";
            from.Account = null;
            com.jalneza.base_Renamed.domain.Player to = new com.jalneza.base_Renamed.domain.Player();
            to.Account = "kept";
            // Properties that are null on the source are skipped, so the target takes PlayerName
            // but keeps its own Account.
            CommonUtils.copyPropertiesExtNull(to, from);
            Assert.Equal("copied", to.PlayerName);
            Assert.Equal("kept", to.Account);
        }
    }
}

/*
 * Date and time helpers working on the current clock and on given DateTime values. Most members
 * create a fresh GregorianCalendar and hand it to SupportClass.CalendarManager.manager, reading
 * and setting numbered fields (1, 2, 5, 7, 11, 12, 13) there and taking the result back with
 * GetDateTime. Other members work on DateTime ticks directly, or format and parse text.
 * CurrentUtilDate is the source of "now" for most members, and the DATE_BY_* constants choose the
 * branch in the two table-suffix builders.
 */
using System;
namespace com.jalneza.selnero.common
{

    public class DateService
    {

        /// <summary>
        /// Type codes for getTableSuffixByType and getTableSuffixByTypeAndDate. Any other value
        /// makes both methods return "".
        /// </summary>
        public const int DATE_BY_MONTH = 1;
        public const int DATE_BY_WEEK = 2;
        public const int DATE_BY_DAY = 3;
        /// <summary>
        /// Nothing in this class assigns defaultDate, so DefaultDate gives default(DateTime), which
        /// is DateTime.MinValue.
        /// </summary>
        private static System.DateTime defaultDate;
        /// <summary>
        /// 获取当时间
        /// </summary>
        /// <returns></returns>
        public static System.DateTime CurrentUtilDate
        {
            get
            {
                // Each call passes a newly created calendar, so no calendar object is shared
                // between calls.
                return SupportClass.CalendarManager.manager.GetDateTime(new System.Globalization.GregorianCalendar());
            }
        }
        /// <summary>
        /// 获取当前年份  int
        /// </summary>
        public static int CurrentYear
        {
            get
            {
                return SupportClass.CalendarManager.manager.Get(new System.Globalization.GregorianCalendar(), 1);
            }
        }
        /// <summary>
        /// 获取当前时分秒
        /// </summary>
        public static int CurrentHourMinuSec
        {
            get
            {
                System.Globalization.Calendar c = new System.Globalization.GregorianCalendar();
                // The three fields are read from the same calendar c and packed as decimal digits:
                // 14, 5 and 9 give 14*10000 + 5*100 + 9 = 140509.
                return SupportClass.CalendarManager.manager.Get(c, 11) * 10000 + SupportClass.CalendarManager.manager.Get(c, 12) * 100 + SupportClass.CalendarManager.manager.Get(c, 13);
            }
        }
        /// <summary>
        /// 获取当前月份的日期
        /// </summary>
        public static System.DateTime CurrentMonthFirstUtilDate
        {
            get
            {
                System.Globalization.Calendar c = new System.Globalization.GregorianCalendar();
                // The six-argument Set keeps fields 1 and 2 as read from c and writes 1, 0, 0, 0
                // into the rest.
                SupportClass.CalendarManager.manager.Set(c, SupportClass.CalendarManager.manager.Get(c, 1), SupportClass.CalendarManager.manager.Get(c, 2), 1, 0, 0, 0);
                return SupportClass.CalendarManager.manager.GetDateTime(c);
            }
        }
        /// <summary>
        /// 获取当前天的开始日期
        /// </summary>
        public static System.DateTime CurrentDayFirstUtilDate
        {
            get
            {
                System.Globalization.Calendar c = new System.Globalization.GregorianCalendar();
                // Like CurrentMonthFirstUtilDate, but field 5 is also kept as read, so only the
                // three time values are set to 0.
                SupportClass.CalendarManager.manager.Set(c, SupportClass.CalendarManager.manager.Get(c, 1), SupportClass.CalendarManager.manager.Get(c, 2), SupportClass.CalendarManager.manager.Get(c, 5), 0, 0, 0);
                return SupportClass.CalendarManager.manager.GetDateTime(c);
            }
        }
        /// <summary>
        /// 获取当前天的结束日期
        /// </summary>
        public static System.DateTime CurrentDayLastUtilDate
        {
            get
            {
                System.Globalization.Calendar c = new System.Globalization.GregorianCalendar();
                SupportClass.CalendarManager.manager.Set(c, SupportClass.CalendarManager.manager.Get(c, 1), SupportClass.CalendarManager.manager.Get(c, 2), SupportClass.CalendarManager.manager.Get(c, 5), 23, 59, 59);
                return SupportClass.CalendarManager.manager.GetDateTime(c);
            }
        }
        /// <summary>
        /// 获取当前小时
        /// </summary>
        public static int CurrentHour
        {
            get
            {
                return SupportClass.CalendarManager.manager.Get(new System.Globalization.GregorianCalendar(), 11);
            }
        }
        /// <summary>
        /// 获取当前分钟
        /// </summary>
        public static int CurrentMin
        {
            get
            {
                return SupportClass.CalendarManager.manager.Get(new System.Globalization.GregorianCalendar(), 12);
            }
        }
        /// <summary>
        /// 获取当前月份的所有数量
        /// </summary>
        public static int CurrentMaxDayNum
        {
            get
            {
                // GetDaysInMonth takes a month from 1 to 12, so this relies on CurrentMonth lying
                // between 0 and 11; a field value of 1 asks for month 2. Outside that range the
                // call throws ArgumentOutOfRangeException.
                return new System.Globalization.GregorianCalendar().GetDaysInMonth(CurrentYear, CurrentMonth + 1);
            }

        }

        /// <summary>
        /// 获取当天号数   int
        /// </summary>
        public static int CurrentDay
        {
            get
            {
                return SupportClass.CalendarManager.manager.Get(new System.Globalization.GregorianCalendar(), 5);
            }
        }

        public static int CurrentDayOfWeek
        {
            get
            {
                return SupportClass.CalendarManager.manager.Get(new System.Globalization.GregorianCalendar(), 7);
            }
        }
        /// <summary>
        /// 获取当前月份  int
        /// </summary>
        public static int CurrentMonth
        {
            get
            {
                return SupportClass.CalendarManager.manager.Get(new System.Globalization.GregorianCalendar(), 2);
            }
        }

        public static System.DateTime DefaultDate
        {
            get
            {
                return defaultDate;
            }

        }

        /// <summary>
        /// 获得系统当前数据库时间        SQL日期__以前的是JAVA的 单位是Date
        /// </summary>
        public static System.DateTime CurrentSqlDate
        {
            get
            {
                // Only the tick count is copied, so the result has DateTimeKind.Unspecified rather
                // than the Local kind that DateTime.Now carries.
                return new System.DateTime(System.DateTime.Now.Ticks);
            }
        }
        /// <summary>
        /// 获得当前系统日期，返回字符串
        /// </summary>
        /// <returns></returns>
        public static string CurrentDateAsString
        {
            get
            {
                return SupportClass.FormatDateTime("yyyy-MM-dd", CurrentUtilDate);
            }
        }

        /// <summary>
        /// 获得当前系统日期，返回字符串2
        /// </summary>
        /// <returns></returns>
        public static string CurrentDate2AsString
        {
            get
            {
                // The same date as CurrentDateAsString without the dashes: eight digits.
                return SupportClass.FormatDateTime("yyyyMMdd", CurrentUtilDate);

            }
        }
        /// <summary>
        /// 获取当前月份第一天
        /// </summary>
        /// <returns></returns>
        public static System.DateTime CurrentMonthFirstDay
        {
            get
            {
                System.Globalization.GregorianCalendar now = new System.Globalization.GregorianCalendar();
                SupportClass.CalendarManager.manager.Set(now, 5, 1);
                SupportClass.CalendarManager.manager.Set(now, 11, 0);
                SupportClass.CalendarManager.manager.Set(now, 12, 0);
                SupportClass.CalendarManager.manager.Set(now, 13, 0);
                return SupportClass.CalendarManager.manager.GetDateTime(now);
            }
        }
        /// <summary>
        /// 上个月的第一天
        /// </summary>
        /// <returns></returns>
        public static System.DateTime FirstDayOfLastMonth
        {
            get
            {
                System.Globalization.GregorianCalendar now = new System.Globalization.GregorianCalendar();
                // Field 5 is set to 1 before field 2 is lowered, so the day in force while field 2
                // moves is 1, whatever today's day is.
                SupportClass.CalendarManager.manager.Set(now, 5, 1);
                SupportClass.CalendarManager.manager.Set(now, 2, SupportClass.CalendarManager.manager.Get(now, 2) - 1);
                SupportClass.CalendarManager.manager.Set(now, 11, 0);
                SupportClass.CalendarManager.manager.Set(now, 12, 0);
                SupportClass.CalendarManager.manager.Set(now, 13, 0);
                return SupportClass.CalendarManager.manager.GetDateTime(now);
            }
        }
        /// <summary>
        /// 上个月的最后一天
        /// </summary>
        /// <returns></returns>
        public static System.DateTime LastDayOfLastMonth
        {
            get
            {
                System.Globalization.GregorianCalendar now = new System.Globalization.GregorianCalendar();
                // Day 0 of this month is the last day of the month before.
                SupportClass.CalendarManager.manager.Set(now, 5, 0);
                SupportClass.CalendarManager.manager.Set(now, 11, 23);
                SupportClass.CalendarManager.manager.Set(now, 12, 59);
                SupportClass.CalendarManager.manager.Set(now, 13, 59);
                return SupportClass.CalendarManager.manager.GetDateTime(now);
            }
        }
        /// <summary>
        /// 这个月的最后一天
        /// </summary>
        /// <returns></returns>
        public static System.DateTime LastDayOfThisMonth
        {
            get
            {
                System.Globalization.GregorianCalendar now = new System.Globalization.GregorianCalendar();
                // The same steps as getMonthLastDay, applied to a new calendar: field 5 goes to 1,
                // field 2 is raised, then field 5 is set to 0.
                SupportClass.CalendarManager.manager.Set(now, 5, 1);
                SupportClass.CalendarManager.manager.Set(now, 2, SupportClass.CalendarManager.manager.Get(now, 2) + 1);
                SupportClass.CalendarManager.manager.Set(now, 5, 0);
                SupportClass.CalendarManager.manager.Set(now, 11, 23);
                SupportClass.CalendarManager.manager.Set(now, 12, 59);
                SupportClass.CalendarManager.manager.Set(now, 13, 59);
                return SupportClass.CalendarManager.manager.GetDateTime(now);
            }
        }
        /// <summary>
        /// 这个月YYYY-MM格式
        /// </summary>
        /// <returns></returns>
        public static string YearMonthStrOfThisMonth
        {
            get
            {
                // Copied into a local because a property value cannot be passed by ref to
                // getDateFormatStr.
                System.DateTime dateStr = CurrentUtilDate;
                return getDateFormatStr(ref dateStr, "yyyy-MM");
            }
        }
        /// <summary>
        /// 游戏系统时间 ---当前天开始时间
        /// </summary>
        public static System.DateTime GameCurrentDayFirstUtilDate
        {
            get
            {
                System.DateTime currentDate = CurrentUtilDate;
                System.Globalization.Calendar c = new System.Globalization.GregorianCalendar();
                SupportClass.CalendarManager.manager.SetDateTime(c, currentDate);
                // The day from CurrentUtilDate is kept, and fields 11, 12 and 13 become 5, 30 and
                // 0.
                SupportClass.CalendarManager.manager.Set(c, 11, 5);
                SupportClass.CalendarManager.manager.Set(c, 12, 30);
                SupportClass.CalendarManager.manager.Set(c, 13, 0);
                return SupportClass.CalendarManager.manager.GetDateTime(c);
            }
        }
        /// <summary>
        /// 游戏系统时间 ---当前天结束时间
        /// </summary>
        public static System.DateTime GameCurrentDayLastUtilDate
        {
            get
            {
                System.DateTime currentDate = CurrentUtilDate;
                System.Globalization.Calendar c = new System.Globalization.GregorianCalendar();
                SupportClass.CalendarManager.manager.SetDateTime(c, currentDate);
                SupportClass.CalendarManager.manager.Set(c, 11, 5);
                SupportClass.CalendarManager.manager.Set(c, 12, 30);
                SupportClass.CalendarManager.manager.Set(c, 13, 0);
                return SupportClass.CalendarManager.manager.GetDateTime(c);
            }
        }

        /// <summary>
        /// 获得当前系统时间，返回字符串:年月日时分秒3
        /// </summary>
        /// <returns></returns>
        public static string CurrentDateAsString3
        {
            get
            {
                System.DateTime d = CurrentUtilDate;
                string ret = d.ToString("yyyy-MM-dd HH:mm:ss");
                // The separators are then stripped, so a time of 14:05:09 ends the string as
                // ...140509, and the whole result is yyyyMMddHHmmss, 14 digits.
                ret = ret.Replace("-", "");
                ret = ret.Replace(":", "");
                ret = ret.Replace(" ", "");
                return ret;
            }
        }

        /// <summary>
        /// 返回根据日期整合的字符串
        /// </summary>
        public static string TimeStr2ByDate
        {
            get
            {
                System.DateTime dateTime = CurrentUtilDate;
                string timestr2 = "";
                System.Globalization.Calendar c = new System.Globalization.GregorianCalendar();
                // c is loaded from dateTime first, so all five fields read below come from that
                // one instant.
                SupportClass.CalendarManager.manager.SetDateTime(c, dateTime);
                // The five fields are joined as text: 2024, 2, 7, 14 and 5 give "202427145".
                timestr2 = "" + SupportClass.CalendarManager.manager.Get(c, 1) + SupportClass.CalendarManager.manager.Get(c, 2) + SupportClass.CalendarManager.manager.Get(c, 5) + SupportClass.CalendarManager.manager.Get(c, 11) + SupportClass.CalendarManager.manager.Get(c, 12);
                return timestr2;
            }
        }

        /// <summary>
        /// 获得当前系统时间的毫秒
        /// </summary>
        public static string CurrentDateMs
        {
            get
            {
                System.DateTime nowDateTime = CurrentUtilDate;
                // The millisecond, 0 to 999, left-padded to three digits.
                string dateMsStr = Convert.ToString(nowDateTime.Millisecond);
                int size = 3 - dateMsStr.Length;
                // One digit gets two zeros and two digits get one: 7 becomes "007" and 45 becomes
                // "045".
                while (size > 0)
                {
                    dateMsStr = "0" + dateMsStr;
                    size--;
                }
                return dateMsStr;
            }
        }
        /**
        * 获取多少时间后的时间）
        * @param timer
        * @return 
        */
        public static System.DateTime getAfterUtilDate(long timer)
        {
            // timer is counted in ticks of 100 nanoseconds, so 10,000,000 moves the time by one
            // second. A result outside DateTime's range throws ArgumentOutOfRangeException.
            return new System.DateTime((CurrentUtilDate.Ticks + timer));
        }

        /**
        * 获取多少时间之前的时间
        * @param timer
        * @return 
        */
        public static System.DateTime getBeforeUtilDate(long timer)
        {
            // Uses the same tick units as getAfterUtilDate, subtracted instead of added.
            return new System.DateTime(CurrentUtilDate.Ticks - timer);
        }

        /// <summary>
        /// 获得当前系统时间，返回字符串
        /// </summary>
        /// <returns></returns>
        public static string getCurrentDateAsStringCustom(string formatStr)
        {
            System.DateTime d = CurrentUtilDate;
            // formatStr is passed unchanged to SupportClass.FormatDateTime together with the
            // current time.
            return SupportClass.FormatDateTime(formatStr, d);
        }

        /// <summary>
        /// 通过一个dateStr(格式为:yyyy-MM-dd) 获得Date
        /// </summary>
        /// <param name="dateStr"></param>
        /// <returns></returns>
        public static System.DateTime getDateFirstTime(string dateStr)
        {
            try
            {
                // The text is read with the current culture. A null or empty dateStr leaves "
                // 00:00:00", which DateTime.Parse reads as today at midnight instead of reaching
                // the fallback.
                return System.DateTime.Parse(dateStr + " 00:00:00");
            }
            catch (System.FormatException)
            {
                return CurrentDayFirstUtilDate;
            }
        }
        /// <summary>
        /// 通过(格式为:yyyy-MM-dd) 获得Date
        /// </summary>
        public static System.DateTime getDateLastTime(string dateStr)
        {
            try
            {
                // Follows the same pattern as getDateFirstTime but ends at 23:59:59. On
                // FormatException the end of today is returned instead.
                return System.DateTime.Parse(dateStr + " 23:59:59");
            }
            catch (System.FormatException)
            {
            }
            return CurrentDayLastUtilDate;
        }
        /// <summary>
        /// 把解析格式为 "2004-12-12 12:00:00" 的字符串,解析成java.util.Date型日期
        /// </summary>
        /// <param name="dateStr"></param>
        /// <returns></returns>
        public static System.DateTime getDateByStrToTime(string dateStr)
        {
            // There is no catch here: text that cannot be parsed throws FormatException, and null
            // throws ArgumentNullException, both to the caller.
            return System.DateTime.Parse(dateStr);
        }
        /// <summary>
        /// 通过dateStr，以及格式化方式
        /// </summary>
        /// <param name="dateStr"></param>
        /// <param name="formatStr"></param>
        /// <returns></returns>
        public static System.DateTime getDateByStrAndFormat(string dateStr, string formatStr)
        {
            try
            {
                // Parsed exactly with the invariant culture. On FormatException the current time
                // is returned, and a caller cannot tell it apart from a parsed value. A null
                // dateStr still throws ArgumentNullException.
                return System.DateTime.ParseExact(dateStr, formatStr, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (System.FormatException)
            {
            }
            return CurrentUtilDate;
        }
        /// <summary>
        /// 将日期转换为"yyyy-MM-Dd"格式的字符串
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string parseDateToString(ref System.DateTime date)
        {
            // The ref parameter is only read here and in the other ref-taking helpers below, so
            // date is not changed.
            return SupportClass.FormatDateTime("yyyy-MM-dd", date);
        }
        public static string parseDateToHourMinuteString(ref System.DateTime date)
        {
            return SupportClass.FormatDateTime("HH:mm", date);
        }

        /// <summary>
        /// 将一个dateStr(格式为:yyyy-MM-dd),转换为数据库定义的日期sql.date
        /// </summary>
        /// <param name="dateStr"></param>
        /// <returns></returns>
        public static System.DateTime parseStringToSqlDate(string dateStr)
        {
            // Makes the same call as getDateByStrToTime; the time of day is whatever the text
            // gives, and midnight when the text has none.
            return System.DateTime.Parse(dateStr);
        }
        /// <summary>
        /// 将date转换为yyyy-MM-dd hh:mm:ss.ms的格式形式
        /// </summary>
        /// <param name="date"></param>
        /// <param name="formatStr"></param>
        /// <returns></returns>
        public static System.DateTime changeDateFormat(ref System.DateTime date, string formatStr)
        {
            try
            {
                // Written in the format and read back, so what the format leaves out is dropped.
                return System.DateTime.ParseExact(SupportClass.FormatDateTime(formatStr, date), formatStr, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (System.FormatException e)
            {
            }
            // On FormatException the input date is returned unchanged.
            return date;
        }
        /// <summary>
        /// 将date转换为特定格式:"yyyy-MM-dd HH:mm:ss.SSS"
        /// </summary>
        /// <param name="date"></param>
        /// <param name="formatStr"></param>
        /// <returns></returns>
        public static string getDateFormatStr(ref System.DateTime date, string formatStr)
        {
            return SupportClass.FormatDateTime(formatStr, date);
        }

        /// <summary>
        /// 将一个日期后延若干天
        /// 通过dateIncreaseByDay方法不能返回延时后的时间
        /// </summary>
        /// <param name="date"></param>
        /// <param name="days"></param>
        /// <returns></returns>
        public static System.DateTime dateIncreaseByDay(ref System.DateTime date, int days)
        {
            System.Globalization.Calendar instance = new System.Globalization.GregorianCalendar();
            SupportClass.CalendarManager.manager.SetDateTime(instance, date);
            // date is loaded into a new calendar, field 5 is raised by days and the result is read
            // back. date itself, though passed by ref, is not changed.
            SupportClass.CalendarManager.manager.Set(instance, 5, SupportClass.CalendarManager.manager.Get(instance, 5) + days);
            return SupportClass.CalendarManager.manager.GetDateTime(instance);
        }
        /// <summary>
        /// 将一个日期后延若干分钟
        /// 通过dateIncreaseByMinute方法不能返回延时后的时间
        /// </summary>
        /// <param name="date"></param>
        /// <param name="minute"></param>
        /// <returns></returns>
        public static System.DateTime dateIncreaseByMinute(ref System.DateTime date, int minute)
        {
            System.Globalization.Calendar instance = new System.Globalization.GregorianCalendar();
            SupportClass.CalendarManager.manager.SetDateTime(instance, date);
            // The same steps as dateIncreaseByDay, applied to field 12.
            SupportClass.CalendarManager.manager.Set(instance, 12, SupportClass.CalendarManager.manager.Get(instance, 12) + minute);
            return SupportClass.CalendarManager.manager.GetDateTime(instance);
        }

        /// <summary>
        /// 将一个日期后延多少秒
        /// 通过dateIncreaseBySecond方法不能返回延时后的时间
        /// </summary>
        /// <param name="date"></param>
        /// <param name="second"></param>
        /// <returns></returns>
        public static System.DateTime dateIncreaseBySecond(ref System.DateTime date, int second)
        {
            System.Globalization.Calendar instance = new System.Globalization.GregorianCalendar();
            SupportClass.CalendarManager.manager.SetDateTime(instance, date);
            // The same steps as dateIncreaseByDay, applied to field 13.
            SupportClass.CalendarManager.manager.Set(instance, 13, SupportClass.CalendarManager.manager.Get(instance, 13) + second);
            return SupportClass.CalendarManager.manager.GetDateTime(instance);
        }
        /**
        * 距离当前日期(天数)
        * @param dueDate
        * @return int
        */
        public static int distanceNowDay(ref System.DateTime dueDate)
        {
            // Now minus dueDate in whole days, truncated toward zero: 36 hours ago gives 1, and 36
            // hours ahead gives -1.
            return (int)((System.DateTime.Now.Ticks - dueDate.Ticks) / TimeSpan.TicksPerDay);
        }

        /**
        * 距离当前日期(天数)
        * @param dueDate
        * @return int
        */
        public static double distanceNowDayDouble(ref System.DateTime dueDate)
        {
            System.DateTime dateTimeNow = System.DateTime.Now;
            // The sign is the reverse of distanceNowDay: dueDate minus now, so a future dueDate is
            // positive. The fraction is kept, so 36 hours ahead gives 1.5.
            double difference = dueDate.Ticks - dateTimeNow.Ticks;
            double distanceNowDay = difference / TimeSpan.TicksPerDay;
            return distanceNowDay;
        }

        /// <summary>
        /// 时间相差分钟
        /// </summary>
        /// <param name="earlyDay"></param>
        /// <param name="lateDay"></param>
        /// <returns></returns>
        public static int MinuteBetween(ref System.DateTime earlyDay, ref System.DateTime lateDay)
        {
            // Truncated toward zero: 90 seconds apart gives 1, and an earlyDay later than lateDay
            // gives a negative count.
            return (int)((lateDay.Ticks - earlyDay.Ticks) / TimeSpan.TicksPerMinute);
        }
        /// <summary>
        /// 距离当前日期(秒数)  修正
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static int distanceNowSecond(ref System.DateTime date)
        {
            // Now minus date in whole seconds, so a past date is positive.
            return (int)((System.DateTime.Now.Ticks - date.Ticks) / TimeSpan.TicksPerSecond);
        }
        /// <summary>
        /// 获得指定日期所在月份的第一天
        /// </summary>
        public static System.DateTime getMonthFirstDay(ref System.DateTime date)
        {
            System.Globalization.Calendar c = new System.Globalization.GregorianCalendar();

            SupportClass.CalendarManager.manager.SetDateTime(c, date);
            SupportClass.CalendarManager.manager.Set(c, 5, 1);
            SupportClass.CalendarManager.manager.Set(c, 11, 0);
            SupportClass.CalendarManager.manager.Set(c, 12, 0);
            SupportClass.CalendarManager.manager.Set(c, 13, 0);

            return SupportClass.CalendarManager.manager.GetDateTime(c);
        }

        /// <summary>
        /// 获得指定日期所在月份的最后一天
        /// </summary>
        public static System.DateTime getMonthLastDay(ref System.DateTime date)
        {
            System.Globalization.Calendar c = new System.Globalization.GregorianCalendar();
            SupportClass.CalendarManager.manager.SetDateTime(c, date);
            // Field 5 is set to 1 before field 2 is raised, so the day in force while field 2
            // moves is 1, whatever day date had.
            SupportClass.CalendarManager.manager.Set(c, 5, 1);
            // Day 0 of the next month is the last day of this one.
            SupportClass.CalendarManager.manager.Set(c, 2, SupportClass.CalendarManager.manager.Get(c, 2) + 1);
            SupportClass.CalendarManager.manager.Set(c, 5, 0);

            SupportClass.CalendarManager.manager.Set(c, 11, 23);
            SupportClass.CalendarManager.manager.Set(c, 12, 59);
            SupportClass.CalendarManager.manager.Set(c, 13, 59);

            return SupportClass.CalendarManager.manager.GetDateTime(c);
        }
        /// <summary>
        /// 计算日期之间的天数
        /// </summary>
        /// <param name="calMax"></param>
        /// <param name="calMin"></param>
        /// <returns></returns>

        public static long DayBetween(ref System.DateTime earlyDay, ref System.DateTime lateDay)
        {

            long total = 0;

            try
            {
                // Calendar days: from 23:59 to 00:01 the next day is one day.
                total = (lateDay.Date - earlyDay.Date).Days;
            }

            catch (System.FormatException e)
            {

                SupportClass.WriteStackTrace(e, System.Console.Error);

            }

            // The count is cast to int and widened back to long. Inputs on the same day give 0,
            // and a lateDay before earlyDay gives a negative count.
            return (int)total;

        }

        /**
        * 判断两个java.util.date型日期是否相同
        * @param d1
        * @param d2
        * @return
        */
        public static bool isSameDay(ref System.DateTime d1, ref System.DateTime d2)
        {
            // Only the yyyy-MM-dd text is compared, so 00:00 and 23:59 of the same day match.
            if (SupportClass.FormatDateTime("yyyy-MM-dd", d1).Equals(SupportClass.FormatDateTime("yyyy-MM-dd", d2)))
                return true;

            return false;
        }
        /// <summary>
        /// 获取当前时间后几分钟的时间
        /// </summary>
        /// <param name="minute"></param>
        /// <returns></returns>
        public static System.DateTime getMinuteAfterUtilDate(int minute)
        {
            System.Globalization.Calendar instance = new System.Globalization.GregorianCalendar();
            SupportClass.CalendarManager.manager.SetDateTime(instance, CurrentUtilDate);
            // Minutes are added to field 12 of the current time, and field 13 is then set to 0.
            SupportClass.CalendarManager.manager.Set(instance, 12, SupportClass.CalendarManager.manager.Get(instance, 12) + minute);
            SupportClass.CalendarManager.manager.Set(instance, 13, 0);
            return SupportClass.CalendarManager.manager.GetDateTime(instance);
        }
        /// <summary>
        /// 获得当前日期所在天的最早时间
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static System.DateTime getDayFirstUtilDate(ref System.DateTime date)
        {
            System.Globalization.Calendar c = new System.Globalization.GregorianCalendar();
            SupportClass.CalendarManager.manager.SetDateTime(c, date);
            // Fields 1, 2 and 5 are read back from c and written with a time of 0, 0, 0.
            // getDayLastUtilDate does the same with 23, 59, 59.
            SupportClass.CalendarManager.manager.Set(c, SupportClass.CalendarManager.manager.Get(c, 1), SupportClass.CalendarManager.manager.Get(c, 2), SupportClass.CalendarManager.manager.Get(c, 5), 0, 0, 0);
            return SupportClass.CalendarManager.manager.GetDateTime(c);
        }
        /// <summary>
        /// 获得当前日期所在天的最晚时间
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static System.DateTime getDayLastUtilDate(ref System.DateTime date)
        {
            System.Globalization.Calendar c = new System.Globalization.GregorianCalendar();
            SupportClass.CalendarManager.manager.SetDateTime(c, date);
            SupportClass.CalendarManager.manager.Set(c, SupportClass.CalendarManager.manager.Get(c, 1), SupportClass.CalendarManager.manager.Get(c, 2), SupportClass.CalendarManager.manager.Get(c, 5), 23, 59, 59);
            return SupportClass.CalendarManager.manager.GetDateTime(c);
        }

        /// <summary>
        ///  获取几天后的新日期(包括当天)
        ///  如：测试当前日期【2012-01-03】,
        ///  在未来（例：3天后）的日期应为【2012-01-06】
        ///  所以应该传递参数过来【2】（天）
        /// </summary>
        /// <param name="unit"></param>  
        /// <returns></returns>
        /// <param name="offset">见上例</param>

        public static System.DateTime getNewDate(int unit, int offset)
        {
            // Starts from DateTime.Now directly, not from CurrentUtilDate.
            System.DateTime nowTime = System.DateTime.Now;

            // 获取一个Calendar的实例
            System.Globalization.GregorianCalendar calendar = new System.Globalization.GregorianCalendar();
            // The calendar is loaded from nowTime before the chosen field moves, so every other
            // field keeps its current value.
            SupportClass.CalendarManager.manager.SetDateTime(calendar, nowTime);
            // unit is the calendar field moved (2 month, 5 day, ...), offset how far.
            SupportClass.CalendarManager.manager.Set(calendar, unit, SupportClass.CalendarManager.manager.Get(calendar, unit) + offset);
            return SupportClass.CalendarManager.manager.GetDateTime(calendar);
        }
        /**
        * 根据类型返回表名的前缀
        * @param tablePrefix
        * @param type
        * @return
        */
        public static string getTableSuffixByType(string tablePrefix, int type)
        {
            System.Globalization.Calendar now = new System.Globalization.GregorianCalendar();
            string retStr = "";
            if (type == DATE_BY_MONTH)
            {
                // Field 2 is raised by one and padded to two digits, so a value of 2 gives "03".
                string monthStr = "" + (SupportClass.CalendarManager.manager.Get(now, 2) + 1);
                if (monthStr.Length == 1)
                    monthStr = "0" + monthStr;
                // The month type always ends in "01": prefix "t", field 1 reading Y and field 2
                // reading 2 give "t_Y0301".
                retStr = tablePrefix + "_" + SupportClass.CalendarManager.manager.Get(now, 1) + monthStr + "01";
                return retStr;
            }
            else if (type == DATE_BY_WEEK)
            {
                int weekNo = SupportClass.CalendarManager.manager.Get(now, 7);
                string monthStr = "" + (SupportClass.CalendarManager.manager.Get(now, 2) + 1);
                if (monthStr.Length == 1)
                    monthStr = "0" + monthStr;
                string fifStr = "" + SupportClass.CalendarManager.manager.Get(now, 5);
                if (fifStr.Length == 1)
                    fifStr = "0" + fifStr;
                // Field 5 is padded the same way, so field values 2 and 9 give "t_Y0309".
                retStr = tablePrefix + "_" + SupportClass.CalendarManager.manager.Get(now, 1) + monthStr + fifStr;
                return retStr;
            }
            else if (type == DATE_BY_DAY)
            {
                string monthStr = "" + (SupportClass.CalendarManager.manager.Get(now, 2) + 1);
                if (monthStr.Length == 1)
                    monthStr = "0" + monthStr;
                string dayStr = "" + SupportClass.CalendarManager.manager.Get(now, 5);
                if (dayStr.Length == 1)
                {
                    dayStr = "0" + dayStr;
                }
                retStr = tablePrefix + "_" + SupportClass.CalendarManager.manager.Get(now, 1) + monthStr + dayStr;
                return retStr;
            }
            // Reached only for a type other than the three DATE_BY_* constants.
            return retStr;
        }
        /**
        * 根据不同地表名前缀和日期格式返回日期格式的后缀表名
        * @param tablePrefix
        * @param type DATE_BY_MONTH
        * @param date
        * @return
        */
        public static string getTableSuffixByTypeAndDate(string tablePrefix, int type, ref System.DateTime date)
        {
            string retStr = "";
            System.Globalization.Calendar now = new System.Globalization.GregorianCalendar();
            // Builds the string the same way as getTableSuffixByType, but reads the fields from
            // the given date.
            SupportClass.CalendarManager.manager.SetDateTime(now, date);
            if (type == DATE_BY_MONTH)
            {
                string monthStr = "" + (SupportClass.CalendarManager.manager.Get(now, 2) + 1);
                if (monthStr.Length == 1)
                    monthStr = "0" + monthStr;
                retStr = tablePrefix + "_" + SupportClass.CalendarManager.manager.Get(now, 1) + monthStr + "01";
                return retStr;
            }
            else if (type == DATE_BY_WEEK)
            {
                int weekNo = SupportClass.CalendarManager.manager.Get(now, 7);
                string monthStr = "" + (SupportClass.CalendarManager.manager.Get(now, 2) + 1);
                if (monthStr.Length == 1)
                    monthStr = "0" + monthStr;
                string fifStr = "" + SupportClass.CalendarManager.manager.Get(now, 5);
                if (fifStr.Length == 1)
                    fifStr = "0" + fifStr;
                retStr = tablePrefix + "_" + SupportClass.CalendarManager.manager.Get(now, 1) + monthStr + fifStr;
                return retStr;
            }
            else if (type == DATE_BY_DAY)
            {
                string monthStr = "" + (SupportClass.CalendarManager.manager.Get(now, 2) + 1);
                if (monthStr.Length == 1)
                    monthStr = "0" + monthStr;
                string dayStr = "" + SupportClass.CalendarManager.manager.Get(now, 5);
                if (dayStr.Length == 1)
                    dayStr = "0" + dayStr;
                retStr = tablePrefix + "_" + SupportClass.CalendarManager.manager.Get(now, 1) + monthStr + dayStr;
                return retStr;
            }
            return retStr;
        }

        [STAThread]
        public static void Main(string[] args)
        {
            // Moves field 2 of the current time by -1 and prints the result with the "r" format.
            System.DateTime date = getNewDate(2, -1);
            System.Console.Out.WriteLine(date.ToString("r"));
        }

        public static System.DateTime getAfterUtilDateMin(long timer)
        {
            return new System.DateTime((CurrentUtilDate.Ticks + timer) / 60000 * 60000);
        }

        public static string getTimeStrByDate(ref System.DateTime date)
        {
            string timestr2 = "";
            System.Globalization.Calendar c = new System.Globalization.GregorianCalendar();
            SupportClass.CalendarManager.manager.SetDateTime(c, date);
            // The fields are joined without padding, so the length of the string varies and
            // different field values can give the same text: 1 then 12 and 11 then 2 both give
            // "112".
            timestr2 = "" + SupportClass.CalendarManager.manager.Get(c, 1) + SupportClass.CalendarManager.manager.Get(c, 2) + SupportClass.CalendarManager.manager.Get(c, 5) + SupportClass.CalendarManager.manager.Get(c, 11) + SupportClass.CalendarManager.manager.Get(c, 12);
            return timestr2;
        }

        /// <summary>
        /// 获得当前系统日期，返回字符串2
        /// </summary>
        /// <returns></returns>
        public static string getCurrentDate2AsStringByDate(ref System.DateTime date)
        {
            // Eight digits, yyyyMMdd, of the given date.
            return SupportClass.FormatDateTime("yyyyMMdd", date);
        }

    }
}

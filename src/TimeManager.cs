using System;
using System.Globalization;

/// <summary>
/// The game clock. Epoch values are seconds since 1970-01-01 UTC; "Syn" values follow the server's
/// clock (SetTimeSynServer, from the LOGIN reply and TIME_SYNC). Days, weekdays and clock times
/// are those of the server's calendar: UTC plus _timeZoneOffset seconds, which starts as this
/// device's zone and is replaced by the zone TIME_SYNC sends.
/// </summary>
public static class TimeManager
{
    static readonly DateTime epochStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
    // a year of seconds: GetTimeString shows smaller values as a span, larger ones as a date
    const int OneYear = 365 * 86400;

    public static int _timeZoneOffset = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalSeconds;

    // server epoch minus this device's epoch
    static int serverDelta;

    public static int GetEpoch()
    {
        return (int)(DateTime.UtcNow - epochStart).TotalSeconds;
    }

    public static double GetEpochMill()
    {
        return (DateTime.UtcNow - epochStart).TotalMilliseconds;
    }

    public static int GetEpochSyn()
    {
        return GetEpoch() + serverDelta;
    }

    public static void SetTimeSynServer(int serverEpoch)
    {
        serverDelta = serverEpoch - GetEpoch();
    }

    /// <summary>
    /// The zone is in seconds east of UTC.
    /// </summary>
    public static void SetTimeZoneOffset(int zone)
    {
        _timeZoneOffset = zone;
    }

    /// <summary>
    /// Seconds left until a server epoch; zero or less once it has passed.
    /// </summary>
    public static int GetFitureSyn(int epoch)
    {
        return epoch - GetEpochSyn();
    }

    /// <summary>
    /// The server's 64-bit times are in milliseconds.
    /// </summary>
    public static int GetEpochByLongTime(long time)
    {
        return (int)(time / 1000);
    }

    // the server-calendar date and time of an epoch, and back
    static DateTime Calendar(long epoch)
    {
        return epochStart.AddSeconds(epoch + _timeZoneOffset);
    }

    static int Epoch(DateTime calendar)
    {
        return (int)(calendar - epochStart).TotalSeconds - _timeZoneOffset;
    }

    public static DateTime GetTime(string epoch)
    {
        return Calendar(long.Parse(epoch));
    }

    /// <summary>
    /// 0 is Sunday.
    /// </summary>
    public static int GetWeekDay(int epoch)
    {
        return (int)Calendar(epoch).DayOfWeek;
    }

    /// <summary>
    /// The epoch of the midnight that starts the day of the given epoch.
    /// </summary>
    public static int GetStartDay(int epoch)
    {
        return Epoch(Calendar(epoch).Date);
    }

    public static string GetEpochDayString(int epoch)
    {
        return Calendar(epoch).ToString("yyyy-MM-dd ");
    }

    public static string GetEpochSecondSignString(int epoch)
    {
        return Calendar(epoch).ToString("HH:mm:ss");
    }

    /// <summary>
    /// The clock time as the digits HHmmss, which callers compare as a number with the tables'
    /// refresh times (e.g. 90000 for 09:00:00).
    /// </summary>
    public static string GetEpochSecondString(int epoch)
    {
        return Calendar(epoch).ToString("HHmmss");
    }

    // a clock time written as the number HHmmss: "0" is midnight, "90000" is 09:00:00
    static int ClockSeconds(string hhmmss)
    {
        int v = int.Parse(hhmmss.Trim());
        return v / 10000 * 3600 + v / 100 % 100 * 60 + v % 100;
    }

    /// <summary>
    /// Today's epoch (server calendar) at a clock time written as HHmmss.
    /// </summary>
    public static int GetNowDayEpochFromString(string hhmmss)
    {
        return GetStartDay(GetEpochSyn()) + ClockSeconds(hhmmss);
    }

    /// <summary>
    /// The epoch of a date written as yyyyMMdd at a clock time written as HHmmss.
    /// </summary>
    public static int GetEpochFormStr(string yyyyMMdd, string hhmmss)
    {
        return Epoch(DateTime.ParseExact(yyyyMMdd.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture)) + ClockSeconds(hhmmss);
    }

    /// <summary>
    /// The epoch of a full date and time such as "2017-05-01 10:00:00", or its digits
    /// "20170501100000".
    /// </summary>
    public static int GetUTFromFullTimeString(string text)
    {
        text = text.Trim();
        long digits;
        if (long.TryParse(text, out digits))
            return Epoch(DateTime.ParseExact(text.PadRight(14, '0'), "yyyyMMddHHmmss", CultureInfo.InvariantCulture));
        return Epoch(DateTime.Parse(text, CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Today's epoch at a clock time such as "20:30", "20:30:00" or "203000".
    /// </summary>
    public static int GetUTFromTimeString(string text)
    {
        text = text.Trim();
        if (text.IndexOf(':') < 0)
            return GetNowDayEpochFromString(text);
        return GetStartDay(GetEpochSyn()) + (int)TimeSpan.Parse(text, CultureInfo.InvariantCulture).TotalSeconds;
    }

    public static string GetTimeString(int time)
    {
        return GetTimeString(time, "HH:mm:ss");
    }

    /// <summary>
    /// Formats with a DateTime pattern. A span of seconds (less than a year) reads as a clock from
    /// 00:00:00, so 3725 with "HH:mm:ss" gives "01:02:05" and a negative span gives zero; larger
    /// values are epochs, shown as the server-calendar date and time.
    /// </summary>
    public static string GetTimeString(int time, string format)
    {
        DateTime t = time >= OneYear ? Calendar(time) : epochStart.AddSeconds(Math.Max(time, 0));
        return t.ToString(format, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Whole days with the day word after them, then the rest of the span in the given pattern,
    /// e.g. (90061, "天", "HH:mm:ss") gives "1天01:01:01"; an empty pattern shows the days only.
    /// </summary>
    public static string GetTimeString(int time, string dayText, string format)
    {
        int days = Math.Max(time, 0) / 86400;
        string rest = string.IsNullOrEmpty(format) ? string.Empty : GetTimeString(time - days * 86400, format);
        return days + dayText + rest;
    }

    /// <summary>
    /// How long ago a server epoch was: "3天前", "5小时前", "12分钟前" (at least one minute).
    /// </summary>
    public static string GetTimeBeforeStr(int epoch)
    {
        int ago = Math.Max(GetEpochSyn() - epoch, 0);
        if (ago >= 86400)
            return ago / 86400 + "天前";
        if (ago >= 3600)
            return ago / 3600 + "小时前";
        return Math.Max(ago / 60, 1) + "分钟前";
    }
}

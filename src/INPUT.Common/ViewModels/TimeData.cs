/*
 * Turns a session's start and end into display text in both Eastern and Pacific time, plus a
 * humanized duration. Both zones are resolved once from their system IDs when the type
 * initializes. The constructor converts each endpoint into both zones and builds all the text
 * eagerly. GetTimezoneDisplayName picks the standard or daylight abbreviation for each converted
 * moment.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Humanizer;

namespace INPUT.Common.ViewModels;

public class TimeData
{
    /// <summary>
    /// Hour without a leading zero plus the AM/PM designator; after lowercasing, 13:05 prints as
    /// 1:05pm.
    /// </summary>
    private const string TimeFormat = "h:mmtt";

    private static readonly TimeZoneInfo _EasternTimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");

    private static readonly TimeZoneInfo _PacificTimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time");

    private readonly TimeSpan _Duration;

    private static string GetTimezoneDisplayName(DateTimeOffset dateTime, TimeZoneInfo timeZoneInfo)
    {
        // Checked on the already-converted value, so the abbreviation follows that zone's own rule
        // for the instant.
        var isDst = timeZoneInfo.IsDaylightSavingTime(dateTime);

        if (string.Equals(timeZoneInfo.Id, _PacificTimeZoneInfo.Id, StringComparison.OrdinalIgnoreCase))
        {
            return !isDst ? "PST" : "PDT";
        }

        if (string.Equals(timeZoneInfo.Id, _EasternTimeZoneInfo.Id, StringComparison.OrdinalIgnoreCase))
        {
            return !isDst ? "EST" : "EDT";
        }

        // Any zone other than the two static ones throws; the constructor passes only those two.
        throw new InvalidEnumArgumentException("Cannot get timezone display name for timezone " + timeZoneInfo.Id);
    }

    public TimeData(DateTimeOffset startTime, DateTimeOffset endTime)
    {
        var easternStart = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(startTime, _EasternTimeZoneInfo.Id);
        var pacificStart = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(startTime, _PacificTimeZoneInfo.Id);
        var easternEnd = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(endTime, _EasternTimeZoneInfo.Id);
        var pacificEnd = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(endTime, _PacificTimeZoneInfo.Id);

        // Eastern text comes first with Pacific in parentheses, so a 14:00 UTC start in winter
        // gives 9:00am EST (6:00am PST).
        StartTimeText = $"{easternStart.ToString(TimeFormat, CultureInfo.InvariantCulture).ToLower(CultureInfo.InvariantCulture)} {GetTimezoneDisplayName(easternStart, _EasternTimeZoneInfo)} ({pacificStart.ToString(TimeFormat, CultureInfo.InvariantCulture).ToLower(CultureInfo.InvariantCulture)} {GetTimezoneDisplayName(pacificStart, _PacificTimeZoneInfo)})";

        EndTimeText = $"{easternEnd.ToString(TimeFormat, CultureInfo.InvariantCulture).ToLower(CultureInfo.InvariantCulture)} {GetTimezoneDisplayName(easternEnd, _EasternTimeZoneInfo)} ({pacificEnd.ToString(TimeFormat, CultureInfo.InvariantCulture).ToLower(CultureInfo.InvariantCulture)} {GetTimezoneDisplayName(pacificEnd, _PacificTimeZoneInfo)})";

        EasternStartTimeText = $"{easternStart.ToString(TimeFormat, CultureInfo.InvariantCulture).ToLower(CultureInfo.InvariantCulture)} {GetTimezoneDisplayName(easternStart, _EasternTimeZoneInfo)}";

        // The duration comes from the original offsets, so neither zone conversion affects it.
        _Duration = endTime - startTime;
    }

    public string StartTimeText { get; }

    public string EndTimeText { get; }

    public string EasternStartTimeText { get; }

    /// <summary>
    /// Precision 3, hours as the largest unit, minutes as the smallest, joined by spaces: 90
    /// minutes reads 1 hour 30 minutes, and 26 hours stays 26 hours.
    /// </summary>
    public string DurationText => _Duration.Humanize(3, CultureInfo.InvariantCulture, TimeUnit.Hour, TimeUnit.Minute, " ");
}

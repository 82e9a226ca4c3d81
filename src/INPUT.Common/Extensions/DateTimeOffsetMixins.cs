/*
 * Converts a UTC DateTime into Pacific time, looking the zone up by its system ID on each call.
 */
using System;

namespace INPUT.Common.Extensions;

public static class DateTimeOffsetMixins
{
    public static DateTime ToPacificDateTime(this DateTime dateTime)
    {
        var pacificTimeZone = TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time");

        return TimeZoneInfo.ConvertTimeFromUtc(dateTime, pacificTimeZone);
    }
}

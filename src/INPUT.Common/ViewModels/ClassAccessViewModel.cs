/*
 * Carries what a participant needs to join a class session (links, credentials and an optional IP
 * address) and answers whether the session's access window has opened or closed. The full
 * constructor marks the result successful; the parameterless one yields an unsuccessful instance
 * with blank strings. IsReady and IsComplete compare the live UTC clock against the stored start
 * and end, widened by the minute constants. FormattedStartTime pairs the start date with
 * TimeData's eastern and pacific time text.
 */
using System;
using System.Globalization;
using System.Net;

namespace INPUT.Common.ViewModels;

public class ClassAccessViewModel
{
    public const int MinutesBeforeVmAccessAllowed = 60;
    public const int MinutesBeforePresentationAccessAllowed = 60;
    public const int MinutesAfterVmAccessAllowed = 30;
    public const int MinutesAfterPresentationAccessAllowed = 30;
    private readonly DateTimeOffset _EndTime;
    private readonly ClassAccessType _ClassAccessType;

    private readonly DateTimeOffset _StartTime;

    public ClassAccessViewModel(
        string ipAddress,
        string vmLink,
        string userName,
        string password,
        string presentationLink,
        ClassAccessType accessType,
        DateTimeOffset startTime,
        DateTimeOffset endTime,
        bool isInstructor)
    {
        // An address that does not parse leaves IpAddress null instead of throwing.
        if (IPAddress.TryParse(ipAddress, out var ip))
        {
            IpAddress = ip;
        }

        VmLink = vmLink;
        UserName = isInstructor ? $"\\.\\{userName}" : userName;
        Password = password;
        PresentationLink = presentationLink;
        _ClassAccessType = accessType;
        _StartTime = startTime;
        _EndTime = endTime;

        Success = true;
    }

    public ClassAccessViewModel()
    {
        Success = false;
    }

    public string PresentationLink { get; } = string.Empty;

    public string VmLink { get; } = string.Empty;

    public string Password { get; } = string.Empty;

    public string UserName { get; } = string.Empty;

    public IPAddress? IpAddress { get; }

    public bool Success { get; }

    public string FormattedStartTime
    {
        get
        {
            var timeData = new TimeData(_StartTime, _EndTime);

            // Invariant "D" gives the long date (weekday, day, month name, year), followed by the
            // eastern start time with the pacific time in parentheses.
            return $"{_StartTime.ToString("D", CultureInfo.InvariantCulture)} {timeData.StartTimeText}";
        }
    }

    public bool IsComplete
    {
        get
        {
            switch (_ClassAccessType)
            {
                case ClassAccessType.Vm:
                    // Access closes 30 minutes after the end, so an end at 15:00 UTC reports
                    // complete from 15:30 UTC onward.
                    return DateTimeOffset.UtcNow >= _EndTime + TimeSpan.FromMinutes(MinutesAfterVmAccessAllowed);

                case ClassAccessType.Presentation:
                    return DateTimeOffset.UtcNow >=
                           _EndTime + TimeSpan.FromMinutes(MinutesAfterPresentationAccessAllowed);

                default:
                    // Any ClassAccessType other than Vm or Presentation makes the getter throw
                    // instead of picking a window.
                    throw new InvalidOperationException($"{_ClassAccessType} is not a supported ClassAccessType");
            }
        }
    }

    public bool IsReady
    {
        get
        {
            switch (_ClassAccessType)
            {
                case ClassAccessType.Vm:
                    // Access opens an hour early, so a 14:00 UTC start reports ready from 13:00
                    // UTC.
                    return DateTimeOffset.UtcNow >= _StartTime - TimeSpan.FromMinutes(MinutesBeforeVmAccessAllowed);

                case ClassAccessType.Presentation:
                    return DateTimeOffset.UtcNow >=
                           _StartTime - TimeSpan.FromMinutes(MinutesBeforePresentationAccessAllowed);

                default:
                    throw new InvalidOperationException($"{_ClassAccessType} is not a supported ClassAccessType");
            }
        }
    }
}

/*
 * Checks class times as text in Eastern and Pacific time on both sides of daylight saving, and the
 * values ClassAccessViewModel derives from its constructor arguments. It also checks the window in
 * which access is ready or complete, and the exception an unsupported access type gives.
 */
using System.Net;
using INPUT.Common.Extensions;
using INPUT.Common.ViewModels;

namespace INPUT.Common.Tests;

public class ClassTimeTests
{
    [Fact]
    public void TimesAreGivenInEasternAndPacificTimeAsTheDateFalls()
    {
        // In January 18:00 UTC is 1:00pm EST (UTC-5) and 10:00am PST (UTC-8), and the 90 minutes
        // are written out as hours and minutes.
        var winter = new DateTimeOffset(2027, 1, 15, 18, 0, 0, TimeSpan.Zero);
        var winterClass = new TimeData(winter, winter.AddMinutes(90));

        Assert.Equal("1:00pm EST (10:00am PST)", winterClass.StartTimeText);
        Assert.Equal("2:30pm EST (11:30am PST)", winterClass.EndTimeText);
        Assert.Equal("1:00pm EST", winterClass.EasternStartTimeText);
        Assert.Equal("1 hour 30 minutes", winterClass.DurationText);

        // In July 18:00 UTC is 2:00pm EDT (UTC-4) and 11:00am PDT (UTC-7), so both the hours and
        // the zone abbreviations change.
        var summer = new DateTimeOffset(2027, 7, 4, 18, 0, 0, TimeSpan.Zero);

        Assert.Equal("2:00pm EDT (11:00am PDT)", new TimeData(summer, summer.AddHours(2)).StartTimeText);
        Assert.Equal(new DateTime(2027, 7, 4, 11, 0, 0), summer.UtcDateTime.ToPacificDateTime());
    }

    [Fact]
    public void ClassAccessIsBuiltFromItsDetails()
    {
        var start = new DateTimeOffset(2027, 1, 15, 18, 0, 0, TimeSpan.Zero);
        var instructor = new ClassAccessViewModel("10.0.0.5", "vm", "bob", "pw", "show", ClassAccessType.Vm, start, start.AddHours(1), true);
        var student = new ClassAccessViewModel("not an address", "vm", "ann", "pw", "show", ClassAccessType.Vm, start, start.AddHours(1), false);

        Assert.Equal("Friday, 15 January 2027 1:00pm EST (10:00am PST)", instructor.FormattedStartTime);
        // The instructor's name gets a \.\ prefix, while the student's name is kept as given.
        Assert.Equal("\\.\\bob", instructor.UserName);
        Assert.Equal(IPAddress.Parse("10.0.0.5"), instructor.IpAddress);
        Assert.True(instructor.Success);
        Assert.Equal("ann", student.UserName);
        // An address that does not parse gives a null IpAddress rather than an exception.
        Assert.Null(student.IpAddress);
        // A view model built with no arguments reports no success.
        Assert.False(new ClassAccessViewModel().Success);
    }

    [Theory]
    [InlineData(ClassAccessType.Vm)]
    [InlineData(ClassAccessType.Presentation)]
    public void AccessOpensAnHourBeforeTheStartAndClosesHalfAnHourAfterTheEnd(ClassAccessType type)
    {
        // Each time sits one minute from its boundary: access is ready from 60 minutes before the
        // start and complete from 30 minutes after the end, so 59 minutes ahead is ready and 61 is
        // not.
        var now = DateTimeOffset.UtcNow;

        Assert.False(Access(type, now.AddMinutes(61), now.AddMinutes(120)).IsReady);
        Assert.True(Access(type, now.AddMinutes(59), now.AddMinutes(120)).IsReady);
        Assert.False(Access(type, now.AddMinutes(-120), now.AddMinutes(-29)).IsComplete);
        Assert.True(Access(type, now.AddMinutes(-120), now.AddMinutes(-31)).IsComplete);
    }

    [Fact]
    public void UnsupportedAccessTypeThrows()
    {
        var now = DateTimeOffset.UtcNow;
        // Building with ClassAccessType.None does not throw; only reading IsReady or IsComplete
        // does.
        var access = Access(ClassAccessType.None, now, now.AddHours(1));

        Assert.Throws<InvalidOperationException>(() => access.IsReady);
        Assert.Throws<InvalidOperationException>(() => access.IsComplete);
    }

    /// <summary>
    /// Fixes every argument except the access type and the times.
    /// </summary>
    private static ClassAccessViewModel Access(ClassAccessType type, DateTimeOffset start, DateTimeOffset end)
    {
        return new ClassAccessViewModel("127.0.0.1", "vm", "bob", "pw", "show", type, start, end, false);
    }
}

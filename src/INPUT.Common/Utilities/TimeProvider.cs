/*
 * ITimeProvider implementation that returns DateTime.UtcNow on every read.
 */
using System;
using INPUT.Common.Interfaces;

namespace INPUT.Common.Utilities;

public class TimeProvider : ITimeProvider
{
    public DateTime UtcNow => DateTime.UtcNow;
}

/*
 * Supplies the current UTC time through an injectable interface instead of the static clock.
 */
using System;

namespace INPUT.Common.Interfaces;

public interface ITimeProvider
{
    DateTime UtcNow { get; }
}

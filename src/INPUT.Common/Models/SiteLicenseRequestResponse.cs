/*
 * Reply to a site license request: a unique id that is empty by default, the outcome, a UTC
 * expiration time and an optional message.
 */
using System;

namespace INPUT.Common.Models;

public enum SiteLicenseRequestResult
{
    SUCCESS,
    FAILURE
}

public class SiteLicenseRequestResponse
{
    public string UniqueId { get; set; } = string.Empty;

    public SiteLicenseRequestResult SiteLicenseRequestResult { get; set; }

    public DateTime UtcExpiration { get; set; }

    public string? Message { get; set; }
}

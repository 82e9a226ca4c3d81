/*
 * Site license request fields; the null! initializers leave each one to be assigned before use.
 */
namespace INPUT.Common.Models;

public class SiteLicenseRequest
{
    public string MachineName { get; set; } = null!;

    public string LicenseCode { get; set; } = null!;

    public string UniqueMachineId { get; set; } = null!;
}

/*
 * Carries the hardware identifier being released and its replacement; both are set by the
 * constructor and stay settable afterward.
 */
namespace INPUT.Common.Models;

public class LicenseDeactivationRequest
{
    public LicenseDeactivationRequest(string oldHw, string newHw)
    {
        OldHardwareId = oldHw;
        NewHardwareId = newHw;
    }

    public string OldHardwareId { get; set; }
    public string NewHardwareId { get; set; }
}

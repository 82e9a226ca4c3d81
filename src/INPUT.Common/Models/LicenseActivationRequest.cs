namespace INPUT.Common.Models;

/// <summary>
/// Represents a request to activate a license.
/// </summary>
public class LicenseActivationRequest
{
    /// <summary>
    /// Gets or sets the activation code.
    /// </summary>
    /// <value>
    /// The activation code.
    /// </value>
    public string? ActivationCode { get; set; }

    /// <summary>
    /// Gets or sets the hardware identifier.
    /// </summary>
    /// <value>
    /// The hardware identifier.
    /// </value>
    public string? HardwareId { get; set; }
}

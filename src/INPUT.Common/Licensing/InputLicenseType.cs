namespace INPUT.Common.Licensing;

/// <summary>
///     Types of INPUT licenses
/// </summary>
public enum InputLicenseType
{
    /// <summary>
    /// Declaration order fixes the underlying values: Trial is 0, Standard is 1.
    /// </summary>
    Trial,
    Standard
}

// Stand-in for the Portable.Licensing package, which is not served here: it holds only the type
// that INPUT.Common names (ILicensingService.LoadLicense returns it), with no members.
namespace Portable.Licensing;

/// <summary>
/// Empty here; the Portable.Licensing License carries the license's data and signature.
/// </summary>
public class License
{
}

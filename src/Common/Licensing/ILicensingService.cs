/*
 * Declares the internal contract that turns a license data stream into a Portable.Licensing
 * License.
 */
using Portable.Licensing;

namespace INPUT.Lib.Common.Licensing;

internal interface ILicensingService
{
    License LoadLicense(Stream licenseData);
}

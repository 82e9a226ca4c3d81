/*
 * Describes a Windows USB dongle. Id joins four fields with hyphens and EncryptedId encrypts it.
 * LoadFromEncryptedData returns null for null or empty input; otherwise it decrypts, splits on
 * hyphens and rebuilds the record with an empty Path.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Versioning;
using INPUT.Common.Utilities;

namespace INPUT.Common.Licensing;

[SupportedOSPlatform("Windows")]
public record UsbDongleInfo(
    string SerialNumber,
    string Signature,
    string Size,
    string Manufacturer,
    string Path)
{
    public string EncryptedId => EncryptHelper.Encrypt(Id);

    public string Id => $"{Manufacturer}-{SerialNumber}-{Signature}-{Size}";

    public IReadOnlyList<FileInfo> Licenses { get; init; } = [];

    public bool NeedsActivation { get; init; }

    public static UsbDongleInfo? LoadFromEncryptedData(string data)
    {
        if (string.IsNullOrEmpty(data))
        {
            return null;
        }

        var decrypted = EncryptHelper.Decrypt(data);
        var splitIds = decrypted.Split('-');

        // Pieces map by position, so from M-S-G-8 the record gets Manufacturer M, serial S,
        // signature G and size 8.
        return new UsbDongleInfo(splitIds[1], splitIds[2], splitIds[3], splitIds[0], string.Empty);
    }
}

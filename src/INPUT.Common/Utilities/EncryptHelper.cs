using System;
using System.Security.Cryptography;
using System.Text;

namespace INPUT.Common.Utilities;

/// <summary>
/// Encrypts text with AES under the key and IV held here, so that any machine, and the activation
/// service, can read back what another has written.
/// </summary>
public static class EncryptHelper
{
    /// <summary>
    /// The same key and IV must be used wherever the data is read back, so changing either makes
    /// earlier output unreadable.
    /// </summary>
    private static readonly byte[] _Key = Convert.FromBase64String("y2ID1OtZ0N/+rwUHBqDNVD0jFqELRR2rDheJYWCj0VU=");

    /// <summary>
    /// With a fixed IV, the same text always gives the same Base64.
    /// </summary>
    private static readonly byte[] _Iv = Convert.FromBase64String("zerSgErexGYD+CFqnm3lZA==");

    /// <summary>
    /// Encrypts the text and gives it back as Base64.
    /// </summary>
    public static string Encrypt(string plainText)
    {
        using var aes = Aes.Create();
        aes.Key = _Key;

        return Convert.ToBase64String(aes.EncryptCbc(Encoding.UTF8.GetBytes(plainText), _Iv));
    }

    /// <summary>
    /// Decrypts Base64 text that <see cref="Encrypt"/> gave.
    /// </summary>
    public static string Decrypt(string cipherText)
    {
        using var aes = Aes.Create();
        aes.Key = _Key;

        // Input that is not Base64 throws FormatException; input from another key usually fails
        // padding with CryptographicException.
        return Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(cipherText), _Iv));
    }
}

/*
 * Implements the cryptography service with AES-GCM. Keys are 32 random bytes in Base64, and each
 * encryption draws a fresh random 12-byte nonce. The output places the nonce, then the 16-byte
 * tag, then the cipher bytes in one Base64 string, which Decrypt splits at the same offsets. Both
 * directions check the key through GetKeyBytes.
 */
namespace CyneRex.Core.Cryptography;

using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// AES-256-GCM with Base64 keys. A cipher text is the Base64 of nonce, tag and encrypted bytes.
/// </summary>
internal class AesGcmCryptographyService : ICryptographyService
{
    private const int mKeySize = 32;
    private const int mNonceSize = 12;
    private const int mTagSize = 16;

    public string GenerateKey() => Convert.ToBase64String(RandomNumberGenerator.GetBytes(mKeySize));

    public void ValidateKey(string key) => _ = GetKeyBytes(key);

    public string Encrypt(string plainText, string key)
    {
        var plainBytes = Encoding.UTF8.GetBytes(plainText);
        // For example, a 5-byte UTF-8 text gives 12 + 16 + 5 = 33 bytes, which is 44 Base64
        // characters.
        var output = new byte[mNonceSize + mTagSize + plainBytes.Length];
        var nonce = output.AsSpan(0, mNonceSize);
        RandomNumberGenerator.Fill(nonce);

        using var aes = new AesGcm(GetKeyBytes(key), mTagSize);
        // The cipher bytes start after the nonce and tag, and the tag is written into its slot
        // between them.
        aes.Encrypt(nonce, plainBytes, output.AsSpan(mNonceSize + mTagSize), output.AsSpan(mNonceSize, mTagSize));
        return Convert.ToBase64String(output);
    }

    public string Decrypt(string cipherText, string key)
    {
        var input = Convert.FromBase64String(cipherText);
        // Fewer than 28 bytes can't hold a nonce and a tag; exactly 28 bytes decrypts to an empty
        // string.
        if (input.Length < mNonceSize + mTagSize)
        {
            throw new CryptographicException("The encrypted value is too short.");
        }

        var plainBytes = new byte[input.Length - mNonceSize - mTagSize];
        using var aes = new AesGcm(GetKeyBytes(key), mTagSize);
        // AesGcm throws a CryptographicException when the tag doesn't match, for example with a
        // wrong key or altered text.
        aes.Decrypt(input.AsSpan(0, mNonceSize), input.AsSpan(mNonceSize + mTagSize), input.AsSpan(mNonceSize, mTagSize), plainBytes);
        return Encoding.UTF8.GetString(plainBytes);
    }

    private static byte[] GetKeyBytes(string key)
    {
        byte[] keyBytes;
        try
        {
            // A null key is passed on as an empty string, so it ends in an ArgumentException here
            // rather than a null reference failure.
            keyBytes = Convert.FromBase64String(key ?? string.Empty);
        }
        catch (FormatException)
        {
            throw new ArgumentException("The key is not a Base64 value.", nameof(key));
        }

        // Rejects keys of any length other than 32 bytes, so only 256-bit keys are used.
        if (keyBytes.Length != mKeySize)
        {
            throw new ArgumentException($"The key must be {mKeySize} bytes long; it is {keyBytes.Length}.", nameof(key));
        }

        return keyBytes;
    }
}

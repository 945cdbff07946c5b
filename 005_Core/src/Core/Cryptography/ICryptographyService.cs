namespace CyneRex.Core.Cryptography;

/// <summary>
/// Makes encryption keys and encrypts and decrypts saved credentials with them.
/// </summary>
public interface ICryptographyService
{
    string GenerateKey();

    /// <summary>
    /// Throws when <paramref name="key"/> is not a key that <see cref="GenerateKey"/> could have made.
    /// </summary>
    void ValidateKey(string key);

    string Encrypt(string plainText, string key);

    string Decrypt(string cipherText, string key);
}

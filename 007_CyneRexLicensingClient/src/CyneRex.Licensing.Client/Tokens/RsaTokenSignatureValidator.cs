/*
 * Checks token signatures against an RSA public key imported once from PEM text: the token's
 * signing text is UTF-8 encoded and verified against its Base64 signature using SHA-512 and PKCS#1
 * v1.5 padding.
 */
using System.Security.Cryptography;
using System.Text;
using CyneRex.Licensing.Tokens;

namespace CyneRex.Licensing.Client.Tokens;

internal class RsaTokenSignatureValidator : ITokenSignatureValidator
{
	private readonly RSA mPublicKey;

	public RsaTokenSignatureValidator(ReadOnlySpan<char> publicKeyPemInput)
	{
		this.mPublicKey = RSA.Create();
		this.mPublicKey.ImportFromPem(publicKeyPemInput);
	}

	public bool GetTokenSignatureIsValid<TInfo>(Token2<TInfo> token)
		where TInfo : ITokenInfo
	{
		var signingText = token.SigningText;
		var text = Encoding.UTF8.GetBytes(signingText);
		var signature = Convert.FromBase64String(token.Signature);

		return mPublicKey.VerifyData(text, signature, HashAlgorithmName.SHA512, RSASignaturePadding.Pkcs1);
	}
}

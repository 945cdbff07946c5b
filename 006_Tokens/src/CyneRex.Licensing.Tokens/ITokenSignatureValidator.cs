/*
 * Declares a check that returns whether a token's signature is valid.
 */
namespace CyneRex.Licensing.Tokens
{
    public interface ITokenSignatureValidator
    {
        bool GetTokenSignatureIsValid<TInfo>(Token2<TInfo> token)
            where TInfo : ITokenInfo;
    }
}

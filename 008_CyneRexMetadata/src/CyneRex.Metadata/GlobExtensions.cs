/*
 * Checks whether a parsed glob pattern is a lone wildcard token and nothing else.
 */
using DotNet.Globbing;
using Token = DotNet.Globbing.Token;

namespace CyneRex.Metadata;

internal static class GlobExtensions
{
    public static bool MatchesAnything(this Glob pattern)
    {
        return pattern.Tokens.Length == 1 && pattern.Tokens[0] is Token.WildcardToken;
    }
}

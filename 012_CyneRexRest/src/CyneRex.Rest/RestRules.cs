/*
 * Holds the endpoint name and API major version that RestClient uses to build its base URL.
 */
namespace CyneRex.Rest;

public static class RestRules
{
    public const string RestApiUrlName = "rest";
    public const int RestApiVersion = 57;
}

/*
 * Holds no settings yet; the class declares no members.
 */
namespace CyneRex.Rest.Client;

public class RestClientOptions
{
}

/*
 * Hands out the credentials store for a given storage location.
 */
namespace CyneRex.Processes.Stack.Services.SignIn;

public interface ICredentialsStoreFactory
{
    ICredentialsStore GetCredentialsStore(CredentialsStoreLocation location);
}

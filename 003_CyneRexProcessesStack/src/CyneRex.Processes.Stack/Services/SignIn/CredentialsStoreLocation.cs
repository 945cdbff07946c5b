namespace CyneRex.Processes.Stack.Services.SignIn;

public enum CredentialsStoreLocation
{
    InMemory,
    /// <summary>The user data of this device.</summary>
    LocalStorage,
    /// <summary>The stack, in the stacks service.</summary>
    Stack,

    Local = LocalStorage,
    StackService = Stack,
    StateStore = Stack
}

namespace CyneRex.Core.OrgAccess.Password;

/// <summary>
/// Sent when a password sign-in has no password: a handler that knows it sets <see cref="Password"/>.
/// </summary>
public class PasswordQueryMessage
{
    public PasswordQueryMessage(SfdcUserIdentity identity)
    {
        this.Identity = identity;
    }

    public SfdcUserIdentity Identity { get; }
    public string? Password { get; set; }
}

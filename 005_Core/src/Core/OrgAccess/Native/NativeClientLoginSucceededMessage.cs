namespace CyneRex.Core.OrgAccess.Native;

/// <summary>
/// Sent when the browser sign-in has completed.
/// </summary>
public class NativeClientLoginSucceededMessage
{
    public NativeClientLoginSucceededMessage(string username, string displayName)
    {
        this.Username = username;
        this.DisplayName = displayName;
    }

    public string Username { get; }
    public string DisplayName { get; }
}

namespace CyneRex.Core.OrgAccess.Native;

using System;

/// <summary>
/// Sent when the browser sign-in starts: the user completes it at <see cref="StartUrl"/>.
/// </summary>
public class NativeClientLoginStartingMessage
{
    public NativeClientLoginStartingMessage(string username, Uri startUrl)
    {
        this.Username = username;
        this.StartUrl = startUrl;
    }

    public string Username { get; }
    public Uri StartUrl { get; }
}

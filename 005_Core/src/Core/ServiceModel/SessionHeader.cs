namespace CyneRex.Core.ServiceModel;

using System.ServiceModel.Channels;

/// <summary>
/// A WCF message header for a session ID.
/// </summary>
/// <param name="sessionId">
/// The session ID.
/// </param>
/// <param name="namespace">
/// The namespace.
/// </param>
internal class SessionHeader(string sessionId, string @namespace) : MessageHeader
{
    private readonly string mSessionId = sessionId;
    private readonly string mNamespace = @namespace;

    /// <inheritdoc />
    public override string Name => "SessionHeader";

    /// <inheritdoc />
    public override string Namespace => this.mNamespace;

    /// <inheritdoc />
    protected override void OnWriteHeaderContents(System.Xml.XmlDictionaryWriter writer, MessageVersion messageVersion)
    {
        // The token is written as the text of a sessionId child element. The header's element name
        // and namespace come from the overrides above.
        writer.WriteElementString("sessionId", this.mSessionId);
    }
}

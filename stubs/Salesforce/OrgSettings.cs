// Stand-in for one Salesforce org: its settings (the Org:* configuration keys).
namespace Salesforce;

public sealed record OrgSettings(
    string Username, string Password, string Folder, string Id, string UserId, string DisplayName, string Name)
{
    public string Email => Username;

    public static OrgSettings From(IConfiguration configuration)
    {
        string Required(string key) => configuration[key] is { Length: > 0 } value
            ? value
            : throw new InvalidOperationException($"The setting {key} is required (e.g. --{key} VALUE).");

        var username = Required("Org:Username");
        var at = username.IndexOf('@');
        var folder = Path.GetFullPath(Required("Org:Folder"));
        Directory.CreateDirectory(folder);

        // Ids are fixed unless configured; a real org's ids are assigned by Salesforce.
        return new OrgSettings(
            username,
            Required("Org:Password"),
            folder,
            configuration["Org:Id"] ?? "00D000000000001AAA",
            configuration["Org:UserId"] ?? "005000000000001AAA",
            configuration["Org:DisplayName"] ?? (at > 0 ? username[..at] : username),
            configuration["Org:Name"] ?? (at >= 0 ? username[(at + 1)..] : username));
    }

    // The base URL of every answer: the request's scheme://host:port.
    public static string BaseUrl(HttpRequest request) => $"{request.Scheme}://{request.Host}";
}

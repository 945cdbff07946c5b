// Stand-in for one Salesforce org: sign-in. Partner SOAP login (the org's user, or the copy of that user in one of the
// org's completed sandboxes, {Org:Username}.{sandbox name} with the same password), the OAuth browser flow (authorize plays the org's
// sign-in page for its configured user and redirects with a one-time code; token redeems codes and refresh tokens),
// and the identity URL. Every session comes from Sessions; nothing is canned.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Xml.Linq;
using Microsoft.AspNetCore.WebUtilities;

namespace Salesforce;

public static class SignIn
{
    public static readonly XNamespace Partner = "urn:partner.soap.sforce.com";
    public static readonly XNamespace PartnerFault = "urn:fault.partner.soap.sforce.com";

    private const string InvalidLoginMessage = "Invalid username, password, security token; or user locked out.";

    public static IEndpointRouteBuilder MapSignIn(this IEndpointRouteBuilder app)
    {
        // Partner SOAP login (the server URL may carry the org id).
        app.MapPost("/services/Soap/u/{version}", Login);
        app.MapPost("/services/Soap/u/{version}/{orgId}", Login);

        app.MapGet("/services/oauth2/authorize", Authorize);
        app.MapPost("/services/oauth2/token", Token);
        app.MapGet("/id/{orgId}/{userId}", Identity);

        return app;
    }

    private static async Task<IResult> Login(
        string version, HttpRequest request, OrgSettings org, Sessions sessions, RecordStore store, Jobs jobs)
    {
        var operation = Soap.Operation(await Soap.ReadAsync(request));
        if (operation?.Name.LocalName != "login")
            return Soap.Fault(PartnerFault, "soapenv:Client", "No operation available for request");

        // The org's user, or its copy in one of the org's sandboxes (see Sandboxes.SandboxOfUser).
        var username = Soap.Child(operation, "username")?.Trim() ?? "";
        var isOrgUser = string.Equals(username, org.Username, StringComparison.OrdinalIgnoreCase);
        var sandbox = isOrgUser ? null : Sandboxes.SandboxOfUser(store, jobs, org, username);
        if ((!isOrgUser && sandbox == null) || Soap.Child(operation, "password") != org.Password)
        {
            XNamespace sf = PartnerFault;
            return Soap.Fault(PartnerFault, "sf:INVALID_LOGIN", "INVALID_LOGIN: " + InvalidLoginMessage,
                new XElement(sf + "LoginFault",
                    new XAttribute(Soap.Xsi + "type", "sf:LoginFault"),
                    new XElement(sf + "exceptionCode", "INVALID_LOGIN"),
                    new XElement(sf + "exceptionMessage", InvalidLoginMessage)));
        }

        var signedInUsername = sandbox == null ? org.Username : $"{org.Username}.{sandbox}";
        var baseUrl = OrgSettings.BaseUrl(request);
        XElement E(string name, object? value) => new(Partner + name, value);
        XElement Nil(string name) => new(Partner + name, new XAttribute(Soap.Xsi + "nil", "true"));

        // userInfo children in Partner WSDL order.
        var userInfo = new XElement(Partner + "userInfo",
            E("accessibilityMode", "false"),
            E("chatterExternal", "false"),
            E("currencySymbol", "$"),
            E("orgAttachmentFileSizeLimit", "5242880"),
            E("orgDefaultCurrencyIsoCode", "USD"),
            E("orgDefaultCurrencyLocale", "en_US"),
            E("orgDisallowHtmlAttachments", "false"),
            E("orgHasPersonAccounts", "false"),
            E("organizationId", org.Id),
            E("organizationMultiCurrency", "false"),
            E("organizationName", org.Name),
            E("profileId", "00e000000000001AAA"),
            Nil("roleId"),
            E("sessionSecondsValid", "7200"),
            Nil("userDefaultCurrencyIsoCode"),
            E("userEmail", org.Email),
            E("userFullName", org.DisplayName),
            E("userId", org.UserId),
            E("userLanguage", "en_US"),
            E("userLocale", "en_US"),
            E("userName", signedInUsername),
            E("userTimeZone", "America/Los_Angeles"),
            E("userType", "Standard"),
            E("userUiSkin", "Theme3"));

        // This stub fixes the profile id, locale, time zone, currency and attachment size limit,
        // where Salesforce reports the signed-in user's and org's own settings. It also reports
        // sessionSecondsValid as 7200, but the Sessions stub keeps each token with no expiry,
        // unlike Salesforce, whose sessions time out.
        return Soap.Xml(Soap.Envelope(Partner,
            new XElement(Partner + "loginResponse",
                new XElement(Partner + "result",
                    E("metadataServerUrl", $"{baseUrl}/services/Soap/m/{version}/{org.Id}"),
                    E("passwordExpired", "false"),
                    E("sandbox", sandbox == null ? "false" : "true"),
                    E("serverUrl", $"{baseUrl}/services/Soap/u/{version}/{org.Id}"),
                    E("sessionId", sessions.Issue(signedInUsername)),
                    E("userId", org.UserId),
                    userInfo))));
    }

    private static IResult Authorize(HttpRequest request, OrgSettings org, Sessions sessions)
    {
        var query = request.Query;
        string? clientId = query["client_id"], redirectUri = query["redirect_uri"], state = query["state"];
        if (query["response_type"] != "code" || string.IsNullOrEmpty(clientId) || string.IsNullOrEmpty(redirectUri))
            return Results.Text("invalid_request: response_type=code, client_id and redirect_uri are required", statusCode: 400);

        var parameters = new Dictionary<string, string?>();
        string? hint = query["login_hint"], challenge = query["code_challenge"], method = query["code_challenge_method"];
        // This stub refuses a login_hint that names another user with access_denied, where
        // Salesforce uses login_hint only to prefill the username on its sign-in page.
        if (!string.IsNullOrEmpty(hint) && !string.Equals(hint, org.Username, StringComparison.OrdinalIgnoreCase))
        {
            parameters["error"] = "access_denied";
            parameters["error_description"] = $"user {hint} is not the user of this org";
        }
        else if (!string.IsNullOrEmpty(challenge) && !string.IsNullOrEmpty(method) && method != "S256")
        {
            parameters["error"] = "invalid_request";
            parameters["error_description"] = "code_challenge_method must be S256";
        }
        else
        {
            parameters["code"] = sessions.IssueCode(
                new AuthCode(clientId, redirectUri, string.IsNullOrEmpty(challenge) ? null : challenge));
        }

        if (state != null)
            parameters["state"] = state;

        // This stub redirects at once with a code for the org's configured user, with no sign-in
        // or approval page, where Salesforce first shows its login and consent screens.
        return Results.Redirect(QueryHelpers.AddQueryString(redirectUri, parameters));
    }

    private static async Task<IResult> Token(HttpRequest request, OrgSettings org, Sessions sessions)
    {
        var form = request.HasFormContentType ? await request.ReadFormAsync() : FormCollection.Empty;
        string? clientId = form["client_id"];

        string? refreshToken = null;
        switch (form["grant_type"].ToString())
        {
            case "authorization_code":
                var code = sessions.RedeemCode(form["code"]);
                if (code == null)
                    return TokenError("invalid_grant", "invalid authorization code");
                if (code.ClientId != clientId)
                    return TokenError("invalid_grant", "client identifier invalid");
                if (code.RedirectUri != form["redirect_uri"])
                    return TokenError("invalid_grant", "redirect_uri must match configuration");
                if (code.CodeChallenge != null && code.CodeChallenge != Challenge(form["code_verifier"]))
                    return TokenError("invalid_grant", "invalid code verifier");
                refreshToken = sessions.IssueRefreshToken(clientId!);
                break;

            case "refresh_token":
                if (!sessions.IsValidRefreshToken(form["refresh_token"], clientId))
                    return TokenError("invalid_grant", "expired access/refresh token");
                break;

            default:
                return TokenError("unsupported_grant_type", "grant type not supported");
        }

        var baseUrl = OrgSettings.BaseUrl(request);
        var id = $"{baseUrl}/id/{org.Id}/{org.UserId}";
        var issuedAt = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();

        var answer = new JsonObject { ["access_token"] = sessions.Issue(org.Username) };
        if (refreshToken != null)
            answer["refresh_token"] = refreshToken;
        answer["instance_url"] = baseUrl;
        answer["id"] = id;
        answer["token_type"] = "Bearer";
        answer["issued_at"] = issuedAt;
        // This stub signs with a random key made per Sessions instance, where Salesforce signs id
        // plus issued_at with the connected app's consumer secret, so a client checking the
        // signature with its secret gets no match.
        answer["signature"] = sessions.Sign(id + issuedAt);
        return Results.Json(answer);
    }

    private static string? Challenge(string? verifier) =>
        string.IsNullOrEmpty(verifier) ? null : WebEncoders.Base64UrlEncode(SHA256.HashData(Encoding.ASCII.GetBytes(verifier)));

    private static IResult TokenError(string error, string description) =>
        Results.Json(new { error, error_description = description }, statusCode: 400);

    private static IResult Identity(string orgId, string userId, HttpRequest request, OrgSettings org, Sessions sessions)
    {
        if (!sessions.IsValid(request))
            return Results.Text("Bad_OAuth_Token", statusCode: 403);
        if (orgId != org.Id || userId != org.UserId)
            return Results.Text("Bad_Id", statusCode: 404);

        var b = OrgSettings.BaseUrl(request);
        var data = $"{b}/services/data/v{{version}}";
        return Results.Json(new JsonObject
        {
            ["id"] = $"{b}/id/{org.Id}/{org.UserId}",
            ["asserted_user"] = true,
            ["user_id"] = org.UserId,
            ["organization_id"] = org.Id,
            ["username"] = sessions.Username(request),
            ["nick_name"] = org.DisplayName,
            ["display_name"] = org.DisplayName,
            ["email"] = org.Email,
            ["active"] = true,
            ["user_type"] = "STANDARD",
            ["language"] = "en_US",
            ["locale"] = "en_US",
            ["urls"] = new JsonObject
            {
                ["enterprise"] = $"{b}/services/Soap/c/{{version}}/{org.Id}",
                ["metadata"] = $"{b}/services/Soap/m/{{version}}/{org.Id}",
                ["partner"] = $"{b}/services/Soap/u/{{version}}/{org.Id}",
                ["rest"] = $"{data}/",
                ["sobjects"] = $"{data}/sobjects/",
                ["search"] = $"{data}/search/",
                ["query"] = $"{data}/query/",
                ["recent"] = $"{data}/recent/",
                ["tooling_soap"] = $"{b}/services/Soap/T/{{version}}/{org.Id}",
                ["tooling_rest"] = $"{data}/tooling/",
                ["profile"] = $"{b}/{org.UserId}",
                ["feeds"] = $"{data}/chatter/feeds",
                ["groups"] = $"{data}/chatter/groups",
                ["users"] = $"{data}/chatter/users",
                ["feed_items"] = $"{data}/chatter/feed-items",
                ["custom_domain"] = b,
            },
        });
    }
}

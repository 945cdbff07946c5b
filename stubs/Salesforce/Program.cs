// Stand-in for one Salesforce org (Partner SOAP login, OAuth browser sign-in, REST and Tooling data, Metadata API), written from the CLI's callers.
// Start: dotnet run --project stubs/Salesforce -- --urls http://127.0.0.1:PORT --Org:Username u@x.example --Org:Password secret --Org:Folder DIR
// Sandboxes made in it (Tooling SandboxInfo) are signed into here too, once their copy has completed: the user
// {Org:Username}.{sandbox name} with the org's password, working on the same org content.
// Each part lives in its own file and maps its own routes; all answers use the request's scheme://host:port as base URL.
using Salesforce;

var builder = WebApplication.CreateBuilder(args);

var org = OrgSettings.From(builder.Configuration);
builder.Services.AddSingleton(org);
builder.Services.AddSingleton<Sessions>();
builder.Services.AddSingleton(new RecordStore(org));
builder.Services.AddSingleton<QueryPages>();
builder.Services.AddSingleton<MetadataFolder>();
builder.Services.AddSingleton<SourceTracking>();
builder.Services.AddSingleton<Retrievals>();
builder.Services.AddSingleton<Deployments>();
builder.Services.AddSingleton<Jobs>();

var app = builder.Build();

app.MapSignIn();  // /services/Soap/u/..., /services/oauth2/..., /id/...
app.MapData();    // /services/data/v{version}/... (REST and Tooling)
app.MapMetadata(); // /services/Soap/m/{version}[/{orgId}] (Metadata API)

app.Run();

// Stand-in for the vendor's hosted services of the CyneRex CLI (licensing always refuses; download service; stacks service), written from the CLI's callers.
// Start: dotnet run --project stubs/CyneRexServices -- --urls http://127.0.0.1:PORT
// Each part lives in its own file and maps its routes under its own path prefix.
using CyneRexServices;

var builder = WebApplication.CreateBuilder(args);

var app = builder.Build();

app.MapLicensing();  // /licensing/v1/...  (LicensingServiceClient)
app.MapDownload();   // /download/v2/...   (UpdateChecker)
app.MapStacks();     // /stacks/v1/...     (CyneRex.Stacks.Client)

app.Run();

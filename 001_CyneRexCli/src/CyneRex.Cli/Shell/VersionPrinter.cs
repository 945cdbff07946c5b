using System.Globalization;
using System.Linq;
using System.Reflection;

namespace CyneRex.Cli.Shell;

internal class VersionPrinter
{
    public static void PrintVersion(
        ConsolePrinter printer,
        string serviceEnvironmentName)
    {
        Assembly entryAssembly = Assembly.GetExecutingAssembly();

        string? productName = entryAssembly.GetCustomAttributes<AssemblyProductAttribute>().FirstOrDefault()?.Product;
        string? assemblyVersion =
            entryAssembly.GetCustomAttributes<AssemblyInformationalVersionAttribute>().FirstOrDefault()
                ?.InformationalVersion;

        printer.PrintLineToOutput(assemblyVersion);

        string buildConfiguration = GetCurrentBuildConfiguration().ToUpper(CultureInfo.CurrentCulture);

        printer.PrintNewLineToError();
        printer.PrintLineToError($"{productName} ({serviceEnvironmentName}/{buildConfiguration})");

        int currentYear = DateTime.Now.Year;
        string? productCopyright =
            string.Format(
                CultureInfo.CurrentCulture,
                entryAssembly.GetCustomAttributes<AssemblyCopyrightAttribute>().FirstOrDefault()?.Copyright,
                currentYear);

        printer.PrintLineToError(productCopyright);
    }

    private static string GetCurrentBuildConfiguration() =>
#if DEBUG
        @"debug";
#elif CanaryRelease
        @"canary";
#else
        @"release";
#endif
}

/*
 * Declares the host-wide command-line options as properties tagged with scalar or switch argument
 * attributes, which set each option's name, help text, value placeholder and default. Options that
 * have no Name set in their attribute carry only a description.
 */
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Cli.Diagnostics;
using CyneRex.Cli.Shell;
using Serilog.Events;

namespace CyneRex.Cli;

class HostOptions
{
    /// <summary>
    /// Null when not given, since no default is declared.
    /// </summary>
    [ScalarArgument(Name = "logTo",
        Description = "Write diagnostic log to a file",
        ValueNotation ="<filePath>")]
    public string? LogFilePath { get; set; }

    /// <summary>
    /// Defaults to Auto; the description says Auto prompts when possible and otherwise behaves as
    /// yes.
    /// </summary>
    [ScalarArgument(Name = "diagnostic",
        Description = "Write a diagnostic bundle on failure; auto = prompt if possible, otherwise yes",
        Default = DiagnosticBundleMode.Auto)]
    public DiagnosticBundleMode DiagnosticBundleMode { get; set; }

    /// <summary>
    /// Left null when omitted, which the description says means the location is chosen
    /// automatically.
    /// </summary>
    [ScalarArgument(Name = "diagnosticDirPath",
        Description = "Path to directory where diagnostic bundle should be written (omit to choose a location automatically)")]
    public string? DiagnosticsFileDirectoryPath { get; set; }

    [SwitchArgument(Description = "Don't prompt for confirmation of potentially destructive operations")]
    public bool NoConfirm { get; set; }

    [ScalarArgument(Name = "progress",
        Description = "Controls printing of progress updates",
        Default = ConsoleProgressMode.Interactive)]
    public ConsoleProgressMode ProgressMode { get; set; }

    [ScalarArgument(Name = "tempDir", Description = "Use specific directory for temporary files", ValueNotation ="<directoryPath>")]
    public string? TempStorageDirectoryPath { get; set; }

    [SwitchArgument(Name = "json", Description = "Print output as JSON")]
    public bool OutputJson { get; set; }

    /// <summary>
    /// Declares the short alias "l" in addition to the option itself.
    /// </summary>
    [ScalarArgument(new[] { "l" }, Description = "CyneRex license key", ValueNotation = "<key>")]
    public string? LicenseKey { get; set; }

    [SwitchArgument(Description = "Ignore cached access tokens, always do full sign-in")]
    public bool ForceSignIn { get; set; }

    /// <summary>
    /// Nullable with no default, so null means no retry limit was given on the command line.
    /// </summary>
    [ScalarArgument(Name = "maxTransientErrorRetries",
        Description = "Limit number of retries on transient network errors",
        ValueNotation = "<count>")]
    public int? MaxNumberTransientErrorRetries { get; set; }

    /// <summary>
    /// The value 60 appears both as the attribute default and as the property initializer, so it
    /// holds whether the value comes from the argument default or from a freshly constructed
    /// object; keep the two in step when changing it.
    /// </summary>
    [ScalarArgument(Name = "maxTransientErrorDelay",
        Description = "Maximum time in seconds to wait between retries on transient errors",
        ValueNotation = "<seconds>",
        Default = 60)]
    public int? MaxTransientErrorRetryDelaySeconds { get; set; } = 60;

    /// <summary>
    /// As with the retry delay, Information is set in both the attribute and the initializer.
    /// </summary>
    [ScalarArgument(Description = "Verbosity level for diagnostic log file", Default = LogEventLevel.Information)]
    public LogEventLevel LogLevel { get; set; } = LogEventLevel.Information;

    /// <summary>
    /// Nullable, so an unset value can be told apart from an explicit false.
    /// </summary>
    [SwitchArgument(Description = "By specifying this argument you are explicitly stating that you agree to and accept the terms of our End User License Agreement (EULA) at https://www.vendor.example/eula/cli")]
    public bool? AcceptEula { get; set; }
}

/*
 * Adds a Serilog sink extension that places a console printer in front of a standard console sink.
 * Serilog's Wrap builds the inner console sink, and the printer receives it and is returned as the
 * sink that sees events first.
 */
using CyneRex.Cli.Shell;
using Serilog.Events;
using Serilog.Sinks.SystemConsole.Themes;
using System.Globalization;

#nullable enable

namespace Serilog;

static class LoggerConfigurationExtensions
{
    public static LoggerConfiguration ConsolePrinter(this Configuration.LoggerSinkConfiguration config, ConsolePrinter consolePrinter, LogEventLevel restrictedToMinimumLogLevel, OutputTemplates outputTemplates)
    {
        return Configuration.LoggerSinkConfiguration.Wrap(config,
        innerSink =>
        {
            // This assigns to the instance the caller passed in, so using the same printer in a
            // second configuration replaces its inner sink.
            consolePrinter.InnerSink = innerSink;
            return consolePrinter;
        },
        innerConfig =>
        {
            // Setting standardErrorFromLevel to Verbose sends every level to standard error.
            // {Level:u3} prints a three-letter uppercase level, for example "WRN".
            innerConfig.Console(restrictedToMinimumLogLevel, outputTemplates.FormatWarning("{Level:u3} {Message:lj}{NewLine}"), CultureInfo.CurrentCulture, standardErrorFromLevel: LogEventLevel.Verbose, theme: AnsiConsoleTheme.Code);
        },
        restrictedToMinimumLogLevel);
    }
}

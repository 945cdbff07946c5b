/*
 * Adds registration helpers for the host's dependency-injection container. They wire logging
 * through Serilog with Application Insights limited to warnings, register a typed HttpClient for
 * the update checker, and register a singleton merge-conflict handler in four ways. Each
 * merge-conflict method registers the same service type. If more than one is called, resolving a
 * single instance returns the one registered last.
 */
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.ApplicationInsights;
using Microsoft.Extensions.Options;
using CyneRex.Cli.Handlers;
using CyneRex.Cli.Shell;
using CyneRex.Cli.Updates;
using CyneRex.Processes.Stack.Services;
using Serilog;
using Serilog.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Net.Http;

#nullable enable

namespace Microsoft.Extensions.DependencyInjection;

static partial class ServiceCollectionExtensions
{
    public static ILoggingBuilder AddHostLogging(this ILoggingBuilder logging, bool disposeSerilogLogger)
    {
        // Only Warning and above reach Application Insights; other providers are not affected by
        // this filter.
        logging
            .AddFilter<ApplicationInsightsLoggerProvider>(logLevel => logLevel >= LogLevel.Warning);

        // A null logger makes the provider use Serilog's static Log.Logger, which must already be
        // configured. disposeSerilogLogger decides whether that logger is disposed along with the
        // provider.
        logging
            .AddSerilog(logger: null, dispose: disposeSerilogLogger);

        return logging;
    }

    public static IServiceCollection AddUpdateChecker(this IServiceCollection services, Uri downloadServiceBaseUrl)
    {
        services.AddHttpClient<IUpdateChecker, UpdateChecker>(client =>
        {
            // Only the path's "__VERSION__" placeholder is replaced, ignoring case, while host and
            // port are kept; for example, a path of /api/__version__/ becomes /api/v2/.
            var path = new UriBuilder(downloadServiceBaseUrl).Path.Replace("__VERSION__", "v2", StringComparison.OrdinalIgnoreCase);
            client.BaseAddress = new UriBuilder(downloadServiceBaseUrl) { Path = path }.Uri;
        });

        return services;
    }

    public static IServiceCollection AddMergeConflictsDialog(this IServiceCollection services, MergeConflictsStrategy strategy)
    {
        return services.AddSingleton<IHandler<MergeConflictsMessage>>(serviceProvider => new MergeConflictsHandler(
            serviceProvider.GetRequiredService<ConsolePrinter>(),
            strategy));
    }

    public static IServiceCollection AddMergeConflictsDialog<TOptions>(this IServiceCollection services, Func<TOptions, MergeConflictsStrategy> strategySelector)
        where TOptions : class
    {
        // The factory runs once, when the singleton is first resolved, so the strategy comes from
        // the options values at that moment.
        return services.AddSingleton<IHandler<MergeConflictsMessage>>(serviceProvider =>
        {
            var consolePrinter = serviceProvider.GetRequiredService<ConsolePrinter>();
            var options = serviceProvider.GetRequiredService<IOptions<TOptions>>().Value;
            var strategy = strategySelector(options);
            return new MergeConflictsHandler(consolePrinter, strategy);
        });
    }

    public static IServiceCollection AddContextualMergeConflictsDialog(this IServiceCollection services, IEnumerable<KeyValuePair<MergeContext, MergeConflictsStrategy>> contextStrategies)
    {
        // Contexts not covered by contextStrategies are given Prompt as their fallback strategy.
        return services.AddSingleton<IHandler<MergeConflictsMessage>>(serviceProvider => new MergeConflictsHandler(
            serviceProvider.GetRequiredService<ConsolePrinter>(),
            MergeConflictsStrategy.Prompt,
            contextStrategies));
    }

    public static IServiceCollection AddContextualMergeConflictsDialog<TOptions>(this IServiceCollection services, Func<TOptions, IEnumerable<KeyValuePair<MergeContext, MergeConflictsStrategy>>> strategySelector)
        where TOptions : class
    {
        return services.AddSingleton<IHandler<MergeConflictsMessage>>(serviceProvider =>
        {
            var consolePrinter = serviceProvider.GetRequiredService<ConsolePrinter>();
            var options = serviceProvider.GetRequiredService<IOptions<TOptions>>().Value;
            // The null-forgiving operator only suppresses the compiler warning and does nothing at
            // runtime, so a selector that returns null still passes null to the handler.
            var contextStrategies = strategySelector(options)!;
            return new MergeConflictsHandler(consolePrinter, MergeConflictsStrategy.Prompt, contextStrategies);
        });
    }
}

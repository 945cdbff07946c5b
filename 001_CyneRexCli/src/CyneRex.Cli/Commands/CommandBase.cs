/*
 * Gives each command a shared base. The constructor reads the typed options, host options,
 * org-access factory, sign-in URL builder, progress-scope provider and console printer from the
 * service provider. Derived commands then only supply a name and an execution body. Licensing
 * values default to no stack and no orgs, and the org and stack bases in this document override
 * that. Include specs are assembled from include files and inline options, with one default spec
 * when neither yields anything.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CyneRex.Cli.Shell;
using CyneRex.Core.OrgAccess;
using CyneRex.Metadata;
using CyneRex.ProgressEx;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands
{
    internal abstract class CommandBase<TOptions> : ICommand
    {
        public CommandBase(ILogger logger, IServiceProvider serviceProvider) {
            Logger = logger;
            // CurrentValue is read once in the constructor, so this instance keeps the options
            // snapshot taken at creation.
            Options = serviceProvider.GetRequiredService<IOptionsMonitor<TOptions>>().CurrentValue;
            HostOptions = serviceProvider.GetRequiredService<IOptionsMonitor<HostOptions>>().CurrentValue;
            OrgAccessManagerFactory = serviceProvider.GetRequiredService<IOrgAccessManagerFactory>();
            SignInUrlBuilder = serviceProvider.GetRequiredService<IOrgSignInUrlBuilder>();
            ProgressScopeProvider = serviceProvider.GetRequiredService<IProgressScopeProvider>();
            Printer = serviceProvider.GetRequiredService<ConsolePrinter>();
        }

        protected ILogger Logger { get; }
        protected TOptions Options { get; }
        protected HostOptions HostOptions { get; }
        protected IOrgAccessManagerFactory OrgAccessManagerFactory { get; }
        protected IOrgSignInUrlBuilder SignInUrlBuilder { get; }
        protected IProgressScopeProvider ProgressScopeProvider { get; }
        protected ConsolePrinter Printer { get; }

        public abstract string Name { get; }
        public abstract Task ExecuteAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Default licensing: a null stack ID and an empty org list.
        /// </summary>
        public virtual Task<CommandLicensingValues> GetLicensingValuesAsync(CancellationToken cancellationToken)
        {
            return Task.FromResult(new CommandLicensingValues(null, Enumerable.Empty<string>()));
        }

        protected virtual async Task<IEnumerable<MetadataItemIncludeSpec>> CreateIncludeSpecsFromOptionsAsync(FilteringOptions filteringOptions)
        {
            var includeSpecStrings = new List<string>();

            if (filteringOptions?.IncludeFilePaths != null) {
                foreach (string filePath in filteringOptions.IncludeFilePaths) {
                    // Each line is trimmed first, so a '#' after leading spaces still marks a
                    // comment line, and whitespace-only lines are dropped. A missing file makes
                    // ReadAllLinesAsync throw here.
                    string[] fileSpecs = (await File.ReadAllLinesAsync(filePath).ConfigureAwait(false))
                        .Select(line => line.Trim())
                        .Where(line => !string.IsNullOrEmpty(line) && !line.StartsWith('#'))
                        .ToArray();
                    includeSpecStrings.AddRange(fileSpecs);
                }
            }

            if (filteringOptions?.IncludeSpecs != null) {
                includeSpecStrings.AddRange(filteringOptions.IncludeSpecs);
            }

            // When files and inline specs together give nothing, the single spec "unpackaged/~" is
            // parsed instead.
            if (includeSpecStrings.Count < 1) {
                includeSpecStrings.Add("unpackaged/~");
            }

            return MetadataItemIncludeSpec.ParseMany(includeSpecStrings);
        }
    }
}

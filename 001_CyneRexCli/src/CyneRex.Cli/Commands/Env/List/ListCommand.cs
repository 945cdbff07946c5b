/*
 * Lists the environments of the current stack, optionally narrowed by tag specs, and prints them
 * as JSON or pretty output. The stack is read once inside a progress scope. Include specs then
 * keep the environments that match every spec, and exclude specs drop those that match any spec,
 * so an environment must pass both filters. EnvironmentMatchesTagSpec checks each spec by testing
 * tag presence, then null values, then the value by case-insensitive equality or by regex.
 */
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Output;
using CyneRex.Core;
using CyneRex.ProgressEx;
using CyneRex.Processes.Stack.Services;
using CyneRex.Stacks.Data.Models;

using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Cli.Commands.Env.List;

internal class ListCommand : CommandBase<ListOptions>
{
    public static readonly CommandInfo Info = new(
        "env:list", "List environments in stack",
        argumentSpecification => argumentSpecification.AddOptions<ListOptions>(), (_, _) => { },
        isStackBasedCommand: true);

    private readonly ICurrentStackAccessor mCurrentStackAccessor;

    public ListCommand(ILogger<ListCommand> logger, IServiceProvider serviceProvider)
        : base(logger, serviceProvider)
    {
        mCurrentStackAccessor = serviceProvider.GetRequiredService<ICurrentStackAccessor>();
    }

    public override string Name => Info.Name;

    public override async Task ExecuteAsync(CancellationToken cancellationToken)
    {
        IList<Environment> environments;

        using (ProgressScopeProvider.CreateScope("Read environments from state store", cancellationToken: cancellationToken))
        {
            var stack = await mCurrentStackAccessor
                .ReadCurrentStackAsync(throwIfUnset: true, cancellationToken)
                .ConfigureAwait(continueOnCapturedContext: false);
            environments = stack.Environments;
        }

        // A null spec list and an empty one both skip filtering. ToArray materializes each filter,
        // so the later steps work on a fixed list.
        if (Options.IncludeTagSpecs is not null && Options.IncludeTagSpecs.Any())
        {
            var tagSpecs = TagSpecUtility.ParseTagSpecs(Options.IncludeTagSpecs);
            environments = environments
                .Where(x => EnvironmentMatchesAllTagSpecs(x, tagSpecs))
                .ToArray();
        }

        if (Options.ExcludeTagSpecs is not null && Options.ExcludeTagSpecs.Any())
        {
            var tagSpecs = TagSpecUtility.ParseTagSpecs(Options.ExcludeTagSpecs);
            environments = environments
                .Where(x => EnvironmentMatchesNoTagSpecs(x, tagSpecs))
                .ToArray();
        }

        var outputFormat = HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Pretty;

        // Name-only output is sorted with the default string comparer, while the full output keeps
        // the order of the stack's environment list.
        if (Options.NameOnly)
        {
            environments
                .Select(x => x.Name)
                .OrderBy(x => x)
                .ToArray()
                .Print(Printer, Console.Out, outputFormat);
        }
        else
        {
            environments.Print(Printer, Console.Out, outputFormat);
        }
    }

    private bool EnvironmentMatchesAllTagSpecs(Environment environment,
        IReadOnlyDictionary<string, string?> tagSpecs)
    {
        return tagSpecs.All(tagSpec => EnvironmentMatchesTagSpec(environment, tagSpec.Key, tagSpec.Value));
    }

    private bool EnvironmentMatchesNoTagSpecs(Environment environment,
        IReadOnlyDictionary<string, string?> tagSpecs)
    {
        return tagSpecs.Any(tagSpec => EnvironmentMatchesTagSpec(environment, tagSpec.Key, tagSpec.Value)) is false;
    }

    private bool EnvironmentMatchesTagSpec(Environment environment, string name, string? value)
    {
        // A tag that the environment lacks never matches, whatever the spec value.
        if (environment.Tags.ContainsKey(name) is false)
        {
            return false;
        }

        // If exactly one side is null there is no match: a spec with a null value matches only a
        // tag whose value is null, and a spec with a value never matches a valueless tag.
        if ((environment.Tags[name] is null) != (value is null))
        {
            return false;
        }

        if (environment.Tags[name] is null && value is null)
        {
            return true;
        }

        // Regex.IsMatch is unanchored, so with UseRegex the spec value 'pro' matches the tag value
        // 'production', whereas the plain comparison needs 'production' in any letter case.
        if (Options.UseRegex)
        {
            return Regex.IsMatch(environment.Tags[name]!, value!, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
        }
        else
        {
            return String.Equals(environment.Tags[name], value, StringComparison.OrdinalIgnoreCase);
        }
    }
}

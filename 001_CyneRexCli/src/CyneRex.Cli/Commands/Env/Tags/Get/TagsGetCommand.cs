/*
 * Shows the tags of environments in the current stack, in one of two modes. With ValueOnly it
 * prints the value of one tag on one environment, or an error line when the tag is absent.
 * Otherwise it checks that every requested environment exists and builds a map from environment
 * name to its selected tags, with both levels sorted. It then prints that map as JSON or as
 * indented text. The Single calls in ValueOnly mode depend on TagsGetOptionsValidator having
 * required exactly one environment and one tag.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Output;
using CyneRex.Cli.Shell;
using CyneRex.Core;
using CyneRex.Processes.Stack.Services;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.Commands.Env.Tags.Get
{
    internal class TagsGetCommand : CommandBase<TagsGetOptions>
    {
        private readonly ICurrentStackAccessor mCurrentStackAccessor;

        public TagsGetCommand(ILogger<TagsGetCommand> logger, IServiceProvider serviceProvider) : base(logger, serviceProvider)
        {
            mCurrentStackAccessor = serviceProvider.GetRequiredService<ICurrentStackAccessor>();
        }


        public override string Name => Info.Name;

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            var stack = await mCurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken).ConfigureAwait(false);

            if (Options.ValueOnly)
            {
                // Single throws unless exactly one name is present, which the validator ensures
                // when ValueOnly is set.
                var env = stack.GetEnvironmentByName(Options.EnvironmentNames.Single(), throwIfMissing: true);
                var tag = Options.TagNames.Single();

                // This lookup uses the tag dictionary's own key comparison, unlike the
                // case-insensitive filter in the other mode; a missing tag writes to the error
                // stream but does not throw.
                if (env.Tags.TryGetValue(tag, out var value))
                {
                    value.Print(Printer, Console.Out, HostOptions.OutputJson ? OutputFormat.Json : OutputFormat.Text);
                }
                else
                {
                    Printer.PrintLineToError($"Tag '{tag}' is not set on environment '{env.Name}'.", 0, SemanticColor.Failure);
                }
            }
            else
            {
                // Missing environments are reported together in one failure, with the valid names
                // sorted, before any output.
                var nonExistingEnvironments = Options.EnvironmentNames.Where(x => stack.GetEnvironmentByName(x, false) == null)
                                                                    .OrderBy(x => x)
                                                                    .ToArray();

                if (nonExistingEnvironments.Any())
                {
                    throw new ControlledFailureException($"Environments [{string.Join(", ", nonExistingEnvironments)}] do not exist in stack '{stack.Name}'. Valid environment names are: [{string.Join(", ", stack.Environments.Select(e => e.Name).OrderBy(n => n))}]");
                }

                // JSON output is sorted with the invariant culture so its order does not depend on
                // the user's locale; text output follows the current culture.
                var comparer = HostOptions.OutputJson ? StringComparer.InvariantCulture : StringComparer.CurrentCulture;
                // A null or empty TagNames selects every tag of each environment.
                var getAllTags = Options.TagNames == null || !Options.TagNames.Any();

                // Entries are added in sorted order, and the tag filter ignores case, so
                // requesting Owner matches a key stored as owner; naming the same environment
                // twice makes ToDictionary throw on the duplicate key. In JSON a tag without a
                // value becomes true, giving for example {"prod":{"critical":true,"owner":"ops"}},
                // while text output keeps the null so that only the key is printed.
                var environmentsWithTags = Options.EnvironmentNames
                                                  .OrderBy(name => name, comparer)
                                                  .Select(name => stack.GetEnvironmentByName(name, throwIfMissing: true))
                                                  .ToDictionary(environment => environment.Name,
                                                                environment => environment.Tags
                                                                                          .Where(tag => getAllTags || Options.TagNames.Contains(tag.Key, StringComparer.OrdinalIgnoreCase))
                                                                                          .OrderBy(tag => tag.Key, comparer)
                                                                                          .ToDictionary(tag => tag.Key, tag => HostOptions.OutputJson && tag.Value == null ? (object)true : tag.Value));

                if (HostOptions.OutputJson)
                {
                    Printer.PrintJson(Console.Out, environmentsWithTags);
                }
                else
                {
                    foreach (var environmentWithTags in environmentsWithTags)
                    {
                        var environmentName = environmentWithTags.Key;

                        Printer.PrintLine(Console.Out, $"{environmentName}:", indent: 0, SemanticColor.Emphasis);

                        // Shown both when the environment has no tags and when the filter matched
                        // none of them.
                        if (!environmentWithTags.Value.Any())
                        {
                            Printer.PrintLine(Console.Out, "(no tags)", indent: 1);
                        }

                        foreach (var tagWithValue in environmentWithTags.Value)
                        {
                            // A null value prints the key alone, otherwise key: value, for example
                            // owner: ops.
                            Printer.PrintLine(Console.Out, $"{tagWithValue.Key}{(tagWithValue.Value != null ? $": {tagWithValue.Value}" : "")}", indent: 1);
                        }
                    }
                }
            }
        }


        public static readonly CommandInfo Info = new CommandInfo(name: "env:tags:get",
                                                                  description: "Get tags on environments",
                                                                  argumentSpecification =>
                                                                  {
                                                                      argumentSpecification.AddOptions<TagsGetOptions>();
                                                                  },
                                                                  (services, configuration) =>
                                                                  {
                                                                  },
                                                                  isStackBasedCommand: true);
    }
}

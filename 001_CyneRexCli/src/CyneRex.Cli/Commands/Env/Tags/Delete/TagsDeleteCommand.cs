/*
 * Removes named tags from one or more environments of the current stack. ExecuteAsync reads the
 * stack and fails up front if any requested environment is missing. It then prints a preview line
 * for each tag that will go and counts them. When the count is above zero it may ask for
 * confirmation and removes the tags inside ModifyCurrentStackAsync; a count of zero only reports
 * that no changes are needed. The preview and the removal both check that a tag is present, so
 * tags absent from an environment are skipped without error.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CyneRex.Cli.Shell;
using CyneRex.Core;
using CyneRex.Processes.Stack.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.Commands.Env.Tags.Delete
{
    internal class TagsDeleteCommand : CommandBase<TagsDeleteOptions>
    {
        private readonly ICurrentStackAccessor mCurrentStackAccessor;

        public TagsDeleteCommand(ILogger<TagsDeleteCommand> logger, IServiceProvider serviceProvider) : base(logger, serviceProvider)
        {
            mCurrentStackAccessor = serviceProvider.GetRequiredService<ICurrentStackAccessor>();
        }


        public override string Name => Info.Name;

        public override async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            // An empty tag list ends the command before the stack is read, and nothing is printed.
            if (!Options.TagNames.Any())
            {
                return;
            }

            var stack = await mCurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: true, cancellationToken).ConfigureAwait(false);

            // All missing environments are collected and reported in one failure before any
            // output, so no partial preview or change happens; the message also lists the valid
            // names in sorted order.
            var nonExistingEnvironments = Options.EnvironmentNames.Where(x => stack.GetEnvironmentByName(x, false) == null)
                                                                  .OrderBy(x => x)
                                                                  .ToArray();

            if (nonExistingEnvironments.Any())
            {
                throw new ControlledFailureException($"Environments [{string.Join(", ", nonExistingEnvironments)}] do not exist in stack '{stack.Name}'. Valid environment names are: [{string.Join(", ", stack.Environments.Select(e => e.Name).OrderBy(n => n))}]");
            }

            var tagsToBeDeleted = 0;
            // The preview walks environments and tags in sorted order, while the removal below
            // follows the order given in the options.
            foreach (var environmentName in Options.EnvironmentNames.OrderBy(x => x))
            {
                var environment = stack.GetEnvironmentByName(environmentName, throwIfMissing: true);
                Printer.PrintLineToError($"Environment '{environmentName}':");

                foreach (var tagName in Options.TagNames.OrderBy(x => x))
                {
                    if (environment.Tags.ContainsKey(tagName))
                    {
                        // A tag with a null value shows as its bare name, otherwise as name:value;
                        // for example, tag owner with value ops prints [-] owner:ops.
                        var tagText = environment.Tags[tagName] == null ? tagName : tagName + ":" + environment.Tags[tagName];
                        Printer.PrintLineToError("[-] " + tagText, indent: 1, SemanticColor.Deletion);
                        // Repeated names in either list are counted each time they appear, so this
                        // count can exceed the number of tags actually removed.
                        tagsToBeDeleted++;
                    }
                }
            }

            // The prompt, with a default of no, appears only when something would be deleted,
            // prompting is possible and NoConfirm is off; otherwise removal proceeds directly.
            if (!HostOptions.NoConfirm && Printer.CanPrompt() && tagsToBeDeleted > 0)
            {
                if (!Printer.PromptForYesNo($"{tagsToBeDeleted} tags will be deleted in stack '{stack.Name}'. Are you sure you want to continue?", defaultChoiceIsYes: false))
                {
                    Printer.PrintLineToError("No changes were made.");
                    return;
                }
            }

            if (tagsToBeDeleted > 0)
            {
                // Presence is checked again on the stack handed to the callback, so each tag is
                // removed once and absent ones are ignored.
                stack = await mCurrentStackAccessor.ModifyCurrentStackAsync(stack =>
                {
                    foreach (var environmentName in Options.EnvironmentNames)
                    {
                        var environment = stack.GetEnvironmentByName(environmentName, throwIfMissing: true);

                        foreach (var tagName in Options.TagNames)
                        {
                            if (environment.Tags.ContainsKey(tagName))
                                {
                                    var tagText = environment.Tags[tagName] == null ? tagName : tagName + ":" + environment.Tags[tagName];

                                    Logger.LogInformation($"Deleting tag '{tagText}' from environment '{environmentName}' in stack '{stack.Name}.");
                                    environment.Tags.Remove(tagName);
                                }
                        }
                    }
                },
                cancellationToken).ConfigureAwait(false);
            }
            else
            {
                Printer.PrintLineToError("No changes needed.");
            }
        }


        public static readonly CommandInfo Info = new CommandInfo(name: "env:tags:delete",
                                                                  description: "Delete tags from environments",
                                                                  argumentSpecification =>
                                                                  {
                                                                      argumentSpecification.AddOptions<TagsDeleteOptions>();
                                                                  },
                                                                  (services, configuration) =>
                                                                  {
                                                                  },
                                                                  isStackBasedCommand: true);
    }
}

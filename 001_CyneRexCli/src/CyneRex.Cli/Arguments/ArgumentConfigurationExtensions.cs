/*
 * Plugs command-line arguments into the configuration builder and then checks them. The raw
 * argument source is appended, while the prompt source and then the default source are each
 * inserted at index 0, so the final order is defaults, prompts, any sources already present, then
 * arguments. Later sources win on key clashes, so a value on the command line overrides every
 * other source. Validation runs on the raw args first and then on a configuration built from every
 * registered source; either stage throws with its full error list.
 */
using Microsoft.Extensions.Configuration;
using CyneRex.Cli.Arguments;
using CyneRex.Cli.Arguments.Configuration;
using System.Linq;

#nullable enable

namespace Microsoft.Extensions.Configuration;

public static class ArgumentConfigurationExtensions
{
    public static IConfigurationBuilder AddArguments(this IConfigurationBuilder builder, string[] args, ArgumentSpecification argumentSpecification)
    {
        argumentSpecification.ValidateNoConflicts();

        var argumentSource = new ArgumentConfigurationSource(args, argumentSpecification.Arguments);
        builder.Sources.Add(argumentSource);

        // The null-forgiving operator relies on Prompter being set whenever PromptingIsEnabled is
        // true.
        if (argumentSpecification.PromptingIsEnabled)
        {
            var promptSource = new ArgumentPromptSource(argumentSpecification.Arguments, argumentSpecification.Prompter!);
            builder.Sources.Insert(0, promptSource);
        }

        var defaultSource = new ArgumentDefaultSource(argumentSpecification.Arguments);
        // Inserted after the prompt source, so the defaults end up at index 0 with the lowest
        // precedence, below the prompts at index 1.
        builder.Sources.Insert(0, defaultSource);

        var argValidationErrors = ArgumentValidation.ValidateArgs(args, argumentSpecification.Arguments);
        if (argValidationErrors.Any())
            throw new ArgumentValidationException(argValidationErrors);

        // Build() loads every source once here, only so the combined values can be validated; the
        // caller still gets the builder back.
        var configValidationErrors = ArgumentValidation.ValidateConfiguration(builder.Build(), argumentSpecification.Arguments);
        if (configValidationErrors.Any())
            throw new ArgumentValidationException(configValidationErrors);

        return builder;
    }
}
